/*
 * Chooses the 32-bit or 64-bit build to install. The constructor preselects the radio button that
 * matches the Windows bitness reported by ChekSystemRequirement. Next copies that choice into the
 * shared CommonClasses.OsProcessType and also reads the Windows type into CommonClasses.Os. It
 * then moves to ucRequirment. Later code depends on those static values, for example to pick the
 * program file name.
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
    /// First wizard page: the 32-bit or 64-bit build of the program to install. Only Next and
    /// Cancel show, because btnPer is created hidden.
    /// </summary>
    public class ucSelectPlatform : ucBase
    {
        private sPanelBottom sPanelBottom1;
        private sPanelTop pnlHeader;
        private sButton btnNext;
        private sButton btnCancel;
        private sButton btnPer;
        private RadioButton rdbX86;
        private RadioButton rdbX64;
        private IContainer components = null;

        public ucSelectPlatform()
        {
            this.InitializeComponent();
            // The build that matches this machine's Windows is offered first.
            if (new ChekSystemRequirement().GetBitOS() == 64)
            {
                // Both radio buttons sit directly on this control, so WinForms keeps exactly one
                // of them checked.
                this.rdbX64.Checked = true;
            }
            else
            {
                this.rdbX86.Checked = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CommonClasses.KillApplication();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The tests show the effect: with X64 and an install path of D:\, the program path
            // becomes D:\AlvaRen\AlvaRen.Net6.X64.exe.
            CommonClasses.OsProcessType = this.rdbX64.Checked ? OsSystemProcessType.X64 : OsSystemProcessType.X86;
            // The Windows type is read at Next rather than in the constructor, so it is stored
            // only when the user moves on.
            CommonClasses.Os = new ChekSystemRequirement().GetTypeOS();
            ucClass.SetNextUc(new ucRequirment());
            ucClass.SetShowPanel(true);
        }

        private void ucSelectPlatform_Load(object sender, EventArgs e)
        {
            // The designer also runs Load, so the English captions are applied only at run time
            // and only when Persian is off.
            if (!base.DesignMode && !CommonClasses.IsPersian)
            {
                this.pnlHeader.lblText = "Select Platform";
                this.rdbX86.Text = "32-bit (X86)";
                this.rdbX64.Text = "64-bit (X64)";
                this.rdbX86.RightToLeft = this.rdbX64.RightToLeft = RightToLeft.No;
                this.btnCancel.Text = "Cancel";
                this.btnNext.Text = "Next";
                this.btnPer.Text = "Back";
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
        /// btnPer gets no Click handler here, so Back has no action on this page.
        /// </summary>
        private void InitializeComponent()
        {
            this.rdbX86 = new RadioButton();
            this.rdbX64 = new RadioButton();
            this.sPanelBottom1 = new sPanelBottom();
            this.btnCancel = new sButton();
            this.btnNext = new sButton();
            this.btnPer = new sButton();
            this.pnlHeader = new sPanelTop();
            this.sPanelBottom1.SuspendLayout();
            base.SuspendLayout();
            this.rdbX86.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rdbX86.Location = new Point(448, 100);
            this.rdbX86.Name = "rdbX86";
            this.rdbX86.Size = new Size(300, 30);
            this.rdbX86.TabIndex = 1;
            this.rdbX86.TabStop = true;
            this.rdbX86.Text = "نسخه 32 بیتی (X86)";
            this.rdbX86.UseVisualStyleBackColor = true;
            this.rdbX64.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rdbX64.Location = new Point(448, 140);
            this.rdbX64.Name = "rdbX64";
            this.rdbX64.Size = new Size(300, 30);
            this.rdbX64.TabIndex = 2;
            this.rdbX64.TabStop = true;
            this.rdbX64.Text = "نسخه 64 بیتی (X64)";
            this.rdbX64.UseVisualStyleBackColor = true;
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
            this.btnNext.Text = "مرحله بعد";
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
            this.btnPer.Visible = false;
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.ImagePanel = Resources.HI_48;
            this.pnlHeader.lblText = "انتخاب نسخه نرم افزار";
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.RightToLeft = RightToLeft.No;
            this.pnlHeader.Size = new Size(780, 50);
            this.pnlHeader.TabIndex = 21;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.rdbX86);
            base.Controls.Add(this.rdbX64);
            base.Controls.Add(this.sPanelBottom1);
            base.Controls.Add(this.pnlHeader);
            base.Name = "ucSelectPlatform";
            base.Load += new EventHandler(this.ucSelectPlatform_Load);
            this.sPanelBottom1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
