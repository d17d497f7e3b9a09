/*
 * A live-value window: formMain pushes value and status text through SetInformation, and closing
 * the window resets a shared formMain field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalbeFen
{
    /// <summary>
    /// Shows the logger's live reading. formMain polls the logger each second while this dialog
    /// is open; closing it clears formMain.RealTimeForm, which stops the polling.
    /// </summary>
    public class RealTime : Form
    {
        private Label label_Value;
        private Label label_Status;

        public RealTime()
        {
            InitializeComponent();
        }

        public void SetInformation(string value, string status)
        {
            label_Value.Text = value;
            label_Status.Text = status;
        }

        private void RealTime_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs whether the user or code closed the form, so the shared reference is cleared in
            // both cases.
            formMain.RealTimeForm = null;
        }

        private void InitializeComponent()
        {
            this.label_Value = new Label();
            this.label_Status = new Label();
            this.SuspendLayout();
            // 
            // label_Value
            // 
            this.label_Value.Font = new Font("Verdana", 24F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_Value.Location = new Point(12, 12);
            this.label_Value.Name = "label_Value";
            this.label_Value.Size = new Size(276, 50);
            this.label_Value.TabIndex = 0;
            this.label_Value.Text = "---";
            this.label_Value.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_Status
            // 
            this.label_Status.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Status.Location = new Point(12, 70);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new Size(276, 20);
            this.label_Status.TabIndex = 1;
            this.label_Status.Text = "Waiting ...";
            this.label_Status.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // RealTime
            // 
            this.ClientSize = new Size(300, 100);
            this.Controls.Add(this.label_Value);
            this.Controls.Add(this.label_Status);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RealTime";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Real Time";
            this.FormClosed += new FormClosedEventHandler(this.RealTime_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
