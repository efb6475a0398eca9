/*
 * Drives a tracker from this form: a repeating timer finds the device, authorizes it, reads its
 * settings into the settings tab, and then polls telemetry into the telemetry tab, the map marker
 * and a drawn 3D box. The shared field tracker is the only link to the device. Null means no
 * device, every command handler checks it, and a failed poll resets it so the next tick searches
 * again. Settings move between device units and display units through FillSettingsFields and
 * SettFieldsToObj, and can also be saved to or loaded from XML files. Black-box records are read
 * by index or by time range into the DataTable bound to the grid, which can be exported as CSV,
 * and status messages go through log, which makes the status strip blink.
 */
using System;
using System.Data.Common;
using System.Diagnostics;
using System.DirectoryServices;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Xml;

namespace JALTETEC
{
    public partial class FormPersonalExpert : Form
    {
        /// <summary>
        /// Current device connection; null until a tick finds and authorizes a device, and set back
        /// to null by TrackerDisconnectHandler or before a firmware change.
        /// </summary>
        tracker tracker;
        /// <summary>
        /// Created once and reused for every password prompt, so its passwd and restore values
        /// carry over from the previous prompt.
        /// </summary>
        FormAuth Authform;
        FormChangeFirmware ChangeFirmwareForm;

        public FormPersonalExpert()
        {
            InitializeComponent();

            // The map uses a custom tile provider; ServerAndCache lets tiles come from the server
            // and be kept in the local cache.
            gMapControl.MapProvider = new OsmMelmetixProvider();
            // Зададим режим отдачи клиенту
            GMap.NET.GMaps.Instance.Mode = GMap.NET.AccessMode.ServerAndCache;
            //Зададим позицию по-умолчанию

            gMapControl.SetPositionByKeywords("Russia, Ufa");
            // Разрешим перетаскивание карты левой кнопкой мыши.
            gMapControl.DragButton = MouseButtons.Left;
            gMapControl.ShowCenter = false;

            // AddMarker relies on this being overlay 0 with a single marker at index 0, so any
            // overlay added later has to come after this one.
            var markers = new GMap.NET.WindowsForms.GMapOverlay("markers");
            var marker = new GMap.NET.WindowsForms.Markers.GMarkerGoogle(gMapControl.Position, GMap.NET.WindowsForms.Markers.GMarkerGoogleType.blue_dot);
            markers.Markers.Add(marker);
            gMapControl.Overlays.Add(markers);

            Authform = new FormAuth();
            ChangeFirmwareForm = new FormChangeFirmware();
        }

        /// <summary>
        /// Moves the one existing marker instead of adding a new one, so repeated telemetry ticks
        /// never pile up markers.
        /// </summary>
        public void AddMarker(double latitude, double longitude)
        {
            gMapControl.Overlays[0].Markers[0].Position = new GMap.NET.PointLatLng(latitude, longitude);
        }

        /// <summary>
        /// Handles the timer's default 100 ms tick, which searches for a device when none is held
        /// and polls telemetry when one is.
        /// </summary>
        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped for the whole handler because the password dialog and device
            // I/O can take longer than a tick, and a modal dialog pumps messages that would
            // otherwise start the handler again inside itself.
            RefreshTimer.Stop();
            // Если трекер не подключен, то ищем его и выполняем авторизацию
            if (tracker == null)
            {
                // ищем трекер среди подключенных устройств
                tracker = tracker.findDevice();
                // если трекер найден, выполняем авторизацию и считывание настроек
                if(tracker!=null)
                    {
                    // The first settings read also tests whether the session is authorized; NOAUTH
                    // sends the code into the password step below.
                    TrackerResponseCode Result = tracker.getSettings();
                    // Если авторизация не была выполнена
                    if (Result == TrackerResponseCode.NOAUTH)
                    {
                        // Пользователю необходимо ввести пароль или задать пароль
                        Result = tracker.authorize(Authform.passwd);
                        // Loops until the device stops answering NOAUTH. Each pass shows the
                        // dialog again, so the user can retry a password any number of times or
                        // choose restore.
                        while (Result == TrackerResponseCode.NOAUTH)
                        {
                            log("Трекер подключен. Введите пароль", false);
                            Authform.ShowDialog();
                            if (Authform.restore == true)
                            {
                                // выполняем полную очистку трекера
                                tracker.eraseFull();
                                // After a full erase the device is authorized with an empty
                                // password, which ends the loop when the device accepts it.
                                Result = tracker.authorize("");
                            }
                            else
                                Result = tracker.authorize(Authform.passwd);
                        }
                        //Авторизация пройдена, считываем настройки
                        Result = tracker.getSettings();
                    }
                    //если настройки считаны, то заполняем интерфейс
                    if (Result == TrackerResponseCode.OK)
                    {
                        
                        // Runs only when the last settings read returned OK; any other code drops
                        // the connection so the next tick starts over.
                        FillSettingsFields(); 
                        log("Авторизация упешно пройдена", false);
                       
                    }
                    else
                        TrackerDisconnectHandler();
                }
            }
            //цикл опроса трекера
            else
            {
                // Any exception from the device calls in this block counts as a lost link.
                try
                {
                    //при пропадании связи (undefined) считываем настройки, чтобы войти в интерактив
                    if (tracker.getImei() == "")
                    {
                        // An empty IMEI is read as a lost session, and reading the settings again
                        // restores it before telemetry is requested.
                        tracker.getSettings();
                    }
                    // считываем информацию с трекера
                    Telemetry T = tracker.getTelemetry();
                    // Если получена телеметрия, выводим ее
                    if (T != null)
                    {
                        // Updates the screen before the log line is appended, so a failing log
                        // write never stops the display.
                        FillTelemetryInfo(T);
                        // если поставлен флажок ведения журнала, то дублируем телеметрию в текстовой файл
                        LogTelemetry(ref T);
                    }
                    // если сумели обратиться, но телеметрия - null, то значит связь потеряна
                    else
                    {
                        TrackerDisconnectHandler();
                    }
                }
                // если были ошибки при обращении,то значит связь потеряна
                catch
                {
                    TrackerDisconnectHandler();
                }
            }
            // Restarts on every path, including after a disconnect, so polling and searching carry
            // on.
            RefreshTimer.Start();
        }

