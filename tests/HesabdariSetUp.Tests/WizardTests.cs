/*
 * These tests drive the setup wizard page by page through the Wizard helpers: Start, ShowPage,
 * Click and WaitForPage. They check the state the pages leave in the static CommonClasses and
 * ucClass. Tests that change the environment, the registry or the shared flags undo those changes
 * in finally blocks, so later tests start clean. Payload is used in using blocks so that its
 * disposal runs after each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HesabdariSetUp.Uc;
using Microsoft.Win32;
using Xunit;

namespace HesabdariSetUp.Tests
{
    public class WizardTests
    {
        [Fact]
        public void StartShowsTheFirstPageInEnglishWhereOneInputLanguageIsInstalled()
        {
            Wizard.Run(() =>
            {
                var form = Wizard.Start();
                Assert.IsType<ucSelectPlatform>(Wizard.Page(form));
                Assert.False(CommonClasses.IsPersian);
                // The title is in English because IsPersian is false on a machine with one input
                // language.
                Assert.Equal("Installation AlvaRen", form.Text);
            });
        }

        [Fact]
        public void PlatformChoiceSetsTheProgramToRun()
        {
            // What a 32-bit process sees on 64-bit Windows: the 64-bit build is offered first.
            Environment.SetEnvironmentVariable("PROCESSOR_ARCHITECTURE", "x86");
            Environment.SetEnvironmentVariable("PROCESSOR_ARCHITEW6432", "AMD64");
            try
            {
                Wizard.Run(() =>
                {
                    var form = Wizard.Start();
                    Assert.True(Wizard.Find<RadioButton>(Wizard.Page(form), "rdbX64").Checked);
                    Wizard.Click(form, "btnNext");
                    Wizard.WaitForPage<ucRequirment>(form);
                    // OsProcessType is already set once the requirements page shows, because Next
                    // stores it before leaving the platform page.
                    Assert.Equal(OsSystemProcessType.X64, CommonClasses.OsProcessType);
                    CommonClasses.InstallationPath = @"D:\";
                    // The path is built from the install folder, then the AlvaRen folder, then a
                    // file name that carries the chosen platform.
                    Assert.Equal(@"D:\AlvaRen\AlvaRen.Net6.X64.exe", new CommonClasses().GetPathExeAlvaRen());
                });
            }
            finally
            {
                // Setting a variable to null removes it from the process environment.
                Environment.SetEnvironmentVariable("PROCESSOR_ARCHITECTURE", null);
                Environment.SetEnvironmentVariable("PROCESSOR_ARCHITEW6432", null);
            }
        }

        [Fact]
        public void RequirementsListEachCheckAndFindTheSqlInstance()
        {
            const string sqlKey = @"SOFTWARE\Microsoft\Microsoft SQL Server";
            // The registry lists MSALVAREN in upper case while the row reads MsAlvaRen, so the
            // instance must be found without regard to case.
            Registry.LocalMachine.CreateSubKey(sqlKey).SetValue("InstalledInstances", new[] { "MSALVAREN" });
            try
            {
                Wizard.Run(() =>
                {
                    var form = Wizard.Start();
                    Wizard.ShowPage(form, new ucRequirment());
                    var grid = Wizard.Find<DataGridView>(Wizard.Page(form), "grdRequirment");
                    // The grid's DataSource is the very list built in Load, so casting it back
                    // gives the Requirements rows.
                    var rows = (List<Requirements>)grid.DataSource;
                    Assert.Equal(4, grid.Rows.Count);
                    Assert.Equal(new[] { RequireType.WindowsInstaller, RequireType.FrameWork4_5, RequireType.FrameWork6, RequireType.Sql },
                        rows.Select(r => r.Type).ToArray());
                    Assert.Equal("Sql Server MsAlvaRen", rows[3].Name);
                    Assert.True(rows[3].VaziatNasb);
                    Assert.NotNull(rows[3].VaziatIcon);
                    // Next moves on here because the page does not block on any failed check.
                    Wizard.Click(form, "btnNext");
                    Wizard.WaitForPage<ucWelCome>(form);
                });
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(sqlKey);
            }
        }

        [Fact]
        public void WelcomeNextShowsTheFolderPage()
        {
            Wizard.Run(() =>
            {
                var form = Wizard.Start();
                Wizard.ShowPage(form, new ucWelCome());
                Wizard.Click(form, "btnNext");
                Wizard.WaitForPage<ucSelect_Directory>(form);
            });
        }

        [Fact]
        public void FolderPageTakesAnExistingFolderAndShowsTheInstallPage()
        {
            using (var payload = new Payload(false))
            {
                Wizard.Run(() =>
                {
                    var form = Wizard.Start();
                    Wizard.ShowPage(form, new ucSelect_Directory());
                    Assert.Equal(payload.Folder, Wizard.Find<Label>(Wizard.Page(form), "lblPath").Text);
                    Wizard.Click(form, "btnNext");
                    Wizard.WaitForPage<cuCopyApplication>(form);
                    // The copy page installs into an AlvaRen folder inside the chosen one.
                    Assert.Equal(payload.Folder + @"\AlvaRen", ((cuCopyApplication)Wizard.Page(form)).InstallationPath);
                });
            }
        }

        /// <summary>
        /// Clicks Install and waits until btnNext is enabled, which marks the end of the install
        /// run. It fails if that takes longer than the WaitFor limit of 120.
        /// </summary>
        private static cuCopyApplication Install(FrmMain form)
        {
            Wizard.ShowPage(form, new cuCopyApplication());
            var page = (cuCopyApplication)Wizard.Page(form);
            Wizard.Click(form, "BtnInstall");
            Wizard.WaitFor(() => Wizard.Find<Button>(page, "btnNext").Enabled, 120);
            return page;
        }

        [Fact]
        public void InstallCopiesTheProgramWithProgressAndMakesTheShortcut()
        {
            using (var payload = new Payload(true))
            {
                // X64 fixes the program file name that the asserts below expect.
                CommonClasses.OsProcessType = OsSystemProcessType.X64;
                Wizard.Run(() =>
                {
                    var page = Install(Wizard.Start());
                    var progress = Wizard.Find<ProgressBar>(page, "progress");
                    // Three files and one folder, one font, and the shortcut and database steps.
                    Assert.Equal(7, progress.Maximum);
                    Assert.Equal(progress.Maximum, progress.Value);
                    Assert.Equal("%100", Wizard.Find<Label>(page, "lblDarsad").Text);
                    // No database file ships here, so the attach step fails: that is no success, and
                    // Next stays hidden.
                    Assert.False(ucClass.CopyDone);
                    Assert.Equal(@"Install failed, see C:\Errors.txt", Wizard.Find<Label>(page, "lblStatus").Text);
                    // A zero-width third header column is how the page hides its Next button.
                    Assert.Equal(0, Wizard.Find<TableLayoutPanel>(page, "tblHeader").ColumnStyles[2].Width);
                });
                string target = payload.Folder + @"\AlvaRen";
                Assert.Equal("exe", File.ReadAllText(target + @"\AlvaRen.Net6.X64.exe"));
                Assert.Equal("dll", File.ReadAllText(target + @"\AlvaRen.dll"));
                Assert.Equal("data", File.ReadAllText(target + @"\DataSql\AlvaRen1.txt"));
                // In this test setup, the shortcut file holds just the target program path.
                Assert.Equal(new CommonClasses().GetPathExeAlvaRen(), File.ReadAllText(payload.Folder + @"\Desktop\AlvaRen.lnk"));
            }
        }

        [Fact]
        public void InstallIntoAnExistingProgramFolderSkipsTheCopy()
        {
            using (var payload = new Payload(true))
            {
                // With the program folder already present, the copy steps are skipped: 7 steps
                // minus three files and one folder leaves 3.
                Directory.CreateDirectory(payload.Folder + @"\AlvaRen");
                Wizard.Run(() =>
                {
                    var page = Install(Wizard.Start());
                    var progress = Wizard.Find<ProgressBar>(page, "progress");
                    Assert.Equal(3, progress.Maximum);
                    Assert.Equal(3, progress.Value);
                });
                // The folder stays empty, which shows that no file was copied into it.
                Assert.Empty(Directory.GetFileSystemEntries(payload.Folder + @"\AlvaRen"));
            }
        }

        [Fact]
        public void FinishPageEndsTheSetupAndBackShowsTheFinishedCopy()
        {
            using (new Payload(false))
            {
                try
                {
                    Wizard.Run(() =>
                    {
                        var form = Wizard.Start();
                        // Marking the copy as done lets Next on the copy page go straight to the
                        // finish page without installing.
                        ucClass.CopyDone = true;
                        Wizard.ShowPage(form, new cuCopyApplication());
                        Wizard.Click(form, "btnNext");
                        Wizard.WaitForPage<ucFinish>(form);
                        // The finish page's Load set this flag.
                        Assert.True(ucClass.GetSetUpDone());
                        Wizard.Click(form, "btnPer");
                        var page = Wizard.WaitForPage<cuCopyApplication>(form);
                        Assert.False(Wizard.Find<Button>(page, "BtnInstall").Visible);
                        Assert.Equal("%100", Wizard.Find<Label>(page, "lblDarsad").Text);
                        Assert.True(Wizard.Find<Button>(page, "btnNext").Enabled);
                    });
                }
                finally
                {
                    // The setup flag is static, so it is cleared here to keep later tests from
                    // starting in the finished state.
                    ucClass.SetSetUpDone(false);
                }
            }
        }
    }
}
