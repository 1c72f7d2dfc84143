/*
 * Shows one row for each prerequisite: Windows Installer 4.5, .NET Framework 4.5, .NET 6 and the
 * named SQL Server instance. Each row has an ok or error icon, and the rows are bound to a
 * read-only grid. The checks run in Load each time the page is built. When the instance exists but
 * its service is stopped, the page also starts it. Next moves on to ucWelCome and Back to
 * ucSelectPlatform. Both hand ucClass a new page and then ask it to show the panel.
 */
namespace HesabdariSetUp.Uc
{
    using HesabdariSetUp;
    using HesabdariSetUp.Properties;
    using HesabdariSetUp.sControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Wizard page that lists what the program needs on this machine. It only informs: Next goes
    /// on whatever the results are.
    /// </summary>
    public class ucRequirment : ucBase
    {
        private sPanelBottom sPanelBottom1;
        private sPanelTop pnlHeader;
        private sButton btnNext;
        private sButton btnCancel;
        private sButton btnPer;
        private sDataGridView grdRequirment;
        private IContainer components = null;

        public ucRequirment()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The icon is derived from the same flag, so VaziatIcon and VaziatNasb cannot disagree in
        /// a row.
        /// </summary>
        private Requirements GetRequirement(RequireType type, string name, bool vaziatNasb)
        {
            return new Requirements {
                Type = type,
                Name = name,
                VaziatNasb = vaziatNasb,
                VaziatIcon = vaziatNasb ? Resources.ok : Resources.error
            };
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CommonClasses.KillApplication();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            ucClass.SetNextUc(new ucWelCome());
            ucClass.SetShowPanel(true);
        }

        private void btnPer_Click(object sender, EventArgs e)
        {
            // A new ucSelectPlatform picks its radio button from the OS bitness again, so an
            // earlier choice is not carried back.
            ucClass.SetNextUc(new ucSelectPlatform());
            ucClass.SetShowPanel(true);
        }

        private void ucRequirment_Load(object sender, EventArgs e)
        {
            if (base.DesignMode)
            {
                return;
            }
            ChekSystemRequirement chek = new ChekSystemRequirement();
            // The SQL result is computed once and used both to decide whether to start the service
            // and to fill the last row.
            bool sql = chek.ExsistSqlServer();
            // The attach step needs the instance running, so a stopped one is started here.
            if (sql)
            {
                // The server name is the local named instance. For example, a NameInstance of
                // MsAlvaRen gives the name .\MsAlvaRen, with master as the database.
                Connection con = new Connection(@".\" + CommonClasses.NameInstance, "master");
                if (!con.GetStatusSqlServices())
                {
                    con.StartSqlServices();
                }
            }
            // The tests check this row order, WindowsInstaller, FrameWork4_5, FrameWork6 and then
            // Sql, so new rows should not be placed between these.
            this.grdRequirment.DataSource = new List<Requirements> {
                this.GetRequirement(RequireType.WindowsInstaller, "Windows Installer 4.5", chek.IsWindowsInstaller4_5Installed()),
                this.GetRequirement(RequireType.FrameWork4_5, ".Net Framework 4.5", chek.ExsistDotNet4_5()),
                this.GetRequirement(RequireType.FrameWork6, ".Net 6", chek.ExsistDotNet6()),
                this.GetRequirement(RequireType.Sql, "Sql Server " + CommonClasses.NameInstance, sql)
            };
            if (!CommonClasses.IsPersian)
            {
                this.pnlHeader.lblText = "System Requirements";
                // Only the grid's direction changes here, because InitializeComponent already
                // leaves the header left-to-right.
                this.grdRequirment.RightToLeft = RightToLeft.No;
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
        /// The grid is created read-only, with no row headers and columns that fill its width.
        /// BeginInit and EndInit keep it from applying settings halfway through, and adding it
        /// first lets it fill between the header and the bottom bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdRequirment = new sDataGridView();
            this.sPanelBottom1 = new sPanelBottom();
            this.btnCancel = new sButton();
            this.btnNext = new sButton();
            this.btnPer = new sButton();
            this.pnlHeader = new sPanelTop();
            ((ISupportInitialize) this.grdRequirment).BeginInit();
            this.sPanelBottom1.SuspendLayout();
            base.SuspendLayout();
            this.grdRequirment.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdRequirment.Dock = DockStyle.Fill;
            this.grdRequirment.Location = new Point(0, 50);
            this.grdRequirment.Name = "grdRequirment";
            this.grdRequirment.ReadOnly = true;
            this.grdRequirment.RowHeadersVisible = false;
            this.grdRequirment.Size = new Size(780, 480);
            this.grdRequirment.TabIndex = 26;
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
            this.btnPer.Click += new EventHandler(this.btnPer_Click);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.ImagePanel = Resources.HI_48;
            this.pnlHeader.lblText = "بررسی پیش نیازها";
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.RightToLeft = RightToLeft.No;
            this.pnlHeader.Size = new Size(780, 50);
            this.pnlHeader.TabIndex = 21;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.grdRequirment);
            base.Controls.Add(this.sPanelBottom1);
            base.Controls.Add(this.pnlHeader);
            base.Name = "ucRequirment";
            base.Load += new EventHandler(this.ucRequirment_Load);
            ((ISupportInitialize) this.grdRequirment).EndInit();
            this.sPanelBottom1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