        // Вызывается при потери связи с трекером
        private void TrackerDisconnectHandler()
        {
            // Clearing the field is all that is needed for the next tick to run the device search
            // and authorization again.
            tracker = null;
            log("Трекер отключен", true);
        }

        #region Телеметрические функции
        /// <summary>
        /// Добавить телеметрическую информацию в телеметрический журнал
        /// </summary>
        /// <param name="T">Структура телеметрических данных</param>
        private void LogTelemetry(ref Telemetry T)
        {
            // если запись не нажата, выходим
            if (TelemetryLogCheckBox.Checked == false)
                return;
            // The log file sits next to the executable, and every telemetry tick appends one line
            // to it.
            try
            {
                File.AppendAllText(Path.GetDirectoryName(Application.ExecutablePath) + @"\log_telemetry.csv", T.ToLogString("; "));
            }
            catch
            {
                // A file that cannot be written switches logging off, as in StartLogTelemetry; it
                // is no sign of a lost link.
                TelemetryLogCheckBox.Checked = false;
            }

        }
        /// <summary>
        /// Инициализация логгирования
        /// </summary>
        private void StartLogTelemetry()
        {
            // если запись не нажата, выходим
            if (TelemetryLogCheckBox.Checked == false)
                return;
            try
            {
                // Overwrites any earlier log with just the header row, so each new logging session
                // starts a new file.
                File.WriteAllText(Path.GetDirectoryName(Application.ExecutablePath) + @"\log_telemetry.csv", Telemetry.LogHeader("; "));
            }
            catch
            {
                // Switching the menu check off stops LogTelemetry from trying to write to a file
                // that cannot be written.
                TelemetryLogCheckBox.Checked = false;
            }

        }
        #endregion
        /// <summary>
        /// Вывод информации в поля интерфейса
        /// </summary>
        private void FillSettingsFields()
        {
            // Заполнение полей
            settServerName.Text = tracker.settings.serv_ip.ToString();
            settAPN.Text = tracker.settings.gsm_apn.ToString();
            // Ports below the control minimum of 1 are shown as 1, because a NumericUpDown rejects
            // values outside its range; for example, a stored 0 becomes 1.
            settServerPort.Value = tracker.settings.serv_port < settServerPort.Minimum ? settServerPort.Minimum : tracker.settings.serv_port;
            // The control minimum is 0.5 (the decimal with scale 1 built from 5), so a stored 0 or
            // anything above 600 is shown as 0.5.
            settAccTimeout.Value = ((tracker.settings.acc_motion_timeout < settAccTimeout.Minimum) || (tracker.settings.acc_motion_timeout > settAccTimeout.Maximum)) ? settAccTimeout.Minimum : tracker.settings.acc_motion_timeout;
            settEventAngleChange.Value = tracker.settings.event_angle_change;
            // The device keeps the period in tens of seconds; a stored 3 is shown as 30 s.
            // SettFieldsToObj divides by 10 again.
            settEventPeriodic.Value = tracker.settings.event_period_time * 10;
            settSpeedThreshold.Value = tracker.settings.event_speed_threshold;
            // The device keeps HDOP times ten; a stored 25 is shown as 2.5.
            SettMaxHDOP.Value = Convert.ToDecimal(tracker.settings.max_hdop) / 10;
            settPingTime.Value = tracker.settings.gsm_ping;
            // Both index pickers are capped at the device's black-box capacity, which also bounds
            // the index-mode read loop.
            BlackBoxStartIndex.Maximum = tracker.BlackboxCapacity;
            BlackBoxEndIndex.Maximum = tracker.BlackboxCapacity;
            SetSMSNumber1.Text = tracker.settings.phones[0];
            SetSMSNumber2.Text = tracker.settings.phones[1];
            SetSMSNumber3.Text = tracker.settings.phones[2];
            SetSOSEnable.Checked = tracker.settings.sms_sos_en;
            SetSmsCtrlEnable.Checked = tracker.settings.sms_ctrl_en;
            SetSmsLowBattEn.Checked = tracker.settings.sms_lowbatt_en;
            SetGPSReplaceNonvalid.Checked = tracker.settings.gps_replace_novalid;
            SetAGPSEnable.Checked = tracker.settings.gps_epo_enable;
            SetLBSEnable.Checked = tracker.settings.lbs_enable;
            SetBluetoothEnable.Checked = tracker.settings.bluetooth_enable;
            SetAPNUser.Text = tracker.settings.gsm_apn_user;
            SetAPNPass.Text = tracker.settings.gsm_apn_pass;
            // The manual link shows the tracker's own text, and clicking it opens tracker.Manual.
            TrackerManual.Text = tracker.ToString();
            // Clamps to the control range of 1 to 90; a stored 0 shows as 1, and a stored 95 shows
            // as 90.
            SetLowBattLevel.Value = tracker.settings.low_batt_level < SetLowBattLevel.Minimum ? SetLowBattLevel.Minimum : tracker.settings.low_batt_level > SetLowBattLevel.Maximum ? SetLowBattLevel.Maximum : tracker.settings.low_batt_level;
            // The version bytes are shown high byte first; bytes {3, 2} become "2.3".
            TrackerFW.Text = tracker.FirmwareVersion[1].ToString() + "." + tracker.FirmwareVersion[0].ToString();
            TrackerHW.Text = tracker.HardwareVersion[1].ToString() + "." + tracker.HardwareVersion[0].ToString();
            // The list has five modes, indices 0 to 4; a stored mode beyond that shows as mode 0.
            settTrackerMode.SelectedIndex = tracker.settings.mode <= settTrackerMode.Items.Count - 1 ? tracker.settings.mode : 0;
            settGSMPowerOnTime.Value = tracker.settings.gsm_power_on;
            settGSMPowerPeriod.Value = tracker.settings.gsm_power_period;
            // The device stores enable flags, while the form shows disable checkboxes, so each
            // value is negated here and again in SettFieldsToObj.
            SetVibroDisable.Checked = !tracker.settings.vibro_enable;
            SetZummerDisable.Checked = !tracker.settings.zummer_enable;
            SetLedsDisable.Checked = !tracker.settings.leds_enable;
            
        }

