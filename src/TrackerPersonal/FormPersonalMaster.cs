using System;
using System.Drawing;
using System.Windows.Forms;

namespace JALTETEC.TrackerPersonal
{
    /// <summary>
    /// Setup wizard for the main settings: tracker mode, SMS phones, then server and APN. Each step
    /// starts from tracker.settings; the last one writes the fields back and saves them to the
    /// tracker.
    /// </summary>
    public class FormPersonalMaster : Form
    {
        /// <summary>
        /// Must be set before the form is shown: Load reads tracker.settings straight away and
        /// fails on null.
        /// </summary>
        public tracker tracker;

        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage TabMode;
        private System.Windows.Forms.TabPage TabPhones;
        private System.Windows.Forms.TabPage TabServer;
        private System.Windows.Forms.TabPage TabResult;
        private System.Windows.Forms.Label ModeLabel;
        private System.Windows.Forms.ComboBox ModeBox;
        private System.Windows.Forms.Label PhonesLabel;
        private System.Windows.Forms.TextBox Phone1;
        private System.Windows.Forms.TextBox Phone2;
        private System.Windows.Forms.TextBox Phone3;
        private System.Windows.Forms.CheckBox SosEnable;
        private System.Windows.Forms.CheckBox SmsCtrlEnable;
        private System.Windows.Forms.CheckBox SmsLowBattEnable;
        private System.Windows.Forms.Label ServerLabel;
        private System.Windows.Forms.TextBox ServerName;
        private System.Windows.Forms.Label PortLabel;
        private System.Windows.Forms.NumericUpDown ServerPort;
        private System.Windows.Forms.Label APNLabel;
        private System.Windows.Forms.TextBox APN;
        private System.Windows.Forms.Label ResultLabel;
        private System.Windows.Forms.Button BackBtn;
        private System.Windows.Forms.Button NextBtn;

