using System;
using System.Windows.Forms;

namespace JALTETEC
{
    /// <summary>
    /// Asks for the tracker's password. "Восстановить" asks for a full reset instead, for a
    /// forgotten password.
    /// </summary>
    public class FormAuth : Form
    {
        /// <summary>
        /// Read after Close: passwd stays "" when Восстановить is pressed, and restore stays false
        /// if the window is closed without either button.
        /// </summary>
        public string passwd = "";
        public bool restore;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox PasswdBox;
        private System.Windows.Forms.Button OkBtn;
        private System.Windows.Forms.Button RestoreBtn;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.PasswdBox = new System.Windows.Forms.TextBox();
            this.OkBtn = new System.Windows.Forms.Button();
            this.RestoreBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Введите пароль трекера:";
            // 
            // PasswdBox
            // 
            this.PasswdBox.Location = new System.Drawing.Point(12, 32);
            this.PasswdBox.MaxLength = 15;
            this.PasswdBox.Name = "PasswdBox";
            this.PasswdBox.Size = new System.Drawing.Size(260, 20);
            this.PasswdBox.UseSystemPasswordChar = true;
            // 
            // OkBtn
            // 
            this.OkBtn.Location = new System.Drawing.Point(12, 62);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(125, 28);
            this.OkBtn.Text = "Войти";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // RestoreBtn
            // 
            this.RestoreBtn.Location = new System.Drawing.Point(147, 62);
            this.RestoreBtn.Name = "RestoreBtn";
            this.RestoreBtn.Size = new System.Drawing.Size(125, 28);
            this.RestoreBtn.Text = "Восстановить";
            this.RestoreBtn.UseVisualStyleBackColor = true;
            this.RestoreBtn.Click += new System.EventHandler(this.RestoreBtn_Click);
            // 
            // FormAuth
            // 
            this.AcceptButton = this.OkBtn;
            this.ClientSize = new System.Drawing.Size(284, 102);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PasswdBox);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.RestoreBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAuth";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Авторизация";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FormAuth()
        {
            InitializeComponent();
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            passwd = PasswdBox.Text;
            restore = false;
            Close();
        }

        private void RestoreBtn_Click(object sender, EventArgs e)
        {
            restore = true;
            Close();
        }
    }
}
