/*
 * Main installer window that shows one wizard step, a ucBase control, at a time inside pnlMain.
 * After the form is shown, a background thread polls ucClass every 50 ms. Whenever ucClass reports
 * a panel to show, the thread marshals SetUc onto the UI thread to replace the panel's content. On
 * load the form selects Persian or English from the available input languages, and on closing it
 * asks KillApplication whether to quit.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace HesabdariSetUp
{
    public partial class FrmMain : frmBaseView
    {
        private int timeSleep = 50;
        Thread t;

        private delegate void DelSetUc(ucBase uc);
        private delegate void DelUcClasses();

        public FrmMain()
        {
            InitializeComponent();

            // CurrentUc starts as the platform selection step but is not placed in pnlMain here;
            // only SetUc adds controls to the panel.
            if (CurrentUc == null)
            {
                CurrentUc = new Uc.ucSelectPlatform();
            }
        }

        public ucBase CurrentUc { get; set; }

        #region CheckUcClasses

        public void ChekUcClasses()
        {
            DelSetUc tmp = SetUc;
            while (true)
            {
                Thread.Sleep(timeSleep);
                var uc = ucClass.GetNextUc();
                var sh = ucClass.GetShowPanel();

                if (sh)
                { 

                    // Invoke runs SetUc on the UI thread and blocks this thread until it finishes,
                    // because controls may only be changed by the thread that created them.
                    this.Invoke(tmp, uc);

                }

            }
        }
        private void SetUc(ucBase uc)
        {
            Thread.Sleep(timeSleep);
            pnlMain.Controls.Clear();
            pnlMain.Controls.Add(uc);
            uc.Dock = DockStyle.Fill;
            this.CurrentUc = uc;
        }

        #endregion
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            t = new Thread(ChekUcClasses);
            // A background thread does not keep the process alive, so the endless polling loop
            // ends when the application exits.
            t.IsBackground = true;
            t.Start();
        }
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!CommonClasses.KillApplication())
            {
                e.Cancel = true;
            }
        }
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                CommonClasses.IsPersian = true;
                new CommonClasses().WriteError("IsPersian", "True");
                // Switching to a fa-IR layout throws when none is installed, which lands in the
                // catch and selects English.
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(CultureInfo.CreateSpecificCulture("fa-IR"));
                if (InputLanguage.InstalledInputLanguages.Count == 1)
                {
                    CommonClasses.IsPersian = false;
                    new CommonClasses().WriteError("IsPersian", "Only One Language");
                }
            }
            catch 
            {
                CommonClasses.IsPersian = false;
                new CommonClasses().WriteError("IsPersian", "False");
                var nextUc = ucClass.GetNextUc();
                new CommonClasses().WriteError("NextUc", nextUc.Name );
                var sh = ucClass.GetShowPanel();
                new CommonClasses().WriteError("ShowPanel", sh.ToString() );

            }

            if (!CommonClasses.IsPersian)
            {
                this.Text = "Installation AlvaRen";
                this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            }
        }
    }
}