        private void InitializeComponent()
        {
            this.tabs = new System.Windows.Forms.TabControl();
            this.TabMode = new System.Windows.Forms.TabPage();
            this.TabPhones = new System.Windows.Forms.TabPage();
            this.TabServer = new System.Windows.Forms.TabPage();
            this.TabResult = new System.Windows.Forms.TabPage();
            this.ModeLabel = new System.Windows.Forms.Label();
            this.ModeBox = new System.Windows.Forms.ComboBox();
            this.PhonesLabel = new System.Windows.Forms.Label();
            this.Phone1 = new System.Windows.Forms.TextBox();
            this.Phone2 = new System.Windows.Forms.TextBox();
            this.Phone3 = new System.Windows.Forms.TextBox();
            this.SosEnable = new System.Windows.Forms.CheckBox();
            this.SmsCtrlEnable = new System.Windows.Forms.CheckBox();
            this.SmsLowBattEnable = new System.Windows.Forms.CheckBox();
            this.ServerLabel = new System.Windows.Forms.Label();
            this.ServerName = new System.Windows.Forms.TextBox();
            this.PortLabel = new System.Windows.Forms.Label();
            this.ServerPort = new System.Windows.Forms.NumericUpDown();
            this.APNLabel = new System.Windows.Forms.Label();
            this.APN = new System.Windows.Forms.TextBox();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.BackBtn = new System.Windows.Forms.Button();
            this.NextBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ServerPort)).BeginInit();
            this.tabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.TabMode);
            this.tabs.Controls.Add(this.TabPhones);
            this.tabs.Controls.Add(this.TabServer);
            this.tabs.Controls.Add(this.TabResult);
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Name = "tabs";
            this.tabs.Size = new System.Drawing.Size(384, 150);
            // 
            // TabMode
            // 
            this.TabMode.Controls.Add(this.ModeLabel);
            this.TabMode.Controls.Add(this.ModeBox);
            this.TabMode.Name = "TabMode";
            this.TabMode.Text = "Mode";
            this.TabMode.UseVisualStyleBackColor = true;
            // 
            // ModeLabel
            // 
            this.ModeLabel.AutoSize = true;
            this.ModeLabel.Location = new System.Drawing.Point(10, 10);
            this.ModeLabel.Name = "ModeLabel";
            this.ModeLabel.Text = "Шаг 1. Выберите режим работы трекера:";
            // 
            // ModeBox
            // 
            this.ModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeBox.Items.AddRange(new object[] {
            "Отправка в реальном времени",
            "Отложенная отправка",
            "SMS-запрос",
            "Логгер",
            "Маяк"});
            this.ModeBox.Location = new System.Drawing.Point(10, 34);
            this.ModeBox.Name = "ModeBox";
            this.ModeBox.Size = new System.Drawing.Size(250, 21);
            // 
            // TabPhones
            // 
            this.TabPhones.Controls.Add(this.PhonesLabel);
            this.TabPhones.Controls.Add(this.Phone1);
            this.TabPhones.Controls.Add(this.Phone2);
            this.TabPhones.Controls.Add(this.Phone3);
            this.TabPhones.Controls.Add(this.SosEnable);
            this.TabPhones.Controls.Add(this.SmsCtrlEnable);
            this.TabPhones.Controls.Add(this.SmsLowBattEnable);
            this.TabPhones.Name = "TabPhones";
            this.TabPhones.Text = "Phones";
            this.TabPhones.UseVisualStyleBackColor = true;
            // 
            // PhonesLabel
            // 
            this.PhonesLabel.AutoSize = true;
            this.PhonesLabel.Location = new System.Drawing.Point(10, 10);
            this.PhonesLabel.Name = "PhonesLabel";
            this.PhonesLabel.Text = "Шаг 2. Номера телефонов для SMS:";
            // 
            // Phone1
            // 
            this.Phone1.Location = new System.Drawing.Point(10, 34);
            this.Phone1.MaxLength = 15;
            this.Phone1.Name = "Phone1";
            this.Phone1.Size = new System.Drawing.Size(120, 20);
            // 
            // Phone2
            // 
            this.Phone2.Location = new System.Drawing.Point(10, 62);
            this.Phone2.MaxLength = 15;
            this.Phone2.Name = "Phone2";
            this.Phone2.Size = new System.Drawing.Size(120, 20);
            // 
            // Phone3
            // 
            this.Phone3.Location = new System.Drawing.Point(10, 90);
            this.Phone3.MaxLength = 15;
            this.Phone3.Name = "Phone3";
            this.Phone3.Size = new System.Drawing.Size(120, 20);
            // 
            // SosEnable
            // 
            this.SosEnable.AutoSize = true;
            this.SosEnable.Location = new System.Drawing.Point(145, 34);
            this.SosEnable.Name = "SosEnable";
            this.SosEnable.Text = "Отправлять тревожные SMS";
            // 
            // SmsCtrlEnable
            // 
            this.SmsCtrlEnable.AutoSize = true;
            this.SmsCtrlEnable.Location = new System.Drawing.Point(145, 62);
            this.SmsCtrlEnable.Name = "SmsCtrlEnable";
            this.SmsCtrlEnable.Text = "Управление через SMS";
            // 
            // SmsLowBattEnable
            // 
            this.SmsLowBattEnable.AutoSize = true;
            this.SmsLowBattEnable.Location = new System.Drawing.Point(145, 90);
            this.SmsLowBattEnable.Name = "SmsLowBattEnable";
            this.SmsLowBattEnable.Text = "Оповещать о низком заряде";
            // 
            // TabServer
            // 
            this.TabServer.Controls.Add(this.ServerLabel);
            this.TabServer.Controls.Add(this.ServerName);
            this.TabServer.Controls.Add(this.PortLabel);
            this.TabServer.Controls.Add(this.ServerPort);
            this.TabServer.Controls.Add(this.APNLabel);
            this.TabServer.Controls.Add(this.APN);
            this.TabServer.Name = "TabServer";
            this.TabServer.Text = "Server";
            this.TabServer.UseVisualStyleBackColor = true;
            // 
            // ServerLabel
            // 
            this.ServerLabel.AutoSize = true;
            this.ServerLabel.Location = new System.Drawing.Point(10, 10);
            this.ServerLabel.Name = "ServerLabel";
            this.ServerLabel.Text = "Шаг 3. Сервер:";
            // 
            // ServerName
            // 
            this.ServerName.Location = new System.Drawing.Point(110, 8);
            this.ServerName.MaxLength = 32;
            this.ServerName.Name = "ServerName";
            this.ServerName.Size = new System.Drawing.Size(250, 20);
            // 
            // PortLabel
            // 
            this.PortLabel.AutoSize = true;
            this.PortLabel.Location = new System.Drawing.Point(10, 40);
            this.PortLabel.Name = "PortLabel";
            this.PortLabel.Text = "Порт:";
            // 
            // ServerPort
            // 
            this.ServerPort.Location = new System.Drawing.Point(110, 38);
            this.ServerPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.ServerPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.ServerPort.Name = "ServerPort";
            this.ServerPort.Size = new System.Drawing.Size(80, 20);
            this.ServerPort.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // APNLabel
            // 
            this.APNLabel.AutoSize = true;
            this.APNLabel.Location = new System.Drawing.Point(10, 70);
            this.APNLabel.Name = "APNLabel";
            this.APNLabel.Text = "APN:";
            // 
            // APN
            // 
            this.APN.Location = new System.Drawing.Point(110, 68);
            this.APN.MaxLength = 32;
            this.APN.Name = "APN";
            this.APN.Size = new System.Drawing.Size(250, 20);
            // 
            // TabResult
            // 
            this.TabResult.Controls.Add(this.ResultLabel);
            this.TabResult.Name = "TabResult";
            this.TabResult.Text = "Result";
            this.TabResult.UseVisualStyleBackColor = true;
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Location = new System.Drawing.Point(10, 10);
            this.ResultLabel.Name = "ResultLabel";
            // 
            // BackBtn
            // 
            this.BackBtn.Location = new System.Drawing.Point(196, 158);
            this.BackBtn.Name = "BackBtn";
            this.BackBtn.Size = new System.Drawing.Size(85, 26);
            this.BackBtn.Text = "Назад";
            this.BackBtn.UseVisualStyleBackColor = true;
            this.BackBtn.Click += new System.EventHandler(this.BackBtn_Click);
            // 
            // NextBtn
            // 
            this.NextBtn.Location = new System.Drawing.Point(290, 158);
            this.NextBtn.Name = "NextBtn";
            this.NextBtn.Size = new System.Drawing.Size(85, 26);
            this.NextBtn.Text = "Далее";
            this.NextBtn.UseVisualStyleBackColor = true;
            this.NextBtn.Click += new System.EventHandler(this.NextBtn_Click);
            // 
            // FormPersonalMaster
            // 
            this.ClientSize = new System.Drawing.Size(384, 192);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.BackBtn);
            this.Controls.Add(this.NextBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPersonalMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Мастер настройки";
            this.Load += new System.EventHandler(this.FormPersonalMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ServerPort)).EndInit();
            this.tabs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public FormPersonalMaster()
        {
            InitializeComponent();
        }

        private void FormPersonalMaster_Load(object sender, EventArgs e)
        {
            // Заголовки вкладок скрыты, шаги переключаются только кнопками
            tabs.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabs.Appearance = TabAppearance.Buttons;
            // In Fixed size mode every header takes ItemSize, so a 0×1 header leaves no visible
            // strip.
            tabs.ItemSize = new Size(0, 1);
            tabs.SizeMode = TabSizeMode.Fixed;
            // Keeps the Tab key from landing on the hidden strip.
            tabs.TabStop = false;

            // A mode beyond the five listed entries falls back to 0, since assigning SelectedIndex
            // out of range throws.
            ModeBox.SelectedIndex = tracker.settings.mode < ModeBox.Items.Count ? tracker.settings.mode : 0;
            // phones needs at least three entries; a null entry gives an empty box.
            Phone1.Text = tracker.settings.phones[0];
            Phone2.Text = tracker.settings.phones[1];
            Phone3.Text = tracker.settings.phones[2];
            SosEnable.Checked = tracker.settings.sms_sos_en;
            SmsCtrlEnable.Checked = tracker.settings.sms_ctrl_en;
            SmsLowBattEnable.Checked = tracker.settings.sms_lowbatt_en;
            ServerName.Text = tracker.settings.serv_ip;
            // A stored port of 0 is shown as 1, because setting Value below Minimum throws.
            ServerPort.Value = tracker.settings.serv_port < ServerPort.Minimum ? ServerPort.Minimum : tracker.settings.serv_port;
            APN.Text = tracker.settings.gsm_apn;
            ShowStep(0);
        }

        /// <summary>
        /// Step 0 is the mode step and TabCount - 1 (3) the result step.
        /// </summary>
        private void ShowStep(int step)
        {
            tabs.SelectedIndex = step;
            // Back is off on the result step, so settings can't be edited and saved a second time.
            BackBtn.Enabled = step > 0 && step < tabs.TabCount - 1;
            NextBtn.Text = step == tabs.TabCount - 1 ? "Готово" : "Далее";
        }

        private void BackBtn_Click(object sender, EventArgs e)
        {
            ShowStep(tabs.SelectedIndex - 1);
        }

        private void NextBtn_Click(object sender, EventArgs e)
        {
            // The result step only closes the form; the save already happened on the step before
            // it.
            if (tabs.SelectedIndex == tabs.TabCount - 1)
            {
                Close();
                return;
            }
            // Последний шаг ввода: записываем настройки в трекер
            if (tabs.SelectedIndex == tabs.TabCount - 2)
            {
                // The fields are written into tracker.settings before saving, so they stay changed
                // in memory even when the save fails.
                tracker.settings.mode = (byte)ModeBox.SelectedIndex;
                tracker.settings.phones[0] = Phone1.Text;
                tracker.settings.phones[1] = Phone2.Text;
                tracker.settings.phones[2] = Phone3.Text;
                tracker.settings.sms_sos_en = SosEnable.Checked;
                tracker.settings.sms_ctrl_en = SmsCtrlEnable.Checked;
                tracker.settings.sms_lowbatt_en = SmsLowBattEnable.Checked;
                tracker.settings.serv_ip = ServerName.Text;
                // ServerPort allows only 1–65535, so the value always fits in UInt16.
                tracker.settings.serv_port = (UInt16)ServerPort.Value;
                tracker.settings.gsm_apn = APN.Text;
                TrackerResponseCode R;
                try
                {
                    R = tracker.saveSettings();
                }
                catch
                {
                    R = TrackerResponseCode.ERROR;
                }
                ResultLabel.Text = R == TrackerResponseCode.OK ? "Настройки успешно сохранены" : "Ошибка при сохранении настроек";
            }
            // The wizard advances even after a failed save; the result step then shows the error
            // text.
            ShowStep(tabs.SelectedIndex + 1);
        }
    }
}
