using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using HesabdariSetUp.Uc;
using Xunit;

// ucClass and CommonClasses keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HesabdariSetUp.Tests
{
    /// <summary>
    /// Drives the wizard as its message loop would: each test runs on a thread of its own that pumps
    /// messages while it waits. The thread ends with the test and leaves its form behind unclosed,
    /// since closing it would ask to cancel; the form's polling thread then waits on it for good.
    /// </summary>
    internal static class Wizard
    {
        private static Exception uiError;

        static Wizard()
        {
            Application.ThreadException += (sender, e) => uiError = e.Exception;
        }

        public static void Run(Action test)
        {
            Exception error = null;
            uiError = null;
            var thread = new Thread(() =>
            {
                try
                {
                    test();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if ((error ?? uiError) != null)
            {
                ExceptionDispatchInfo.Capture(error ?? uiError).Throw();
            }
        }

        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condition(), "timed out");
        }

        /// <summary>Opens the wizard on its first page, as the program starts it.</summary>
        public static FrmMain Start()
        {
            var form = new FrmMain();
            ShowPage(form, new ucSelectPlatform(), form.Show);
            return form;
        }

        /// <summary>Moves on to a page the way the pages do, and waits for FrmMain to load it.</summary>
        public static void ShowPage(FrmMain form, ucBase page, Action then = null)
        {
            ucClass.SetNextUc(page);
            ucClass.SetShowPanel(true);
            then?.Invoke();
            WaitForPage<ucBase>(form, uc => uc == page);
        }

        public static T WaitForPage<T>(FrmMain form, Func<T, bool> fits = null) where T : ucBase
        {
            WaitFor(() => Page(form) is T uc && (fits == null || fits(uc)) && !ucClass.GetShowPanel());
            return (T)Page(form);
        }

        public static Control Page(FrmMain form)
        {
            return form.pnlMain.Controls.Count == 1 ? form.pnlMain.Controls[0] : null;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(FrmMain form, string button)
        {
            Find<Button>(Page(form), button).PerformClick();
        }
    }

    /// <summary>
    /// What the installer reads beside its exe (AlvaRen and Fonts), an install folder and a desktop
    /// folder, all made for one test and deleted after it.
    /// </summary>
    internal sealed class Payload : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "HesabdariSetUp." + Guid.NewGuid().ToString("N"));

        public Payload(bool withProgram)
        {
            Directory.CreateDirectory(Folder + @"\Desktop");
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Folder + @"\Desktop");
            Directory.CreateDirectory(CommonClasses.PathFont);
            if (withProgram)
            {
                Directory.CreateDirectory(CommonClasses.PathSource + @"\DataSql");
                File.WriteAllText(CommonClasses.PathSource + @"\AlvaRen.Net6.X64.exe", "exe");
                File.WriteAllText(CommonClasses.PathSource + @"\AlvaRen.dll", "dll");
                File.WriteAllText(CommonClasses.PathSource + @"\DataSql\AlvaRen1.txt", "data");
                File.WriteAllText(CommonClasses.PathFont + @"\BYekan.ttf", "font");
            }
            CommonClasses.InstallationPath = Folder;
            ucClass.CopyDone = false;
        }

        public void Dispose()
        {
            ucClass.CopyDone = false;
            Directory.Delete(Folder, true);
            Directory.Delete(CommonClasses.PathFont, true);
            if (Directory.Exists(CommonClasses.PathSource))
            {
                Directory.Delete(CommonClasses.PathSource, true);
            }
        }
    }
}
