/*
 * Main window that watches for a tracker, authenticates it and shows its live telemetry. A 300 ms
 * timer drives the window: while the shared tracker field is null, each tick tries to find and
 * authorize a device. Once the field is set, each tick polls telemetry and refreshes the labels,
 * and any failure drops back to the no-device state. Buttons open the manual, master, expert,
 * firmware and upload windows. Each modal dialog is opened with the timer stopped so polling does
 * not run while it is shown.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace JALTETEC
{
    using TrackerPersonal;
    public class FormMain : Form
    {
        /// <summary>
        /// Connected device, or null when none; the timer tick branches on this, and setting it to
        /// null makes the next tick search and authorize again.
        /// </summary>
        tracker tracker;

        /// <summary>
        /// Created once in the constructor and shown again for each password prompt in
        /// tracker_auth.
        /// </summary>
        FormAuth Authform;
        Form ExpertForm;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SendToServer = new System.Windows.Forms.Button();
            this.ExpertBtn = new System.Windows.Forms.Button();
            this.ProgramBtn = new System.Windows.Forms.Button();
            this.ManualBtn = new System.Windows.Forms.Button();
            this.MasterBtn = new System.Windows.Forms.Button();
            this.DeviceSearchTimer = new System.Windows.Forms.Timer(this.components);
            this.DevInfoTabs = new System.Windows.Forms.TabControl();
            this.NoConnectTab = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PersonalTab = new System.Windows.Forms.TabPage();
            this.PersonalFW = new System.Windows.Forms.Label();
            this.PersonalFWLabel = new System.Windows.Forms.Label();
            this.PersonalTemp = new System.Windows.Forms.Label();
            this.PersonalGPS = new System.Windows.Forms.Label();
            this.PersonalTempLabel = new System.Windows.Forms.Label();
            this.PersonalGPSLabel = new System.Windows.Forms.Label();
            this.PersonalGSM = new System.Windows.Forms.Label();
            this.PersonalGSMLabel = new System.Windows.Forms.Label();
            this.PersonalIMEI = new System.Windows.Forms.Label();
            this.PersonalIMEILabel = new System.Windows.Forms.Label();
            this.PersonalBattery = new System.Windows.Forms.Label();
            this.PersonalBatteryLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.DevInfoTabs.SuspendLayout();
            this.NoConnectTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.PersonalTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SendToServer);
            this.groupBox1.Controls.Add(this.ExpertBtn);
            this.groupBox1.Controls.Add(this.ProgramBtn);
            this.groupBox1.Controls.Add(this.ManualBtn);
            this.groupBox1.Controls.Add(this.MasterBtn);
            this.groupBox1.Location = new System.Drawing.Point(308, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(170, 237);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // SendToServer
            // 
            this.SendToServer.Enabled = false;
            this.SendToServer.Location = new System.Drawing.Point(6, 148);
            this.SendToServer.Name = "SendToServer";
            this.SendToServer.Size = new System.Drawing.Size(158, 36);
            this.SendToServer.TabIndex = 1;
            this.SendToServer.Text = "Отправить телеметрию";
            this.SendToServer.UseVisualStyleBackColor = true;
            this.SendToServer.Click += new System.EventHandler(this.SendToServer_Click);
            // 
            // ExpertBtn
            // 
            this.ExpertBtn.Location = new System.Drawing.Point(6, 193);
            this.ExpertBtn.Name = "ExpertBtn";
            this.ExpertBtn.Size = new System.Drawing.Size(158, 36);
            this.ExpertBtn.TabIndex = 0;
            this.ExpertBtn.Text = "Экспертный режим";
            this.ExpertBtn.UseVisualStyleBackColor = true;
            this.ExpertBtn.Click += new System.EventHandler(this.ExpertBtn_Click);
            // 
            // ProgramBtn
            // 
            this.ProgramBtn.Location = new System.Drawing.Point(6, 104);
            this.ProgramBtn.Name = "ProgramBtn";
            this.ProgramBtn.Size = new System.Drawing.Size(158, 36);
            this.ProgramBtn.TabIndex = 0;
            this.ProgramBtn.Text = "Смена микропрограммы";
            this.ProgramBtn.UseVisualStyleBackColor = true;
            this.ProgramBtn.Click += new System.EventHandler(this.ProgramBtn_Click);
            // 
            // ManualBtn
            // 
            this.ManualBtn.Location = new System.Drawing.Point(6, 15);
            this.ManualBtn.Name = "ManualBtn";
            this.ManualBtn.Size = new System.Drawing.Size(158, 36);
            this.ManualBtn.TabIndex = 0;
            this.ManualBtn.Text = "Руководство";
            this.ManualBtn.UseVisualStyleBackColor = true;
            this.ManualBtn.Click += new System.EventHandler(this.ManualBtn_Click);
            // 
            // MasterBtn
            // 
            this.MasterBtn.Location = new System.Drawing.Point(6, 60);
            this.MasterBtn.Name = "MasterBtn";
            this.MasterBtn.Size = new System.Drawing.Size(158, 36);
            this.MasterBtn.TabIndex = 0;
            this.MasterBtn.Text = "Мастер настройки";
            this.MasterBtn.UseVisualStyleBackColor = true;
            this.MasterBtn.Click += new System.EventHandler(this.MasterBtn_Click);
            // 
            // DeviceSearchTimer
            // 
            this.DeviceSearchTimer.Enabled = true;
            this.DeviceSearchTimer.Interval = 300;
            this.DeviceSearchTimer.Tick += new System.EventHandler(this.DeviceSearchTimer_Tick);
            // 
            // DevInfoTabs
            // 
            this.DevInfoTabs.Controls.Add(this.NoConnectTab);
            this.DevInfoTabs.Controls.Add(this.PersonalTab);
            this.DevInfoTabs.Location = new System.Drawing.Point(2, 3);
            this.DevInfoTabs.Name = "DevInfoTabs";
            this.DevInfoTabs.SelectedIndex = 0;
            this.DevInfoTabs.Size = new System.Drawing.Size(300, 248);
            this.DevInfoTabs.TabIndex = 5;
            // 
            // NoConnectTab
            // 
            this.NoConnectTab.Controls.Add(this.label1);
            this.NoConnectTab.Controls.Add(this.pictureBox1);
            this.NoConnectTab.Location = new System.Drawing.Point(4, 22);
            this.NoConnectTab.Name = "NoConnectTab";
            this.NoConnectTab.Padding = new System.Windows.Forms.Padding(3);
            this.NoConnectTab.Size = new System.Drawing.Size(292, 222);
            this.NoConnectTab.TabIndex = 0;
            this.NoConnectTab.Text = "NoConnect";
            this.NoConnectTab.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(37, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "Подключите устройство к компьютеру";
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.ErrorImage")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(290, 201);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // PersonalTab
            // 
            this.PersonalTab.Controls.Add(this.PersonalFW);
            this.PersonalTab.Controls.Add(this.PersonalFWLabel);
            this.PersonalTab.Controls.Add(this.PersonalTemp);
            this.PersonalTab.Controls.Add(this.PersonalGPS);
            this.PersonalTab.Controls.Add(this.PersonalTempLabel);
            this.PersonalTab.Controls.Add(this.PersonalGPSLabel);
            this.PersonalTab.Controls.Add(this.PersonalGSM);
            this.PersonalTab.Controls.Add(this.PersonalGSMLabel);
            this.PersonalTab.Controls.Add(this.PersonalIMEI);
            this.PersonalTab.Controls.Add(this.PersonalIMEILabel);
            this.PersonalTab.Controls.Add(this.PersonalBattery);
            this.PersonalTab.Controls.Add(this.PersonalBatteryLabel);
            this.PersonalTab.Controls.Add(this.label2);
            this.PersonalTab.Controls.Add(this.pictureBox2);
            this.PersonalTab.Location = new System.Drawing.Point(4, 22);
            this.PersonalTab.Name = "PersonalTab";
            this.PersonalTab.Padding = new System.Windows.Forms.Padding(3);
            this.PersonalTab.Size = new System.Drawing.Size(292, 222);
            this.PersonalTab.TabIndex = 1;
            this.PersonalTab.Text = "Personal";
            this.PersonalTab.UseVisualStyleBackColor = true;
            // 
            // PersonalFW
            // 
            this.PersonalFW.AutoSize = true;
            this.PersonalFW.Location = new System.Drawing.Point(231, 203);
            this.PersonalFW.Name = "PersonalFW";
            this.PersonalFW.Size = new System.Drawing.Size(13, 13);
            this.PersonalFW.TabIndex = 3;
            this.PersonalFW.Text = "0";
            // 
            // PersonalFWLabel
            // 
            this.PersonalFWLabel.AutoSize = true;
            this.PersonalFWLabel.Location = new System.Drawing.Point(153, 203);
            this.PersonalFWLabel.Name = "PersonalFWLabel";
            this.PersonalFWLabel.Size = new System.Drawing.Size(66, 13);
            this.PersonalFWLabel.TabIndex = 3;
            this.PersonalFWLabel.Text = "Версия ПО:";
            // 
            // PersonalTemp
            // 
            this.PersonalTemp.AutoSize = true;
            this.PersonalTemp.Location = new System.Drawing.Point(231, 170);
            this.PersonalTemp.Name = "PersonalTemp";
            this.PersonalTemp.Size = new System.Drawing.Size(13, 13);
            this.PersonalTemp.TabIndex = 3;
            this.PersonalTemp.Text = "0";
            // 
            // PersonalGPS
            // 
            this.PersonalGPS.AutoSize = true;
            this.PersonalGPS.Location = new System.Drawing.Point(231, 138);
            this.PersonalGPS.Name = "PersonalGPS";
            this.PersonalGPS.Size = new System.Drawing.Size(13, 13);
            this.PersonalGPS.TabIndex = 3;
            this.PersonalGPS.Text = "0";
            // 
            // PersonalTempLabel
            // 
            this.PersonalTempLabel.AutoSize = true;
            this.PersonalTempLabel.Location = new System.Drawing.Point(154, 170);
            this.PersonalTempLabel.Name = "PersonalTempLabel";
            this.PersonalTempLabel.Size = new System.Drawing.Size(77, 13);
            this.PersonalTempLabel.TabIndex = 3;
            this.PersonalTempLabel.Text = "Температура:";
            // 
            // PersonalGPSLabel
            // 
            this.PersonalGPSLabel.AutoSize = true;
            this.PersonalGPSLabel.Location = new System.Drawing.Point(154, 138);
            this.PersonalGPSLabel.Name = "PersonalGPSLabel";
            this.PersonalGPSLabel.Size = new System.Drawing.Size(57, 13);
            this.PersonalGPSLabel.TabIndex = 3;
            this.PersonalGPSLabel.Text = "Спутники:";
            // 
            // PersonalGSM
            // 
            this.PersonalGSM.AutoSize = true;
            this.PersonalGSM.Location = new System.Drawing.Point(231, 108);
            this.PersonalGSM.Name = "PersonalGSM";
            this.PersonalGSM.Size = new System.Drawing.Size(24, 13);
            this.PersonalGSM.TabIndex = 3;
            this.PersonalGSM.Text = "0 %";
            // 
            // PersonalGSMLabel
            // 
            this.PersonalGSMLabel.AutoSize = true;
            this.PersonalGSMLabel.Location = new System.Drawing.Point(153, 108);
            this.PersonalGSMLabel.Name = "PersonalGSMLabel";
            this.PersonalGSMLabel.Size = new System.Drawing.Size(61, 13);
            this.PersonalGSMLabel.TabIndex = 3;
            this.PersonalGSMLabel.Text = "Сеть GSM:";
            // 
            // PersonalIMEI
            // 
            this.PersonalIMEI.AutoSize = true;
            this.PersonalIMEI.Location = new System.Drawing.Point(185, 49);
            this.PersonalIMEI.Name = "PersonalIMEI";
            this.PersonalIMEI.Size = new System.Drawing.Size(0, 13);
            this.PersonalIMEI.TabIndex = 3;
            // 
            // PersonalIMEILabel
            // 
            this.PersonalIMEILabel.AutoSize = true;
            this.PersonalIMEILabel.Location = new System.Drawing.Point(152, 49);
            this.PersonalIMEILabel.Name = "PersonalIMEILabel";
            this.PersonalIMEILabel.Size = new System.Drawing.Size(32, 13);
            this.PersonalIMEILabel.TabIndex = 3;
            this.PersonalIMEILabel.Text = "IMEI:";
            // 
            // PersonalBattery
            // 
            this.PersonalBattery.AutoSize = true;
            this.PersonalBattery.Location = new System.Drawing.Point(231, 78);
            this.PersonalBattery.Name = "PersonalBattery";
            this.PersonalBattery.Size = new System.Drawing.Size(24, 13);
            this.PersonalBattery.TabIndex = 3;
            this.PersonalBattery.Text = "0 %";
            // 
            // PersonalBatteryLabel
            // 
            this.PersonalBatteryLabel.AutoSize = true;
            this.PersonalBatteryLabel.Location = new System.Drawing.Point(152, 78);
            this.PersonalBatteryLabel.Name = "PersonalBatteryLabel";
            this.PersonalBatteryLabel.Size = new System.Drawing.Size(52, 13);
            this.PersonalBatteryLabel.TabIndex = 3;
            this.PersonalBatteryLabel.Text = "Батарея:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(153, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "MELMETIX PERSONAL";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::JALTETEC.Properties.Resources.PERSONAL_VER_3_1;
            this.pictureBox2.Location = new System.Drawing.Point(1, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(147, 230);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 246);
            this.Controls.Add(this.DevInfoTabs);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Melmetix Tracker Configurator";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.DevInfoTabs.ResumeLayout(false);
            this.NoConnectTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PersonalTab.ResumeLayout(false);
            this.PersonalTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button MasterBtn;
        private System.Windows.Forms.Button ExpertBtn;
        private System.Windows.Forms.Button ProgramBtn;
        private System.Windows.Forms.Timer DeviceSearchTimer;
        private System.Windows.Forms.Button ManualBtn;
        private System.Windows.Forms.TabControl DevInfoTabs;
        private System.Windows.Forms.TabPage NoConnectTab;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage PersonalTab;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label PersonalGPS;
        private System.Windows.Forms.Label PersonalGPSLabel;
        private System.Windows.Forms.Label PersonalGSM;
        private System.Windows.Forms.Label PersonalGSMLabel;
        private System.Windows.Forms.Label PersonalBattery;
        private System.Windows.Forms.Label PersonalBatteryLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label PersonalFW;
        private System.Windows.Forms.Label PersonalFWLabel;
        private System.Windows.Forms.Label PersonalIMEI;
        private System.Windows.Forms.Label PersonalIMEILabel;
        private System.Windows.Forms.Label PersonalTemp;
        private System.Windows.Forms.Label PersonalTempLabel;
        private System.Windows.Forms.Button SendToServer;
        public FormMain()
        {
            // Counts running processes with the expected executable name; the count includes this
            // instance, so 0 means the running file was renamed and 2 or more means another copy
            // is already open.
            int ProcessID = Process.GetProcessesByName("melmetix-tracker-configurator").Length;
            // The rename check is skipped while a debugger is attached.
            if ((!Debugger.IsAttached) && (ProcessID == 0))
            {
                MessageBox.Show("Изменено имя программы. Приложение будет закрыто");
                Process.GetCurrentProcess().Kill();
            }
            if (ProcessID > 1)
            {
                MessageBox.Show("Программа уже запущена");
                Process.GetCurrentProcess().Kill();
            }
            // Kill ends the process at once, so InitializeComponent is reached only when both
            // checks pass.
            InitializeComponent();
            Authform = new FormAuth();
        }

        private void ExpertBtn_Click(object sender, EventArgs e)
        {
            if (tracker != null)
            {
                if (tracker.GetType() == typeof(TrackerPersonal.tracker_personal))
                {
                    // Clearing the field before opening the expert window means the first tick
                    // after it closes searches and authorizes the device afresh instead of reusing
                    // the old connection.
                    tracker = null;
                    Hide();
                    ExpertForm = new FormPersonalExpert();
                    DeviceSearchTimer.Stop();
                    ExpertForm.ShowDialog();
                    ExpertForm.Dispose();
                    DeviceSearchTimer.Start();
                    this.Show();
                }
            }
        }

        private void DeviceSearchTimer_Tick(object sender, EventArgs e)
        {
            // Search branch: a device that is found but fails authorization is handled like no
            // device, resetting the UI to the no-connection page.
            if (tracker == null)
            {
                tracker = tracker.findDevice();

                if ((tracker != null) && tracker_auth())
                {
                    tracker_connect();
                    return;

                }
                tracker_disconnect();
            }
            else
            {
                // Poll branch: an exception from any of the device calls lands in the catch and
                // disconnects.
                try
                {
                    Telemetry tm = tracker.getTelemetry();
                    String IMEI = tracker.getImei();
                    // An empty IMEI triggers one settings read before the IMEI is read again.
                    if (IMEI.Length == 0)
                    {
                        tracker.getSettings();
                        IMEI = tracker.getImei();
                    }
                    PersonalIMEI.Text = IMEI;
                    PersonalBattery.Text = tm.IntBattPerc.ToString() + "%";
                    PersonalGPS.Text = tm.SatCount.ToString();
                    PersonalGSM.Text = tracker.getRSSI(tm.gsm_rssi);
                    // The two bytes are shown in reverse order, so FirmwareVersion {5, 2} is shown
                    // as "2.5".
                    PersonalFW.Text = tracker.FirmwareVersion[1].ToString() + "."
                        + tracker.FirmwareVersion[0].ToString();
                    PersonalTemp.Text = tm.accel_temp.ToString() + " °C";

                    // Upload is offered only while the two telemetry indices differ and the
                    // settings mode equals 3; otherwise the button is disabled again on every
                    // tick.
                    if ((tm.ind_rd != tm.ind_wr) && (tracker.settings.mode == 3))
                    {
                        SendToServer.Enabled = true;
                    }
                    else
                    {
                        SendToServer.Enabled = false;
                    }
                }
                catch
                {
                    tracker_disconnect();
                }
            }
        }

        private bool tracker_auth()
        {
            // Returns true only once getSettings reports OK; any exception, including the one
            // thrown on an ERROR reply, returns false and the caller disconnects.
            try
            {
                // The empty password is tried first, so if getSettings then succeeds the prompt is
                // never shown.
                TrackerResponseCode resp_code = tracker.authorize("");
                while (tracker.getSettings() != TrackerResponseCode.OK)
                {
                    // The timer is stopped while the modal prompt is open so ticks cannot re-enter
                    // this loop.
                    DeviceSearchTimer.Stop();
                    Authform.ShowDialog();
                    DeviceSearchTimer.Start();
                    // The restore path erases the device fully and retries with the empty
                    // password; the loop then checks getSettings again.
                    if (Authform.restore)
                    {
                        tracker.eraseFull();
                        resp_code = tracker.authorize("");
                    }
                    else
                    {
                        resp_code = tracker.authorize(Authform.passwd);
                        if (resp_code == TrackerResponseCode.ERROR)
                        {
                            throw new Exception("Tracker error response");
                        }
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        void tracker_connect()
        {
            ExpertBtn.Enabled = true;
            MasterBtn.Enabled = true;
            ManualBtn.Enabled = true;
            // Only the personal type switches to its info page; for other types the selected page
            // is left as it was.
            if (tracker.GetType() == typeof(TrackerPersonal.tracker_personal))
            {
                DevInfoTabs.SelectedIndex = 1;
            }
        }
        void tracker_disconnect()
        {
            // Clearing the field makes the next tick start a new search; SendToServer is reset
            // here because otherwise only the poll branch updates it.
            tracker = null;
            ExpertBtn.Enabled = false;
            MasterBtn.Enabled = false;
            ManualBtn.Enabled = false;
            SendToServer.Enabled = false;
            DevInfoTabs.SelectedIndex = 0;
        }

        private void ProgramBtn_Click(object sender, EventArgs e)
        {
            // The device is dropped before the firmware dialog, so after it closes the timer
            // searches for the device again.
            tracker = null;
            this.Hide();
            Form FirmwareForm = new FormChangeFirmware();
            DeviceSearchTimer.Stop();
            FirmwareForm.ShowDialog();
            FirmwareForm.Dispose();
            DeviceSearchTimer.Start();
            this.Show();
        }

        private void MasterBtn_Click(object sender, EventArgs e)
        {
            if (tracker != null)
            {
                if (tracker.GetType() == typeof(TrackerPersonal.tracker_personal))
                {
                    this.Hide();
                    TrackerPersonal.FormPersonalMaster mf = new TrackerPersonal.FormPersonalMaster();
                    // Unlike the expert path, the existing connection is handed to the master
                    // window and kept afterwards.
                    mf.tracker = tracker;
                    DeviceSearchTimer.Stop();
                    mf.ShowDialog();
                    mf.Dispose();
                    DeviceSearchTimer.Start();
                    this.Show();
                }
            }
        }

        private void ManualBtn_Click(object sender, EventArgs e)
        {
            if (tracker != null)
            {
                // Manual is passed to Process.Start, which opens it with the application
                // associated with it.
                Process.Start(tracker.Manual);
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Makes the tab strip one pixel tall with fixed, owner-drawn buttons, so the headers
            // are effectively hidden and pages change only through SelectedIndex in code.
            DevInfoTabs.DrawMode = TabDrawMode.OwnerDrawFixed;
            DevInfoTabs.Appearance = TabAppearance.Buttons;
            DevInfoTabs.ItemSize = new System.Drawing.Size(0, 1);
            DevInfoTabs.SizeMode = TabSizeMode.Fixed;
            DevInfoTabs.TabStop = false;

            DevInfoTabs.SelectedIndex = 0;
        }

        private void SendToServer_Click(object sender, EventArgs e)
        {
            // The timer stays stopped while the logger dialog is open so polling does not
            // interleave with it.
            DeviceSearchTimer.Stop();
            TrackerPersonalLogger UF = new TrackerPersonalLogger(tracker);
            UF.ShowDialog();
            UF.Dispose();
            DeviceSearchTimer.Start();
        }
    }
}
