/*
 * Holds installer-wide settings and helpers: fixed database and instance names, paths under the
 * installer's own folder, and static state shared by every screen, such as InstallationPath, Os,
 * OsProcessType and IsPersian. Instances are created freely just to call helpers, because the
 * shared state lives in static fields. InstallationPath must be set before GetPathExeAlvaRen or
 * GetPathDataSql is called, since both read it without a null check. WriteError appends to an
 * error log on the Windows drive, and the other classes use it to record failures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace HesabdariSetUp
{
    public class CommonClasses
    {
        #region Var
        private static string _installationPath;
        private static OsSystem _os;
        private static OsSystemProcessType _osProcessType;
        /// <summary>
        /// Selects Persian or English dialog text; FrmMain_Load sets it from the installed input
        /// languages.
        /// </summary>
        public static bool IsPersian;
        #endregion
        #region Dll
        /// <summary>
        /// Wraps the Win32 AddFontResourceW call. It adds the fonts in a file to the system font
        /// table for the current session and returns how many were added, or 0 on failure.
        /// </summary>
        [DllImport("gdi32.dll",
        EntryPoint = "AddFontResourceW",
        SetLastError = true)]
        public static extern int AddFontResource(
        [In()][MarshalAs(UnmanagedType.LPWStr)]string lpFileName);
        #endregion
        public string LastOperationResult { get; set; }

        #region constructors
        public CommonClasses()
        {
        }
        #endregion

        #region Paths
        public static string BasePath
        {
            // Application.StartupPath is the folder of the running installer executable, so the
            // Fonts, AlvaRen and WallPaper paths resolve beside it, e.g. D:\Setup\Fonts.
            get { return Application.StartupPath; }
        }
        public static string PathFont
        {
            get { return  BasePath + @"\Fonts"; }
        }
        public static string DbName
        {
            get { return "AlvaRen1"; }
        }
        public static string DbReport
        {
            get { return "AlvaRen_Reports"; }
        }
        public static string DbImage
        {
            get { return "AlvaRen_Images"; }
        }
        public static string DbVersion
        {
            get { return "AlvaRen_Update"; }
        }

        public static string PathSource
        {
            get { return BasePath + @"\AlvaRen"; }
        }

        public static string InstallationPath
        {
            get { return _installationPath; }
            set
            {
                _installationPath = value;
            }
        }

        public static string PathWallPaper
        {
            get { return BasePath + @"\WallPaper"; }
        }
        public static string NameInstance
        {
            get { return "MsAlvaRen"; }
        }
        public static OsSystem Os
        {
            get { return _os; }
            set { _os = value; }
        }
        public static OsSystemProcessType OsProcessType
        {
            get { return _osProcessType; }
            set { _osProcessType = value; }
        }
        public static string PathErrors
        {
            // Creates a ChekSystemRequirement only to read the drive letter, giving e.g.
            // C:\Errors.txt.
            get { return new ChekSystemRequirement().GetWindowsDirectory() + @":\Errors.txt"; }
        }
        #endregion
        public  static bool KillApplication()
        {

            // A confirmation is asked only while ucClass.GetSetUpDone() returns false; after that
            // the application exits without a prompt.
            if (ucClass.GetSetUpDone() == false)
            {
                DialogResult ds = MessageBox.Show(IsPersian? "ايا از لغو کردن عملیات مطمئن هستيد؟" : "Are you sure want to cancel AlvaRen installation ?", IsPersian ? "هشدار": "Warning", MessageBoxButtons.YesNo);
                if (ds != DialogResult.Yes)
                {
                    // False means the user chose not to cancel, and FrmMain_FormClosing then
                    // cancels the close.
                    return false;
                }
            }
            Application.ExitThread();
            Application.Exit();
            return true;
        }

        public int GetCountDirectory_Files(string Path)
        {
            // Counts every file and every subdirectory at all depths. For example, a folder with 2
            // subfolders and 5 files in total returns 7; the folder itself is not counted.
            int tedad = Directory.GetFiles(Path, "*.*", SearchOption.AllDirectories).Length;
            tedad += Directory.GetDirectories(Path, "*.*", SearchOption.AllDirectories).Length;
            return tedad;
        }

        public List<string> GetFonts()
        {
            List<string> tmpList = new List<string>();
            // Returns the full paths of files directly in the Fonts folder. Subfolders are not
            // searched, and a missing folder throws.
            string[] Files = Directory.GetFiles(PathFont);
            foreach (var file in Files)
            {
                tmpList.Add(file);
            }
            return tmpList;
        }

        public List<string> GetDlls()
        {
            return new List<string>();
        }

        public void CreateShortcut_old(string NameShortCut, string PathExe)
        {
            string ShortcutFile = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\" + NameShortCut + ".lnk";

            IWshRuntimeLibrary.WshShellClass WshShell = new IWshRuntimeLibrary.WshShellClass();
            IWshRuntimeLibrary.IWshShortcut MyShortcut;
            MyShortcut = (IWshRuntimeLibrary.IWshShortcut)WshShell.CreateShortcut(ShortcutFile);

            MyShortcut.TargetPath = PathExe;
            MyShortcut.Description = "";
            MyShortcut.Save();
        }

        public void CreateShortcut(string NameShortCut, string PathExe)
        {
            // The shortcut is written as the given name plus .lnk on the current user's desktop
            // through the Windows Script Host COM object, pointing at PathExe.
            string ShortcutFile = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\" + NameShortCut + ".lnk";
            IWshRuntimeLibrary.WshShell WshShell = new IWshRuntimeLibrary.WshShellClass();
            IWshRuntimeLibrary.IWshShortcut MyShortcut;
            MyShortcut = (IWshRuntimeLibrary.IWshShortcut)WshShell.CreateShortcut(ShortcutFile);

            MyShortcut.TargetPath = PathExe;
            MyShortcut.Save();
        }

        public string GetPathExeAlvaRen()
        {
            string pathExe = InstallationPath;
            // Adds a separator only when it is missing, so "D:\Apps" and "D:\Apps\" both give
            // D:\Apps\AlvaRen\AlvaRen.Net6.X64.exe for X64. Any other OsProcessType selects the
            // X86 executable.
            if (!InstallationPath.EndsWith(@"\"))
            {
                pathExe += @"\";
            }
            pathExe += @"AlvaRen\";
            if (OsProcessType == OsSystemProcessType.X64)
            {
                pathExe += "AlvaRen.Net6.X64.exe";
            }
            else
            {
                pathExe += "AlvaRen.Net6.X86.exe";
            }
            return pathExe;
        }
        public string GetPathDataSql()
        {
            // Uses the same separator rule: "D:\Apps" gives D:\Apps\AlvaRen\DataSql\, always with
            // a trailing backslash.
            if (InstallationPath.EndsWith(@"\"))
            {
                return InstallationPath + @"AlvaRen\DataSql\";
            }
            else
                return InstallationPath + @"\AlvaRen\DataSql\";
        }
        public bool ExsistDataBase(string dbName)
        {
            // Queries master on the local named instance .\MsAlvaRen. The name is embedded as a
            // literal with single quotes doubled, and null becomes an empty name. A failed query
            // returns a null table, which gives false.
            Connection con = new Connection(@".\" + NameInstance, "master");
            var dt = con.ExecuiteTable("SELECT name FROM sys.databases WHERE name = '" + (dbName ?? string.Empty).Replace("'", "''") + "' ");
            if (dt != null && dt.Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }
        public void WriteError(string Name, string Sharh)
        {
            try
            {
                // Reads and rewrites the whole log on every call, adding a line such as
                // "StartSqlServices :  message". Every exception, including a refused write at the
                // drive root, is ignored.
                if (!File.Exists(PathErrors))
                {
                    File.Create(PathErrors).Dispose();
                }
                string s = File.ReadAllText(PathErrors);
                s = s + Environment.NewLine + Name + " :  " + Sharh;
                File.WriteAllText(PathErrors, s);
            }
            catch (Exception)
            {
            }            
        }
    }
}
