using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JALTETEC
{
    /// <summary>
    /// Firmware change over USB: the tracker is put into its bootloader, then dfu-programmer
    /// erases it, writes the firmware file from the program's folder and starts it.
    /// </summary>
    public class FormChangeFirmware : Form
    {
        private System.Windows.Forms.Label InfoLabel;
        private System.Windows.Forms.Button StartBtn;
        private System.Windows.Forms.Label ResultLabel;

        private void InitializeComponent()
        {
            this.InfoLabel = new System.Windows.Forms.Label();
            this.StartBtn = new System.Windows.Forms.Button();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // InfoLabel
            // 
            this.InfoLabel.Location = new System.Drawing.Point(12, 9);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(360, 56);
            this.InfoLabel.Text = "Переведите трекер в режим загрузчика: отключите его от компьютера, зажмите кнопку и подключите снова. Затем нажмите \"Начать\".";
            // 
            // StartBtn
            // 
            this.StartBtn.Location = new System.Drawing.Point(137, 70);
            this.StartBtn.Name = "StartBtn";
            this.StartBtn.Size = new System.Drawing.Size(110, 28);
            this.StartBtn.Text = "Начать";
            this.StartBtn.UseVisualStyleBackColor = true;
            this.StartBtn.Click += new System.EventHandler(this.StartBtn_Click);
            // 
            // ResultLabel
            // 
            this.ResultLabel.Location = new System.Drawing.Point(12, 106);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(360, 30);
            // 
            // FormChangeFirmware
            // 
            this.ClientSize = new System.Drawing.Size(384, 142);
            this.Controls.Add(this.InfoLabel);
            this.Controls.Add(this.StartBtn);
            this.Controls.Add(this.ResultLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChangeFirmware";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Смена микропрограммы";
            this.ResumeLayout(false);
        }

        public FormChangeFirmware()
        {
            InitializeComponent();
        }

        private void StartBtn_Click(object sender, EventArgs e)
        {
            ResultLabel.Text = "Идет смена микропрограммы...";
            // Update repaints the label at once; the flashing call below runs on the UI thread, so
            // without it the text would appear only after it returns.
            ResultLabel.Update();
            // Only Win32Exception is caught here; any other exception from ChangeFirmwareUSB
            // leaves the handler with the progress text still shown.
            try
            {
                if (new TrackerPersonal.tracker_personal_settings().ChangeFirmwareUSB())
                    ResultLabel.Text = "Микропрограмма успешно обновлена";
                else
                    ResultLabel.Text = "Ошибка при смене микропрограммы";
            }
            catch (Win32Exception)
            {
                ResultLabel.Text = "Не удалось запустить dfu-programmer.exe";
            }
        }
    }
}
