/*
 * Drives the tracker class against a simulated device to cover authorization, settings storage,
 * telemetry, black-box reads and searches, and service commands. Each test gets a newly plugged
 * device and a tracker found on it. Settings are checked by reading them back through a second
 * tracker object or an XML file. The wizard and expert forms are driven through their controls, or
 * by reflection on their private fields and handlers. FaultyStream wraps the tracker's HID stream
 * to corrupt or refuse replies, and each corruption must surface as an ERROR result.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using HidSharp;
using JALTETEC.StandIn;
using JALTETEC.TrackerPersonal;
using Xunit;

namespace JALTETEC.Tests
{
    /// <summary>
    /// The jobs that run through the tracker, each on a fresh stand-in device found the way the
    /// forms find it.
    /// </summary>
    public class TrackerTests
    {
        /// <summary>
        /// xUnit builds a new TrackerTests for every test, so each test starts from a fresh device.
        /// Field initializers run in declaration order, so the device is plugged before findDevice
        /// looks for it.
        /// </summary>
        readonly TrackerDevice device = TrackerDevice.Plug();
        readonly tracker t = tracker.findDevice();

        /// <summary>
        /// Builds search bounds with the tracker's own converter, so they match the timestamps the
        /// tracker compares against.
        /// </summary>
        static uint Unix(DateTime d)
        {
            return tracker.DateTimeToUnixTimestamp(d);
        }

        [Fact]
        public void AuthorizationAskedAfterRebootWithPasswordAndRestoreClearsIt()
        {
            // A fresh device has no password, so an empty one is accepted.
            Assert.Equal(TrackerResponseCode.OK, t.authorize(""));
            Assert.Equal(TrackerResponseCode.OK, t.getSettings());
            Assert.Equal("356938035643809", t.getImei());

            t.settings.passwd = "secret";
            Assert.Equal(TrackerResponseCode.OK, t.saveSettings());
            Assert.Equal(TrackerResponseCode.OK, t.Reset());
            // After Reset the old tracker object can no longer fetch telemetry, so the test finds
            // the device again before going on.
            Assert.Null(t.getTelemetry());

            tracker again = tracker.findDevice();
            // Once a password is saved, a new connection is refused settings until it authorizes,
            // and a wrong password leaves it refused.
            Assert.Equal(TrackerResponseCode.NOAUTH, again.getSettings());
            Assert.Equal(TrackerResponseCode.NOAUTH, again.authorize("wrong"));
            Assert.Equal(TrackerResponseCode.NOAUTH, again.getSettings());
            Assert.Equal(TrackerResponseCode.OK, again.authorize("secret"));
            Assert.Equal(TrackerResponseCode.OK, again.getSettings());

            // A second reboot needs a new tracker once more. The empty password is refused, but
            // eraseFull succeeds without authorizing and clears the password, so authorize("")
            // then succeeds.
            again.Reset();
            tracker forgotten = tracker.findDevice();
            Assert.Equal(TrackerResponseCode.NOAUTH, forgotten.authorize(""));
            Assert.Equal(TrackerResponseCode.OK, forgotten.eraseFull());
            Assert.Equal(TrackerResponseCode.OK, forgotten.authorize(""));
            Assert.Equal(TrackerResponseCode.OK, forgotten.getSettings());
        }

        /// <summary>
        /// Puts fixed values into many Settings fields so a save-and-read-back can show each one
        /// survived. The third phone is left empty to cover an empty entry.
        /// </summary>
        static void Change(Settings s)
        {
            s.serv_ip = "127.0.0.1";
            s.serv_port = 7001;
            s.acc_motion_delta = 2.5;
            s.acc_motion_timeout = 60;
            s.gsm_apn = "internet.example";
            s.gsm_apn_user = "user";
            s.gsm_apn_pass = "pass";
            s.gsm_power_on = 200;
            s.gsm_power_period = 300;
            s.mode = 3;
            s.event_angle_change = 15;
            s.event_period_time = 6;
            s.event_speed_threshold = 20;
            s.max_hdop = 25;
            s.gsm_ping = 30;
            s.phones = new[] { "+70000000001", "+70000000002", "" };
            s.sms_sos_en = true;
            s.sms_lowbatt_en = true;
            s.low_batt_level = 15;
            s.gps_replace_novalid = false;
            s.gps_epo_enable = true;
            s.lbs_enable = true;
            s.bluetooth_enable = true;
            s.vibro_enable = false;
        }

        /// <summary>
        /// Compares each public Settings field except passwd, passing the field name as the failure
        /// message. Equals covers boxed scalars and strings. Array fields fall back to
        /// element-by-element comparison after a cast to string[].
        /// </summary>
        static void AssertSame(Settings a, Settings b)
        {
            foreach (var f in typeof(Settings).GetFields().Where(f => f.Name != "passwd"))
                Assert.True(Equals(f.GetValue(a), f.GetValue(b)) || (f.FieldType.IsArray && ((string[])f.GetValue(a)).SequenceEqual((string[])f.GetValue(b))), f.Name);
        }

        [Fact]
        public void SavedSettingsReadBackFieldByField()
        {
            // Loads the device's values first, so the fields Change does not touch are saved back
            // unchanged.
            t.getSettings();
            Change(t.settings);
            Assert.Equal(TrackerResponseCode.OK, t.saveSettings());

            // A second tracker reads from the device, so the comparison shows what the device
            // stored, not what t holds locally.
            tracker other = tracker.findDevice();
            Assert.Equal(TrackerResponseCode.OK, other.getSettings());
            AssertSame(t.settings, other.settings);
            Assert.Equal(new byte[] { 1, 3 }, other.HardwareVersion);

            // The device turns down the last block.
            t.hid_stream = new FaultyStream(t.hid_stream, 4);
            // Mode 4 rewrites only the status byte of the CMD_SAVE_SETTINGS2 reply, so
            // saveSettings must turn that refusal into ERROR.
            Assert.Equal(TrackerResponseCode.ERROR, t.saveSettings());
        }

        [Fact]
        public void SettingsFileRoundTrip()
        {
            t.getSettings();
            Change(t.settings);
            string file = Path.GetTempFileName();
            // Written as SaveSettMenuItem_Click writes it, read as OpenSettMenuItem_Click reads it.
            XmlTextWriter writer = new XmlTextWriter(file, null);
            writer.Formatting = Formatting.Indented;
            t.settings.toXML().Save(writer);
            // Closing flushes the writer, so the file is complete before XmlDocument loads it.
            writer.Close();

            tracker other = tracker.findDevice();
            // The second tracker loads device values first, so fromXML overwrites them with the
            // file's contents.
            other.getSettings();
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            // The document is already in memory, so the temp file can be deleted before it is
            // parsed into settings.
            File.Delete(file);
            Assert.True(other.settings.fromXML(doc));
            // Only these fields and the phones are checked after the file round trip. sms_ctrl_en
            // is not set by Change, so it carries the value first read from the device.
            foreach (string f in new[] { "serv_ip", "serv_port", "acc_motion_timeout", "gsm_apn", "gsm_apn_user", "gsm_apn_pass", "event_angle_change",
                "event_period_time", "event_speed_threshold", "max_hdop", "gsm_ping", "sms_sos_en", "sms_ctrl_en", "sms_lowbatt_en", "gps_replace_novalid" })
                Assert.Equal(typeof(Settings).GetField(f).GetValue(t.settings), typeof(Settings).GetField(f).GetValue(other.settings));
            Assert.Equal(t.settings.phones, other.settings.phones);
        }

        [Fact]
        public void TelemetryCarriesTheDeviceState()
        {
            Telemetry tm = t.getTelemetry();
            // Coordinates are compared to five decimal places.
            Assert.Equal(device.Lat, tm.Lat, 5);
            Assert.Equal(device.Lon, tm.Lon, 5);
            // The GPS time must be within five seconds of the local clock.
            Assert.True(Math.Abs((DateTime.Now - tm.GpsTime).TotalSeconds) < 5);
            Assert.Equal(0, tm.ind_rd);
            // A newly plugged device holds 40 records, none read yet (read index 0, write index
            // 40).
            Assert.Equal(40, tm.ind_wr);
            Assert.Equal(87, tm.IntBattPerc);
            Assert.Equal(24.5, tm.accel_temp);
            Assert.Equal(1.2, tm.HDOP, 6);
            Assert.True(tm.NavValid && tm.UsbCharging && tm.gsm_reg && tm.gsm_on && !tm.motion);
            Assert.Equal("10.64.3.17", t.AddrToString(tm));

            // LogHeader and ToLogString must split into the same number of "; "-separated fields.
            // Otherwise the column found by name in the header would not line up with its value.
            string[] header = Telemetry.LogHeader().Split(new[] { "; " }, StringSplitOptions.None);
            string[] line = tm.ToLogString().Split(new[] { "; " }, StringSplitOptions.None);
            Assert.Equal(header.Length, line.Length);
            Assert.Equal(tm.ind_wr.ToString(), line[Array.IndexOf(header, "ind_wr")]);
        }

        [Fact]
        public void BlackBoxByIndexAndByTime()
        {
            StorageRecord first = t.readFromStorage(0);
            Assert.Equal(0, first.Index);
            // The first record must hold data, be unsent, and pass its CRC check.
            Assert.False(first.isEmpty || first.isSent || !first.crc_ok);
            Assert.Equal("Включение устройства", t.getEventName(first.EventType));
            Assert.Equal(device.Lat, first.Lat, 5);
            StorageRecord r = t.readFromStorage(12);
            Assert.Equal(12, r.Index);
            // Records are one minute apart, so record 12 is 12 minutes after record 0.
            Assert.Equal(first.DateTime.AddMinutes(12), r.DateTime);
            // Index 40 is past the 40 written records, so it reads back as empty.
            Assert.True(t.readFromStorage(40).isEmpty);

            // The expert window's search loop, over a window that holds records 10 to 14.
            uint start = Unix(first.DateTime.AddMinutes(10)), end = Unix(first.DateTime.AddMinutes(14));
            var found = new System.Collections.Generic.List<int>();
            // On a match, searchEventInStorage leaves j at the matching record's index, and the
            // loop's j++ resumes after it. From j = 0 the search lands on 10, then 11, and so on
            // to 14, so each record in the window is collected once.
            for (uint j = 0; j <= t.BlackboxCapacity; j++)
                if (t.searchEventInStorage(start, end, ref j) == TrackerResponseCode.OK)
                    found.Add(t.readFromStorage(j).Index);
            Assert.Equal(new[] { 10, 11, 12, 13, 14 }, found);
        }

        [Fact]
        public void ServiceCommands()
        {
            t.getSettings();
            // AgpsCheck must move the AGPS time into the last minute. AgpsClear must reset it to
            // Unix time 0.
            Assert.Equal(TrackerResponseCode.OK, t.AgpsCheck());
            Assert.True(t.getTelemetry().AGPSTime > DateTime.Now.AddMinutes(-1));
            Assert.Equal(TrackerResponseCode.OK, t.AgpsClear());
            Assert.Equal(tracker.UnixTimeStampToDateTime(0), t.getTelemetry().AGPSTime);

            Assert.Equal(TrackerResponseCode.OK, t.eraseBlackBox());
            Telemetry tm = t.getTelemetry();
            // Erasing the black box resets the write index to 0 and leaves record 0 empty.
            Assert.Equal(0, tm.ind_wr);
            Assert.True(t.readFromStorage(0).isEmpty);

            Change(t.settings);
            t.saveSettings();
            // The changed settings are saved first, so the defaults read back below show
            // loadDefaultSettings really overwrote them.
            Assert.Equal(TrackerResponseCode.OK, t.loadDefaultSettings());
            tracker other = tracker.findDevice();
            other.getSettings();
            Assert.Equal("203.0.113.10", other.settings.serv_ip);
            Assert.Equal(0, other.settings.mode);
            Assert.Equal(1.0, other.settings.acc_motion_delta);
            Assert.Equal("mts", other.settings.gsm_apn_user);
            Assert.Equal(new[] { "", "", "" }, other.settings.phones);
        }

        [Fact]
        public void WizardSavesItsSteps()
        {
            // Loads settings into t before the wizard is given the tracker.
            t.getSettings();
            using (FormPersonalMaster wizard = new FormPersonalMaster())
            {
                wizard.tracker = t;
                // Showing the form creates its controls. Controls.Find with true then searches
                // nested containers, such as the wizard's step pages.
                wizard.Show();
                ((ComboBox)wizard.Controls.Find("ModeBox", true)[0]).SelectedIndex = 3;
                ((TextBox)wizard.Controls.Find("Phone1", true)[0]).Text = "+79990000000";
                ((TextBox)wizard.Controls.Find("ServerName", true)[0]).Text = "127.0.0.1";
                Button next = (Button)wizard.Controls.Find("NextBtn", true)[0];
                // Three Next clicks walk the wizard through its steps to the save.
                for (int i = 0; i < 3; i++)
                    next.PerformClick();
                Assert.Equal("Настройки успешно сохранены", wizard.Controls.Find("ResultLabel", true)[0].Text);
            }
            tracker other = tracker.findDevice();
            other.getSettings();
            Assert.Equal(3, other.settings.mode);
            Assert.Equal("+79990000000", other.settings.phones[0]);
            Assert.Equal("127.0.0.1", other.settings.serv_ip);
            // The port is never typed in, yet the device must hold 5001 after the wizard saves.
            Assert.Equal(5001, other.settings.serv_port);
        }

        [Fact]
        public void ExpertWindowClosesFromFileExit()
        {
            FormPersonalExpert expert = new FormPersonalExpert();
            expert.Show();
            ((ToolStripMenuItem)expert.MainMenuStrip.Items["FileMenuItem"]).DropDownItems["ExitMenuItem"].PerformClick();
            // Closing a form shown modelessly disposes it, so IsDisposed shows the Exit item
            // closed the window.
            Assert.True(expert.IsDisposed);
        }

        static T Member<T>(Form form, string name)
        {
            // Always looks the field up on FormPersonalExpert, so it only works for that form. The
            // field must exist, or GetField returns null and GetValue throws.
            return (T)typeof(FormPersonalExpert).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Call(Form form, string handler, EventArgs e)
        {
            // Invokes a private event handler with a null sender and the given event args.
            typeof(FormPersonalExpert).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });
        }

        // Clicks a button as a user does, on its own page of the window.
        static void Press(Form form, string button, string page)
        {
            // Selects the page first. PerformClick does nothing on a button that cannot be
            // selected, as on a hidden tab page.
            Member<TabControl>(form, "MainTabs").SelectedTab = Member<TabPage>(form, page);
            Member<Button>(form, button).PerformClick();
        }

        [Fact]
        public void ExpertWindowCommandsWaitForTheTracker()
        {
            using (FormPersonalExpert expert = new FormPersonalExpert())
            {
                expert.Show();
                // No RefreshTimer_Tick runs in this test before every menu command, button and
                // handler is fired.
                foreach (string item in new[] { "DefaultSettingsMenuItem", "полныйСбросToolStripMenuItem", "очисткаЧерногоЯщикаToolStripMenuItem",
                    "RebootToolStripMenuItem", "AgpsCheckToolStripMenuItem", "AgpsClearToolStripMenuItem" })
                    Member<ToolStripItem>(expert, item).PerformClick();
                Press(expert, "GetBlackBoxItems", "tabTelemetry");
                Call(expert, "FactorySettings_Click", EventArgs.Empty);
                Call(expert, "Clear_Click", EventArgs.Empty);
                Call(expert, "TrackerURL_LinkClicked", null);
                Call(expert, "TrackerManual_LinkClicked", null);
                Assert.Equal("Трекер не подключен", Member<ToolStripItem>(expert, "logs").Text);
                // The device's write index is still 40, so none of the commands changed the black
                // box.
                Assert.Equal(40, device.WriteIndex);
            }
        }

        [Fact]
        public void ExpertWindowSavesTheSettingsPage()
        {
            using (FormPersonalExpert expert = new FormPersonalExpert())
            {
                expert.Show();
                // One timer tick runs before the page is edited, as in the other expert-window
                // tests.
                Call(expert, "RefreshTimer_Tick", EventArgs.Empty);
                Member<ComboBox>(expert, "settTrackerMode").SelectedIndex = 1;
                Member<NumericUpDown>(expert, "settGSMPowerOnTime").Value = 200;
                Press(expert, "settSave", "tabSett");
                Assert.Equal("Настройки успешно сохранены", Member<ToolStripItem>(expert, "logs").Text);
                // The edited value must still show after saving.
                Assert.Equal(200, Member<NumericUpDown>(expert, "settGSMPowerOnTime").Value);
            }
            tracker other = tracker.findDevice();
            other.getSettings();
            Assert.Equal(1, other.settings.mode);
            Assert.Equal(200, other.settings.gsm_power_on);
        }

        [Fact]
        public void ExpertWindowLogsTelemetryAndKeepsTheTrackerWhenTheLogCannotBeWritten()
        {
            // The log file sits beside the executable.
            string file = Path.GetDirectoryName(Application.ExecutablePath) + @"\log_telemetry.csv";
            using (FormPersonalExpert expert = new FormPersonalExpert())
            {
                expert.Show();
                Call(expert, "RefreshTimer_Tick", EventArgs.Empty);
                ToolStripMenuItem logging = Member<ToolStripMenuItem>(expert, "TelemetryLogCheckBox");
                logging.PerformClick();
                // Logging is turned on between two ticks, so the file gets exactly the header and
                // one telemetry line.
                Call(expert, "RefreshTimer_Tick", EventArgs.Empty);
                string[] lines = File.ReadAllLines(file);
                Assert.Equal(2, lines.Length);
                // LogHeader ends with a line break, which ReadAllLines drops from the first line.
                Assert.Equal(Telemetry.LogHeader().TrimEnd('\r', '\n'), lines[0]);

                File.Delete(file);
                // A directory with the log file's name makes the next log write fail. The tick
                // must then keep the tracker attached and turn logging off.
                Directory.CreateDirectory(file);
                try
                {
                    Call(expert, "RefreshTimer_Tick", EventArgs.Empty);
                    Assert.NotNull(Member<tracker>(expert, "tracker"));
                    Assert.False(logging.Checked);
                }
                finally
                {
                    // Removing the directory lets later runs write the log again.
                    Directory.Delete(file);
                }
            }
        }

        /// <summary>
        /// Spoils the device's replies: the CRC byte, the command echo, or the whole exchange; or
        /// answers the settings block's save with an error.
        /// </summary>
        class FaultyStream : HidStream
        {
            /// <summary>
            /// Every call is forwarded to this stream, and its replies are altered afterwards.
            /// </summary>
            readonly HidStream inner;
            /// <summary>
            /// Fault modes: 1 flips the last byte of each 64-byte reply, 2 flips the echoed command
            /// byte, 3 breaks every request, and 4 refuses the settings save.
            /// </summary>
            readonly int fault;
            /// <summary>
            /// The command byte of the last request, so Read knows which command a reply answers.
            /// </summary>
            byte command;

            /// <summary>
            /// Passes the wrapped stream's device to the base constructor.
            /// </summary>
            public FaultyStream(HidStream inner, int fault) : base((HidDevice)inner.Device)
            {
                this.inner = inner;
                this.fault = fault;
            }

            public override void SetFeature(byte[] buffer, int offset, int count)
            {
                if (fault == 3) throw new IOException("link lost");
                command = buffer[offset + 1];
                inner.SetFeature(buffer, offset, count);
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                int n = inner.Read(buffer, offset, count);
                if (fault == 4)
                    buffer[offset + 2] = command == tracker_personal.CMD_SAVE_SETTINGS2 ? (byte)TrackerResponseCode.ERROR : buffer[offset + 2];
                else
                    buffer[offset + (fault == 1 ? 63 : 1)] ^= 0x5A;
                return n;
            }

            /// <summary>
            /// These members only satisfy HidStream. GetFeature and Write do nothing.
            /// </summary>
            public override int ReadTimeout { get; set; }
            public override int WriteTimeout { get; set; }
            public override void GetFeature(byte[] buffer, int offset, int count) { }
            public override void Write(byte[] buffer, int offset, int count) { }
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void SpoiledRepliesAreErrors(int fault)
        {
            // Wrapping the stream makes every later exchange go through the fault.
            t.hid_stream = new FaultyStream(t.hid_stream, fault);
            Assert.Equal(TrackerResponseCode.ERROR, t.authorize(""));
            Assert.Equal(TrackerResponseCode.ERROR, t.getSettings());
            Assert.Null(t.getTelemetry());
        }
    }
}
