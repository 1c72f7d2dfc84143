/*
 * These custom WinForms controls apply a fixed look when they are first created, overriding what
 * the designer or caller set before then. The two panels are the header and footer bars of the
 * wizard pages. Each panel forces a height of 50, docks itself, stretches a background image from
 * the resources and adds a label half its own width.
 */
namespace HesabdariSetUp.sControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class sButton : Button
    {
        protected override void OnCreateControl()
        {
            // Any exception from setting BackColor is swallowed, so base.OnCreateControl still
            // runs.
            try
            {
                this.BackColor = Color.White;
            }
            catch (Exception)
            {
            }
            base.OnCreateControl();
        }
    }

    public class sDataGridView : DataGridView
    {
        protected override void OnCreateControl()
        {
            base.StandardTab = true;
            this.BackgroundColor = Color.FromArgb(245, 250, 255);
            // Cells can only be changed from code, and the user cannot add, delete or resize rows.
            this.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            base.OnCreateControl();
        }
    }

    public class sPanelTop : Panel
    {
        private Label lbl = new Label();

        /// <summary>
        /// This property reads and writes the inner label directly, so changes made after creation
        /// show at once; the pages still call Refresh after setting it.
        /// </summary>
        public string lblText
        {
            get
            {
                return this.lbl.Text;
            }
            set
            {
                this.lbl.Text = value;
            }
        }

        public Image ImagePanel { get; set; }

        protected override void OnCreateControl()
        {
            this.Height = 50;
            base.Dock = DockStyle.Top;
            this.BackgroundImage = Properties.Resources.settingsTopBG;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.RightToLeft = RightToLeft.No;
            this.lbl.Dock = DockStyle.Right;
            this.lbl.Text = this.lblText;
            this.lbl.TextAlign = ContentAlignment.MiddleRight;
            this.lbl.Font = new Font("B Yekan", 12f, FontStyle.Bold);
            this.lbl.BackColor = Color.Transparent;
            this.lbl.ForeColor = Color.Black;
            // Width is read at creation time, so with a 780-pixel panel the label is 390 pixels
            // wide and does not follow later resizes.
            this.lbl.Width = this.Width / 2;
            this.Controls.Add(this.lbl);
            PictureBox box = new PictureBox();
            box.Location = new Point(0, (this.Height - box.Height) / 2);
            // ImagePanel is read only here, so setting it after the control is created does not
            // change the picture.
            box.BackgroundImage = this.ImagePanel;
            box.BackgroundImageLayout = ImageLayout.Stretch;
            box.Size = new Size(50, 50);
            box.BackColor = Color.Transparent;
            this.Controls.Add(box);
            base.OnCreateControl();
        }
    }

    public class sPanelBottom : Panel
    {
        private Label lbl = new Label();

        /// <summary>
        /// Unlike sPanelTop, this is a plain property that is copied to the label once in
        /// OnCreateControl; later changes do not reach the label.
        /// </summary>
        public string lblText { get; set; }

        protected override void OnCreateControl()
        {
            this.Height = 50;
            base.Dock = DockStyle.Bottom;
            this.BackgroundImage = Properties.Resources.greenBanner;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.lbl.Dock = DockStyle.Left;
            this.lbl.Text = this.lblText;
            this.lbl.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl.Font = new Font("B Yekan", 12f, FontStyle.Bold);
            this.lbl.BackColor = Color.Transparent;
            this.lbl.ForeColor = Color.Black;
            this.lbl.Width = this.Width / 2;
            this.Controls.Add(this.lbl);
            base.OnCreateControl();
        }
    }
}
