/*
 * Diagnostic form, opened by starting the program with the argument Form1. Its buttons write the
 * runtime version, the 64-bit OS flag or the Windows drive letter to txtRes, and show the
 * exception message and stack trace instead when a call fails. It also provides directory size and
 * recursive copy helpers; inside Form1 the name Folders resolves to the nested class declared
 * here.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

namespace HesabdariSetUp
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        //نشان دادن حجم پوشه
        public long GetDirectorySize(string Path)
        {
            // Sums file lengths in bytes at every depth; for example, files of 100 and 250 bytes
            // in a subfolder give 350. Folders themselves add nothing.
            DirectoryInfo files = new DirectoryInfo(Path);
            FileInfo[] FilesInDar = files.GetFiles("*.*", SearchOption.AllDirectories);
            long x = 0;
            foreach (FileInfo file in FilesInDar)
            {
                x += file.Length;
            }
            return x;
        }

        //کپی پوشه و تمام زیر پوشه ها
        public void CopyDirectory(string source, string target)
        {
            // Walks the tree with an explicit stack instead of recursion, so a deep tree cannot
            // overflow the call stack. Each popped pair creates its target folder before its files
            // are copied, and its subfolders are pushed with matching target paths.
            var stack = new Stack<Folders>();
            stack.Push(new Folders(source, target));

            while (stack.Count > 0)
            {
                var folders = stack.Pop();
                Directory.CreateDirectory(folders.Target);
                foreach (var file in Directory.GetFiles(folders.Source, "*.*"))
                {
                    string targetFile = Path.Combine(folders.Target, Path.GetFileName(file));
                    // The existing target is deleted first because File.Copy without overwrite
                    // throws when the target already exists.
                    if (File.Exists(targetFile)) File.Delete(targetFile);
                    File.Copy(file, targetFile);
                }

                foreach (var folder in Directory.GetDirectories(folders.Source))
                {
                    stack.Push(new Folders(folder, Path.Combine(folders.Target, Path.GetFileName(folder))));
                }
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            
        }

        private void btnNetVersion_Click(object sender, EventArgs e)
        {
            try
            {
                txtRes.Text = Environment.Version.ToString();
            }
            catch (Exception ex)
            {
                txtRes.Text = ex.Message + "\n" + (ex.StackTrace ?? " ex.StackTrace => null");
            }
        }

        private void btnIs64_Click(object sender, EventArgs e)
        {
            try
            {
                txtRes.Text = Environment.Is64BitOperatingSystem.ToString();
            }
            catch (Exception ex)
            {
                txtRes.Text = ex.Message + "\n" + (ex.StackTrace ?? " ex.StackTrace => null");
            }
        }

        private void btnGetWindowsDrive_Click(object sender, EventArgs e)
        {
            try
            {
                var windows = Environment.SystemDirectory;
                // Takes the first character of the system directory, e.g. "C" for
                // C:\Windows\System32.
                txtRes.Text = windows.Substring(0, 1);
            }
            catch (Exception ex)
            {
                txtRes.Text = ex.Message + "\n" + (ex.StackTrace ?? " ex.StackTrace => null");
            }
        }

        public class Folders
        {
            public string Source { get; private set; }
            public string Target { get; private set; }

            public Folders(string source, string target)
            {
                Source = source;
                Target = target;
            }
        }
    }
}
