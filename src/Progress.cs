/*
 * A modal busy indicator with a marquee bar and no title-bar buttons that refuses every close
 * request until its flag is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalbeFen
{
    /// <summary>
    /// The "Reading..." dialog shown while the logger is read. Only the read logic closes it:
    /// it sets ProgressFormCloseEnable and then calls Close.
    /// </summary>
    public class Progress : Form
    {
        /// <summary>
        /// Must be set before Close is called, because the FormClosing handler cancels the
        /// program's own Close as well as the user's.
        /// </summary>
        public bool ProgressFormCloseEnable = false;

        private Label label_Reading;
        private ProgressBar progressBar_Reading;

        public Progress()
        {
            InitializeComponent();
        }

        private void Progress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the read runs, the user cannot close the dialog.
            if (!ProgressFormCloseEnable)
                e.Cancel = true;
        }

        private void InitializeComponent()
        {
            this.label_Reading = new Label();
            this.progressBar_Reading = new ProgressBar();
            this.SuspendLayout();
            // 
            // label_Reading
            // 
            this.label_Reading.AutoSize = true;
            this.label_Reading.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Reading.Location = new Point(12, 12);
            this.label_Reading.Name = "label_Reading";
            this.label_Reading.Size = new Size(70, 14);
            this.label_Reading.TabIndex = 0;
            this.label_Reading.Text = "Reading...";
            // 
            // progressBar_Reading
            // 
            this.progressBar_Reading.Location = new Point(12, 36);
            this.progressBar_Reading.MarqueeAnimationSpeed = 30;
            this.progressBar_Reading.Name = "progressBar_Reading";
            this.progressBar_Reading.Size = new Size(276, 20);
            this.progressBar_Reading.Style = ProgressBarStyle.Marquee;
            this.progressBar_Reading.TabIndex = 1;
            // 
            // Progress
            // 
            this.ClientSize = new Size(300, 70);
            this.ControlBox = false;
            this.Controls.Add(this.label_Reading);
            this.Controls.Add(this.progressBar_Reading);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Progress";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Reading";
            this.FormClosing += new FormClosingEventHandler(this.Progress_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
