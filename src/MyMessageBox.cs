/*
 * A one-button dialog: Show fills its label, title, button caption and icon, then the caller
 * displays it, and the button, which is also the form's Enter key target, closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalbeFen
{
    /// <summary>
    /// A message box whose text, title, button caption and icon the caller fills with Show
    /// before calling ShowDialog. Its one button closes it.
    /// </summary>
    public class MyMessageBox : Form
    {
        private PictureBox pictureBox_Icon;
        private Label label_Message;
        private Button button_OK;

        public MyMessageBox()
        {
            InitializeComponent();
        }

        public void Show(string text, string caption, string buttonText, Icon icon)
        {
            label_Message.Text = text;
            this.Text = caption;
            button_OK.Text = buttonText;
            // A null icon throws here, after the text, title and caption have already been set.
            pictureBox_Icon.Image = icon.ToBitmap();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.pictureBox_Icon = new PictureBox();
            this.label_Message = new Label();
            this.button_OK = new Button();
            this.SuspendLayout();
            // 
            // pictureBox_Icon
            // 
            this.pictureBox_Icon.Location = new Point(16, 16);
            this.pictureBox_Icon.Name = "pictureBox_Icon";
            this.pictureBox_Icon.Size = new Size(32, 32);
            this.pictureBox_Icon.TabIndex = 0;
            this.pictureBox_Icon.TabStop = false;
            // 
            // label_Message
            // 
            this.label_Message.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Message.Location = new Point(60, 16);
            this.label_Message.Name = "label_Message";
            this.label_Message.Size = new Size(200, 32);
            this.label_Message.TabIndex = 1;
            this.label_Message.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // button_OK
            // 
            this.button_OK.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button_OK.Location = new Point(100, 62);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(80, 26);
            this.button_OK.TabIndex = 2;
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // 
            // MyMessageBox
            // 
            this.AcceptButton = this.button_OK;
            this.ClientSize = new Size(280, 100);
            this.Controls.Add(this.pictureBox_Icon);
            this.Controls.Add(this.label_Message);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
