/*
 * These tests check two diagnostic paths. WriteError must append each entry to Errors.txt on the
 * drive derived from SystemRoot. The Form1 buttons must each write one machine fact into the
 * txtRes box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace HesabdariSetUp.Tests
{
    public class DiagnosticsAndLogTests
    {
        [Fact]
        public void WriteErrorAppendsEachEntryToTheLogOnTheWindowsDrive()
        {
            // Drive letters are not mapped here, and Mono's File.Exists maps no relative path, so the
            // file system's root stands in for the Windows drive while this test runs.
            string systemRoot = Environment.GetEnvironmentVariable("SystemRoot");
            Environment.SetEnvironmentVariable("SystemRoot", "/");
            // The log is read from /:/Errors.txt, so the /: folder must exist before anything is
            // written.
            Directory.CreateDirectory("/:");
            try
            {
                var cls = new CommonClasses();
                cls.WriteError("First", "one");
                cls.WriteError("Second", "two");
                // Each entry starts with a newline and puts " :  " between title and text. A
                // second call appends to the file rather than replacing it.
                Assert.Equal(Environment.NewLine + "First :  one" + Environment.NewLine + "Second :  two",
                    File.ReadAllText("/:/Errors.txt"));
            }
            finally
            {
                // Cleanup runs even if the assert fails, so no later test sees the changed
                // SystemRoot or the leftover folder.
                Directory.Delete("/:", true);
                Environment.SetEnvironmentVariable("SystemRoot", systemRoot);
            }
        }

        [Fact]
        public void Form1ButtonsReportOnTheMachine()
        {
            Wizard.Run(() =>
            {
                using (var form = new Form1())
                {
                    form.Show();
                    var result = Wizard.Find<TextBox>(form, "txtRes");
                    // Each button overwrites txtRes, so every assert reads only the result of the
                    // button just clicked.
                    Wizard.Find<Button>(form, "button1").PerformClick();
                    Assert.Equal(Environment.Version.ToString(), result.Text);
                    Wizard.Find<Button>(form, "sButton1").PerformClick();
                    Assert.Equal(Environment.Is64BitOperatingSystem.ToString(), result.Text);
                    Wizard.Find<Button>(form, "sButton2").PerformClick();
                    string system = Environment.SystemDirectory;
                    // An empty SystemDirectory means there is no drive letter to report, and the
                    // handler then writes a message naming itself.
                    if (system.Length > 0)
                        Assert.Equal(system.Substring(0, 1), result.Text);
                    else
                        Assert.Contains("btnGetWindowsDrive_Click", result.Text);
                }
            });
        }
    }
}
