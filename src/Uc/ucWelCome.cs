/*
 * The first wizard page shows a package picture and offers two actions. Next hands a new
 * ucSelect_Directory to ucClass.SetNextUc and calls SetShowPanel(true), and Cancel calls
 * CommonClasses.KillApplication. On load it replaces the Persian designer captions with English
 * ones when CommonClasses.IsPersian is false.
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

    public class ucWelCome : ucBase
    {
        private sPanelBottom sPanelBottom1;
        private sPanelTop pnlHeader;
        private sButton btnNext;
        private sButton btnCancel;
        private sButton btnPer;
        private PictureBox pictureBox1;
        private IContainer components = null;

        public ucWelCome()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CommonClasses.KillApplication();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // A new directory page is created on every Next, so its constructor reads
            // CommonClasses.InstallationPath again each time.
            ucClass.SetNextUc(new ucSelect_Directory());
            ucClass.SetShowPanel(true);
        }

        private void btnPer_Click(object sender, EventArgs e)
        {
            ucClass.SetNextUc(new ucWelCome());
            ucClass.SetShowPanel(true);
        }

        private void ucWelCome_Load(object sender, EventArgs e)
        {
            // Checking DesignMode first keeps the designer showing the Persian captions, and the
            // short-circuit means CommonClasses is not read there.
            if (!base.DesignMode && !CommonClasses.IsPersian)
            {
                this.pnlHeader.lblText = "Welcome to the HesabIran Wizard";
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

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ucWelCome));
            this.pictureBox1 = new PictureBox();
            this.sPanelBottom1 = new sPanelBottom();
            this.btnCancel = new sButton();
            this.btnNext = new sButton();
            this.btnPer = new sButton();
            this.pnlHeader = new sPanelTop();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            this.sPanelBottom1.SuspendLayout();
            base.SuspendLayout();
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = Resources.packageHesabdari;
            this.pictureBox1.Location = new Point(0, 50);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(780, 480);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.sPanelBottom1.BackgroundImage = (Image) manager.GetObject("sPanelBottom1.BackgroundImage");
            this.sPanelBottom1.BackgroundImageLayout = ImageLayout.Stretch;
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
            this.btnPer.Click += new EventHandler(this.btnPer_Click);
            this.pnlHeader.BackgroundImage = (Image) manager.GetObject("pnlHeader.BackgroundImage");
            this.pnlHeader.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.ImagePanel = Resources.HI_48;
            this.pnlHeader.lblText = "به برنامه نصب حساب ایران خوش آمدید";
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.RightToLeft = RightToLeft.No;
            this.pnlHeader.Size = new Size(780, 50);
            this.pnlHeader.TabIndex = 21;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.sPanelBottom1);
            base.Controls.Add(this.pnlHeader);
            base.Name = "ucWelCome";
            base.Load += new EventHandler(this.ucWelCome_Load);
            ((ISupportInitialize) this.pictureBox1).EndInit();
            this.sPanelBottom1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