        /// <summary>
        /// Заполнение настроек трекера данными с интерфейса
        /// </summary>
        private void SettFieldsToObj()
        {
            // Copies every settings control back into tracker.settings in memory only;
            // saveSettings or the XML export decides where the values then go.
            tracker.settings.serv_ip = settServerName.Text;
            tracker.settings.gsm_apn = settAPN.Text;
            tracker.settings.serv_port = (UInt16)settServerPort.Value;
            // The cast to Byte drops the fraction, so the control's 0.5 minimum is stored as 0.
            tracker.settings.acc_motion_timeout = (Byte)settAccTimeout.Value;
            tracker.settings.mode = (Byte)settTrackerMode.SelectedIndex;
            tracker.settings.event_angle_change = (Byte)settEventAngleChange.Value;
            // Turns seconds back into tens of seconds, dropping the remainder: 35 s becomes 3,
            // which the next read shows as 30.
            tracker.settings.event_period_time = (Byte)(settEventPeriodic.Value / 10);
            tracker.settings.event_speed_threshold = (Byte)settSpeedThreshold.Value;
            // 2.5 on screen is stored as 25; the control's 0.1 to 10 range maps to 1 to 100.
            tracker.settings.max_hdop = (Byte)(SettMaxHDOP.Value * 10);
            tracker.settings.gsm_ping = (Byte)settPingTime.Value;
            // The password is taken from the first field only; CheckFields has already required
            // that both fields match.
            tracker.settings.passwd = SetSMSPass.Text;
            tracker.settings.phones[0] = SetSMSNumber1.Text;
            tracker.settings.phones[1] = SetSMSNumber2.Text;
            tracker.settings.phones[2] = SetSMSNumber3.Text;
            tracker.settings.sms_sos_en = SetSOSEnable.Checked;
            tracker.settings.sms_ctrl_en = SetSmsCtrlEnable.Checked;
            tracker.settings.sms_lowbatt_en = SetSmsLowBattEn.Checked;
            tracker.settings.gps_replace_novalid = SetGPSReplaceNonvalid.Checked;
            tracker.settings.vibro_enable = !SetVibroDisable.Checked;
            tracker.settings.zummer_enable = !SetZummerDisable.Checked;
            tracker.settings.leds_enable = !SetLedsDisable.Checked;
            tracker.settings.gsm_apn_user = SetAPNUser.Text;
            tracker.settings.gsm_apn_pass = SetAPNPass.Text;
            // The control's range of 0 to 255 is the range of the byte the device keeps.
            tracker.settings.gsm_power_on = Convert.ToByte(settGSMPowerOnTime.Value);
            // The control's maximum of 65535 is the largest UInt16, so this conversion always
            // fits.
            tracker.settings.gsm_power_period = Convert.ToUInt16(settGSMPowerPeriod.Value);
            tracker.settings.low_batt_level = (byte)SetLowBattLevel.Value;
            tracker.settings.gps_epo_enable = SetAGPSEnable.Checked;
            tracker.settings.lbs_enable = SetLBSEnable.Checked;
            tracker.settings.bluetooth_enable = SetBluetoothEnable.Checked;


        }

