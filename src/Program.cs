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
        static void Main()
        {
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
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
