/*
 * A modal password prompt: the masked box takes up to six typed characters, GetPassWord returns
 * them, and OK or Enter runs formMain's check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalbeFen
{
    /// <summary>
    /// Asks for the logger's password before the Settings page opens. OK checks it through
    /// formMain.CheckPassWord and closes the box once formMain.CommonPassword is cleared.
    /// </summary>
    public class PassWord : Form
    {
        private Label label_PassWord;
        private TextBox textBox_PassWord;
        private Button button_OK;

        public PassWord()
        {
            InitializeComponent();
        }

        public string GetPassWord()
        {
            return textBox_PassWord.Text;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // The check runs first, and the dialog closes only if it leaves
            // formMain.CommonPassword empty; otherwise the box stays open.
            formMain.CheckPassWord();
            if (formMain.CommonPassword == "")
                this.Close();
        }

        private void InitializeComponent()
        {
            this.label_PassWord = new Label();
            this.textBox_PassWord = new TextBox();
            this.button_OK = new Button();
            this.SuspendLayout();
            // 
            // label_PassWord
            // 
            this.label_PassWord.AutoSize = true;
            this.label_PassWord.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_PassWord.Location = new Point(12, 15);
            this.label_PassWord.Name = "label_PassWord";
            this.label_PassWord.Size = new Size(70, 14);
            this.label_PassWord.TabIndex = 0;
            this.label_PassWord.Text = "Password";
            // 
            // textBox_PassWord
            // 
            this.textBox_PassWord.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBox_PassWord.Location = new Point(95, 12);
            this.textBox_PassWord.MaxLength = 6;
            this.textBox_PassWord.Name = "textBox_PassWord";
            this.textBox_PassWord.PasswordChar = '*';
            this.textBox_PassWord.Size = new Size(150, 22);
            this.textBox_PassWord.TabIndex = 1;
            // 
            // button_OK
            // 
            this.button_OK.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button_OK.Location = new Point(95, 45);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(80, 26);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // 
            // PassWord
            // 
            this.AcceptButton = this.button_OK;
            this.ClientSize = new Size(270, 85);
            this.Controls.Add(this.label_PassWord);
            this.Controls.Add(this.textBox_PassWord);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PassWord";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Password";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
