/*
 * Base user control for the wizard pages: it holds a reference to the hosting form, the Changed
 * and End flags, and a cancel prompt that subclasses may override. On load it clears the shared
 * ShowPanel flag in ucClass and resets both flags. It caches the form only when not in design
 * mode, and it discards any exception so the control still loads.
 */
using System;
using System.Windows.Forms;

namespace HesabdariSetUp
{
    public class ucBase : System.Windows.Forms.UserControl
    {
        #region Variables
        #region Shared Variables
        /// <summary>
        /// Null until Load runs outside design mode; it stays null in the designer or when FindForm
        /// returns no form.
        /// </summary>
        public System.Windows.Forms.Form frm = null;
        #endregion
        #endregion


        #region Constructor & Destructor
        public ucBase()
        {
            InitializeComponent();
        }
        #endregion

        #region Public properties
        public virtual bool Changed { get; set; }
        public virtual bool End { get; set; }

        #endregion

        #region Event Handling
        private void ucBase_Load(object sender, EventArgs e)
        {
            try
            {
                // Each page that loads sets the shared flag to false, so the flag reflects the
                // most recent load.
                ucClass.SetShowPanel(false);
                Changed = End = false;
                // FindForm is skipped in the designer, where the control is not hosted by the
                // running form.
                if (!this.DesignMode)
                {
                    frm = this.FindForm();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Virtual Methods


        /// <summary>
        /// The prompt language follows CommonClasses.IsPersian; only a Yes answer reaches
        /// CommonClasses.KillApplication, and any other result leaves the application running.
        /// </summary>
        public virtual void KillApplication()
        {
            DialogResult dr = MessageBox.Show(CommonClasses.IsPersian ? "ايا از لغو کردن عملیات مطمئن هستيد؟" : "Are you sure want to cancel AlvaRen installation ?", CommonClasses.IsPersian ? "هشدار" : "Warning", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
                CommonClasses.KillApplication();
        }

        #endregion

        #region Disposing
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ucBase";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(780, 580);
            this.Load += new System.EventHandler(this.ucBase_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