        /// <summary>
        /// Вывод телеметрической информации в окно
        /// </summary>
        /// <param name="T">Структура телеметрии</param>
        private void FillTelemetryInfo(Telemetry T)
        {
            // Отображение навигационной информации
            NavTime.Text = T.GpsTime.ToString();
            // Each text is refreshed on every poll, so the fields always show the latest telemetry
            // packet.
            trackerRTC.Text = T.RTC.ToString();
            trackerAgpsTime.Text = T.AGPSTime.ToString();
            NavLat.Text = T.Lat.ToString("F6");
            NavLon.Text = T.Lon.ToString("F6");
            NavAlt.Text = T.Alt.ToString();
            NavHDOP.Text = T.HDOP.ToString("F2");
            NavSatCount.Text = T.SatCount.ToString();
            NavSpeed.Text = T.Speed.ToString();
            NavAccuracy.Text = T.Accuracy.ToString();
            NavStatus.Checked = T.NavValid;
            NavLBS.Checked = T.is_lbs;
            // Отображение информации о состоянии модулей
            GSMPower.Checked = T.gsm_on;
            trackerBluetoothOn.Checked = T.bluetooth_on;
            GPSPower.Checked = T.gps_on;
            // Отоюражение информации о состоянии GSM
            IntBatt.Text = T.IntBattPerc.ToString() + "%" + (T.UsbCharging ? ", идет заряд" : "");
            UsbConn.Text = T.UsbConnected ? "подключен" : "не подключен";
            imei.Text = tracker.getImei();
            // Signal strength and address come back already formatted by the tracker object, not
            // by this form.
            GsmRSSI.Text = tracker.getRSSI(T.gsm_rssi);
            GsmAddr.Text = tracker.AddrToString(T);
            trackerGsmReg.Checked = T.gsm_reg;
            trackerGsmInet.Checked = T.gsm_inet;
            trackerGsmConn.Checked = T.gsm_conn;
            trackerGsmSimReady.Checked = T.gsm_sim_present;
            // Отображение координат на карте
            gMapControl.Position = new GMap.NET.PointLatLng(T.Lat, T.Lon);
            AddMarker(T.Lat, T.Lon);

            // Отображение акселерометрических данных
            accelTemp.Text = T.accel_temp.ToString("F1") + " °C";
            accelX.Text = T.accel_x.ToString("F1");
            accelY.Text = T.accel_y.ToString("F1");
            accelZ.Text = T.accel_z.ToString("F1");
            accelStatus.Text = T.motion ? "Движение" : "Покой";
            accelStatus.Text += " (" + T.accel_vector_len.ToString("F1") + " м/с2)";
            accelSteps.Text = T.accel_steps.ToString();
            // Отображение служебной информации
            tracerUptime.Text = T.uptime.ToString();
            trackerIndxsWr.Text = T.ind_wr.ToString() + "/" + T.ind_rd.ToString();
            // Изображаем трекер
            Math3D.Cube cube3d = new Math3D.Cube(100, 170, 27);
            Point ptCenter = new Point(TrackerPosition.Width / 2, TrackerPosition.Height / 2);
            cube3d.RotateX = T.angle_x;
            cube3d.RotateY = T.angle_y;
            cube3d.RotateZ = T.angle_z;
            cube3d.FillBack = true;
            cube3d.FillBottom = true;
            cube3d.FillFront = true;
            cube3d.FillLeft = true;
            cube3d.FillRight = true;
            cube3d.FillTop = true;
            // The previous bitmap is disposed only after the PictureBox holds the new one, so the
            // control never paints a disposed image and bitmaps do not build up tick after tick.
            Image old = TrackerPosition.Image;
            TrackerPosition.Image = cube3d.DrawCube(ptCenter);
            if (old != null)
                old.Dispose();
        }


