/*
 * Closes the wizard. When it loads, it records through ucClass.SetSetUpDone(true) that setup has
 * finished, and other pages and the tests read that flag. It then switches its captions to English
 * unless CommonClasses.IsPersian is set. Cancel and Finish both call
 * CommonClasses.KillApplication. Back hands a fresh cuCopyApplication to ucClass, so the copy page
 * is rebuilt, not restored.
 */
namespace HesabdariSetUp.Uc
{
    using HesabdariSetUp;
    using HesabdariSetUp.Properties;
    using HesabdariSetUp.sControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Last wizard page. Once it shows the setup is done, so Finish and closing the wizard end it
    /// without asking.
    /// </summary>
    public class ucFinish : ucBase
    {
        private sPanelBottom sPanelBottom1;
        private sPanelTop pnlHeader;
        private sButton btnNext;
        private sButton btnCancel;
        private sButton btnPer;
        private Label lblFinish;
        /// <summary>
        /// No code here assigns components, so Dispose finds it null and skips it.
        /// </summary>
        private IContainer components = null;

        public ucFinish()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CommonClasses.KillApplication();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            CommonClasses.KillApplication();
        }

        private void btnPer_Click(object sender, EventArgs e)
        {
            // The tests expect this new copy page, once the copy is done, to open with Install
            // hidden and the progress at %100.
            ucClass.SetNextUc(new cuCopyApplication());
            ucClass.SetShowPanel(true);
        }

        private void ucFinish_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, and without this guard it would set the shared setup
            // flag while a developer edits the page.
            if (base.DesignMode)
            {
                return;
            }
            // The flag is set before the language branch, so Persian and English runs both record
            // it.
            ucClass.SetSetUpDone(true);
            if (!CommonClasses.IsPersian)
            {
                this.pnlHeader.lblText = "Finish";
                this.lblFinish.Text = "Installation completed successfully.";
                this.lblFinish.RightToLeft = RightToLeft.No;
                this.btnCancel.Text = "Cancel";
                this.btnNext.Text = "Finish";
                this.btnPer.Text = "Back";
                // The header draws its own text, so it is repainted after lblText changes.
                this.pnlHeader.Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Fill label is added before the docked panels, so WinForms docks it last and it takes
        /// the space between the header and the bottom bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFinish = new Label();
            this.sPanelBottom1 = new sPanelBottom();
            this.btnCancel = new sButton();
            this.btnNext = new sButton();
            this.btnPer = new sButton();
            this.pnlHeader = new sPanelTop();
            this.sPanelBottom1.SuspendLayout();
            base.SuspendLayout();
            this.lblFinish.Dock = DockStyle.Fill;
            this.lblFinish.Font = new Font("B Yekan", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblFinish.ForeColor = Color.Brown;
            this.lblFinish.Location = new Point(0, 50);
            this.lblFinish.Name = "lblFinish";
            this.lblFinish.Size = new Size(780, 480);
            this.lblFinish.TabIndex = 26;
            this.lblFinish.Text = "نصب برنامه با موفقیت انجام شد .";
            this.lblFinish.TextAlign = ContentAlignment.MiddleCenter;
            this.sPanelBottom1.Controls.Add(this.btnCancel);
            this.sPanelBottom1.Controls.Add(this.btnNext);
            this.sPanelBottom1.Controls.Add(this.btnPer);
            this.sPanelBottom1.Dock = DockStyle.Bottom;
            this.sPanelBottom1.lblText = null;
            this.sPanelBottom1.Location = new Point(0, 530);
            this.sPanelBottom1.Name = "sPanelBottom1";
            this.sPanelBottom1.Size = new Size(780, 50);
            this.sPanelBottom1.TabIndex = 25;
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.White;
            this.btnCancel.Image = Resources.delete;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(674, 11);
            this.btnCancel.Margin = new Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 26);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnNext.BackColor = Color.White;
            this.btnNext.Image = Resources.Next_16;
            this.btnNext.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnNext.Location = new Point(568, 11);
            this.btnNext.Margin = new Padding(3, 4, 3, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(100, 26);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = "پایان";
            this.btnNext.TextAlign = ContentAlignment.MiddleRight;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnPer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPer.BackColor = Color.White;
            this.btnPer.Image = Resources.Prev_32;
            this.btnPer.ImageAlign = ContentAlignment.MiddleRight;
            this.btnPer.Location = new Point(461, 11);
            this.btnPer.Margin = new Padding(3, 4, 3, 4);
            this.btnPer.Name = "btnPer";
            this.btnPer.Size = new Size(100, 26);
            this.btnPer.TabIndex = 6;
            this.btnPer.Text = "مرحله قبل";
            this.btnPer.TextAlign = ContentAlignment.MiddleLeft;
            this.btnPer.UseVisualStyleBackColor = false;
            this.btnPer.Click += new EventHandler(this.btnPer_Click);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.ImagePanel = Resources.HI_48;
            this.pnlHeader.lblText = "پایان نصب";
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.RightToLeft = RightToLeft.No;
            this.pnlHeader.Size = new Size(780, 50);
            this.pnlHeader.TabIndex = 21;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.lblFinish);
            base.Controls.Add(this.sPanelBottom1);
            base.Controls.Add(this.pnlHeader);
            base.Name = "ucFinish";
            base.Load += new EventHandler(this.ucFinish_Load);
            this.sPanelBottom1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
