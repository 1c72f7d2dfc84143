namespace HesabdariSetUp
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.sPanelTop1 = new HesabdariSetUp.sControls.sPanelTop();
            this.button1 = new HesabdariSetUp.sControls.sButton();
            this.sButton1 = new HesabdariSetUp.sControls.sButton();
            this.sButton2 = new HesabdariSetUp.sControls.sButton();
            this.txtRes = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // sPanelTop1
            // 
            this.sPanelTop1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sPanelTop1.BackgroundImage")));
            this.sPanelTop1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sPanelTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sPanelTop1.ImagePanel = null;
            this.sPanelTop1.lblText = "sd";
            this.sPanelTop1.Location = new System.Drawing.Point(0, 0);
            this.sPanelTop1.Name = "sPanelTop1";
            this.sPanelTop1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sPanelTop1.Size = new System.Drawing.Size(685, 50);
            this.sPanelTop1.TabIndex = 20;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(12, 56);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(206, 23);
            this.button1.TabIndex = 19;
            this.button1.Text = "Get .Net Version";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnNetVersion_Click);
            // 
            // sButton1
            // 
            this.sButton1.BackColor = System.Drawing.Color.White;
            this.sButton1.Location = new System.Drawing.Point(12, 85);
            this.sButton1.Name = "sButton1";
            this.sButton1.Size = new System.Drawing.Size(206, 23);
            this.sButton1.TabIndex = 19;
            this.sButton1.Text = "Is X64?";
            this.sButton1.UseVisualStyleBackColor = false;
            this.sButton1.Click += new System.EventHandler(this.btnIs64_Click);
            // 
            // sButton2
            // 
            this.sButton2.BackColor = System.Drawing.Color.White;
            this.sButton2.Location = new System.Drawing.Point(12, 114);
            this.sButton2.Name = "sButton2";
            this.sButton2.Size = new System.Drawing.Size(206, 23);
            this.sButton2.TabIndex = 19;
            this.sButton2.Text = "Get Windows Drive";
            this.sButton2.UseVisualStyleBackColor = false;
            this.sButton2.Click += new System.EventHandler(this.btnGetWindowsDrive_Click);
            // 
            // txtRes
            // 
            this.txtRes.Location = new System.Drawing.Point(233, 59);
            this.txtRes.Multiline = true;
            this.txtRes.Name = "txtRes";
            this.txtRes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRes.Size = new System.Drawing.Size(440, 348);
            this.txtRes.TabIndex = 21;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 419);
            this.Controls.Add(this.txtRes);
            this.Controls.Add(this.sPanelTop1);
            this.Controls.Add(this.sButton2);
            this.Controls.Add(this.sButton1);
            this.Controls.Add(this.button1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private sControls.sButton button1;
        private sControls.sPanelTop sPanelTop1;
        private sControls.sButton sButton1;
        private sControls.sButton sButton2;
        private System.Windows.Forms.TextBox txtRes;
    }
}