        /// <summary>
        /// Считывание настроек трекера
        /// </summary>
        private void settRead_Click(object sender, EventArgs e)
        {
            if (tracker == null)
            {
                log("Трекер не подключен. Чтение невозможно", true);
                return;
            }

            // A manual re-read replaces every settings field with the device values, dropping
            // unsaved edits.
            TrackerResponseCode R = tracker.getSettings();
            if (R == TrackerResponseCode.OK)
            {
                FillSettingsFields();
                log("Настройки успешно считаны", false);
            }
            else
                log("Ошибка при чтении настроек трекера", true);
        }

        /// <summary>
        /// Проверка корректности введеной информации
        /// </summary>
        /// <returns></returns>
        private Boolean CheckFields()
        {
            // Every check runs even after one fails, so each problem is logged, and the status
            // strip ends up showing the last message.
            Boolean Res = true;
            // очистка информации о проверках
            errorProvider.Clear();
            // проверка паролей
            if (SetSMSPass.Text != SetSMSPassRepeat.Text)
            {
                log("Пароли не вовпадают", true);
                Res = false;
            }
            // провеока номеров телефонов
            foreach (string n in new string[] { SetSMSNumber1.Text, SetSMSNumber2.Text, SetSMSNumber3.Text })
            {
                // Empty numbers pass; a number that is not empty must start with '+', for example
                // "+7999123456".
                if (n.Length > 0)
                    if (n[0] != '+')
                    {
                        log("Номер телефона должен начинаться с +", true);
                        Res = false;
                    }
            }
            
                
            return Res;
        }

        /// <summary>
        /// Запись настроек в устройства
        /// </summary>
        private void settSave_Click(object sender, EventArgs e)
        {
            
            // Returns without any message when no device is connected.
            if (tracker == null)
                  return;
            // Nothing is sent to the device unless every field check passes.
            if (!CheckFields())
                return;
            //Заполняем структуру настроек
            SettFieldsToObj();
            TrackerResponseCode R = tracker.saveSettings();
            if (R == TrackerResponseCode.OK)
                log("Настройки успешно сохранены", false);
            else
            {
                // This error icon stays beside the save button until the next CheckFields run
                // clears it.
                errorProvider.SetError(settSave, "Ошибка при сохранении в терминал");
                log("Ошибка при сохранении в терминал", true);
            }
            //повторное считывание настроек и обновление интерфейса
            tracker.getSettings();
            // Settings are read back after every save, whatever the result, so the fields show
            // what the device actually holds; after a failed save this replaces the user's edits.
            FillSettingsFields();
            
        }

        /// <summary>
        /// Сброс настроек трекера
        /// </summary>
        private void FactorySettings_Click(object sender, EventArgs e)
        {
            // Sends the factory-defaults command and, unlike DefaultSettingsMenuItem_Click, does
            // not report the result.
            if (tracker == null)
            {
                log("Трекер не подключен", true);
                return;
            }
            tracker.loadDefaultSettings();
        }

        /// <summary>
        /// Очистка черного ящика трекера
        /// </summary>
        private void Clear_Click(object sender, EventArgs e)
        {
            if (tracker == null)
            {
                log("Трекер не подключен", true);
                return;
            }
            // The result of the erase is not shown to the user here.
            tracker.eraseBlackBox();
        }

   

        /// <summary>
        /// Запуск диалога выбора файла и смены микропрограммы на трекере
        /// при помощи загрузчика
        /// </summary>
        private void FirmwareChangeUSBMenuItem_Click(object sender, EventArgs e)
        {
            // The poll timer stays stopped while the firmware dialog is open, and clearing tracker
            // makes the next tick search for and authorize the device again after it restarts.
            RefreshTimer.Stop();
            tracker = null;
            ChangeFirmwareForm.ShowDialog();
            RefreshTimer.Start();
        }


