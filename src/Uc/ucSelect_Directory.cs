/*
 * A wizard page that lets the user pick the installation folder, then moves on to the copy step or
 * back to the welcome page. The constructor seeds a FolderBrowserDialog from
 * CommonClasses.InstallationPath, falling back to D:\ when that is null or empty, and shows its
 * SelectedPath in lblPath. Picking a folder or pressing Next writes the path back to
 * CommonClasses.InstallationPath, but only while ucClass.CopyDone is false. Once CopyDone is true,
 * Load also disables the change button, so the path stays fixed.
 */
namespace HesabdariSetUp.Uc
{
    using HesabdariSetUp;
    using HesabdariSetUp.Properties;
    using HesabdariSetUp.sControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class ucSelect_Directory : ucBase
    {
        private FolderBrowserDialog fld;
        private sPanelBottom sPanelBottom1;
        private sPanelTop pnlHeader;
        private sButton btnNext;
        private sButton btnCancel;
        private sButton btnPer;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblSelectDrectory;
        private sButton btnSelectDirectory;
        private Label lblPath;
        private PictureBox pictureBox1;
        private IContainer components = null;

        public ucSelect_Directory()
        {
            // InitializeComponent must run first so that lblPath exists; its designer text is then
            // replaced by the dialog's starting path.
            this.InitializeComponent();
            this.fld = new FolderBrowserDialog {
                SelectedPath = string.IsNullOrEmpty(CommonClasses.InstallationPath) ? @"D:\" : CommonClasses.InstallationPath
            };
            this.lblPath.Text = this.fld.SelectedPath;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            KillApplication();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // If the chosen path does not exist on disk, for example a folder deleted after it was
            // picked, the user stays on this page and sees a message.
            if (!Directory.Exists(this.fld.SelectedPath))
            {
                MessageBox.Show("لطفا مسیر نصب نرم افزار را مشخص کنید");
            }
            else
            {
                if (!ucClass.CopyDone)
                {
                    CommonClasses.InstallationPath = this.fld.SelectedPath;
                }
                base.End = true;
                ucClass.SetNextUc(new cuCopyApplication());
                ucClass.SetShowPanel(true);
            }
        }

        private void btnPer_Click(object sender, EventArgs e)
        {
            base.End = true;
            ucClass.SetNextUc(new ucWelCome());
            ucClass.SetShowPanel(true);
        }

        private void btnSelectDirectory_Click(object sender, EventArgs e)
        {
            if (this.fld.ShowDialog() == DialogResult.OK)
            {
                this.lblPath.Text = this.fld.SelectedPath;
            }
            // This also runs when the dialog was cancelled; SelectedPath is then unchanged, so the
            // previous path is written again.
            if (!ucClass.CopyDone)
            {
                CommonClasses.InstallationPath = this.fld.SelectedPath;
            }
        }

        private void ucSelect_Directory_Load(object sender, EventArgs e)
        {
            if (!base.DesignMode && ucClass.CopyDone)
            {
                this.btnSelectDirectory.Enabled = false;
            }
            // Persian text is the designer default, so only the non-Persian case swaps in English
            // strings, and Refresh repaints the header after its label text changes.
            if (!base.DesignMode && !CommonClasses.IsPersian)
            {
                this.pnlHeader.lblText = "Install HesabIran to Destination Folder";
                this.lblSelectDrectory.Text = "Click Next to install to this folder, or click Change to install to a different folder.";
                this.btnCancel.Text = "Cancel";
                this.btnNext.Text = "Next";
                this.btnPer.Text = "Back";
                this.lblSelectDrectory.RightToLeft = RightToLeft.No;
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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ucSelect_Directory));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblSelectDrectory = new Label();
            this.btnSelectDirectory = new sButton();
            this.lblPath = new Label();
            this.pictureBox1 = new PictureBox();
            this.sPanelBottom1 = new sPanelBottom();
            this.pnlHeader = new sPanelTop();
            this.btnNext = new sButton();
            this.btnCancel = new sButton();
            this.btnPer = new sButton();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.tableLayoutPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel1.Controls.Add(this.lblSelectDrectory, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSelectDirectory, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPath, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 50);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Size = new Size(780, 480);
            this.tableLayoutPanel1.TabIndex = 25;
            this.lblSelectDrectory.BackColor = Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lblSelectDrectory, 2);
            this.lblSelectDrectory.Dock = DockStyle.Fill;
            this.lblSelectDrectory.Font = new Font("B Yekan", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblSelectDrectory.ForeColor = Color.Brown;
            this.lblSelectDrectory.Location = new Point(3, 0);
            this.lblSelectDrectory.Name = "lblSelectDrectory";
            this.lblSelectDrectory.Size = new Size(774, 30);
            this.lblSelectDrectory.TabIndex = 21;
            this.lblSelectDrectory.Tag = "3";
            this.lblSelectDrectory.Text = "لطفا مسیر نصب برنامه را تعیین نمائید .";
            this.lblSelectDrectory.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSelectDirectory.BackColor = Color.White;
            this.btnSelectDirectory.Dock = DockStyle.Fill;
            this.btnSelectDirectory.Image = Resources.Folder_16;
            this.btnSelectDirectory.Location = new Point(3, 34);
            this.btnSelectDirectory.Margin = new Padding(3, 4, 3, 4);
            this.btnSelectDirectory.Name = "btnSelectDirectory";
            this.btnSelectDirectory.Size = new Size(26, 26);
            this.btnSelectDirectory.TabIndex = 20;
            this.btnSelectDirectory.UseVisualStyleBackColor = false;
            this.btnSelectDirectory.Click += new EventHandler(this.btnSelectDirectory_Click);
            this.lblPath.BackColor = Color.Transparent;
            this.lblPath.Dock = DockStyle.Fill;
            this.lblPath.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.lblPath.ForeColor = Color.Blue;
            this.lblPath.Location = new Point(35, 30);
            this.lblPath.Name = "lblPath";
            this.lblPath.RightToLeft = RightToLeft.No;
            this.lblPath.Size = new Size(742, 34);
            this.lblPath.TabIndex = 19;
            this.lblPath.Tag = "3";
            this.lblPath.Text = @"D:\";
            this.lblPath.TextAlign = ContentAlignment.MiddleLeft;
            this.tableLayoutPanel1.SetColumnSpan(this.pictureBox1, 2);
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = Resources._02;
            this.pictureBox1.Location = new Point(3, 67);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(774, 410);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            this.sPanelBottom1.BackgroundImage = (Image) manager.GetObject("sPanelBottom1.BackgroundImage");
            this.sPanelBottom1.BackgroundImageLayout = ImageLayout.Stretch;
            this.sPanelBottom1.Dock = DockStyle.Bottom;
            this.sPanelBottom1.lblText = null;
            this.sPanelBottom1.Location = new Point(0, 530);
            this.sPanelBottom1.Name = "sPanelBottom1";
            this.sPanelBottom1.Size = new Size(780, 50);
            this.sPanelBottom1.TabIndex = 24;
            this.sPanelBottom1.Controls.Add(this.btnPer);
            this.sPanelBottom1.Controls.Add(this.btnNext);
            this.sPanelBottom1.Controls.Add(this.btnCancel);
            this.pnlHeader.BackgroundImage = (Image) manager.GetObject("pnlHeader.BackgroundImage");
            this.pnlHeader.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.ImagePanel = Resources.HI_48;
            this.pnlHeader.lblText = "مسیر نصب برنامه";
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.RightToLeft = RightToLeft.No;
            this.pnlHeader.Size = new Size(780, 50);
            this.pnlHeader.TabIndex = 23;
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
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tableLayoutPanel1);
            base.Controls.Add(this.sPanelBottom1);
            base.Controls.Add(this.pnlHeader);
            base.Name = "ucSelect_Directory";
            base.Load += new EventHandler(this.ucSelect_Directory_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
