namespace JALTETEC
{
    partial class FormPersonalExpert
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPersonalExpert));
            this.topMenu = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.настройкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenSettMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveSettMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ServiceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FirmwareChangeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FirmwareChangeUSBMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FirmwareChangeGSMMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TelemetryLogCheckBox = new System.Windows.Forms.ToolStripMenuItem();
            this.сбросToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.очисткаЧерногоЯщикаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DefaultSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.полныйСбросToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RebootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aGPSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AgpsCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AgpsClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainTabs = new System.Windows.Forms.TabControl();
            this.tabAboutMain = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.trackerIndxsWr = new System.Windows.Forms.TextBox();
            this.trackerIndxsRdLabel = new System.Windows.Forms.Label();
            this.trackerRTC = new System.Windows.Forms.TextBox();
            this.trackerRTCLabel = new System.Windows.Forms.Label();
            this.trackerAgpsTime = new System.Windows.Forms.TextBox();
            this.trackerAgpsTimeLabel = new System.Windows.Forms.Label();
            this.tracerUptime = new System.Windows.Forms.TextBox();
            this.tracerUptimeLabel = new System.Windows.Forms.Label();
            this.MapGroup = new System.Windows.Forms.GroupBox();
            this.gMapControl = new GMap.NET.WindowsForms.GMapControl();
            this.AboutGroup = new System.Windows.Forms.GroupBox();
            this.TrackerFW = new System.Windows.Forms.TextBox();
            this.TrackerFWLabel = new System.Windows.Forms.Label();
            this.TracketFullDescURLLabel = new System.Windows.Forms.Label();
            this.TrackerManual = new System.Windows.Forms.LinkLabel();
            this.TrackerURL = new System.Windows.Forms.LinkLabel();
            this.TrackerHW = new System.Windows.Forms.TextBox();
            this.TrackerHWLabel = new System.Windows.Forms.Label();
            this.TracketManualLabel = new System.Windows.Forms.Label();
            this.TelemetryAccel = new System.Windows.Forms.GroupBox();
            this.accelSteps = new System.Windows.Forms.TextBox();
            this.accelStatus = new System.Windows.Forms.TextBox();
            this.accellStatusLabel = new System.Windows.Forms.Label();
            this.TrackerPosition = new System.Windows.Forms.PictureBox();
            this.accelZ = new System.Windows.Forms.TextBox();
            this.accelY = new System.Windows.Forms.TextBox();
            this.accelX = new System.Windows.Forms.TextBox();
            this.accelStepLabel = new System.Windows.Forms.Label();
            this.accelXLabel = new System.Windows.Forms.Label();
            this.TelemetryGsmGroup = new System.Windows.Forms.GroupBox();
            this.GSMSimPresentLabel = new System.Windows.Forms.Label();
            this.trackerBluetoothOnLabel = new System.Windows.Forms.Label();
            this.trackerGsmConnLabel = new System.Windows.Forms.Label();
            this.trackerGsmInetLabel = new System.Windows.Forms.Label();
            this.trackerBluetoothOn = new System.Windows.Forms.CheckBox();
            this.trackerGsmConn = new System.Windows.Forms.CheckBox();
            this.trackerGsmInet = new System.Windows.Forms.CheckBox();
            this.GSMPowerLabel = new System.Windows.Forms.Label();
            this.trackerGsmRegLabel = new System.Windows.Forms.Label();
            this.GSMPower = new System.Windows.Forms.CheckBox();
            this.trackerGsmSimReady = new System.Windows.Forms.CheckBox();
            this.trackerGsmReg = new System.Windows.Forms.CheckBox();
            this.GsmAddrLabel = new System.Windows.Forms.Label();
            this.GsmAddr = new System.Windows.Forms.TextBox();
            this.GsmRSSILabel = new System.Windows.Forms.Label();
            this.GsmRSSI = new System.Windows.Forms.TextBox();
            this.ImeiLabel = new System.Windows.Forms.Label();
            this.imei = new System.Windows.Forms.TextBox();
            this.TelemetryInputGroup = new System.Windows.Forms.GroupBox();
            this.accelTemp = new System.Windows.Forms.TextBox();
            this.accelTempLabel = new System.Windows.Forms.Label();
            this.UsbConn = new System.Windows.Forms.TextBox();
            this.UsbConnLabel = new System.Windows.Forms.Label();
            this.IntBatt = new System.Windows.Forms.TextBox();
            this.IntBattLabel = new System.Windows.Forms.Label();
            this.TelemetryNavGroup = new System.Windows.Forms.GroupBox();
            this.NavAlt = new System.Windows.Forms.TextBox();
            this.NavAltLabel = new System.Windows.Forms.Label();
            this.NavSatCount = new System.Windows.Forms.TextBox();
            this.NavSatCountLabel = new System.Windows.Forms.Label();
            this.NavHDOP = new System.Windows.Forms.TextBox();
            this.NavHDOPLabel = new System.Windows.Forms.Label();
            this.GPSPowerLabel = new System.Windows.Forms.Label();
            this.NavLBSLabel = new System.Windows.Forms.Label();
            this.NavStatusLabel = new System.Windows.Forms.Label();
            this.NavAccuracy = new System.Windows.Forms.TextBox();
            this.GPSPower = new System.Windows.Forms.CheckBox();
            this.NavAccuracyLabel = new System.Windows.Forms.Label();
            this.NavLBS = new System.Windows.Forms.CheckBox();
            this.NavStatus = new System.Windows.Forms.CheckBox();
            this.NavSpeed = new System.Windows.Forms.TextBox();
            this.NavSpeedLabel = new System.Windows.Forms.Label();
            this.NavLat = new System.Windows.Forms.TextBox();
            this.NavLatLabel = new System.Windows.Forms.Label();
            this.NavLon = new System.Windows.Forms.TextBox();
            this.NavLonLabel = new System.Windows.Forms.Label();
            this.NavTime = new System.Windows.Forms.TextBox();
            this.NavTimeLabel = new System.Windows.Forms.Label();
            this.tabSett = new System.Windows.Forms.TabPage();
            this.OtherGroup = new System.Windows.Forms.GroupBox();
            this.SetLedsDisable = new System.Windows.Forms.CheckBox();
            this.SetZummerDisable = new System.Windows.Forms.CheckBox();
            this.SetVibroDisable = new System.Windows.Forms.CheckBox();
            this.SecurityGroup = new System.Windows.Forms.GroupBox();
            this.SetSMSPassRepeat = new System.Windows.Forms.TextBox();
            this.SetSMSPassRepeatLabel = new System.Windows.Forms.Label();
            this.SetSMSPass = new System.Windows.Forms.TextBox();
            this.SetSMSPassLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.settProtocol = new System.Windows.Forms.ComboBox();
            this.settPingTime = new System.Windows.Forms.NumericUpDown();
            this.settProtocolLabel = new System.Windows.Forms.Label();
            this.settPingTimeLabel = new System.Windows.Forms.Label();
            this.SetAPNPass = new System.Windows.Forms.TextBox();
            this.SetAPNPassLabel = new System.Windows.Forms.Label();
            this.SetAPNUser = new System.Windows.Forms.TextBox();
            this.SetAPNUserLabel = new System.Windows.Forms.Label();
            this.settAPN = new System.Windows.Forms.TextBox();
            this.settAPNLabel = new System.Windows.Forms.Label();
            this.settServerPort = new System.Windows.Forms.NumericUpDown();
            this.settServerPortLabel = new System.Windows.Forms.Label();
            this.settServerName = new System.Windows.Forms.TextBox();
            this.settServerNameLabel = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.settTrackerMode = new System.Windows.Forms.ComboBox();
            this.settGSMPowerOnTime = new System.Windows.Forms.NumericUpDown();
            this.settGSMPowerPeriod = new System.Windows.Forms.NumericUpDown();
            this.settGSMPowerPeriodLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.settGSMPowerOnTimeLabel = new System.Windows.Forms.Label();
            this.settAccTimeout = new System.Windows.Forms.NumericUpDown();
            this.settAccTimeoutLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.settEventAngleChange = new System.Windows.Forms.NumericUpDown();
            this.settEventAngleChangeLabel = new System.Windows.Forms.Label();
            this.settEventPeriodic = new System.Windows.Forms.NumericUpDown();
            this.settEventPeriodicLabel = new System.Windows.Forms.Label();
            this.settSpeedThreshold = new System.Windows.Forms.NumericUpDown();
            this.settSpeedThresholdLabel = new System.Windows.Forms.Label();
            this.SetGPSGroup = new System.Windows.Forms.GroupBox();
            this.SettMaxHDOP = new System.Windows.Forms.NumericUpDown();
            this.SettMaxHDOPLabel = new System.Windows.Forms.Label();
            this.SetLBSEnable = new System.Windows.Forms.CheckBox();
            this.SetAGPSEnable = new System.Windows.Forms.CheckBox();
            this.SetGPSReplaceNonvalid = new System.Windows.Forms.CheckBox();
            this.SetSMSGroup = new System.Windows.Forms.GroupBox();
            this.SetSmsLowBattEnLabel = new System.Windows.Forms.Label();
            this.SetLowBattLevel = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SetSMSNumber3 = new System.Windows.Forms.TextBox();
            this.SetSMSNumber3Label = new System.Windows.Forms.Label();
            this.SetSMSNumber2 = new System.Windows.Forms.TextBox();
            this.SetSMSNumber2Label = new System.Windows.Forms.Label();
            this.SetSMSNumber1 = new System.Windows.Forms.TextBox();
            this.SetSMSFormatLabel1 = new System.Windows.Forms.Label();
            this.SetSMSNumber1Label = new System.Windows.Forms.Label();
            this.SetSmsLowBattEn = new System.Windows.Forms.CheckBox();
            this.SetSmsCtrlEnable = new System.Windows.Forms.CheckBox();
            this.SetSOSEnable = new System.Windows.Forms.CheckBox();
            this.settSave = new System.Windows.Forms.Button();
            this.settRead = new System.Windows.Forms.Button();
            this.tabTelemetry = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.BlackBoxSave = new System.Windows.Forms.Button();
            this.GetBlackBoxItems = new System.Windows.Forms.Button();
            this.BlackBoxStartIndexLabel = new System.Windows.Forms.Label();
            this.BlackBoxEndIndexLabel = new System.Windows.Forms.Label();
            this.BlackBoxEndIndex = new System.Windows.Forms.NumericUpDown();
            this.BlackBoxStartIndex = new System.Windows.Forms.NumericUpDown();
            this.BlackBoxByIndex = new System.Windows.Forms.RadioButton();
            this.BlackBoxByTime = new System.Windows.Forms.RadioButton();
            this.BlackBoxEndLabel = new System.Windows.Forms.Label();
            this.BlackBoxStartLabel = new System.Windows.Forms.Label();
            this.BlackBoxEnd = new System.Windows.Forms.DateTimePicker();
            this.BlackBoxStart = new System.Windows.Forms.DateTimePicker();
            this.BlackBoxGridView = new System.Windows.Forms.DataGridView();
            this.indexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.latDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.courseDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.speedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.satcountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRCOKDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gSMONDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gPSONDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gSMCONNDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gSMINETDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gSMREGDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.iNTBATTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iSEMPTYDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.iSSENTDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.mOTIONDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tEMPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uSBCONNDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHARGEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hDOPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BlackBoxDataSet = new System.Data.DataSet();
            this.BlackBoxDataTable = new System.Data.DataTable();
            this.Index = new System.Data.DataColumn();
            this.DateTime = new System.Data.DataColumn();
            this.BlackBoxLonDataColunm = new System.Data.DataColumn();
            this.BlackBoxLatDataColunm = new System.Data.DataColumn();
            this.BlackBoxCourseDataColunm = new System.Data.DataColumn();
            this.Speed = new System.Data.DataColumn();
            this.Valid = new System.Data.DataColumn();
            this.Sat_count = new System.Data.DataColumn();
            this.CRC_OK = new System.Data.DataColumn();
            this.GSM_ON = new System.Data.DataColumn();
            this.GPS_ON = new System.Data.DataColumn();
            this.GSM_CONN = new System.Data.DataColumn();
            this.GSM_INET = new System.Data.DataColumn();
            this.GSM_REG = new System.Data.DataColumn();
            this.INT_BATT = new System.Data.DataColumn();
            this.IS_EMPTY = new System.Data.DataColumn();
            this.IS_SENT = new System.Data.DataColumn();
            this.MOTION = new System.Data.DataColumn();
            this.TEMP = new System.Data.DataColumn();
            this.EventName = new System.Data.DataColumn();
            this.USB_CONN = new System.Data.DataColumn();
            this.CHARGE = new System.Data.DataColumn();
            this.HDOP = new System.Data.DataColumn();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.directorySearcher1 = new System.DirectoryServices.DirectorySearcher();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.logs = new System.Windows.Forms.ToolStripStatusLabel();
            this.LogTimer = new System.Windows.Forms.Timer(this.components);
            this.SetBluetoothEnable = new System.Windows.Forms.CheckBox();
            this.topMenu.SuspendLayout();
            this.MainTabs.SuspendLayout();
            this.tabAboutMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.MapGroup.SuspendLayout();
            this.AboutGroup.SuspendLayout();
            this.TelemetryAccel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackerPosition)).BeginInit();
            this.TelemetryGsmGroup.SuspendLayout();
            this.TelemetryInputGroup.SuspendLayout();
            this.TelemetryNavGroup.SuspendLayout();
            this.tabSett.SuspendLayout();
            this.OtherGroup.SuspendLayout();
            this.SecurityGroup.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settPingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settServerPort)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settGSMPowerOnTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settGSMPowerPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settAccTimeout)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settEventAngleChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settEventPeriodic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settSpeedThreshold)).BeginInit();
            this.SetGPSGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettMaxHDOP)).BeginInit();
            this.SetSMSGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SetLowBattLevel)).BeginInit();
            this.tabTelemetry.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlackBoxEndIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackBoxStartIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackBoxGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackBoxDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackBoxDataTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // topMenu
            // 
            this.topMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.ServiceMenuItem,
            this.HelpMenuItem});
            this.topMenu.Location = new System.Drawing.Point(0, 0);
            this.topMenu.Name = "topMenu";
            this.topMenu.Size = new System.Drawing.Size(1008, 24);
            this.topMenu.TabIndex = 0;
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.настройкиToolStripMenuItem,
            this.ExitMenuItem});
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.Size = new System.Drawing.Size(48, 20);
            this.FileMenuItem.Text = "Файл";
            // 
            // настройкиToolStripMenuItem
            // 
            this.настройкиToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenSettMenuItem,
            this.SaveSettMenuItem});
            this.настройкиToolStripMenuItem.Name = "настройкиToolStripMenuItem";
            this.настройкиToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.настройкиToolStripMenuItem.Text = "Настройки";
            // 
            // OpenSettMenuItem
            // 
            this.OpenSettMenuItem.Name = "OpenSettMenuItem";
            this.OpenSettMenuItem.Size = new System.Drawing.Size(132, 22);
            this.OpenSettMenuItem.Text = "Открыть";
            this.OpenSettMenuItem.Click += new System.EventHandler(this.OpenSettMenuItem_Click);
            // 
            // SaveSettMenuItem
            // 
            this.SaveSettMenuItem.Name = "SaveSettMenuItem";
            this.SaveSettMenuItem.Size = new System.Drawing.Size(132, 22);
            this.SaveSettMenuItem.Text = "Сохранить";
            this.SaveSettMenuItem.Click += new System.EventHandler(this.SaveSettMenuItem_Click);
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Name = "ExitMenuItem";
            this.ExitMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.ExitMenuItem.Size = new System.Drawing.Size(151, 22);
            this.ExitMenuItem.Text = "Выход";
            this.ExitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
            // 
            // ServiceMenuItem
            // 
            this.ServiceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FirmwareChangeMenuItem,
            this.TelemetryLogCheckBox,
            this.сбросToolStripMenuItem,
            this.aGPSToolStripMenuItem});
            this.ServiceMenuItem.Name = "ServiceMenuItem";
            this.ServiceMenuItem.Size = new System.Drawing.Size(59, 20);
            this.ServiceMenuItem.Text = "Сервис";
            // 
            // FirmwareChangeMenuItem
            // 
            this.FirmwareChangeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FirmwareChangeUSBMenuItem,
            this.FirmwareChangeGSMMenuItem});
            this.FirmwareChangeMenuItem.Name = "FirmwareChangeMenuItem";
            this.FirmwareChangeMenuItem.Size = new System.Drawing.Size(218, 22);
            this.FirmwareChangeMenuItem.Text = "Смена микропрограммы";
            // 
            // FirmwareChangeUSBMenuItem
            // 
            this.FirmwareChangeUSBMenuItem.Name = "FirmwareChangeUSBMenuItem";
            this.FirmwareChangeUSBMenuItem.Size = new System.Drawing.Size(134, 22);
            this.FirmwareChangeUSBMenuItem.Text = "Через USB";
            this.FirmwareChangeUSBMenuItem.Click += new System.EventHandler(this.FirmwareChangeUSBMenuItem_Click);
            // 
            // FirmwareChangeGSMMenuItem
            // 
            this.FirmwareChangeGSMMenuItem.Enabled = false;
            this.FirmwareChangeGSMMenuItem.Name = "FirmwareChangeGSMMenuItem";
            this.FirmwareChangeGSMMenuItem.Size = new System.Drawing.Size(134, 22);
            this.FirmwareChangeGSMMenuItem.Text = "Через GSM";
            // 
            // TelemetryLogCheckBox
            // 
            this.TelemetryLogCheckBox.CheckOnClick = true;
            this.TelemetryLogCheckBox.Name = "TelemetryLogCheckBox";
            this.TelemetryLogCheckBox.Size = new System.Drawing.Size(218, 22);
            this.TelemetryLogCheckBox.Text = "Вести журнал телеметрии";
            this.TelemetryLogCheckBox.Click += new System.EventHandler(this.TelemetryLogCheckBox_Click);
            // 
            // сбросToolStripMenuItem
            // 
            this.сбросToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.очисткаЧерногоЯщикаToolStripMenuItem,
            this.DefaultSettingsMenuItem,
            this.полныйСбросToolStripMenuItem,
            this.RebootToolStripMenuItem});
            this.сбросToolStripMenuItem.Name = "сбросToolStripMenuItem";
            this.сбросToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.сбросToolStripMenuItem.Text = "Сброс";
            // 
            // очисткаЧерногоЯщикаToolStripMenuItem
            // 
            this.очисткаЧерногоЯщикаToolStripMenuItem.Name = "очисткаЧерногоЯщикаToolStripMenuItem";
            this.очисткаЧерногоЯщикаToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.очисткаЧерногоЯщикаToolStripMenuItem.Text = "Очистка черного ящика";
            this.очисткаЧерногоЯщикаToolStripMenuItem.Click += new System.EventHandler(this.очисткаЧерногоЯщикаToolStripMenuItem_Click);
            // 
            // DefaultSettingsMenuItem
            // 
            this.DefaultSettingsMenuItem.Name = "DefaultSettingsMenuItem";
            this.DefaultSettingsMenuItem.Size = new System.Drawing.Size(208, 22);
            this.DefaultSettingsMenuItem.Text = "Сброс настроек";
            this.DefaultSettingsMenuItem.Click += new System.EventHandler(this.DefaultSettingsMenuItem_Click);
            // 
            // полныйСбросToolStripMenuItem
            // 
            this.полныйСбросToolStripMenuItem.Name = "полныйСбросToolStripMenuItem";
            this.полныйСбросToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.полныйСбросToolStripMenuItem.Text = "Полный сброс";
            this.полныйСбросToolStripMenuItem.Click += new System.EventHandler(this.полныйСбросToolStripMenuItem_Click);
            // 
            // RebootToolStripMenuItem
            // 
            this.RebootToolStripMenuItem.Name = "RebootToolStripMenuItem";
            this.RebootToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.RebootToolStripMenuItem.Text = "Перезагрузка";
            this.RebootToolStripMenuItem.Click += new System.EventHandler(this.RebootToolStripMenuItem_Click);
            // 
            // aGPSToolStripMenuItem
            // 
            this.aGPSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AgpsCheckToolStripMenuItem,
            this.AgpsClearToolStripMenuItem});
            this.aGPSToolStripMenuItem.Name = "aGPSToolStripMenuItem";
            this.aGPSToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.aGPSToolStripMenuItem.Text = "AGPS";
            // 
            // AgpsCheckToolStripMenuItem
            // 
            this.AgpsCheckToolStripMenuItem.Name = "AgpsCheckToolStripMenuItem";
            this.AgpsCheckToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.AgpsCheckToolStripMenuItem.Text = "Проверить/Загрузить";
            this.AgpsCheckToolStripMenuItem.Click += new System.EventHandler(this.AgpsCheckToolStripMenuItem_Click);
            // 
            // AgpsClearToolStripMenuItem
            // 
            this.AgpsClearToolStripMenuItem.Name = "AgpsClearToolStripMenuItem";
            this.AgpsClearToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.AgpsClearToolStripMenuItem.Text = "Очистить";
            this.AgpsClearToolStripMenuItem.Click += new System.EventHandler(this.AgpsClearToolStripMenuItem_Click);
            // 
            // HelpMenuItem
            // 
            this.HelpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutMenuItem});
            this.HelpMenuItem.Name = "HelpMenuItem";
            this.HelpMenuItem.Size = new System.Drawing.Size(65, 20);
            this.HelpMenuItem.Text = "Справка";
            // 
            // AboutMenuItem
            // 
            this.AboutMenuItem.Name = "AboutMenuItem";
            this.AboutMenuItem.Size = new System.Drawing.Size(149, 22);
            this.AboutMenuItem.Text = "О программе";
            this.AboutMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
            // 
            // MainTabs
            // 
            this.MainTabs.Controls.Add(this.tabAboutMain);
            this.MainTabs.Controls.Add(this.tabSett);
            this.MainTabs.Controls.Add(this.tabTelemetry);
            this.MainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabs.Location = new System.Drawing.Point(0, 24);
            this.MainTabs.Multiline = true;
            this.MainTabs.Name = "MainTabs";
            this.MainTabs.SelectedIndex = 0;
            this.MainTabs.Size = new System.Drawing.Size(1008, 581);
            this.MainTabs.TabIndex = 1;
            // 
            // tabAboutMain
            // 
            this.tabAboutMain.Controls.Add(this.groupBox1);
            this.tabAboutMain.Controls.Add(this.MapGroup);
            this.tabAboutMain.Controls.Add(this.AboutGroup);
            this.tabAboutMain.Controls.Add(this.TelemetryAccel);
            this.tabAboutMain.Controls.Add(this.TelemetryGsmGroup);
            this.tabAboutMain.Controls.Add(this.TelemetryInputGroup);
            this.tabAboutMain.Controls.Add(this.TelemetryNavGroup);
            this.tabAboutMain.Location = new System.Drawing.Point(4, 22);
            this.tabAboutMain.Name = "tabAboutMain";
            this.tabAboutMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabAboutMain.Size = new System.Drawing.Size(1000, 555);
            this.tabAboutMain.TabIndex = 0;
            this.tabAboutMain.Text = "Телеметрия";
            this.tabAboutMain.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.trackerIndxsWr);
            this.groupBox1.Controls.Add(this.trackerIndxsRdLabel);
            this.groupBox1.Controls.Add(this.trackerRTC);
            this.groupBox1.Controls.Add(this.trackerRTCLabel);
            this.groupBox1.Controls.Add(this.trackerAgpsTime);
            this.groupBox1.Controls.Add(this.trackerAgpsTimeLabel);
            this.groupBox1.Controls.Add(this.tracerUptime);
            this.groupBox1.Controls.Add(this.tracerUptimeLabel);
            this.groupBox1.Location = new System.Drawing.Point(8, 306);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(257, 127);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Служебная информация";
            // 
            // trackerIndxsWr
            // 
            this.trackerIndxsWr.Location = new System.Drawing.Point(97, 19);
            this.trackerIndxsWr.Name = "trackerIndxsWr";
            this.trackerIndxsWr.ReadOnly = true;
            this.trackerIndxsWr.Size = new System.Drawing.Size(147, 20);
            this.trackerIndxsWr.TabIndex = 22;
            this.trackerIndxsWr.Text = "0";
            this.trackerIndxsWr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // trackerIndxsRdLabel
            // 
            this.trackerIndxsRdLabel.AutoSize = true;
            this.trackerIndxsRdLabel.Location = new System.Drawing.Point(5, 22);
            this.trackerIndxsRdLabel.Name = "trackerIndxsRdLabel";
            this.trackerIndxsRdLabel.Size = new System.Drawing.Size(86, 13);
            this.trackerIndxsRdLabel.TabIndex = 22;
            this.trackerIndxsRdLabel.Text = "Запись/Чтение";
            // 
            // trackerRTC
            // 
            this.trackerRTC.Location = new System.Drawing.Point(97, 99);
            this.trackerRTC.Name = "trackerRTC";
            this.trackerRTC.ReadOnly = true;
            this.trackerRTC.Size = new System.Drawing.Size(147, 20);
            this.trackerRTC.TabIndex = 18;
            this.trackerRTC.Tag = " ";
            this.trackerRTC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // trackerRTCLabel
            // 
            this.trackerRTCLabel.AutoSize = true;
            this.trackerRTCLabel.Location = new System.Drawing.Point(5, 102);
            this.trackerRTCLabel.Name = "trackerRTCLabel";
            this.trackerRTCLabel.Size = new System.Drawing.Size(29, 13);
            this.trackerRTCLabel.TabIndex = 19;
            this.trackerRTCLabel.Text = "RTC";
            // 
            // trackerAgpsTime
            // 
            this.trackerAgpsTime.Location = new System.Drawing.Point(97, 71);
            this.trackerAgpsTime.Name = "trackerAgpsTime";
            this.trackerAgpsTime.ReadOnly = true;
            this.trackerAgpsTime.Size = new System.Drawing.Size(147, 20);
            this.trackerAgpsTime.TabIndex = 18;
            this.trackerAgpsTime.Tag = " ";
            this.trackerAgpsTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // trackerAgpsTimeLabel
            // 
            this.trackerAgpsTimeLabel.AutoSize = true;
            this.trackerAgpsTimeLabel.Location = new System.Drawing.Point(5, 74);
            this.trackerAgpsTimeLabel.Name = "trackerAgpsTimeLabel";
            this.trackerAgpsTimeLabel.Size = new System.Drawing.Size(54, 13);
            this.trackerAgpsTimeLabel.TabIndex = 19;
            this.trackerAgpsTimeLabel.Text = "A-GPS до";
            // 
            // tracerUptime
            // 
            this.tracerUptime.Location = new System.Drawing.Point(97, 45);
            this.tracerUptime.Name = "tracerUptime";
            this.tracerUptime.ReadOnly = true;
            this.tracerUptime.Size = new System.Drawing.Size(147, 20);
            this.tracerUptime.TabIndex = 18;
            this.tracerUptime.Text = "0";
            this.tracerUptime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tracerUptimeLabel
            // 
            this.tracerUptimeLabel.AutoSize = true;
            this.tracerUptimeLabel.Location = new System.Drawing.Point(5, 48);
            this.tracerUptimeLabel.Name = "tracerUptimeLabel";
            this.tracerUptimeLabel.Size = new System.Drawing.Size(40, 13);
            this.tracerUptimeLabel.TabIndex = 19;
            this.tracerUptimeLabel.Text = "Uptime";
            // 
            // MapGroup
            // 
            this.MapGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MapGroup.Controls.Add(this.gMapControl);
            this.MapGroup.Location = new System.Drawing.Point(540, 9);
            this.MapGroup.Name = "MapGroup";
            this.MapGroup.Size = new System.Drawing.Size(452, 525);
            this.MapGroup.TabIndex = 5;
            this.MapGroup.TabStop = false;
            this.MapGroup.Text = "Карта";
            // 
            // gMapControl
            // 
            this.gMapControl.AutoScroll = true;
            this.gMapControl.Bearing = 0F;
            this.gMapControl.CanDragMap = true;
            this.gMapControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gMapControl.EmptyTileColor = System.Drawing.Color.LightGray;
            this.gMapControl.GrayScaleMode = false;
            this.gMapControl.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.gMapControl.LevelsKeepInMemmory = 5;
            this.gMapControl.Location = new System.Drawing.Point(3, 16);
            this.gMapControl.MarkersEnabled = true;
            this.gMapControl.MaxZoom = 18;
            this.gMapControl.MinZoom = 2;
            this.gMapControl.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.gMapControl.Name = "gMapControl";
            this.gMapControl.NegativeMode = false;
            this.gMapControl.PolygonsEnabled = true;
            this.gMapControl.RetryLoadTile = 0;
            this.gMapControl.RoutesEnabled = true;
            this.gMapControl.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.gMapControl.SelectedAreaFillColor = System.Drawing.Color.Transparent;
            this.gMapControl.ShowTileGridLines = false;
            this.gMapControl.Size = new System.Drawing.Size(446, 506);
            this.gMapControl.TabIndex = 14;
            this.gMapControl.Zoom = 16D;
            // 
            // AboutGroup
            // 
            this.AboutGroup.Controls.Add(this.TrackerFW);
            this.AboutGroup.Controls.Add(this.TrackerFWLabel);
            this.AboutGroup.Controls.Add(this.TracketFullDescURLLabel);
            this.AboutGroup.Controls.Add(this.TrackerManual);
            this.AboutGroup.Controls.Add(this.TrackerURL);
            this.AboutGroup.Controls.Add(this.TrackerHW);
            this.AboutGroup.Controls.Add(this.TrackerHWLabel);
            this.AboutGroup.Controls.Add(this.TracketManualLabel);
            this.AboutGroup.Location = new System.Drawing.Point(6, 434);
            this.AboutGroup.Name = "AboutGroup";
            this.AboutGroup.Size = new System.Drawing.Size(259, 100);
            this.AboutGroup.TabIndex = 4;
            this.AboutGroup.TabStop = false;
            this.AboutGroup.Text = "Об устройстве";
            // 
            // TrackerFW
            // 
            this.TrackerFW.Location = new System.Drawing.Point(208, 72);
            this.TrackerFW.Name = "TrackerFW";
            this.TrackerFW.ReadOnly = true;
            this.TrackerFW.Size = new System.Drawing.Size(38, 20);
            this.TrackerFW.TabIndex = 26;
            this.TrackerFW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TrackerFWLabel
            // 
            this.TrackerFWLabel.AutoSize = true;
            this.TrackerFWLabel.Location = new System.Drawing.Point(149, 75);
            this.TrackerFWLabel.Name = "TrackerFWLabel";
            this.TrackerFWLabel.Size = new System.Drawing.Size(48, 13);
            this.TrackerFWLabel.TabIndex = 25;
            this.TrackerFWLabel.Text = "FW ver.:";
            // 
            // TracketFullDescURLLabel
            // 
            this.TracketFullDescURLLabel.AutoSize = true;
            this.TracketFullDescURLLabel.Location = new System.Drawing.Point(10, 49);
            this.TracketFullDescURLLabel.Name = "TracketFullDescURLLabel";
            this.TracketFullDescURLLabel.Size = new System.Drawing.Size(57, 13);
            this.TracketFullDescURLLabel.TabIndex = 24;
            this.TracketFullDescURLLabel.Text = "Описание";
            // 
            // TrackerManual
            // 
            this.TrackerManual.AutoSize = true;
            this.TrackerManual.Location = new System.Drawing.Point(98, 23);
            this.TrackerManual.Name = "TrackerManual";
            this.TrackerManual.Size = new System.Drawing.Size(51, 13);
            this.TrackerManual.TabIndex = 23;
            this.TrackerManual.TabStop = true;
            this.TrackerManual.Text = "Открыть";
            this.TrackerManual.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.TrackerManual_LinkClicked);
            // 
            // TrackerURL
            // 
            this.TrackerURL.AutoSize = true;
            this.TrackerURL.Location = new System.Drawing.Point(98, 49);
            this.TrackerURL.Name = "TrackerURL";
            this.TrackerURL.Size = new System.Drawing.Size(86, 13);
            this.TrackerURL.TabIndex = 23;
            this.TrackerURL.TabStop = true;
            this.TrackerURL.Text = "http://melmetix.example";
            this.TrackerURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.TrackerURL_LinkClicked);
            // 
            // TrackerHW
            // 
            this.TrackerHW.Location = new System.Drawing.Point(99, 72);
            this.TrackerHW.Name = "TrackerHW";
            this.TrackerHW.ReadOnly = true;
            this.TrackerHW.Size = new System.Drawing.Size(34, 20);
            this.TrackerHW.TabIndex = 22;
            this.TrackerHW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TrackerHWLabel
            // 
            this.TrackerHWLabel.AutoSize = true;
            this.TrackerHWLabel.Location = new System.Drawing.Point(10, 76);
            this.TrackerHWLabel.Name = "TrackerHWLabel";
            this.TrackerHWLabel.Size = new System.Drawing.Size(50, 13);
            this.TrackerHWLabel.TabIndex = 0;
            this.TrackerHWLabel.Text = "HW ver.:";
            // 
            // TracketManualLabel
            // 
            this.TracketManualLabel.AutoSize = true;
            this.TracketManualLabel.Location = new System.Drawing.Point(9, 23);
            this.TracketManualLabel.Name = "TracketManualLabel";
            this.TracketManualLabel.Size = new System.Drawing.Size(72, 13);
            this.TracketManualLabel.TabIndex = 0;
            this.TracketManualLabel.Text = "Руководство";
            // 
            // TelemetryAccel
            // 
            this.TelemetryAccel.Controls.Add(this.accelSteps);
            this.TelemetryAccel.Controls.Add(this.accelStatus);
            this.TelemetryAccel.Controls.Add(this.accellStatusLabel);
            this.TelemetryAccel.Controls.Add(this.TrackerPosition);
            this.TelemetryAccel.Controls.Add(this.accelZ);
            this.TelemetryAccel.Controls.Add(this.accelY);
            this.TelemetryAccel.Controls.Add(this.accelX);
            this.TelemetryAccel.Controls.Add(this.accelStepLabel);
            this.TelemetryAccel.Controls.Add(this.accelXLabel);
            this.TelemetryAccel.Location = new System.Drawing.Point(275, 226);
            this.TelemetryAccel.Name = "TelemetryAccel";
            this.TelemetryAccel.Size = new System.Drawing.Size(259, 308);
            this.TelemetryAccel.TabIndex = 3;
            this.TelemetryAccel.TabStop = false;
            this.TelemetryAccel.Text = "Акселерометр";
            // 
            // accelSteps
            // 
            this.accelSteps.Location = new System.Drawing.Point(69, 49);
            this.accelSteps.Name = "accelSteps";
            this.accelSteps.ReadOnly = true;
            this.accelSteps.Size = new System.Drawing.Size(180, 20);
            this.accelSteps.TabIndex = 16;
            this.accelSteps.Text = "0";
            // 
            // accelStatus
            // 
            this.accelStatus.Location = new System.Drawing.Point(69, 77);
            this.accelStatus.Name = "accelStatus";
            this.accelStatus.ReadOnly = true;
            this.accelStatus.Size = new System.Drawing.Size(180, 20);
            this.accelStatus.TabIndex = 16;
            this.accelStatus.Text = "0";
            // 
            // accellStatusLabel
            // 
            this.accellStatusLabel.AutoSize = true;
            this.accellStatusLabel.Location = new System.Drawing.Point(9, 80);
            this.accellStatusLabel.Name = "accellStatusLabel";
            this.accellStatusLabel.Size = new System.Drawing.Size(41, 13);
            this.accellStatusLabel.TabIndex = 15;
            this.accellStatusLabel.Text = "Статус";
            // 
            // TrackerPosition
            // 
            this.TrackerPosition.Location = new System.Drawing.Point(6, 105);
            this.TrackerPosition.Name = "TrackerPosition";
            this.TrackerPosition.Size = new System.Drawing.Size(243, 197);
            this.TrackerPosition.TabIndex = 14;
            this.TrackerPosition.TabStop = false;
            // 
            // accelZ
            // 
            this.accelZ.Location = new System.Drawing.Point(195, 20);
            this.accelZ.Name = "accelZ";
            this.accelZ.ReadOnly = true;
            this.accelZ.Size = new System.Drawing.Size(54, 20);
            this.accelZ.TabIndex = 11;
            // 
            // accelY
            // 
            this.accelY.Location = new System.Drawing.Point(129, 20);
            this.accelY.Name = "accelY";
            this.accelY.ReadOnly = true;
            this.accelY.Size = new System.Drawing.Size(54, 20);
            this.accelY.TabIndex = 10;
            // 
            // accelX
            // 
            this.accelX.Location = new System.Drawing.Point(69, 20);
            this.accelX.Name = "accelX";
            this.accelX.ReadOnly = true;
            this.accelX.Size = new System.Drawing.Size(46, 20);
            this.accelX.TabIndex = 9;
            // 
            // accelStepLabel
            // 
            this.accelStepLabel.AutoSize = true;
            this.accelStepLabel.Location = new System.Drawing.Point(7, 52);
            this.accelStepLabel.Name = "accelStepLabel";
            this.accelStepLabel.Size = new System.Drawing.Size(33, 13);
            this.accelStepLabel.TabIndex = 6;
            this.accelStepLabel.Text = "Шаги";
            // 
            // accelXLabel
            // 
            this.accelXLabel.AutoSize = true;
            this.accelXLabel.Location = new System.Drawing.Point(7, 23);
            this.accelXLabel.Name = "accelXLabel";
            this.accelXLabel.Size = new System.Drawing.Size(63, 13);
            this.accelXLabel.TabIndex = 6;
            this.accelXLabel.Text = "Ускорение";
            // 
            // TelemetryGsmGroup
            // 
            this.TelemetryGsmGroup.Controls.Add(this.GSMSimPresentLabel);
            this.TelemetryGsmGroup.Controls.Add(this.trackerBluetoothOnLabel);
            this.TelemetryGsmGroup.Controls.Add(this.trackerGsmConnLabel);
            this.TelemetryGsmGroup.Controls.Add(this.trackerGsmInetLabel);
            this.TelemetryGsmGroup.Controls.Add(this.trackerBluetoothOn);
            this.TelemetryGsmGroup.Controls.Add(this.trackerGsmConn);
            this.TelemetryGsmGroup.Controls.Add(this.trackerGsmInet);
            this.TelemetryGsmGroup.Controls.Add(this.GSMPowerLabel);
            this.TelemetryGsmGroup.Controls.Add(this.trackerGsmRegLabel);
            this.TelemetryGsmGroup.Controls.Add(this.GSMPower);
            this.TelemetryGsmGroup.Controls.Add(this.trackerGsmSimReady);
            this.TelemetryGsmGroup.Controls.Add(this.trackerGsmReg);
            this.TelemetryGsmGroup.Controls.Add(this.GsmAddrLabel);
            this.TelemetryGsmGroup.Controls.Add(this.GsmAddr);
            this.TelemetryGsmGroup.Controls.Add(this.GsmRSSILabel);
            this.TelemetryGsmGroup.Controls.Add(this.GsmRSSI);
            this.TelemetryGsmGroup.Controls.Add(this.ImeiLabel);
            this.TelemetryGsmGroup.Controls.Add(this.imei);
            this.TelemetryGsmGroup.Location = new System.Drawing.Point(8, 9);
            this.TelemetryGsmGroup.Name = "TelemetryGsmGroup";
            this.TelemetryGsmGroup.Size = new System.Drawing.Size(257, 188);
            this.TelemetryGsmGroup.TabIndex = 2;
            this.TelemetryGsmGroup.TabStop = false;
            this.TelemetryGsmGroup.Text = "GSM";
            // 
            // GSMSimPresentLabel
            // 
            this.GSMSimPresentLabel.AutoSize = true;
            this.GSMSimPresentLabel.Location = new System.Drawing.Point(77, 96);
            this.GSMSimPresentLabel.Name = "GSMSimPresentLabel";
            this.GSMSimPresentLabel.Size = new System.Drawing.Size(26, 13);
            this.GSMSimPresentLabel.TabIndex = 25;
            this.GSMSimPresentLabel.Text = "SIM";
            // 
            // trackerBluetoothOnLabel
            // 
            this.trackerBluetoothOnLabel.AutoSize = true;
            this.trackerBluetoothOnLabel.Location = new System.Drawing.Point(149, 139);
            this.trackerBluetoothOnLabel.Name = "trackerBluetoothOnLabel";
            this.trackerBluetoothOnLabel.Size = new System.Drawing.Size(52, 13);
            this.trackerBluetoothOnLabel.TabIndex = 24;
            this.trackerBluetoothOnLabel.Text = "Bluetooth";
            // 
            // trackerGsmConnLabel
            // 
            this.trackerGsmConnLabel.AutoSize = true;
            this.trackerGsmConnLabel.Location = new System.Drawing.Point(50, 139);
            this.trackerGsmConnLabel.Name = "trackerGsmConnLabel";
            this.trackerGsmConnLabel.Size = new System.Drawing.Size(68, 13);
            this.trackerGsmConnLabel.TabIndex = 24;
            this.trackerGsmConnLabel.Text = "Соединение";
            // 
            // trackerGsmInetLabel
            // 
            this.trackerGsmInetLabel.AutoSize = true;
            this.trackerGsmInetLabel.Location = new System.Drawing.Point(187, 96);
            this.trackerGsmInetLabel.Name = "trackerGsmInetLabel";
            this.trackerGsmInetLabel.Size = new System.Drawing.Size(55, 13);
            this.trackerGsmInetLabel.TabIndex = 24;
            this.trackerGsmInetLabel.Text = "Интернет";
            // 
            // trackerBluetoothOn
            // 
            this.trackerBluetoothOn.AutoCheck = false;
            this.trackerBluetoothOn.AutoSize = true;
            this.trackerBluetoothOn.Location = new System.Drawing.Point(166, 155);
            this.trackerBluetoothOn.Name = "trackerBluetoothOn";
            this.trackerBluetoothOn.Size = new System.Drawing.Size(15, 14);
            this.trackerBluetoothOn.TabIndex = 23;
            this.trackerBluetoothOn.UseVisualStyleBackColor = true;
            // 
            // trackerGsmConn
            // 
            this.trackerGsmConn.AutoCheck = false;
            this.trackerGsmConn.AutoSize = true;
            this.trackerGsmConn.Location = new System.Drawing.Point(74, 155);
            this.trackerGsmConn.Name = "trackerGsmConn";
            this.trackerGsmConn.Size = new System.Drawing.Size(15, 14);
            this.trackerGsmConn.TabIndex = 23;
            this.trackerGsmConn.UseVisualStyleBackColor = true;
            // 
            // trackerGsmInet
            // 
            this.trackerGsmInet.AutoCheck = false;
            this.trackerGsmInet.AutoSize = true;
            this.trackerGsmInet.Location = new System.Drawing.Point(208, 112);
            this.trackerGsmInet.Name = "trackerGsmInet";
            this.trackerGsmInet.Size = new System.Drawing.Size(15, 14);
            this.trackerGsmInet.TabIndex = 22;
            this.trackerGsmInet.UseVisualStyleBackColor = true;
            // 
            // GSMPowerLabel
            // 
            this.GSMPowerLabel.AutoSize = true;
            this.GSMPowerLabel.Location = new System.Drawing.Point(9, 96);
            this.GSMPowerLabel.Name = "GSMPowerLabel";
            this.GSMPowerLabel.Size = new System.Drawing.Size(50, 13);
            this.GSMPowerLabel.TabIndex = 20;
            this.GSMPowerLabel.Text = "Питание";
            // 
            // trackerGsmRegLabel
            // 
            this.trackerGsmRegLabel.AutoSize = true;
            this.trackerGsmRegLabel.Location = new System.Drawing.Point(133, 96);
            this.trackerGsmRegLabel.Name = "trackerGsmRegLabel";
            this.trackerGsmRegLabel.Size = new System.Drawing.Size(31, 13);
            this.trackerGsmRegLabel.TabIndex = 20;
            this.trackerGsmRegLabel.Text = "Сеть";
            // 
            // GSMPower
            // 
            this.GSMPower.AutoCheck = false;
            this.GSMPower.AutoSize = true;
            this.GSMPower.Location = new System.Drawing.Point(25, 112);
            this.GSMPower.Name = "GSMPower";
            this.GSMPower.Size = new System.Drawing.Size(15, 14);
            this.GSMPower.TabIndex = 19;
            this.GSMPower.UseVisualStyleBackColor = true;
            // 
            // trackerGsmSimReady
            // 
            this.trackerGsmSimReady.AutoCheck = false;
            this.trackerGsmSimReady.AutoSize = true;
            this.trackerGsmSimReady.Location = new System.Drawing.Point(82, 112);
            this.trackerGsmSimReady.Name = "trackerGsmSimReady";
            this.trackerGsmSimReady.Size = new System.Drawing.Size(15, 14);
            this.trackerGsmSimReady.TabIndex = 19;
            this.trackerGsmSimReady.UseVisualStyleBackColor = true;
            // 
            // trackerGsmReg
            // 
            this.trackerGsmReg.AutoCheck = false;
            this.trackerGsmReg.AutoSize = true;
            this.trackerGsmReg.Location = new System.Drawing.Point(140, 112);
            this.trackerGsmReg.Name = "trackerGsmReg";
            this.trackerGsmReg.Size = new System.Drawing.Size(15, 14);
            this.trackerGsmReg.TabIndex = 19;
            this.trackerGsmReg.UseVisualStyleBackColor = true;
            // 
            // GsmAddrLabel
            // 
            this.GsmAddrLabel.AutoSize = true;
            this.GsmAddrLabel.Location = new System.Drawing.Point(124, 52);
            this.GsmAddrLabel.Name = "GsmAddrLabel";
            this.GsmAddrLabel.Size = new System.Drawing.Size(38, 13);
            this.GsmAddrLabel.TabIndex = 16;
            this.GsmAddrLabel.Text = "Адрес";
            // 
            // GsmAddr
            // 
            this.GsmAddr.Location = new System.Drawing.Point(166, 49);
            this.GsmAddr.Name = "GsmAddr";
            this.GsmAddr.ReadOnly = true;
            this.GsmAddr.Size = new System.Drawing.Size(78, 20);
            this.GsmAddr.TabIndex = 15;
            this.GsmAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GsmRSSILabel
            // 
            this.GsmRSSILabel.AutoSize = true;
            this.GsmRSSILabel.Location = new System.Drawing.Point(6, 52);
            this.GsmRSSILabel.Name = "GsmRSSILabel";
            this.GsmRSSILabel.Size = new System.Drawing.Size(59, 13);
            this.GsmRSSILabel.TabIndex = 14;
            this.GsmRSSILabel.Text = "GSM RSSI";
            // 
            // GsmRSSI
            // 
            this.GsmRSSI.Location = new System.Drawing.Point(71, 49);
            this.GsmRSSI.Name = "GsmRSSI";
            this.GsmRSSI.ReadOnly = true;
            this.GsmRSSI.Size = new System.Drawing.Size(47, 20);
            this.GsmRSSI.TabIndex = 13;
            this.GsmRSSI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ImeiLabel
            // 
            this.ImeiLabel.AutoSize = true;
            this.ImeiLabel.Location = new System.Drawing.Point(7, 22);
            this.ImeiLabel.Name = "ImeiLabel";
            this.ImeiLabel.Size = new System.Drawing.Size(29, 13);
            this.ImeiLabel.TabIndex = 12;
            this.ImeiLabel.Text = "IMEI";
            // 
            // imei
            // 
            this.imei.Location = new System.Drawing.Point(71, 19);
            this.imei.Name = "imei";
            this.imei.ReadOnly = true;
            this.imei.Size = new System.Drawing.Size(173, 20);
            this.imei.TabIndex = 0;
            this.imei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TelemetryInputGroup
            // 
            this.TelemetryInputGroup.Controls.Add(this.accelTemp);
            this.TelemetryInputGroup.Controls.Add(this.accelTempLabel);
            this.TelemetryInputGroup.Controls.Add(this.UsbConn);
            this.TelemetryInputGroup.Controls.Add(this.UsbConnLabel);
            this.TelemetryInputGroup.Controls.Add(this.IntBatt);
            this.TelemetryInputGroup.Controls.Add(this.IntBattLabel);
            this.TelemetryInputGroup.Location = new System.Drawing.Point(6, 199);
            this.TelemetryInputGroup.Name = "TelemetryInputGroup";
            this.TelemetryInputGroup.Size = new System.Drawing.Size(259, 104);
            this.TelemetryInputGroup.TabIndex = 1;
            this.TelemetryInputGroup.TabStop = false;
            this.TelemetryInputGroup.Text = "Питание и порты ввода-вывода";
            // 
            // accelTemp
            // 
            this.accelTemp.Location = new System.Drawing.Point(101, 74);
            this.accelTemp.Name = "accelTemp";
            this.accelTemp.ReadOnly = true;
            this.accelTemp.Size = new System.Drawing.Size(145, 20);
            this.accelTemp.TabIndex = 21;
            this.accelTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // accelTempLabel
            // 
            this.accelTempLabel.AutoSize = true;
            this.accelTempLabel.Location = new System.Drawing.Point(6, 76);
            this.accelTempLabel.Name = "accelTempLabel";
            this.accelTempLabel.Size = new System.Drawing.Size(74, 13);
            this.accelTempLabel.TabIndex = 20;
            this.accelTempLabel.Text = "Температура";
            // 
            // UsbConn
            // 
            this.UsbConn.Location = new System.Drawing.Point(101, 46);
            this.UsbConn.Name = "UsbConn";
            this.UsbConn.ReadOnly = true;
            this.UsbConn.Size = new System.Drawing.Size(145, 20);
            this.UsbConn.TabIndex = 3;
            // 
            // UsbConnLabel
            // 
            this.UsbConnLabel.AutoSize = true;
            this.UsbConnLabel.Location = new System.Drawing.Point(7, 49);
            this.UsbConnLabel.Name = "UsbConnLabel";
            this.UsbConnLabel.Size = new System.Drawing.Size(29, 13);
            this.UsbConnLabel.TabIndex = 2;
            this.UsbConnLabel.Text = "USB";
            // 
            // IntBatt
            // 
            this.IntBatt.Location = new System.Drawing.Point(101, 19);
            this.IntBatt.Name = "IntBatt";
            this.IntBatt.ReadOnly = true;
            this.IntBatt.Size = new System.Drawing.Size(145, 20);
            this.IntBatt.TabIndex = 1;
            // 
            // IntBattLabel
            // 
            this.IntBattLabel.AutoSize = true;
            this.IntBattLabel.Location = new System.Drawing.Point(6, 22);
            this.IntBattLabel.Name = "IntBattLabel";
            this.IntBattLabel.Size = new System.Drawing.Size(73, 13);
            this.IntBattLabel.TabIndex = 0;
            this.IntBattLabel.Text = "Аккумулятор";
            // 
            // TelemetryNavGroup
            // 
            this.TelemetryNavGroup.Controls.Add(this.NavAlt);
            this.TelemetryNavGroup.Controls.Add(this.NavAltLabel);
            this.TelemetryNavGroup.Controls.Add(this.NavSatCount);
            this.TelemetryNavGroup.Controls.Add(this.NavSatCountLabel);
            this.TelemetryNavGroup.Controls.Add(this.NavHDOP);
            this.TelemetryNavGroup.Controls.Add(this.NavHDOPLabel);
            this.TelemetryNavGroup.Controls.Add(this.GPSPowerLabel);
            this.TelemetryNavGroup.Controls.Add(this.NavLBSLabel);
            this.TelemetryNavGroup.Controls.Add(this.NavStatusLabel);
            this.TelemetryNavGroup.Controls.Add(this.NavAccuracy);
            this.TelemetryNavGroup.Controls.Add(this.GPSPower);
            this.TelemetryNavGroup.Controls.Add(this.NavAccuracyLabel);
            this.TelemetryNavGroup.Controls.Add(this.NavLBS);
            this.TelemetryNavGroup.Controls.Add(this.NavStatus);
            this.TelemetryNavGroup.Controls.Add(this.NavSpeed);
            this.TelemetryNavGroup.Controls.Add(this.NavSpeedLabel);
            this.TelemetryNavGroup.Controls.Add(this.NavLat);
            this.TelemetryNavGroup.Controls.Add(this.NavLatLabel);
            this.TelemetryNavGroup.Controls.Add(this.NavLon);
            this.TelemetryNavGroup.Controls.Add(this.NavLonLabel);
            this.TelemetryNavGroup.Controls.Add(this.NavTime);
            this.TelemetryNavGroup.Controls.Add(this.NavTimeLabel);
            this.TelemetryNavGroup.Location = new System.Drawing.Point(276, 9);
            this.TelemetryNavGroup.Name = "TelemetryNavGroup";
            this.TelemetryNavGroup.Size = new System.Drawing.Size(259, 215);
            this.TelemetryNavGroup.TabIndex = 0;
            this.TelemetryNavGroup.TabStop = false;
            this.TelemetryNavGroup.Text = "GPS/GLONASS";
            // 
            // NavAlt
            // 
            this.NavAlt.Location = new System.Drawing.Point(69, 136);
            this.NavAlt.Name = "NavAlt";
            this.NavAlt.ReadOnly = true;
            this.NavAlt.Size = new System.Drawing.Size(62, 20);
            this.NavAlt.TabIndex = 17;
            // 
            // NavAltLabel
            // 
            this.NavAltLabel.AutoSize = true;
            this.NavAltLabel.Location = new System.Drawing.Point(7, 139);
            this.NavAltLabel.Name = "NavAltLabel";
            this.NavAltLabel.Size = new System.Drawing.Size(59, 13);
            this.NavAltLabel.TabIndex = 16;
            this.NavAltLabel.Text = "Высота, м";
            // 
            // NavSatCount
            // 
            this.NavSatCount.Location = new System.Drawing.Point(69, 107);
            this.NavSatCount.Name = "NavSatCount";
            this.NavSatCount.ReadOnly = true;
            this.NavSatCount.Size = new System.Drawing.Size(62, 20);
            this.NavSatCount.TabIndex = 17;
            // 
            // NavSatCountLabel
            // 
            this.NavSatCountLabel.AutoSize = true;
            this.NavSatCountLabel.Location = new System.Drawing.Point(7, 110);
            this.NavSatCountLabel.Name = "NavSatCountLabel";
            this.NavSatCountLabel.Size = new System.Drawing.Size(54, 13);
            this.NavSatCountLabel.TabIndex = 16;
            this.NavSatCountLabel.Text = "Спутники";
            // 
            // NavHDOP
            // 
            this.NavHDOP.Location = new System.Drawing.Point(186, 107);
            this.NavHDOP.Name = "NavHDOP";
            this.NavHDOP.ReadOnly = true;
            this.NavHDOP.Size = new System.Drawing.Size(63, 20);
            this.NavHDOP.TabIndex = 15;
            // 
            // NavHDOPLabel
            // 
            this.NavHDOPLabel.AutoSize = true;
            this.NavHDOPLabel.Location = new System.Drawing.Point(136, 111);
            this.NavHDOPLabel.Name = "NavHDOPLabel";
            this.NavHDOPLabel.Size = new System.Drawing.Size(38, 13);
            this.NavHDOPLabel.TabIndex = 14;
            this.NavHDOPLabel.Text = "HDOP";
            // 
            // GPSPowerLabel
            // 
            this.GPSPowerLabel.AutoSize = true;
            this.GPSPowerLabel.Location = new System.Drawing.Point(24, 175);
            this.GPSPowerLabel.Name = "GPSPowerLabel";
            this.GPSPowerLabel.Size = new System.Drawing.Size(50, 13);
            this.GPSPowerLabel.TabIndex = 20;
            this.GPSPowerLabel.Text = "Питание";
            // 
            // NavLBSLabel
            // 
            this.NavLBSLabel.AutoSize = true;
            this.NavLBSLabel.Location = new System.Drawing.Point(196, 175);
            this.NavLBSLabel.Name = "NavLBSLabel";
            this.NavLBSLabel.Size = new System.Drawing.Size(27, 13);
            this.NavLBSLabel.TabIndex = 20;
            this.NavLBSLabel.Text = "LBS";
            // 
            // NavStatusLabel
            // 
            this.NavStatusLabel.AutoSize = true;
            this.NavStatusLabel.Location = new System.Drawing.Point(98, 175);
            this.NavStatusLabel.Name = "NavStatusLabel";
            this.NavStatusLabel.Size = new System.Drawing.Size(62, 13);
            this.NavStatusLabel.TabIndex = 20;
            this.NavStatusLabel.Text = "Навигация";
            // 
            // NavAccuracy
            // 
            this.NavAccuracy.Location = new System.Drawing.Point(186, 78);
            this.NavAccuracy.Name = "NavAccuracy";
            this.NavAccuracy.ReadOnly = true;
            this.NavAccuracy.Size = new System.Drawing.Size(63, 20);
            this.NavAccuracy.TabIndex = 10;
            // 
            // GPSPower
            // 
            this.GPSPower.AutoCheck = false;
            this.GPSPower.AutoSize = true;
            this.GPSPower.Location = new System.Drawing.Point(40, 191);
            this.GPSPower.Name = "GPSPower";
            this.GPSPower.Size = new System.Drawing.Size(15, 14);
            this.GPSPower.TabIndex = 19;
            this.GPSPower.UseVisualStyleBackColor = true;
            // 
            // NavAccuracyLabel
            // 
            this.NavAccuracyLabel.AutoSize = true;
            this.NavAccuracyLabel.Location = new System.Drawing.Point(133, 81);
            this.NavAccuracyLabel.Name = "NavAccuracyLabel";
            this.NavAccuracyLabel.Size = new System.Drawing.Size(54, 13);
            this.NavAccuracyLabel.TabIndex = 9;
            this.NavAccuracyLabel.Text = "Точность";
            // 
            // NavLBS
            // 
            this.NavLBS.AutoCheck = false;
            this.NavLBS.AutoSize = true;
            this.NavLBS.Location = new System.Drawing.Point(202, 191);
            this.NavLBS.Name = "NavLBS";
            this.NavLBS.Size = new System.Drawing.Size(15, 14);
            this.NavLBS.TabIndex = 19;
            this.NavLBS.UseVisualStyleBackColor = true;
            // 
            // NavStatus
            // 
            this.NavStatus.AutoCheck = false;
            this.NavStatus.AutoSize = true;
            this.NavStatus.Location = new System.Drawing.Point(118, 191);
            this.NavStatus.Name = "NavStatus";
            this.NavStatus.Size = new System.Drawing.Size(15, 14);
            this.NavStatus.TabIndex = 19;
            this.NavStatus.UseVisualStyleBackColor = true;
            // 
            // NavSpeed
            // 
            this.NavSpeed.Location = new System.Drawing.Point(69, 78);
            this.NavSpeed.Name = "NavSpeed";
            this.NavSpeed.ReadOnly = true;
            this.NavSpeed.Size = new System.Drawing.Size(62, 20);
            this.NavSpeed.TabIndex = 8;
            // 
            // NavSpeedLabel
            // 
            this.NavSpeedLabel.AutoSize = true;
            this.NavSpeedLabel.Location = new System.Drawing.Point(7, 81);
            this.NavSpeedLabel.Name = "NavSpeedLabel";
            this.NavSpeedLabel.Size = new System.Drawing.Size(55, 13);
            this.NavSpeedLabel.TabIndex = 7;
            this.NavSpeedLabel.Text = "Скорость";
            // 
            // NavLat
            // 
            this.NavLat.Location = new System.Drawing.Point(69, 49);
            this.NavLat.Name = "NavLat";
            this.NavLat.ReadOnly = true;
            this.NavLat.Size = new System.Drawing.Size(61, 20);
            this.NavLat.TabIndex = 6;
            // 
            // NavLatLabel
            // 
            this.NavLatLabel.AutoSize = true;
            this.NavLatLabel.Location = new System.Drawing.Point(6, 52);
            this.NavLatLabel.Name = "NavLatLabel";
            this.NavLatLabel.Size = new System.Drawing.Size(45, 13);
            this.NavLatLabel.TabIndex = 5;
            this.NavLatLabel.Text = "Широта";
            // 
            // NavLon
            // 
            this.NavLon.Location = new System.Drawing.Point(186, 49);
            this.NavLon.Name = "NavLon";
            this.NavLon.ReadOnly = true;
            this.NavLon.Size = new System.Drawing.Size(63, 20);
            this.NavLon.TabIndex = 4;
            // 
            // NavLonLabel
            // 
            this.NavLonLabel.AutoSize = true;
            this.NavLonLabel.Location = new System.Drawing.Point(133, 52);
            this.NavLonLabel.Name = "NavLonLabel";
            this.NavLonLabel.Size = new System.Drawing.Size(50, 13);
            this.NavLonLabel.TabIndex = 3;
            this.NavLonLabel.Text = "Долгота";
            // 
            // NavTime
            // 
            this.NavTime.Location = new System.Drawing.Point(69, 19);
            this.NavTime.Name = "NavTime";
            this.NavTime.ReadOnly = true;
            this.NavTime.Size = new System.Drawing.Size(180, 20);
            this.NavTime.TabIndex = 1;
            // 
            // NavTimeLabel
            // 
            this.NavTimeLabel.AutoSize = true;
            this.NavTimeLabel.Location = new System.Drawing.Point(6, 22);
            this.NavTimeLabel.Name = "NavTimeLabel";
            this.NavTimeLabel.Size = new System.Drawing.Size(40, 13);
            this.NavTimeLabel.TabIndex = 2;
            this.NavTimeLabel.Text = "Время";
            // 
            // tabSett
            // 
            this.tabSett.Controls.Add(this.OtherGroup);
            this.tabSett.Controls.Add(this.SecurityGroup);
            this.tabSett.Controls.Add(this.groupBox4);
            this.tabSett.Controls.Add(this.groupBox3);
            this.tabSett.Controls.Add(this.groupBox2);
            this.tabSett.Controls.Add(this.SetGPSGroup);
            this.tabSett.Controls.Add(this.SetSMSGroup);
            this.tabSett.Controls.Add(this.settSave);
            this.tabSett.Controls.Add(this.settRead);
            this.tabSett.Location = new System.Drawing.Point(4, 22);
            this.tabSett.Name = "tabSett";
            this.tabSett.Size = new System.Drawing.Size(1000, 555);
            this.tabSett.TabIndex = 2;
            this.tabSett.Text = "Настройки";
            this.tabSett.UseVisualStyleBackColor = true;
            // 
            // OtherGroup
            // 
            this.OtherGroup.Controls.Add(this.SetLedsDisable);
            this.OtherGroup.Controls.Add(this.SetZummerDisable);
            this.OtherGroup.Controls.Add(this.SetVibroDisable);
            this.OtherGroup.Location = new System.Drawing.Point(382, 422);
            this.OtherGroup.Name = "OtherGroup";
            this.OtherGroup.Size = new System.Drawing.Size(293, 98);
            this.OtherGroup.TabIndex = 13;
            this.OtherGroup.TabStop = false;
            this.OtherGroup.Text = "Прочие настройки";
            // 
            // SetLedsDisable
            // 
            this.SetLedsDisable.AutoSize = true;
            this.SetLedsDisable.Location = new System.Drawing.Point(11, 67);
            this.SetLedsDisable.Name = "SetLedsDisable";
            this.SetLedsDisable.Size = new System.Drawing.Size(223, 17);
            this.SetLedsDisable.TabIndex = 1;
            this.SetLedsDisable.Text = "Выключить светодиодные индикаторы";
            this.SetLedsDisable.UseVisualStyleBackColor = true;
            // 
            // SetZummerDisable
            // 
            this.SetZummerDisable.AutoSize = true;
            this.SetZummerDisable.Location = new System.Drawing.Point(11, 44);
            this.SetZummerDisable.Name = "SetZummerDisable";
            this.SetZummerDisable.Size = new System.Drawing.Size(125, 17);
            this.SetZummerDisable.TabIndex = 0;
            this.SetZummerDisable.Text = "Выключить зуммер";
            this.SetZummerDisable.UseVisualStyleBackColor = true;
            // 
            // SetVibroDisable
            // 
            this.SetVibroDisable.AutoSize = true;
            this.SetVibroDisable.Location = new System.Drawing.Point(11, 21);
            this.SetVibroDisable.Name = "SetVibroDisable";
            this.SetVibroDisable.Size = new System.Drawing.Size(147, 17);
            this.SetVibroDisable.TabIndex = 0;
            this.SetVibroDisable.Text = "Выключить вибромотор";
            this.SetVibroDisable.UseVisualStyleBackColor = true;
            // 
            // SecurityGroup
            // 
            this.SecurityGroup.Controls.Add(this.SetSMSPassRepeat);
            this.SecurityGroup.Controls.Add(this.SetSMSPassRepeatLabel);
            this.SecurityGroup.Controls.Add(this.SetSMSPass);
            this.SecurityGroup.Controls.Add(this.SetSMSPassLabel);
            this.SecurityGroup.Location = new System.Drawing.Point(382, 340);
            this.SecurityGroup.Name = "SecurityGroup";
            this.SecurityGroup.Size = new System.Drawing.Size(293, 74);
            this.SecurityGroup.TabIndex = 13;
            this.SecurityGroup.TabStop = false;
            this.SecurityGroup.Text = "Настройка пароля";
            // 
            // SetSMSPassRepeat
            // 
            this.SetSMSPassRepeat.Location = new System.Drawing.Point(125, 42);
            this.SetSMSPassRepeat.MaxLength = 15;
            this.SetSMSPassRepeat.Name = "SetSMSPassRepeat";
            this.SetSMSPassRepeat.Size = new System.Drawing.Size(155, 20);
            this.SetSMSPassRepeat.TabIndex = 4;
            this.SetSMSPassRepeat.UseSystemPasswordChar = true;
            // 
            // SetSMSPassRepeatLabel
            // 
            this.SetSMSPassRepeatLabel.AutoSize = true;
            this.SetSMSPassRepeatLabel.Location = new System.Drawing.Point(7, 45);
            this.SetSMSPassRepeatLabel.Name = "SetSMSPassRepeatLabel";
            this.SetSMSPassRepeatLabel.Size = new System.Drawing.Size(112, 13);
            this.SetSMSPassRepeatLabel.TabIndex = 3;
            this.SetSMSPassRepeatLabel.Text = "Подтвердите пароль";
            // 
            // SetSMSPass
            // 
            this.SetSMSPass.Location = new System.Drawing.Point(125, 17);
            this.SetSMSPass.MaxLength = 15;
            this.SetSMSPass.Name = "SetSMSPass";
            this.SetSMSPass.Size = new System.Drawing.Size(155, 20);
            this.SetSMSPass.TabIndex = 4;
            this.SetSMSPass.UseSystemPasswordChar = true;
            // 
            // SetSMSPassLabel
            // 
            this.SetSMSPassLabel.AutoSize = true;
            this.SetSMSPassLabel.Location = new System.Drawing.Point(7, 19);
            this.SetSMSPassLabel.Name = "SetSMSPassLabel";
            this.SetSMSPassLabel.Size = new System.Drawing.Size(45, 13);
            this.SetSMSPassLabel.TabIndex = 3;
            this.SetSMSPassLabel.Text = "Пароль";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.settProtocol);
            this.groupBox4.Controls.Add(this.settPingTime);
            this.groupBox4.Controls.Add(this.settProtocolLabel);
            this.groupBox4.Controls.Add(this.settPingTimeLabel);
            this.groupBox4.Controls.Add(this.SetAPNPass);
            this.groupBox4.Controls.Add(this.SetAPNPassLabel);
            this.groupBox4.Controls.Add(this.SetAPNUser);
            this.groupBox4.Controls.Add(this.SetAPNUserLabel);
            this.groupBox4.Controls.Add(this.settAPN);
            this.groupBox4.Controls.Add(this.settAPNLabel);
            this.groupBox4.Controls.Add(this.settServerPort);
            this.groupBox4.Controls.Add(this.settServerPortLabel);
            this.groupBox4.Controls.Add(this.settServerName);
            this.groupBox4.Controls.Add(this.settServerNameLabel);
            this.groupBox4.Location = new System.Drawing.Point(8, 14);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(366, 217);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Настроки GSM";
            // 
            // settProtocol
            // 
            this.settProtocol.FormattingEnabled = true;
            this.settProtocol.Items.AddRange(new object[] {
            "MELMETIX PERSONAL PROTOCOL",
            "EGTS"});
            this.settProtocol.Location = new System.Drawing.Point(123, 187);
            this.settProtocol.Name = "settProtocol";
            this.settProtocol.Size = new System.Drawing.Size(229, 21);
            this.settProtocol.TabIndex = 35;
            this.settProtocol.SelectedIndexChanged += new System.EventHandler(this.settTrackerMode_SelectedIndexChanged);
            // 
            // settPingTime
            // 
            this.settPingTime.Location = new System.Drawing.Point(252, 161);
            this.settPingTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.settPingTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.settPingTime.Name = "settPingTime";
            this.settPingTime.Size = new System.Drawing.Size(100, 20);
            this.settPingTime.TabIndex = 30;
            this.settPingTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.settPingTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // settProtocolLabel
            // 
            this.settProtocolLabel.AutoSize = true;
            this.settProtocolLabel.Location = new System.Drawing.Point(6, 189);
            this.settProtocolLabel.Name = "settProtocolLabel";
            this.settProtocolLabel.Size = new System.Drawing.Size(56, 13);
            this.settProtocolLabel.TabIndex = 29;
            this.settProtocolLabel.Text = "Протокол";
            this.settProtocolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // settPingTimeLabel
            // 
            this.settPingTimeLabel.AutoSize = true;
            this.settPingTimeLabel.Location = new System.Drawing.Point(6, 163);
            this.settPingTimeLabel.Name = "settPingTimeLabel";
            this.settPingTimeLabel.Size = new System.Drawing.Size(180, 13);
            this.settPingTimeLabel.TabIndex = 29;
            this.settPingTimeLabel.Text = "Отправлять ping-пакет через, мин";
            this.settPingTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SetAPNPass
            // 
            this.SetAPNPass.Location = new System.Drawing.Point(252, 132);
            this.SetAPNPass.Name = "SetAPNPass";
            this.SetAPNPass.Size = new System.Drawing.Size(100, 20);
            this.SetAPNPass.TabIndex = 28;
            this.SetAPNPass.Text = "mts";
            // 
            // SetAPNPassLabel
            // 
            this.SetAPNPassLabel.AutoSize = true;
            this.SetAPNPassLabel.Location = new System.Drawing.Point(6, 135);
            this.SetAPNPassLabel.Name = "SetAPNPassLabel";
            this.SetAPNPassLabel.Size = new System.Drawing.Size(68, 13);
            this.SetAPNPassLabel.TabIndex = 27;
            this.SetAPNPassLabel.Text = "APN пароль";
            this.SetAPNPassLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SetAPNUser
            // 
            this.SetAPNUser.Location = new System.Drawing.Point(252, 103);
            this.SetAPNUser.Name = "SetAPNUser";
            this.SetAPNUser.Size = new System.Drawing.Size(100, 20);
            this.SetAPNUser.TabIndex = 26;
            this.SetAPNUser.Text = "mts";
            // 
            // SetAPNUserLabel
            // 
            this.SetAPNUserLabel.AutoSize = true;
            this.SetAPNUserLabel.Location = new System.Drawing.Point(6, 106);
            this.SetAPNUserLabel.Name = "SetAPNUserLabel";
            this.SetAPNUserLabel.Size = new System.Drawing.Size(126, 13);
            this.SetAPNUserLabel.TabIndex = 25;
            this.SetAPNUserLabel.Text = "APN имя пользователя";
            this.SetAPNUserLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // settAPN
            // 
            this.settAPN.Location = new System.Drawing.Point(252, 74);
            this.settAPN.Name = "settAPN";
            this.settAPN.Size = new System.Drawing.Size(100, 20);
            this.settAPN.TabIndex = 12;
            this.settAPN.Text = "internet.mts.ru";
            // 
            // settAPNLabel
            // 
            this.settAPNLabel.AutoSize = true;
            this.settAPNLabel.Location = new System.Drawing.Point(6, 77);
            this.settAPNLabel.Name = "settAPNLabel";
            this.settAPNLabel.Size = new System.Drawing.Size(85, 13);
            this.settAPNLabel.TabIndex = 11;
            this.settAPNLabel.Text = "APN оператора";
            this.settAPNLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // settServerPort
            // 
            this.settServerPort.Location = new System.Drawing.Point(252, 45);
            this.settServerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.settServerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.settServerPort.Name = "settServerPort";
            this.settServerPort.Size = new System.Drawing.Size(100, 20);
            this.settServerPort.TabIndex = 10;
            this.settServerPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.settServerPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // settServerPortLabel
            // 
            this.settServerPortLabel.AutoSize = true;
            this.settServerPortLabel.Location = new System.Drawing.Point(6, 47);
            this.settServerPortLabel.Name = "settServerPortLabel";
            this.settServerPortLabel.Size = new System.Drawing.Size(77, 13);
            this.settServerPortLabel.TabIndex = 3;
            this.settServerPortLabel.Text = "Порт сервера";
            this.settServerPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // settServerName
            // 
            this.settServerName.Location = new System.Drawing.Point(252, 16);
            this.settServerName.Name = "settServerName";
            this.settServerName.Size = new System.Drawing.Size(100, 20);
            this.settServerName.TabIndex = 2;
            this.settServerName.Text = "melmetix.example";
            // 
            // settServerNameLabel
            // 
            this.settServerNameLabel.AutoSize = true;
            this.settServerNameLabel.Location = new System.Drawing.Point(6, 19);
            this.settServerNameLabel.Name = "settServerNameLabel";
            this.settServerNameLabel.Size = new System.Drawing.Size(158, 13);
            this.settServerNameLabel.TabIndex = 1;
            this.settServerNameLabel.Text = "IP адрес сервера телеметрии";
            this.settServerNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.settTrackerMode);
            this.groupBox3.Controls.Add(this.settGSMPowerOnTime);
            this.groupBox3.Controls.Add(this.settGSMPowerPeriod);
            this.groupBox3.Controls.Add(this.settGSMPowerPeriodLabel);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.settGSMPowerOnTimeLabel);
            this.groupBox3.Controls.Add(this.settAccTimeout);
            this.groupBox3.Controls.Add(this.settAccTimeoutLabel);
            this.groupBox3.Location = new System.Drawing.Point(8, 340);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(366, 135);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Настройки энергосбережения";
            // 
            // settTrackerMode
            // 
            this.settTrackerMode.FormattingEnabled = true;
            this.settTrackerMode.Items.AddRange(new object[] {
            "Отправка в реальном времени",
            "Отложенная отправка",
            "SMS-запрос",
            "Логгер",
            "Маяк"});
            this.settTrackerMode.Location = new System.Drawing.Point(123, 17);
            this.settTrackerMode.Name = "settTrackerMode";
            this.settTrackerMode.Size = new System.Drawing.Size(230, 21);
            this.settTrackerMode.TabIndex = 35;
            this.settTrackerMode.SelectedIndexChanged += new System.EventHandler(this.settTrackerMode_SelectedIndexChanged);
            // 
            // settGSMPowerOnTime
            // 
            this.settGSMPowerOnTime.Location = new System.Drawing.Point(287, 98);
            this.settGSMPowerOnTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.settGSMPowerOnTime.Name = "settGSMPowerOnTime";
            this.settGSMPowerOnTime.Size = new System.Drawing.Size(67, 20);
            this.settGSMPowerOnTime.TabIndex = 33;
            this.settGSMPowerOnTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.settGSMPowerOnTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // settGSMPowerPeriod
            // 
            this.settGSMPowerPeriod.Location = new System.Drawing.Point(287, 72);
            this.settGSMPowerPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.settGSMPowerPeriod.Name = "settGSMPowerPeriod";
            this.settGSMPowerPeriod.Size = new System.Drawing.Size(67, 20);
            this.settGSMPowerPeriod.TabIndex = 34;
            this.settGSMPowerPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // settGSMPowerPeriodLabel
            // 
            this.settGSMPowerPeriodLabel.AutoSize = true;
            this.settGSMPowerPeriodLabel.Location = new System.Drawing.Point(9, 74);
            this.settGSMPowerPeriodLabel.Name = "settGSMPowerPeriodLabel";
            this.settGSMPowerPeriodLabel.Size = new System.Drawing.Size(248, 13);
            this.settGSMPowerPeriodLabel.TabIndex = 31;
            this.settGSMPowerPeriodLabel.Text = "Период отложенной отправки телеметрии, мин";
            this.settGSMPowerPeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Режим работы";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // settGSMPowerOnTimeLabel
            // 
            this.settGSMPowerOnTimeLabel.AutoSize = true;
            this.settGSMPowerOnTimeLabel.Location = new System.Drawing.Point(9, 100);
            this.settGSMPowerOnTimeLabel.Name = "settGSMPowerOnTimeLabel";
            this.settGSMPowerOnTimeLabel.Size = new System.Drawing.Size(231, 13);
            this.settGSMPowerOnTimeLabel.TabIndex = 32;
            this.settGSMPowerOnTimeLabel.Text = "Временное окно отложенной отправки, мин";
            this.settGSMPowerOnTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // settAccTimeout
            // 
            this.settAccTimeout.Location = new System.Drawing.Point(288, 46);
            this.settAccTimeout.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.settAccTimeout.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.settAccTimeout.Name = "settAccTimeout";
            this.settAccTimeout.Size = new System.Drawing.Size(66, 20);
            this.settAccTimeout.TabIndex = 13;
            this.settAccTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.settAccTimeout.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // settAccTimeoutLabel
            // 
            this.settAccTimeoutLabel.AutoSize = true;
            this.settAccTimeoutLabel.Location = new System.Drawing.Point(9, 48);
            this.settAccTimeoutLabel.Name = "settAccTimeoutLabel";
            this.settAccTimeoutLabel.Size = new System.Drawing.Size(273, 13);
            this.settAccTimeoutLabel.TabIndex = 12;
            this.settAccTimeoutLabel.Text = "Спящий режим при отсутствии движения через, сек";
            this.settAccTimeoutLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.settEventAngleChange);
            this.groupBox2.Controls.Add(this.settEventAngleChangeLabel);
            this.groupBox2.Controls.Add(this.settEventPeriodic);
            this.groupBox2.Controls.Add(this.settEventPeriodicLabel);
            this.groupBox2.Controls.Add(this.settSpeedThreshold);
            this.groupBox2.Controls.Add(this.settSpeedThresholdLabel);
            this.groupBox2.Location = new System.Drawing.Point(8, 234);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(366, 103);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Настройки трека";
            // 
            // settEventAngleChange
            // 
            this.settEventAngleChange.Location = new System.Drawing.Point(286, 76);
            this.settEventAngleChange.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.settEventAngleChange.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.settEventAngleChange.Name = "settEventAngleChange";
            this.settEventAngleChange.Size = new System.Drawing.Size(66, 20);
            this.settEventAngleChange.TabIndex = 22;
            this.settEventAngleChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.settEventAngleChange.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // settEventAngleChangeLabel
            // 
            this.settEventAngleChangeLabel.AutoSize = true;
            this.settEventAngleChangeLabel.Location = new System.Drawing.Point(7, 78);
            this.settEventAngleChangeLabel.Name = "settEventAngleChangeLabel";
            this.settEventAngleChangeLabel.Size = new System.Drawing.Size(181, 13);
            this.settEventAngleChangeLabel.TabIndex = 21;
            this.settEventAngleChangeLabel.Text = "Фиксировать угол поворота, град";
            this.settEventAngleChangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // settEventPeriodic
            // 
            this.settEventPeriodic.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.settEventPeriodic.Location = new System.Drawing.Point(286, 47);
            this.settEventPeriodic.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.settEventPeriodic.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.settEventPeriodic.Name = "settEventPeriodic";
            this.settEventPeriodic.Size = new System.Drawing.Size(66, 20);
            this.settEventPeriodic.TabIndex = 20;
            this.settEventPeriodic.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.settEventPeriodic.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // settEventPeriodicLabel
            // 
            this.settEventPeriodicLabel.AutoSize = true;
            this.settEventPeriodicLabel.Location = new System.Drawing.Point(7, 49);
            this.settEventPeriodicLabel.Name = "settEventPeriodicLabel";
            this.settEventPeriodicLabel.Size = new System.Drawing.Size(205, 13);
            this.settEventPeriodicLabel.TabIndex = 19;
            this.settEventPeriodicLabel.Text = "Интервал периодических событий, сек";
            this.settEventPeriodicLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // settSpeedThreshold
            // 
            this.settSpeedThreshold.Location = new System.Drawing.Point(286, 18);
            this.settSpeedThreshold.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.settSpeedThreshold.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.settSpeedThreshold.Name = "settSpeedThreshold";
            this.settSpeedThreshold.Size = new System.Drawing.Size(66, 20);
            this.settSpeedThreshold.TabIndex = 18;
            this.settSpeedThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.settSpeedThreshold.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // settSpeedThresholdLabel
            // 
            this.settSpeedThresholdLabel.AutoSize = true;
            this.settSpeedThresholdLabel.Location = new System.Drawing.Point(7, 20);
            this.settSpeedThresholdLabel.Name = "settSpeedThresholdLabel";
            this.settSpeedThresholdLabel.Size = new System.Drawing.Size(216, 13);
            this.settSpeedThresholdLabel.TabIndex = 17;
            this.settSpeedThresholdLabel.Text = "Максимальная скорость пешехода, км/ч";
            this.settSpeedThresholdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SetGPSGroup
            // 
            this.SetGPSGroup.Controls.Add(this.SettMaxHDOP);
            this.SetGPSGroup.Controls.Add(this.SettMaxHDOPLabel);
            this.SetGPSGroup.Controls.Add(this.SetBluetoothEnable);
            this.SetGPSGroup.Controls.Add(this.SetLBSEnable);
            this.SetGPSGroup.Controls.Add(this.SetAGPSEnable);
            this.SetGPSGroup.Controls.Add(this.SetGPSReplaceNonvalid);
            this.SetGPSGroup.Location = new System.Drawing.Point(383, 234);
            this.SetGPSGroup.Name = "SetGPSGroup";
            this.SetGPSGroup.Size = new System.Drawing.Size(293, 103);
            this.SetGPSGroup.TabIndex = 9;
            this.SetGPSGroup.TabStop = false;
            this.SetGPSGroup.Text = "Настройки GPS/GLONASS";
            // 
            // SettMaxHDOP
            // 
            this.SettMaxHDOP.DecimalPlaces = 1;
            this.SettMaxHDOP.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.SettMaxHDOP.Location = new System.Drawing.Point(218, 15);
            this.SettMaxHDOP.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.SettMaxHDOP.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.SettMaxHDOP.Name = "SettMaxHDOP";
            this.SettMaxHDOP.Size = new System.Drawing.Size(62, 20);
            this.SettMaxHDOP.TabIndex = 24;
            this.SettMaxHDOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SettMaxHDOP.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // SettMaxHDOPLabel
            // 
            this.SettMaxHDOPLabel.AutoSize = true;
            this.SettMaxHDOPLabel.Location = new System.Drawing.Point(7, 18);
            this.SettMaxHDOPLabel.Name = "SettMaxHDOPLabel";
            this.SettMaxHDOPLabel.Size = new System.Drawing.Size(179, 13);
            this.SettMaxHDOPLabel.TabIndex = 23;
            this.SettMaxHDOPLabel.Text = "Максимальный допустимы HDOP";
            this.SettMaxHDOPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SetLBSEnable
            // 
            this.SetLBSEnable.AutoSize = true;
            this.SetLBSEnable.Location = new System.Drawing.Point(10, 80);
            this.SetLBSEnable.Name = "SetLBSEnable";
            this.SetLBSEnable.Size = new System.Drawing.Size(98, 17);
            this.SetLBSEnable.TabIndex = 0;
            this.SetLBSEnable.Text = "Включить LBS";
            this.SetLBSEnable.UseVisualStyleBackColor = true;
            this.SetLBSEnable.CheckedChanged += new System.EventHandler(this.SetLBSEnable_CheckedChanged);
            // 
            // SetAGPSEnable
            // 
            this.SetAGPSEnable.AutoSize = true;
            this.SetAGPSEnable.Location = new System.Drawing.Point(10, 59);
            this.SetAGPSEnable.Name = "SetAGPSEnable";
            this.SetAGPSEnable.Size = new System.Drawing.Size(107, 17);
            this.SetAGPSEnable.TabIndex = 0;
            this.SetAGPSEnable.Text = "Включить AGPS";
            this.SetAGPSEnable.UseVisualStyleBackColor = true;
            // 
            // SetGPSReplaceNonvalid
            // 
            this.SetGPSReplaceNonvalid.AutoSize = true;
            this.SetGPSReplaceNonvalid.Location = new System.Drawing.Point(10, 38);
            this.SetGPSReplaceNonvalid.Name = "SetGPSReplaceNonvalid";
            this.SetGPSReplaceNonvalid.Size = new System.Drawing.Size(269, 17);
            this.SetGPSReplaceNonvalid.TabIndex = 0;
            this.SetGPSReplaceNonvalid.Text = "Замещать невалидные координаты валидными";
            this.SetGPSReplaceNonvalid.UseVisualStyleBackColor = true;
            // 
            // SetSMSGroup
            // 
            this.SetSMSGroup.Controls.Add(this.SetSmsLowBattEnLabel);
            this.SetSMSGroup.Controls.Add(this.SetLowBattLevel);
            this.SetSMSGroup.Controls.Add(this.label3);
            this.SetSMSGroup.Controls.Add(this.label2);
            this.SetSMSGroup.Controls.Add(this.SetSMSNumber3);
            this.SetSMSGroup.Controls.Add(this.SetSMSNumber3Label);
            this.SetSMSGroup.Controls.Add(this.SetSMSNumber2);
            this.SetSMSGroup.Controls.Add(this.SetSMSNumber2Label);
            this.SetSMSGroup.Controls.Add(this.SetSMSNumber1);
            this.SetSMSGroup.Controls.Add(this.SetSMSFormatLabel1);
            this.SetSMSGroup.Controls.Add(this.SetSMSNumber1Label);
            this.SetSMSGroup.Controls.Add(this.SetSmsLowBattEn);
            this.SetSMSGroup.Controls.Add(this.SetSmsCtrlEnable);
            this.SetSMSGroup.Controls.Add(this.SetSOSEnable);
            this.SetSMSGroup.Location = new System.Drawing.Point(383, 14);
            this.SetSMSGroup.Name = "SetSMSGroup";
            this.SetSMSGroup.Size = new System.Drawing.Size(292, 217);
            this.SetSMSGroup.TabIndex = 8;
            this.SetSMSGroup.TabStop = false;
            this.SetSMSGroup.Text = "Настройки SMS";
            // 
            // SetSmsLowBattEnLabel
            // 
            this.SetSmsLowBattEnLabel.AutoSize = true;
            this.SetSmsLowBattEnLabel.Location = new System.Drawing.Point(277, 175);
            this.SetSmsLowBattEnLabel.Name = "SetSmsLowBattEnLabel";
            this.SetSmsLowBattEnLabel.Size = new System.Drawing.Size(15, 13);
            this.SetSmsLowBattEnLabel.TabIndex = 31;
            this.SetSmsLowBattEnLabel.Text = "%";
            // 
            // SetLowBattLevel
            // 
            this.SetLowBattLevel.Location = new System.Drawing.Point(217, 170);
            this.SetLowBattLevel.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.SetLowBattLevel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SetLowBattLevel.Name = "SetLowBattLevel";
            this.SetLowBattLevel.Size = new System.Drawing.Size(60, 20);
            this.SetLowBattLevel.TabIndex = 30;
            this.SetLowBattLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SetLowBattLevel.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label3.Location = new System.Drawing.Point(181, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "формат +7999123456";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label2.Location = new System.Drawing.Point(183, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "формат +7999123456";
            // 
            // SetSMSNumber3
            // 
            this.SetSMSNumber3.Location = new System.Drawing.Point(88, 86);
            this.SetSMSNumber3.MaxLength = 16;
            this.SetSMSNumber3.Name = "SetSMSNumber3";
            this.SetSMSNumber3.Size = new System.Drawing.Size(191, 20);
            this.SetSMSNumber3.TabIndex = 2;
            // 
            // SetSMSNumber3Label
            // 
            this.SetSMSNumber3Label.AutoSize = true;
            this.SetSMSNumber3Label.Location = new System.Drawing.Point(7, 89);
            this.SetSMSNumber3Label.Name = "SetSMSNumber3Label";
            this.SetSMSNumber3Label.Size = new System.Drawing.Size(50, 13);
            this.SetSMSNumber3Label.TabIndex = 1;
            this.SetSMSNumber3Label.Text = "Номер 3";
            // 
            // SetSMSNumber2
            // 
            this.SetSMSNumber2.Location = new System.Drawing.Point(88, 52);
            this.SetSMSNumber2.MaxLength = 16;
            this.SetSMSNumber2.Name = "SetSMSNumber2";
            this.SetSMSNumber2.Size = new System.Drawing.Size(191, 20);
            this.SetSMSNumber2.TabIndex = 2;
            // 
            // SetSMSNumber2Label
            // 
            this.SetSMSNumber2Label.AutoSize = true;
            this.SetSMSNumber2Label.Location = new System.Drawing.Point(6, 55);
            this.SetSMSNumber2Label.Name = "SetSMSNumber2Label";
            this.SetSMSNumber2Label.Size = new System.Drawing.Size(50, 13);
            this.SetSMSNumber2Label.TabIndex = 1;
            this.SetSMSNumber2Label.Text = "Номер 2";
            // 
            // SetSMSNumber1
            // 
            this.SetSMSNumber1.Location = new System.Drawing.Point(88, 19);
            this.SetSMSNumber1.MaxLength = 16;
            this.SetSMSNumber1.Name = "SetSMSNumber1";
            this.SetSMSNumber1.Size = new System.Drawing.Size(191, 20);
            this.SetSMSNumber1.TabIndex = 2;
            // 
            // SetSMSFormatLabel1
            // 
            this.SetSMSFormatLabel1.AutoSize = true;
            this.SetSMSFormatLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SetSMSFormatLabel1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.SetSMSFormatLabel1.Location = new System.Drawing.Point(181, 38);
            this.SetSMSFormatLabel1.Name = "SetSMSFormatLabel1";
            this.SetSMSFormatLabel1.Size = new System.Drawing.Size(95, 12);
            this.SetSMSFormatLabel1.TabIndex = 1;
            this.SetSMSFormatLabel1.Text = "формат +7999123456";
            // 
            // SetSMSNumber1Label
            // 
            this.SetSMSNumber1Label.AutoSize = true;
            this.SetSMSNumber1Label.Location = new System.Drawing.Point(6, 22);
            this.SetSMSNumber1Label.Name = "SetSMSNumber1Label";
            this.SetSMSNumber1Label.Size = new System.Drawing.Size(50, 13);
            this.SetSMSNumber1Label.TabIndex = 1;
            this.SetSMSNumber1Label.Text = "Номер 1";
            // 
            // SetSmsLowBattEn
            // 
            this.SetSmsLowBattEn.AutoSize = true;
            this.SetSmsLowBattEn.Location = new System.Drawing.Point(10, 172);
            this.SetSmsLowBattEn.Name = "SetSmsLowBattEn";
            this.SetSmsLowBattEn.Size = new System.Drawing.Size(205, 17);
            this.SetSmsLowBattEn.TabIndex = 0;
            this.SetSmsLowBattEn.Text = "Оповещать об уровне заряда ниже";
            this.SetSmsLowBattEn.UseVisualStyleBackColor = true;
            // 
            // SetSmsCtrlEnable
            // 
            this.SetSmsCtrlEnable.AutoSize = true;
            this.SetSmsCtrlEnable.Location = new System.Drawing.Point(10, 146);
            this.SetSmsCtrlEnable.Name = "SetSmsCtrlEnable";
            this.SetSmsCtrlEnable.Size = new System.Drawing.Size(202, 17);
            this.SetSmsCtrlEnable.TabIndex = 0;
            this.SetSmsCtrlEnable.Text = "Разрешить управление через SMS";
            this.SetSmsCtrlEnable.UseVisualStyleBackColor = true;
            // 
            // SetSOSEnable
            // 
            this.SetSOSEnable.AutoSize = true;
            this.SetSOSEnable.Location = new System.Drawing.Point(10, 120);
            this.SetSOSEnable.Name = "SetSOSEnable";
            this.SetSOSEnable.Size = new System.Drawing.Size(232, 17);
            this.SetSOSEnable.TabIndex = 0;
            this.SetSOSEnable.Text = "Отправлять тревожные SMS-сообщения";
            this.SetSOSEnable.UseVisualStyleBackColor = true;
            // 
            // settSave
            // 
            this.settSave.Location = new System.Drawing.Point(158, 481);
            this.settSave.Name = "settSave";
            this.settSave.Size = new System.Drawing.Size(143, 49);
            this.settSave.TabIndex = 3;
            this.settSave.Text = "Записать";
            this.settSave.UseVisualStyleBackColor = true;
            this.settSave.Click += new System.EventHandler(this.settSave_Click);
            // 
            // settRead
            // 
            this.settRead.Location = new System.Drawing.Point(8, 481);
            this.settRead.Name = "settRead";
            this.settRead.Size = new System.Drawing.Size(144, 49);
            this.settRead.TabIndex = 2;
            this.settRead.Text = "Считать";
            this.settRead.UseVisualStyleBackColor = true;
            this.settRead.Click += new System.EventHandler(this.settRead_Click);
            // 
            // tabTelemetry
            // 
            this.tabTelemetry.Controls.Add(this.groupBox5);
            this.tabTelemetry.Controls.Add(this.BlackBoxGridView);
            this.tabTelemetry.Location = new System.Drawing.Point(4, 22);
            this.tabTelemetry.Name = "tabTelemetry";
            this.tabTelemetry.Padding = new System.Windows.Forms.Padding(3);
            this.tabTelemetry.Size = new System.Drawing.Size(1000, 555);
            this.tabTelemetry.TabIndex = 3;
            this.tabTelemetry.Text = "Черный ящик";
            this.tabTelemetry.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.BlackBoxSave);
            this.groupBox5.Controls.Add(this.GetBlackBoxItems);
            this.groupBox5.Controls.Add(this.BlackBoxStartIndexLabel);
            this.groupBox5.Controls.Add(this.BlackBoxEndIndexLabel);
            this.groupBox5.Controls.Add(this.BlackBoxEndIndex);
            this.groupBox5.Controls.Add(this.BlackBoxStartIndex);
            this.groupBox5.Controls.Add(this.BlackBoxByIndex);
            this.groupBox5.Controls.Add(this.BlackBoxByTime);
            this.groupBox5.Controls.Add(this.BlackBoxEndLabel);
            this.groupBox5.Controls.Add(this.BlackBoxStartLabel);
            this.groupBox5.Controls.Add(this.BlackBoxEnd);
            this.groupBox5.Controls.Add(this.BlackBoxStart);
            this.groupBox5.Location = new System.Drawing.Point(0, 9);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(746, 75);
            this.groupBox5.TabIndex = 18;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Запрос данных из черного ящика";
            // 
            // BlackBoxSave
            // 
            this.BlackBoxSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BlackBoxSave.Location = new System.Drawing.Point(626, 45);
            this.BlackBoxSave.Name = "BlackBoxSave";
            this.BlackBoxSave.Size = new System.Drawing.Size(114, 23);
            this.BlackBoxSave.TabIndex = 31;
            this.BlackBoxSave.Text = "Экспорт в CSV";
            this.BlackBoxSave.UseVisualStyleBackColor = true;
            this.BlackBoxSave.Click += new System.EventHandler(this.BlackBoxSave_Click);
            // 
            // GetBlackBoxItems
            // 
            this.GetBlackBoxItems.Location = new System.Drawing.Point(626, 15);
            this.GetBlackBoxItems.Name = "GetBlackBoxItems";
            this.GetBlackBoxItems.Size = new System.Drawing.Size(114, 23);
            this.GetBlackBoxItems.TabIndex = 30;
            this.GetBlackBoxItems.Text = "Получить";
            this.GetBlackBoxItems.UseVisualStyleBackColor = true;
            this.GetBlackBoxItems.Click += new System.EventHandler(this.GetBlackBoxItems_Click);
            // 
            // BlackBoxStartIndexLabel
            // 
            this.BlackBoxStartIndexLabel.AutoSize = true;
            this.BlackBoxStartIndexLabel.Location = new System.Drawing.Point(370, 47);
            this.BlackBoxStartIndexLabel.Name = "BlackBoxStartIndexLabel";
            this.BlackBoxStartIndexLabel.Size = new System.Drawing.Size(13, 13);
            this.BlackBoxStartIndexLabel.TabIndex = 29;
            this.BlackBoxStartIndexLabel.Text = "c";
            // 
            // BlackBoxEndIndexLabel
            // 
            this.BlackBoxEndIndexLabel.AutoSize = true;
            this.BlackBoxEndIndexLabel.Location = new System.Drawing.Point(460, 47);
            this.BlackBoxEndIndexLabel.Name = "BlackBoxEndIndexLabel";
            this.BlackBoxEndIndexLabel.Size = new System.Drawing.Size(19, 13);
            this.BlackBoxEndIndexLabel.TabIndex = 28;
            this.BlackBoxEndIndexLabel.Text = "по";
            // 
            // BlackBoxEndIndex
            // 
            this.BlackBoxEndIndex.Location = new System.Drawing.Point(482, 44);
            this.BlackBoxEndIndex.Name = "BlackBoxEndIndex";
            this.BlackBoxEndIndex.Size = new System.Drawing.Size(65, 20);
            this.BlackBoxEndIndex.TabIndex = 27;
            this.BlackBoxEndIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BlackBoxStartIndex
            // 
            this.BlackBoxStartIndex.Location = new System.Drawing.Point(389, 44);
            this.BlackBoxStartIndex.Name = "BlackBoxStartIndex";
            this.BlackBoxStartIndex.Size = new System.Drawing.Size(66, 20);
            this.BlackBoxStartIndex.TabIndex = 26;
            this.BlackBoxStartIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BlackBoxByIndex
            // 
            this.BlackBoxByIndex.AutoSize = true;
            this.BlackBoxByIndex.Location = new System.Drawing.Point(373, 21);
            this.BlackBoxByIndex.Name = "BlackBoxByIndex";
            this.BlackBoxByIndex.Size = new System.Drawing.Size(81, 17);
            this.BlackBoxByIndex.TabIndex = 25;
            this.BlackBoxByIndex.Text = "по индексу";
            this.BlackBoxByIndex.UseVisualStyleBackColor = true;
            // 
            // BlackBoxByTime
            // 
            this.BlackBoxByTime.AutoSize = true;
            this.BlackBoxByTime.Checked = true;
            this.BlackBoxByTime.Location = new System.Drawing.Point(10, 21);
            this.BlackBoxByTime.Name = "BlackBoxByTime";
            this.BlackBoxByTime.Size = new System.Drawing.Size(139, 17);
            this.BlackBoxByTime.TabIndex = 24;
            this.BlackBoxByTime.TabStop = true;
            this.BlackBoxByTime.Text = "по интервалу времени";
            this.BlackBoxByTime.UseVisualStyleBackColor = true;
            // 
            // BlackBoxEndLabel
            // 
            this.BlackBoxEndLabel.AutoSize = true;
            this.BlackBoxEndLabel.Location = new System.Drawing.Point(154, 47);
            this.BlackBoxEndLabel.Name = "BlackBoxEndLabel";
            this.BlackBoxEndLabel.Size = new System.Drawing.Size(19, 13);
            this.BlackBoxEndLabel.TabIndex = 23;
            this.BlackBoxEndLabel.Text = "по";
            // 
            // BlackBoxStartLabel
            // 
            this.BlackBoxStartLabel.AutoSize = true;
            this.BlackBoxStartLabel.Location = new System.Drawing.Point(10, 47);
            this.BlackBoxStartLabel.Name = "BlackBoxStartLabel";
            this.BlackBoxStartLabel.Size = new System.Drawing.Size(13, 13);
            this.BlackBoxStartLabel.TabIndex = 22;
            this.BlackBoxStartLabel.Text = "c";
            // 
            // BlackBoxEnd
            // 
            this.BlackBoxEnd.CustomFormat = "dd.MM.yyyy HH:mm";
            this.BlackBoxEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.BlackBoxEnd.Location = new System.Drawing.Point(182, 44);
            this.BlackBoxEnd.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.BlackBoxEnd.Name = "BlackBoxEnd";
            this.BlackBoxEnd.Size = new System.Drawing.Size(122, 20);
            this.BlackBoxEnd.TabIndex = 21;
            // 
            // BlackBoxStart
            // 
            this.BlackBoxStart.CustomFormat = "dd.MM.yyyy HH:mm";
            this.BlackBoxStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.BlackBoxStart.Location = new System.Drawing.Point(24, 44);
            this.BlackBoxStart.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.BlackBoxStart.Name = "BlackBoxStart";
            this.BlackBoxStart.Size = new System.Drawing.Size(121, 20);
            this.BlackBoxStart.TabIndex = 20;
            // 
            // BlackBoxGridView
            // 
            this.BlackBoxGridView.AllowUserToAddRows = false;
            this.BlackBoxGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BlackBoxGridView.AutoGenerateColumns = false;
            this.BlackBoxGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.BlackBoxGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.BlackBoxGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.BlackBoxGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.indexDataGridViewTextBoxColumn,
            this.dateTimeDataGridViewTextBoxColumn,
            this.lonDataGridViewTextBoxColumn,
            this.latDataGridViewTextBoxColumn,
            this.courseDataGridViewTextBoxColumn,
            this.speedDataGridViewTextBoxColumn,
            this.validDataGridViewCheckBoxColumn,
            this.satcountDataGridViewTextBoxColumn,
            this.cRCOKDataGridViewCheckBoxColumn,
            this.gSMONDataGridViewCheckBoxColumn,
            this.gPSONDataGridViewCheckBoxColumn,
            this.gSMCONNDataGridViewCheckBoxColumn,
            this.gSMINETDataGridViewCheckBoxColumn,
            this.gSMREGDataGridViewCheckBoxColumn,
            this.iNTBATTDataGridViewTextBoxColumn,
            this.iSEMPTYDataGridViewCheckBoxColumn,
            this.iSSENTDataGridViewCheckBoxColumn,
            this.mOTIONDataGridViewCheckBoxColumn,
            this.tEMPDataGridViewTextBoxColumn,
            this.eventNameDataGridViewTextBoxColumn,
            this.uSBCONNDataGridViewTextBoxColumn,
            this.cHARGEDataGridViewTextBoxColumn,
            this.hDOPDataGridViewTextBoxColumn});
            this.BlackBoxGridView.DataMember = "BlackBoxDataTable";
            this.BlackBoxGridView.DataSource = this.BlackBoxDataSet;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.BlackBoxGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.BlackBoxGridView.Location = new System.Drawing.Point(0, 90);
            this.BlackBoxGridView.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.BlackBoxGridView.Name = "BlackBoxGridView";
            this.BlackBoxGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.BlackBoxGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.BlackBoxGridView.RowHeadersVisible = false;
            this.BlackBoxGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.BlackBoxGridView.ShowEditingIcon = false;
            this.BlackBoxGridView.Size = new System.Drawing.Size(1000, 445);
            this.BlackBoxGridView.TabIndex = 1;
            // 
            // indexDataGridViewTextBoxColumn
            // 
            this.indexDataGridViewTextBoxColumn.DataPropertyName = "Index";
            this.indexDataGridViewTextBoxColumn.HeaderText = "Index";
            this.indexDataGridViewTextBoxColumn.Name = "indexDataGridViewTextBoxColumn";
            this.indexDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dateTimeDataGridViewTextBoxColumn
            // 
            this.dateTimeDataGridViewTextBoxColumn.DataPropertyName = "DateTime";
            this.dateTimeDataGridViewTextBoxColumn.HeaderText = "DateTime";
            this.dateTimeDataGridViewTextBoxColumn.Name = "dateTimeDataGridViewTextBoxColumn";
            this.dateTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lonDataGridViewTextBoxColumn
            // 
            this.lonDataGridViewTextBoxColumn.DataPropertyName = "Lon";
            this.lonDataGridViewTextBoxColumn.HeaderText = "Lon";
            this.lonDataGridViewTextBoxColumn.Name = "lonDataGridViewTextBoxColumn";
            this.lonDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // latDataGridViewTextBoxColumn
            // 
            this.latDataGridViewTextBoxColumn.DataPropertyName = "Lat";
            this.latDataGridViewTextBoxColumn.HeaderText = "Lat";
            this.latDataGridViewTextBoxColumn.Name = "latDataGridViewTextBoxColumn";
            this.latDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // courseDataGridViewTextBoxColumn
            // 
            this.courseDataGridViewTextBoxColumn.DataPropertyName = "Course";
            this.courseDataGridViewTextBoxColumn.HeaderText = "Course";
            this.courseDataGridViewTextBoxColumn.Name = "courseDataGridViewTextBoxColumn";
            this.courseDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // speedDataGridViewTextBoxColumn
            // 
            this.speedDataGridViewTextBoxColumn.DataPropertyName = "Speed";
            this.speedDataGridViewTextBoxColumn.HeaderText = "Speed";
            this.speedDataGridViewTextBoxColumn.Name = "speedDataGridViewTextBoxColumn";
            this.speedDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // validDataGridViewCheckBoxColumn
            // 
            this.validDataGridViewCheckBoxColumn.DataPropertyName = "Valid";
            this.validDataGridViewCheckBoxColumn.HeaderText = "Valid";
            this.validDataGridViewCheckBoxColumn.Name = "validDataGridViewCheckBoxColumn";
            this.validDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // satcountDataGridViewTextBoxColumn
            // 
            this.satcountDataGridViewTextBoxColumn.DataPropertyName = "Sat_count";
            this.satcountDataGridViewTextBoxColumn.HeaderText = "Sat_count";
            this.satcountDataGridViewTextBoxColumn.Name = "satcountDataGridViewTextBoxColumn";
            this.satcountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cRCOKDataGridViewCheckBoxColumn
            // 
            this.cRCOKDataGridViewCheckBoxColumn.DataPropertyName = "CRC_OK";
            this.cRCOKDataGridViewCheckBoxColumn.HeaderText = "CRC_OK";
            this.cRCOKDataGridViewCheckBoxColumn.Name = "cRCOKDataGridViewCheckBoxColumn";
            this.cRCOKDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // gSMONDataGridViewCheckBoxColumn
            // 
            this.gSMONDataGridViewCheckBoxColumn.DataPropertyName = "GSM_ON";
            this.gSMONDataGridViewCheckBoxColumn.HeaderText = "GSM_ON";
            this.gSMONDataGridViewCheckBoxColumn.Name = "gSMONDataGridViewCheckBoxColumn";
            this.gSMONDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // gPSONDataGridViewCheckBoxColumn
            // 
            this.gPSONDataGridViewCheckBoxColumn.DataPropertyName = "GPS_ON";
            this.gPSONDataGridViewCheckBoxColumn.HeaderText = "GPS_ON";
            this.gPSONDataGridViewCheckBoxColumn.Name = "gPSONDataGridViewCheckBoxColumn";
            this.gPSONDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // gSMCONNDataGridViewCheckBoxColumn
            // 
            this.gSMCONNDataGridViewCheckBoxColumn.DataPropertyName = "GSM_CONN";
            this.gSMCONNDataGridViewCheckBoxColumn.HeaderText = "GSM_CONN";
            this.gSMCONNDataGridViewCheckBoxColumn.Name = "gSMCONNDataGridViewCheckBoxColumn";
            this.gSMCONNDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // gSMINETDataGridViewCheckBoxColumn
            // 
            this.gSMINETDataGridViewCheckBoxColumn.DataPropertyName = "GSM_INET";
            this.gSMINETDataGridViewCheckBoxColumn.HeaderText = "GSM_INET";
            this.gSMINETDataGridViewCheckBoxColumn.Name = "gSMINETDataGridViewCheckBoxColumn";
            this.gSMINETDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // gSMREGDataGridViewCheckBoxColumn
            // 
            this.gSMREGDataGridViewCheckBoxColumn.DataPropertyName = "GSM_REG";
            this.gSMREGDataGridViewCheckBoxColumn.HeaderText = "GSM_REG";
            this.gSMREGDataGridViewCheckBoxColumn.Name = "gSMREGDataGridViewCheckBoxColumn";
            this.gSMREGDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // iNTBATTDataGridViewTextBoxColumn
            // 
            this.iNTBATTDataGridViewTextBoxColumn.DataPropertyName = "INT_BATT";
            this.iNTBATTDataGridViewTextBoxColumn.HeaderText = "INT_BATT";
            this.iNTBATTDataGridViewTextBoxColumn.Name = "iNTBATTDataGridViewTextBoxColumn";
            this.iNTBATTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iSEMPTYDataGridViewCheckBoxColumn
            // 
            this.iSEMPTYDataGridViewCheckBoxColumn.DataPropertyName = "IS_EMPTY";
            this.iSEMPTYDataGridViewCheckBoxColumn.HeaderText = "IS_EMPTY";
            this.iSEMPTYDataGridViewCheckBoxColumn.Name = "iSEMPTYDataGridViewCheckBoxColumn";
            this.iSEMPTYDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // iSSENTDataGridViewCheckBoxColumn
            // 
            this.iSSENTDataGridViewCheckBoxColumn.DataPropertyName = "IS_SENT";
            this.iSSENTDataGridViewCheckBoxColumn.HeaderText = "IS_SENT";
            this.iSSENTDataGridViewCheckBoxColumn.Name = "iSSENTDataGridViewCheckBoxColumn";
            this.iSSENTDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // mOTIONDataGridViewCheckBoxColumn
            // 
            this.mOTIONDataGridViewCheckBoxColumn.DataPropertyName = "MOTION";
            this.mOTIONDataGridViewCheckBoxColumn.HeaderText = "MOTION";
            this.mOTIONDataGridViewCheckBoxColumn.Name = "mOTIONDataGridViewCheckBoxColumn";
            this.mOTIONDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // tEMPDataGridViewTextBoxColumn
            // 
            this.tEMPDataGridViewTextBoxColumn.DataPropertyName = "TEMP";
            this.tEMPDataGridViewTextBoxColumn.HeaderText = "TEMP";
            this.tEMPDataGridViewTextBoxColumn.Name = "tEMPDataGridViewTextBoxColumn";
            this.tEMPDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // eventNameDataGridViewTextBoxColumn
            // 
            this.eventNameDataGridViewTextBoxColumn.DataPropertyName = "EventName";
            this.eventNameDataGridViewTextBoxColumn.HeaderText = "EventName";
            this.eventNameDataGridViewTextBoxColumn.Name = "eventNameDataGridViewTextBoxColumn";
            this.eventNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // uSBCONNDataGridViewTextBoxColumn
            // 
            this.uSBCONNDataGridViewTextBoxColumn.DataPropertyName = "USB_CONN";
            this.uSBCONNDataGridViewTextBoxColumn.HeaderText = "USB_CONN";
            this.uSBCONNDataGridViewTextBoxColumn.Name = "uSBCONNDataGridViewTextBoxColumn";
            this.uSBCONNDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cHARGEDataGridViewTextBoxColumn
            // 
            this.cHARGEDataGridViewTextBoxColumn.DataPropertyName = "CHARGE";
            this.cHARGEDataGridViewTextBoxColumn.HeaderText = "CHARGE";
            this.cHARGEDataGridViewTextBoxColumn.Name = "cHARGEDataGridViewTextBoxColumn";
            this.cHARGEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // hDOPDataGridViewTextBoxColumn
            // 
            this.hDOPDataGridViewTextBoxColumn.DataPropertyName = "HDOP";
            this.hDOPDataGridViewTextBoxColumn.HeaderText = "HDOP";
            this.hDOPDataGridViewTextBoxColumn.Name = "hDOPDataGridViewTextBoxColumn";
            this.hDOPDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // BlackBoxDataSet
            // 
            this.BlackBoxDataSet.DataSetName = "BlackBoxDataSet";
            this.BlackBoxDataSet.RemotingFormat = System.Data.SerializationFormat.Binary;
            this.BlackBoxDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.BlackBoxDataTable});
            // 
            // BlackBoxDataTable
            // 
            this.BlackBoxDataTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.Index,
            this.DateTime,
            this.BlackBoxLonDataColunm,
            this.BlackBoxLatDataColunm,
            this.BlackBoxCourseDataColunm,
            this.Speed,
            this.Valid,
            this.Sat_count,
            this.CRC_OK,
            this.GSM_ON,
            this.GPS_ON,
            this.GSM_CONN,
            this.GSM_INET,
            this.GSM_REG,
            this.INT_BATT,
            this.IS_EMPTY,
            this.IS_SENT,
            this.MOTION,
            this.TEMP,
            this.EventName,
            this.USB_CONN,
            this.CHARGE,
            this.HDOP});
            this.BlackBoxDataTable.RemotingFormat = System.Data.SerializationFormat.Binary;
            this.BlackBoxDataTable.TableName = "BlackBoxDataTable";
            // 
            // Index
            // 
            this.Index.Caption = "Index";
            this.Index.ColumnName = "Index";
            this.Index.DataType = typeof(int);
            // 
            // DateTime
            // 
            this.DateTime.Caption = "DateTime";
            this.DateTime.ColumnName = "DateTime";
            // 
            // BlackBoxLonDataColunm
            // 
            this.BlackBoxLonDataColunm.ColumnName = "Lon";
            this.BlackBoxLonDataColunm.DataType = typeof(double);
            // 
            // BlackBoxLatDataColunm
            // 
            this.BlackBoxLatDataColunm.ColumnName = "Lat";
            this.BlackBoxLatDataColunm.DataType = typeof(double);
            // 
            // BlackBoxCourseDataColunm
            // 
            this.BlackBoxCourseDataColunm.ColumnName = "Course";
            this.BlackBoxCourseDataColunm.DataType = typeof(short);
            // 
            // Speed
            // 
            this.Speed.Caption = "Speed";
            this.Speed.ColumnName = "Speed";
            this.Speed.DataType = typeof(double);
            // 
            // Valid
            // 
            this.Valid.Caption = "Valid";
            this.Valid.ColumnName = "Valid";
            this.Valid.DataType = typeof(bool);
            // 
            // Sat_count
            // 
            this.Sat_count.Caption = "Sat_count";
            this.Sat_count.ColumnName = "Sat_count";
            this.Sat_count.DataType = typeof(byte);
            // 
            // CRC_OK
            // 
            this.CRC_OK.ColumnName = "CRC_OK";
            this.CRC_OK.DataType = typeof(bool);
            // 
            // GSM_ON
            // 
            this.GSM_ON.ColumnName = "GSM_ON";
            this.GSM_ON.DataType = typeof(bool);
            // 
            // GPS_ON
            // 
            this.GPS_ON.ColumnName = "GPS_ON";
            this.GPS_ON.DataType = typeof(bool);
            // 
            // GSM_CONN
            // 
            this.GSM_CONN.ColumnName = "GSM_CONN";
            this.GSM_CONN.DataType = typeof(bool);
            // 
            // GSM_INET
            // 
            this.GSM_INET.ColumnName = "GSM_INET";
            this.GSM_INET.DataType = typeof(bool);
            // 
            // GSM_REG
            // 
            this.GSM_REG.ColumnName = "GSM_REG";
            this.GSM_REG.DataType = typeof(bool);
            // 
            // INT_BATT
            // 
            this.INT_BATT.ColumnName = "INT_BATT";
            this.INT_BATT.DataType = typeof(byte);
            // 
            // IS_EMPTY
            // 
            this.IS_EMPTY.ColumnName = "IS_EMPTY";
            this.IS_EMPTY.DataType = typeof(bool);
            // 
            // IS_SENT
            // 
            this.IS_SENT.ColumnName = "IS_SENT";
            this.IS_SENT.DataType = typeof(bool);
            // 
            // MOTION
            // 
            this.MOTION.ColumnName = "MOTION";
            this.MOTION.DataType = typeof(bool);
            // 
            // TEMP
            // 
            this.TEMP.Caption = "Температура внутри";
            this.TEMP.ColumnName = "TEMP";
            this.TEMP.DataType = typeof(sbyte);
            // 
            // EventName
            // 
            this.EventName.Caption = "Событие";
            this.EventName.ColumnName = "EventName";
            // 
            // USB_CONN
            // 
            this.USB_CONN.Caption = "USB_CONN";
            this.USB_CONN.ColumnName = "USB_CONN";
            // 
            // CHARGE
            // 
            this.CHARGE.Caption = "CHARGE";
            this.CHARGE.ColumnName = "CHARGE";
            // 
            // HDOP
            // 
            this.HDOP.ColumnName = "HDOP";
            this.HDOP.DataType = typeof(double);
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Enabled = true;
            this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            // 
            // directorySearcher1
            // 
            this.directorySearcher1.ClientTimeout = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerPageTimeLimit = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerTimeLimit = System.TimeSpan.Parse("-00:00:01");
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logs});
            this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip.Location = new System.Drawing.Point(0, 583);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip.TabIndex = 15;
            this.statusStrip.Text = "statusStrip1";
            // 
            // logs
            // 
            this.logs.Name = "logs";
            this.logs.Size = new System.Drawing.Size(117, 17);
            this.logs.Text = "Подключите трекер";
            // 
            // LogTimer
            // 
            this.LogTimer.Tick += new System.EventHandler(this.LogTimer_Tick);
            // 
            // SetBluetoothEnable
            // 
            this.SetBluetoothEnable.AutoSize = true;
            this.SetBluetoothEnable.Location = new System.Drawing.Point(164, 79);
            this.SetBluetoothEnable.Name = "SetBluetoothEnable";
            this.SetBluetoothEnable.Size = new System.Drawing.Size(123, 17);
            this.SetBluetoothEnable.TabIndex = 0;
            this.SetBluetoothEnable.Text = "Включить Bluetooth";
            this.SetBluetoothEnable.UseVisualStyleBackColor = true;
            this.SetBluetoothEnable.CheckedChanged += new System.EventHandler(this.SetLBSEnable_CheckedChanged);
            // 
            // FormPersonalExpert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 605);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.MainTabs);
            this.Controls.Add(this.topMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.topMenu;
            this.Name = "FormPersonalExpert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MELMETIX TRACKER CONFIGURATOR";
            this.Load += new System.EventHandler(this.FormPersonalExpert_Load);
            this.topMenu.ResumeLayout(false);
            this.topMenu.PerformLayout();
            this.MainTabs.ResumeLayout(false);
            this.tabAboutMain.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.MapGroup.ResumeLayout(false);
            this.AboutGroup.ResumeLayout(false);
            this.AboutGroup.PerformLayout();
            this.TelemetryAccel.ResumeLayout(false);
            this.TelemetryAccel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackerPosition)).EndInit();
            this.TelemetryGsmGroup.ResumeLayout(false);
            this.TelemetryGsmGroup.PerformLayout();
            this.TelemetryInputGroup.ResumeLayout(false);
            this.TelemetryInputGroup.PerformLayout();
            this.TelemetryNavGroup.ResumeLayout(false);
            this.TelemetryNavGroup.PerformLayout();
            this.tabSett.ResumeLayout(false);
            this.OtherGroup.ResumeLayout(false);
            this.OtherGroup.PerformLayout();
            this.SecurityGroup.ResumeLayout(false);
            this.SecurityGroup.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settPingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settServerPort)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settGSMPowerOnTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settGSMPowerPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settAccTimeout)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settEventAngleChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settEventPeriodic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settSpeedThreshold)).EndInit();
            this.SetGPSGroup.ResumeLayout(false);
            this.SetGPSGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettMaxHDOP)).EndInit();
            this.SetSMSGroup.ResumeLayout(false);
            this.SetSMSGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SetLowBattLevel)).EndInit();
            this.tabTelemetry.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlackBoxEndIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackBoxStartIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackBoxGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackBoxDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackBoxDataTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip topMenu;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ServiceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FirmwareChangeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FirmwareChangeUSBMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FirmwareChangeGSMMenuItem;
        private System.Windows.Forms.TabControl MainTabs;
        private System.Windows.Forms.TabPage tabAboutMain;
        private System.Windows.Forms.TabPage tabSett;
        private System.Windows.Forms.GroupBox TelemetryNavGroup;
        private System.Windows.Forms.TextBox NavTime;
        private System.Windows.Forms.Label NavTimeLabel;
        private System.Windows.Forms.Label NavLonLabel;
        private System.Windows.Forms.TextBox NavLon;
        private System.Windows.Forms.TextBox NavLat;
        private System.Windows.Forms.Label NavLatLabel;
        private System.Windows.Forms.TextBox NavAccuracy;
        private System.Windows.Forms.Label NavAccuracyLabel;
        private System.Windows.Forms.TextBox NavSpeed;
        private System.Windows.Forms.Label NavSpeedLabel;
        private System.Windows.Forms.GroupBox TelemetryInputGroup;
        private System.Windows.Forms.Timer RefreshTimer;
        private System.Windows.Forms.TextBox UsbConn;
        private System.Windows.Forms.Label UsbConnLabel;
        private System.Windows.Forms.TextBox IntBatt;
        private System.Windows.Forms.Label IntBattLabel;
        private System.Windows.Forms.GroupBox TelemetryGsmGroup;
        private System.Windows.Forms.Label ImeiLabel;
        private System.Windows.Forms.TextBox imei;
        private System.Windows.Forms.TextBox GsmRSSI;
        private System.Windows.Forms.Label GsmRSSILabel;
        private System.Windows.Forms.Label GsmAddrLabel;
        private System.Windows.Forms.TextBox GsmAddr;
        private System.Windows.Forms.GroupBox TelemetryAccel;
        private System.DirectoryServices.DirectorySearcher directorySearcher1;
        private System.Windows.Forms.TextBox accelZ;
        private System.Windows.Forms.TextBox accelY;
        private System.Windows.Forms.TextBox accelX;
        private System.Windows.Forms.Label accelXLabel;
        private System.Windows.Forms.PictureBox TrackerPosition;
        private System.Windows.Forms.TextBox accelStatus;
        private System.Windows.Forms.Label accellStatusLabel;
        private System.Windows.Forms.Button settSave;
        private System.Windows.Forms.Button settRead;
        private System.Windows.Forms.TabPage tabTelemetry;
        private System.Windows.Forms.DataGridView BlackBoxGridView;
        private System.Data.DataSet BlackBoxDataSet;
        private System.Data.DataTable BlackBoxDataTable;
        private System.Data.DataColumn Index;
        private System.Data.DataColumn DateTime;
        private System.Data.DataColumn BlackBoxLonDataColunm;
        private System.Data.DataColumn BlackBoxLatDataColunm;
        private System.Data.DataColumn BlackBoxCourseDataColunm;
        private System.Data.DataColumn Speed;
        private System.Data.DataColumn Valid;
        private System.Data.DataColumn Sat_count;
        private System.Windows.Forms.CheckBox trackerGsmReg;
        private System.Windows.Forms.Label trackerGsmConnLabel;
        private System.Windows.Forms.Label trackerGsmInetLabel;
        private System.Windows.Forms.CheckBox trackerGsmConn;
        private System.Windows.Forms.CheckBox trackerGsmInet;
        private System.Windows.Forms.Label trackerGsmRegLabel;
        private System.Windows.Forms.TextBox NavHDOP;
        private System.Windows.Forms.Label NavHDOPLabel;
        private System.Windows.Forms.TextBox NavSatCount;
        private System.Windows.Forms.Label NavSatCountLabel;
        private System.Windows.Forms.Label GSMPowerLabel;
        private System.Windows.Forms.CheckBox GSMPower;
        private System.Windows.Forms.TextBox tracerUptime;
        private System.Windows.Forms.Label tracerUptimeLabel;
        private System.Windows.Forms.GroupBox AboutGroup;

        private System.Windows.Forms.TextBox trackerIndxsWr;
        private System.Windows.Forms.Label GPSPowerLabel;
        private System.Windows.Forms.Label NavStatusLabel;
        private System.Windows.Forms.CheckBox GPSPower;
        private System.Windows.Forms.CheckBox NavStatus;
        private System.Data.DataColumn CRC_OK;
        private System.Data.DataColumn GSM_ON;
        private System.Data.DataColumn GPS_ON;
        private System.Data.DataColumn GSM_CONN;
        private System.Data.DataColumn GSM_INET;
        private System.Data.DataColumn GSM_REG;
        private System.Data.DataColumn INT_BATT;
        private System.Data.DataColumn IS_EMPTY;
        private System.Data.DataColumn IS_SENT;
        private System.Data.DataColumn MOTION;
        private System.Data.DataColumn TEMP;
        private System.Windows.Forms.GroupBox SetGPSGroup;
        private System.Windows.Forms.Label SettMaxHDOPLabel;
        private System.Windows.Forms.GroupBox SetSMSGroup;
        private System.Windows.Forms.TextBox SetSMSNumber3;
        private System.Windows.Forms.Label SetSMSNumber3Label;
        private System.Windows.Forms.TextBox SetSMSNumber2;
        private System.Windows.Forms.Label SetSMSNumber2Label;
        private System.Windows.Forms.TextBox SetSMSNumber1;
        private System.Windows.Forms.Label SetSMSNumber1Label;
        private System.Windows.Forms.CheckBox SetSmsCtrlEnable;
        private System.Windows.Forms.CheckBox SetSOSEnable;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown settPingTime;
        private System.Windows.Forms.Label settPingTimeLabel;
        private System.Windows.Forms.TextBox SetAPNPass;
        private System.Windows.Forms.Label SetAPNPassLabel;
        private System.Windows.Forms.TextBox SetAPNUser;
        private System.Windows.Forms.Label SetAPNUserLabel;
        private System.Windows.Forms.TextBox settAPN;
        private System.Windows.Forms.Label settAPNLabel;
        private System.Windows.Forms.NumericUpDown settServerPort;
        private System.Windows.Forms.Label settServerPortLabel;
        private System.Windows.Forms.TextBox settServerName;
        private System.Windows.Forms.Label settServerNameLabel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown settAccTimeout;
        private System.Windows.Forms.Label settAccTimeoutLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown settEventAngleChange;
        private System.Windows.Forms.Label settEventAngleChangeLabel;
        private System.Windows.Forms.NumericUpDown settEventPeriodic;
        private System.Windows.Forms.Label settEventPeriodicLabel;
        private System.Windows.Forms.NumericUpDown settSpeedThreshold;
        private System.Windows.Forms.Label settSpeedThresholdLabel;
        private System.Windows.Forms.NumericUpDown SettMaxHDOP;
        private System.Windows.Forms.CheckBox SetGPSReplaceNonvalid;
        private System.Windows.Forms.CheckBox SetSmsLowBattEn;
        private System.Windows.Forms.GroupBox SecurityGroup;
        private System.Windows.Forms.TextBox SetSMSPass;
        private System.Windows.Forms.Label SetSMSPassLabel;
        private System.Windows.Forms.TextBox SetSMSPassRepeat;
        private System.Windows.Forms.Label SetSMSPassRepeatLabel;
        private System.Windows.Forms.GroupBox MapGroup;
        private GMap.NET.WindowsForms.GMapControl gMapControl;
        private System.Windows.Forms.TextBox accelTemp;
        private System.Windows.Forms.Label accelTempLabel;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Data.DataColumn EventName;
        private System.Data.DataColumn USB_CONN;
        private System.Data.DataColumn CHARGE;
        private System.Windows.Forms.DataGridViewTextBoxColumn indexDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn latDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn courseDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn speedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn validDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn satcountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cRCOKDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gSMONDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gPSONDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gSMCONNDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gSMINETDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gSMREGDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iNTBATTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn iSEMPTYDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn iSSENTDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn mOTIONDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tEMPDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uSBCONNDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHARGEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hDOPDataGridViewTextBoxColumn;
        private System.Data.DataColumn HDOP;
        private System.Windows.Forms.ToolStripMenuItem TelemetryLogCheckBox;
        private System.Windows.Forms.ToolStripMenuItem сбросToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem очисткаЧерногоЯщикаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DefaultSettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem полныйСбросToolStripMenuItem;
        private System.Windows.Forms.Label GSMSimPresentLabel;
        private System.Windows.Forms.CheckBox trackerGsmSimReady;
        private System.Windows.Forms.Label trackerIndxsRdLabel;
        private System.Windows.Forms.Label TracketFullDescURLLabel;
        private System.Windows.Forms.LinkLabel TrackerURL;
        private System.Windows.Forms.Label TracketManualLabel;
        private System.Windows.Forms.TextBox TrackerFW;
        private System.Windows.Forms.Label TrackerFWLabel;
        private System.Windows.Forms.TextBox TrackerHW;
        private System.Windows.Forms.Label TrackerHWLabel;
        private System.Windows.Forms.ToolStripStatusLabel logs;
        private System.Windows.Forms.Timer LogTimer;
        private System.Windows.Forms.ComboBox settTrackerMode;
        private System.Windows.Forms.NumericUpDown settGSMPowerOnTime;
        private System.Windows.Forms.NumericUpDown settGSMPowerPeriod;
        private System.Windows.Forms.Label settGSMPowerPeriodLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label settGSMPowerOnTimeLabel;
        private System.Windows.Forms.LinkLabel TrackerManual;
        private System.Windows.Forms.ToolStripMenuItem RebootToolStripMenuItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label SetSMSFormatLabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox accelSteps;
        private System.Windows.Forms.Label accelStepLabel;
        private System.Windows.Forms.ToolStripMenuItem настройкиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenSettMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveSettMenuItem;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button BlackBoxSave;
        private System.Windows.Forms.Button GetBlackBoxItems;
        private System.Windows.Forms.Label BlackBoxStartIndexLabel;
        private System.Windows.Forms.Label BlackBoxEndIndexLabel;
        private System.Windows.Forms.NumericUpDown BlackBoxEndIndex;
        private System.Windows.Forms.NumericUpDown BlackBoxStartIndex;
        private System.Windows.Forms.RadioButton BlackBoxByIndex;
        private System.Windows.Forms.RadioButton BlackBoxByTime;
        private System.Windows.Forms.Label BlackBoxEndLabel;
        private System.Windows.Forms.Label BlackBoxStartLabel;
        private System.Windows.Forms.DateTimePicker BlackBoxEnd;
        private System.Windows.Forms.DateTimePicker BlackBoxStart;
        private System.Windows.Forms.Label SetSmsLowBattEnLabel;
        private System.Windows.Forms.NumericUpDown SetLowBattLevel;
        private System.Windows.Forms.TextBox NavAlt;
        private System.Windows.Forms.Label NavAltLabel;
        private System.Windows.Forms.GroupBox OtherGroup;
        private System.Windows.Forms.CheckBox SetZummerDisable;
        private System.Windows.Forms.CheckBox SetVibroDisable;
        private System.Windows.Forms.CheckBox SetAGPSEnable;
        private System.Windows.Forms.TextBox trackerAgpsTime;
        private System.Windows.Forms.Label trackerAgpsTimeLabel;
        private System.Windows.Forms.TextBox trackerRTC;
        private System.Windows.Forms.Label trackerRTCLabel;
        private System.Windows.Forms.ToolStripMenuItem aGPSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AgpsCheckToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AgpsClearToolStripMenuItem;
        private System.Windows.Forms.CheckBox SetLBSEnable;
        private System.Windows.Forms.Label NavLBSLabel;
        private System.Windows.Forms.CheckBox NavLBS;
        private System.Windows.Forms.ComboBox settProtocol;
        private System.Windows.Forms.Label settProtocolLabel;
        private System.Windows.Forms.Label trackerBluetoothOnLabel;
        private System.Windows.Forms.CheckBox trackerBluetoothOn;
        private System.Windows.Forms.CheckBox SetLedsDisable;
        private System.Windows.Forms.CheckBox SetBluetoothEnable;
    }
}