        /// <summary>
        /// Сохранение настроек трекера в файл
        /// </summary>
        private void SaveSettMenuItem_Click(object sender, EventArgs e)
        {
            if (tracker == null)
            {
                log("Ошибка сохранения настроек, подключите трекер", true);
                return;
            }
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // The file filter is set only for this tracker type; for any other type the dialog
            // opens with no filter.
            if (tracker.GetType() == typeof(JALTETEC.TrackerPersonal.tracker_personal))
                saveFileDialog1.Filter = "Personal tracker settings (*.pts)|*.pts";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                // Exports the values shown on screen, not the last values read, and in doing so
                // also overwrites tracker.settings in memory.
                SettFieldsToObj();
                XmlDocument doc = tracker.settings.toXML();
                using (XmlTextWriter writer = new XmlTextWriter(saveFileDialog1.FileName, null))
                {
                    writer.Formatting = Formatting.Indented;
                    doc.Save(writer);
                    writer.Close();
                }
                log("Настройки успешно записаны", false);
            }
            catch
            {
                // Any failure while serialising or writing the file ends up here.
                log("Ошибка записи настроек в устройство!", true);
            }
        }

        /// <summary>
        /// Функция вывода сообщений о событиях
        /// </summary>
        /// <param name="t">Текст сообщения</param>
        /// <param name="HiPriority">Высокий приоритет сообщения</param>
        private void log(string t, Boolean HiPriority)
        {
            // Resets the blink sequence each time a message is posted; LogTimer_Tick counts its
            // ticks through this interval.
            LogTimer.Interval = 1000;
            LogTimer.Start();
            // The priority is carried in Tag so the tick handler can choose between red and green.
            LogTimer.Tag = HiPriority;
            logs.Text = t;
            // Forces an immediate repaint, so progress messages from long loops show while the
            // loop is still running.
            statusStrip.Update();
        }

        /// <summary>
        /// Открытие файла с настройками ранее сохраненными обратно в трекер
        /// </summary>
        private void OpenSettMenuItem_Click(object sender, EventArgs e)
        {
            if (tracker == null)
            {
                MessageBox.Show("Перед открытием файла, пожалуйста, подключите трекер");
                return;
            }
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // Uses the same filter rule as the save dialog, so only this tracker type limits the
            // choice to .pts files.
            if (tracker.GetType() == typeof(JALTETEC.TrackerPersonal.tracker_personal)) 
            openFileDialog1.Filter = "Personal tracker settings (*.pts)|*.pts";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(openFileDialog1.FileName);
                // Loaded values go only into tracker.settings and the form; they reach the device
                // only when Записать is pressed. A false result leaves the form unchanged and logs
                // nothing.
                if (tracker.settings.fromXML(doc) == true)
                {
                    //заполнение интерфейса информацией
                    FillSettingsFields();
                }
            }
            catch
            {
                log("Ошибка чтения файла настроек", true);
            }
        }

        /// <summary>
        /// Запуск ведения журнала телеметрии с последующим сохранением в текстовый файл
        /// </summary>
        private void TelemetryLogCheckBox_Click(object sender, EventArgs e)
        {
            // если включено ведение записей журнала, то записать заголовок
            if (TelemetryLogCheckBox.Checked == true)
                StartLogTelemetry();
        }

        /// <summary>
        /// Exports what the grid currently shows, in its column order.
        /// </summary>
        private void BlackBoxSave_Click(object sender, EventArgs e)
        {
            BlackBoxToCSV(BlackBoxGridView);
        }

        /// <summary>
        /// Сохранение DataGridView в CSV-файл
        /// </summary>
        /// <param name="DGV">Источник</param>
        private void BlackBoxToCSV(DataGridView DGV)
        {
            string stOutput = "";
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "CSV (*.csv)|*.csv";
            saveFileDialog1.FileName = "blackbox.csv";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(stOutput))
                {
                    try
                    {
                        File.Delete(stOutput);
                    }
                    catch (IOException ex)
                    {
                        MessageBox.Show("It wasn't possible to write the data to the disk." + ex.Message);
                    }
                }

                // The header row uses each column's HeaderText, joined with ';', and is written
                // with WriteAllText so it replaces any existing file of that name.
                int iColCount = DGV.ColumnCount;
                string sOutput = "";

                for (int i = 0; i < iColCount; i++)
                {
                    if (i != 0)
                        sOutput += ";";
                    sOutput += DGV.Columns[i].HeaderText.ToString();
                }
                sOutput += "\r\n";
                File.WriteAllText(saveFileDialog1.FileName, sOutput, System.Text.Encoding.UTF8);

                // i runs from 1 and reads row i - 1, so rows 0 to RowCount - 1 are all written;
                // the grid has AllowUserToAddRows off, so there is no empty new-row line.
                for (int i = 1; i - 1 < DGV.RowCount; i++)
                {
                    string stLineData = "";
                    for (int j = 0; j < iColCount; j++)
                    {
                        if (j != 0)
                            stLineData += ";";
                        stLineData += DGV.Rows[i - 1].Cells[j].Value.ToString();
                    }
                    stLineData += "\r\n";
                    // Each row is appended with a separate file open, so a large table causes one
                    // write per record.
                    File.AppendAllText(saveFileDialog1.FileName, stLineData, System.Text.Encoding.UTF8);
                }
            }
        }

        private void DefaultSettingsMenuItem_Click(object sender, EventArgs e)
        {
            if (tracker == null)
            {
                log("Трекер не подключен", true);
                return;
            }
            // Unlike FactorySettings_Click, this handler reports the result code to the user.
            if (tracker.loadDefaultSettings() == TrackerResponseCode.OK)
            {
                log("Установка заводских настроек успешно выполнена", false);
            }
            else
                log("Ошибка при установке заводских настроек", true); 
        }

        private void полныйСбросToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tracker == null)
            {
                log("Трекер не подключен", true);
                return;
            }
            // On success the device may require a new password, which the next disconnect and
            // re-search will ask for.
            if (tracker.eraseFull() == TrackerResponseCode.OK)
            {
                log("Полная очистка успешно выполнена", false);
            }
            else
                log("Ошибка при выполнении полной очистки", true);
        }

        private void очисткаЧерногоЯщикаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tracker == null)
            {
                log("Трекер не подключен", true);
                return;
            }
            if (tracker.eraseBlackBox() == TrackerResponseCode.OK)
            {
                log("Очистка черного ящика успешно выполнена", false);
            }
            else
                log("Ошибка при выполнении очиски черного ящика", true);
        }

        #region Функции обработки URL
        private void TrackerURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (tracker == null)
            {
                log("Трекер не подключен", true);
                return;
            }
            // Opens the tracker's URL through the shell's default handler.
            Process.Start(tracker.Url);
        }
        #endregion

        private void LogTimer_Tick(object sender, EventArgs e)
        {
            // log sets the interval to 1000, and each tick adds 1, so the parity alternates the
            // colours. Tick 1 gives 1001 (colour on), tick 2 gives 1002 (off), tick 3 gives 1003
            // (on), and tick 4 gives 1004 (off), when the timer stops.
            LogTimer.Interval += 1;
            if ((Boolean)LogTimer.Tag == true)
            {
                statusStrip.BackColor = LogTimer.Interval % 2 == 1 ? System.Drawing.Color.Red : System.Drawing.Color.Transparent;
                logs.ForeColor = LogTimer.Interval % 2 == 1 ? System.Drawing.Color.White : System.Drawing.Color.Black;

            }
            else
            {
                statusStrip.BackColor = LogTimer.Interval % 2 == 1 ? System.Drawing.Color.Green : System.Drawing.Color.Transparent;
                logs.ForeColor = LogTimer.Interval % 2 == 1 ? System.Drawing.Color.White : System.Drawing.Color.Black;

            }
            // Stopping on an even value leaves the strip transparent with black text after four
            // ticks.
            if (LogTimer.Interval == 1004)
                LogTimer.Stop();

        }

        private void AboutMenuItem_Click(object sender, EventArgs e)
        {
            // A dialog shown modally is not disposed when it closes, so it is disposed here once
            // ShowDialog returns.
            Form AboutForm = new FormAbout();
            AboutForm.ShowDialog();
            AboutForm.Dispose();
        }

        private void ExitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RebootToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tracker == null)
            {
                log("Трекер не подключен", true);
                return;
            }
            tracker.Reset();
        }
        /// <summary>
        /// Добавление одной записи в таблицу черного ящика
        /// </summary>
        /// <param name="R">Запись черного ящика</param>
        private void AddRowToBlackBoxTable(StorageRecord R)
        {
            // Builds one grid row from a record; the table is bound to BlackBoxGridView, so new
            // rows show without copying anything else.
            var BlackBoxDataTableRow = BlackBoxDataSet.Tables["BlackBoxDataTable"].NewRow();
            // The event code is turned into a display name by the tracker object.
            BlackBoxDataTableRow["EventName"] = tracker.getEventName(R.EventType);
            BlackBoxDataTableRow["Index"] = R.Index;
            // The DateTime column has no DataType set, so it takes the DataColumn default of
            // string and holds this formatted text.
            BlackBoxDataTableRow["DateTime"] = R.DateTime.ToString("dd.MM.yyyy HH:mm:ss");
            BlackBoxDataTableRow["Course"] = R.Course;
            BlackBoxDataTableRow["Speed"] = R.Speed;
            BlackBoxDataTableRow["Valid"] = R.NavValid;
            BlackBoxDataTableRow["Sat_count"] = R.SatCount;
            BlackBoxDataTableRow["Lat"] = R.Lat;
            BlackBoxDataTableRow["Lon"] = R.Lon;
            BlackBoxDataTableRow["CRC_OK"] = R.crc_ok;
            BlackBoxDataTableRow["GPS_ON"] = R.gps_on;
            BlackBoxDataTableRow["GSM_ON"] = R.gsm_on;
            BlackBoxDataTableRow["GSM_CONN"] = R.gsm_conn;
            BlackBoxDataTableRow["GSM_INET"] = R.gsm_inet;
            BlackBoxDataTableRow["GSM_REG"] = R.gsm_reg;
            BlackBoxDataTableRow["INT_BATT"] = R.IntBattPerc;
            BlackBoxDataTableRow["IS_EMPTY"] = R.isEmpty;
            BlackBoxDataTableRow["IS_SENT"] = R.isSent;
            BlackBoxDataTableRow["MOTION"] = R.motion;
            BlackBoxDataTableRow["TEMP"] = R.temp;
            // USB_CONN and CHARGE also have no DataType set and so use the string default.
            BlackBoxDataTableRow["USB_CONN"] = R.UsbConnected;
            BlackBoxDataTableRow["CHARGE"] = R.UsbCharging;
            BlackBoxDataTableRow["HDOP"] = R.hdop.ToString();
            BlackBoxDataSet.Tables["BlackBoxDataTable"].Rows.Add(BlackBoxDataTableRow);
        }
        /// <summary>
        /// Перевод даты в метку Unix
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns>Количество секунд, прошедших с 01.01.1970</returns>
        static uint ConvertToUnixTime(DateTime datetime)
        {
            // A picker value has Kind Unspecified, which ToUniversalTime treats as local time; in
            // a UTC+3 zone, 01.01.1970 03:00 gives 0.
            DateTime sTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return (uint)(datetime.ToUniversalTime() - sTime).TotalSeconds;
        }
        /// <summary>
        /// Функция загрузки данных из устройства и отображения ее в таблице
        /// </summary>
        private void GetBlackBoxItems_Click(object sender, EventArgs e)
        {
            if (tracker == null)
            {
                log("Трекер не подключен", true);
                return;
            }
            // Earlier results are cleared before each request, so the grid shows only the current
            // query.
            BlackBoxDataSet.Tables["BlackBoxDataTable"].Clear();
            TrackerResponseCode Result;
            if (BlackBoxByIndex.Checked == true)
            {
                // Both ends are inclusive; a start above the end reads nothing.
                UInt32 FirstIndex = (UInt16)BlackBoxStartIndex.Value;
                UInt32 LastIndex = (UInt16)BlackBoxEndIndex.Value;
                
                for (UInt32 i = FirstIndex; i <= LastIndex; i++)
                {
                    // Every index in the range is read and added, including records the device
                    // marks as empty.
                    StorageRecord R = tracker.readFromStorage(i);
                    AddRowToBlackBoxTable(R);
                    log("Идет чтение из черного ящика. Выполнено " + i.ToString() + " из " + LastIndex.ToString(), false);
                }

            }
            else
            {
            
                // Задаем начало и конец интервала поиска
                // 1) преобразование даты в метку unix
                UInt32 TimeStart = ConvertToUnixTime(BlackBoxStart.Value);
                UInt32 TimeEnd = ConvertToUnixTime(BlackBoxEnd.Value);
                // 2) последовательный поиск по временной метке
                for (UInt32 j = 0; j <= tracker.BlackboxCapacity; j++)
                {
                    // The search takes j by reference and can move it to the index it found; the
                    // loop's j++ then carries on after that record, so each match is added once.
                    Result = tracker.searchEventInStorage(TimeStart, TimeEnd, ref j);
                    if (Result == TrackerResponseCode.OK)
                    {
                        StorageRecord R = tracker.readFromStorage(j);
                        AddRowToBlackBoxTable(R);
                    }
                    // Progress is reported on every step, found or not, and runs up to the
                    // capacity.
                    log("Идет поиск в черном ящике. Выполнено " + j.ToString() + " из " + tracker.BlackboxCapacity.ToString(), false);
                }
            }
            // The grid is repainted only once, after the whole read has finished.
            BlackBoxGridView.Refresh();
            log("Сведения из черного ящика успешно получены", false);
        }

        /// <summary>
        /// The protocol combo is also wired to this handler, and it always tests the mode combo, so
        /// changing either one re-checks the same rule.
        /// </summary>
        private void settTrackerMode_SelectedIndexChanged(object sender, EventArgs e)
        {

            Boolean en;
            // Only modes 1 and 4 (Отложенная отправка and Маяк) use the delayed-send period and
            // window, so those controls are enabled only for those modes.
            if (settTrackerMode.SelectedIndex == 1 || settTrackerMode.SelectedIndex == 4)
                en = true;
            else
                en = false;
            settGSMPowerPeriod.Enabled = en;
            settGSMPowerPeriodLabel.Enabled = en;
            settGSMPowerOnTime.Enabled = en;
            settGSMPowerOnTimeLabel.Enabled = en;
        }


        private void FormPersonalExpert_Load(object sender, EventArgs e)
        {

        }

        private void AgpsCheckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tracker == null)
            {
                log("Трекер не подключен", true);
                return;
            }
            // Sends the AGPS check/load command; its result is not shown to the user.
            tracker.AgpsCheck();
        }

        private void AgpsClearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tracker == null)
            {
                log("Трекер не подключен", true);
                return;
            }
            tracker.AgpsClear();
        }

        /// <summary>
        /// The Bluetooth checkbox is wired here too, but only the LBS box is tested. Turning LBS on
        /// clears the replace-non-valid option, and turning it off leaves that option unchanged.
        /// </summary>
        private void SetLBSEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (SetLBSEnable.Checked)
                SetGPSReplaceNonvalid.Checked = false;
        }
        #region Функции обработки URL
        private void TrackerManual_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (tracker == null)
            {
                log("Трекер не подключен", true);
                return;
            }
            // Opens the tracker's manual location through the shell's default handler.
            Process.Start(tracker.Manual);
        }
        #endregion
    }
}
