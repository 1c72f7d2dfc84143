// Stand-in for IWshRuntimeLibrary, the Windows Script Host shell (a Windows COM library) that
// cannot be had off Windows. It holds only the members the setup calls. Save() writes the
// shortcut file at the path given to CreateShortcut, holding the target path as plain text
// instead of the binary .lnk format.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Description { get; set; }
        void Save();
    }

    public interface IWshShell3
    {
        object CreateShortcut(string PathLink);
    }

    public interface WshShell : IWshShell3
    {
    }

    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }

        private class WshShortcut : IWshShortcut
        {
            private readonly string fullName;

            public WshShortcut(string PathLink)
            {
                fullName = PathLink;
            }

            public string TargetPath { get; set; }
            public string Description { get; set; }

            public void Save()
            {
                File.WriteAllText(fullName, TargetPath);
            }
        }
    }
}
