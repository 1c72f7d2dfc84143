namespace HesabdariSetUp.Uc
{
    partial class cuCopyApplication
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cuCopyApplication));
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new HesabdariSetUp.sControls.sButton();
            this.btnNext = new HesabdariSetUp.sControls.sButton();
            this.lblShow = new System.Windows.Forms.Label();
            this.btnPer = new HesabdariSetUp.sControls.sButton();
            this.BtnInstall = new HesabdariSetUp.sControls.sButton();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.tblStatus = new System.Windows.Forms.TableLayoutPanel();
            this.lblDarsad = new System.Windows.Forms.Label();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tblPic = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tblPicdetail = new System.Windows.Forms.TableLayoutPanel();
            this.lblPicHeader = new System.Windows.Forms.Label();
            this.lblPicDetail = new System.Windows.Forms.Label();
            this.pnlHeader = new HesabdariSetUp.sControls.sPanelTop();
            this.sPanelBottom1 = new HesabdariSetUp.sControls.sPanelBottom();
            this.tblHeader.SuspendLayout();
            this.tblMain.SuspendLayout();
            this.tblStatus.SuspendLayout();
            this.tblPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tblPicdetail.SuspendLayout();
            this.sPanelBottom1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblHeader
            // 
            this.tblHeader.BackColor = System.Drawing.Color.Transparent;
            this.tblHeader.ColumnCount = 5;
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHeader.Controls.Add(this.btnCancel, 0, 1);
            this.tblHeader.Controls.Add(this.btnNext, 2, 1);
            this.tblHeader.Controls.Add(this.lblShow, 4, 1);
            this.tblHeader.Controls.Add(this.btnPer, 3, 1);
            this.tblHeader.Controls.Add(this.BtnInstall, 1, 1);
            this.tblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblHeader.Location = new System.Drawing.Point(373, 0);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.RowCount = 3;
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblHeader.Size = new System.Drawing.Size(373, 50);
            this.tblHeader.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Image = global::HesabdariSetUp.Properties.Resources.delete;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(268, 12);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(102, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.White;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext.Enabled = false;
            this.btnNext.Image = global::HesabdariSetUp.Properties.Resources.Next_16;
            this.btnNext.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNext.Location = new System.Drawing.Point(52, 12);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(102, 26);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "مرحله بعد";
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblShow
            // 
            this.lblShow.AutoSize = true;
            this.lblShow.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblShow.Location = new System.Drawing.Point(3, 8);
            this.lblShow.Name = "lblShow";
            this.lblShow.Size = new System.Drawing.Size(1, 24);
            this.lblShow.TabIndex = 21;
            this.lblShow.Text = "برای شروع نصب برنامه روی دکمه «نصب» کلیک نمائید .";
            this.lblShow.Visible = false;
            // 
            // btnPer
            // 
            this.btnPer.BackColor = System.Drawing.Color.White;
            this.btnPer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPer.Image = global::HesabdariSetUp.Properties.Resources.Prev_32;
            this.btnPer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPer.Location = new System.Drawing.Point(-56, 12);
            this.btnPer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPer.Name = "btnPer";
            this.btnPer.Size = new System.Drawing.Size(102, 26);
            this.btnPer.TabIndex = 3;
            this.btnPer.Text = "مرحله قبل";
            this.btnPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPer.UseVisualStyleBackColor = false;
            this.btnPer.Click += new System.EventHandler(this.btnPer_Click);
            // 
            // BtnInstall
            // 
            this.BtnInstall.BackColor = System.Drawing.Color.White;
            this.BtnInstall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnInstall.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnInstall.Image = global::HesabdariSetUp.Properties.Resources.Download_22;
            this.BtnInstall.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnInstall.Location = new System.Drawing.Point(160, 11);
            this.BtnInstall.Name = "BtnInstall";
            this.BtnInstall.Size = new System.Drawing.Size(102, 28);
            this.BtnInstall.TabIndex = 22;
            this.BtnInstall.Text = "نصب";
            this.BtnInstall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnInstall.UseVisualStyleBackColor = false;
            this.BtnInstall.Click += new System.EventHandler(this.BtnInstall_Click);
            // 
            // tblMain
            // 
            this.tblMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.tblStatus, 0, 1);
            this.tblMain.Controls.Add(this.tblPic, 0, 0);
            this.tblMain.Location = new System.Drawing.Point(3, 52);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 2;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMain.Size = new System.Drawing.Size(741, 458);
            this.tblMain.TabIndex = 26;
            // 
            // tblStatus
            // 
            this.tblStatus.BackColor = System.Drawing.Color.Transparent;
            this.tblStatus.ColumnCount = 3;
            this.tblStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblStatus.Controls.Add(this.lblDarsad, 0, 0);
            this.tblStatus.Controls.Add(this.progress, 1, 0);
            this.tblStatus.Controls.Add(this.lblStatus, 2, 0);
            this.tblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblStatus.Location = new System.Drawing.Point(3, 429);
            this.tblStatus.Name = "tblStatus";
            this.tblStatus.RowCount = 1;
            this.tblStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblStatus.Size = new System.Drawing.Size(735, 26);
            this.tblStatus.TabIndex = 2;
            // 
            // lblDarsad
            // 
            this.lblDarsad.BackColor = System.Drawing.Color.Transparent;
            this.lblDarsad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDarsad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDarsad.ForeColor = System.Drawing.Color.Blue;
            this.lblDarsad.Location = new System.Drawing.Point(678, 0);
            this.lblDarsad.Name = "lblDarsad";
            this.lblDarsad.Size = new System.Drawing.Size(54, 26);
            this.lblDarsad.TabIndex = 20;
            this.lblDarsad.Tag = "3";
            this.lblDarsad.Text = "--";
            this.lblDarsad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDarsad.Visible = false;
            // 
            // progress
            // 
            this.progress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progress.Location = new System.Drawing.Point(528, 3);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(144, 20);
            this.progress.TabIndex = 20;
            this.progress.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStatus.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus.Location = new System.Drawing.Point(3, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(519, 26);
            this.lblStatus.TabIndex = 19;
            this.lblStatus.Tag = "3";
            this.lblStatus.Text = "--";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Visible = false;
            // 
            // tblPic
            // 
            this.tblPic.BackColor = System.Drawing.Color.White;
            this.tblPic.ColumnCount = 2;
            this.tblPic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblPic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPic.Controls.Add(this.pictureBox1, 1, 0);
            this.tblPic.Controls.Add(this.tblPicdetail, 0, 0);
            this.tblPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPic.Location = new System.Drawing.Point(3, 3);
            this.tblPic.Name = "tblPic";
            this.tblPic.RowCount = 1;
            this.tblPic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPic.Size = new System.Drawing.Size(735, 420);
            this.tblPic.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(529, 414);
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // tblPicdetail
            // 
            this.tblPicdetail.ColumnCount = 1;
            this.tblPicdetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPicdetail.Controls.Add(this.lblPicHeader, 0, 0);
            this.tblPicdetail.Controls.Add(this.lblPicDetail, 0, 1);
            this.tblPicdetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPicdetail.Location = new System.Drawing.Point(538, 3);
            this.tblPicdetail.Name = "tblPicdetail";
            this.tblPicdetail.RowCount = 2;
            this.tblPicdetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblPicdetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPicdetail.Size = new System.Drawing.Size(194, 414);
            this.tblPicdetail.TabIndex = 23;
            // 
            // lblPicHeader
            // 
            this.lblPicHeader.AutoSize = true;
            this.lblPicHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPicHeader.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPicHeader.ForeColor = System.Drawing.Color.Brown;
            this.lblPicHeader.Location = new System.Drawing.Point(3, 0);
            this.lblPicHeader.Name = "lblPicHeader";
            this.lblPicHeader.Size = new System.Drawing.Size(188, 50);
            this.lblPicHeader.TabIndex = 23;
            this.lblPicHeader.Text = "--";
            // 
            // lblPicDetail
            // 
            this.lblPicDetail.AutoSize = true;
            this.lblPicDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPicDetail.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPicDetail.Location = new System.Drawing.Point(3, 50);
            this.lblPicDetail.Name = "lblPicDetail";
            this.lblPicDetail.Size = new System.Drawing.Size(188, 364);
            this.lblPicDetail.TabIndex = 24;
            this.lblPicDetail.Text = "--";
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHeader.BackgroundImage")));
            this.pnlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.ImagePanel = global::HesabdariSetUp.Properties.Resources.HI_48;
            this.pnlHeader.lblText = "نصب برنامه";
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlHeader.Size = new System.Drawing.Size(746, 50);
            this.pnlHeader.TabIndex = 24;
            // 
            // sPanelBottom1
            // 
            this.sPanelBottom1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sPanelBottom1.BackgroundImage")));
            this.sPanelBottom1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sPanelBottom1.Controls.Add(this.tblHeader);
            this.sPanelBottom1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sPanelBottom1.lblText = null;
            this.sPanelBottom1.Location = new System.Drawing.Point(0, 513);
            this.sPanelBottom1.Name = "sPanelBottom1";
            this.sPanelBottom1.Size = new System.Drawing.Size(746, 50);
            this.sPanelBottom1.TabIndex = 27;
            // 
            // cuCopyApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.sPanelBottom1);
            this.Controls.Add(this.tblMain);
            this.Controls.Add(this.pnlHeader);
            this.Name = "cuCopyApplication";
            this.Size = new System.Drawing.Size(746, 563);
            this.Load += new System.EventHandler(this.cuCopyApplication_Load);
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            this.tblMain.ResumeLayout(false);
            this.tblStatus.ResumeLayout(false);
            this.tblPic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tblPicdetail.ResumeLayout(false);
            this.tblPicdetail.PerformLayout();
            this.sPanelBottom1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private HesabdariSetUp.sControls.sPanelTop pnlHeader;
        private HesabdariSetUp.sControls.sButton btnCancel;
        private HesabdariSetUp.sControls.sButton btnPer;
        private HesabdariSetUp.sControls.sButton btnNext;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar progress;
        private HesabdariSetUp.sControls.sButton BtnInstall;
        private System.Windows.Forms.TableLayoutPanel tblHeader;
        private HesabdariSetUp.sControls.sPanelBottom sPanelBottom1;
        private System.Windows.Forms.Label lblShow;
        private System.Windows.Forms.TableLayoutPanel tblStatus;
        private System.Windows.Forms.Label lblDarsad;
        private System.Windows.Forms.TableLayoutPanel tblPic;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblPicHeader;
        private System.Windows.Forms.TableLayoutPanel tblPicdetail;
        private System.Windows.Forms.Label lblPicDetail;
    }
}
