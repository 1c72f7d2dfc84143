/*
 * Entry point: runs the diagnostic Form1 when the first argument is exactly "Form1", and otherwise
 * runs the installer window FrmMain.
 */
using System;
using System.Windows.Forms;

namespace HesabdariSetUp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Registered before any form runs, so unhandled UI-thread exceptions are logged by
            // WriteError instead of showing the default dialog. If logging itself throws,
            // KillApplication is called.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0 && args[0] == "Form1")
                Application.Run(new Form1());
            else
                Application.Run(new FrmMain());
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            try
            {
                CommonClasses cc= new CommonClasses();
                cc.WriteError("Appliccation Exception",e.Exception.Message);                
            }
            catch (Exception)
            {
                CommonClasses.KillApplication();
            }
        }
    }
}
