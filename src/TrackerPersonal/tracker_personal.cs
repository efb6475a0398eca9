/*
 * Drives a personal GPS tracker over USB HID and uploads its stored log to a TCP server. Every
 * device call builds a 65-byte feature report: byte 1 is a command code, the payload starts at
 * byte 2, and byte 64 is a CRC over bytes 1 to 63. It then reads a 64-byte reply whose byte 1
 * echoes the command and byte 2 carries a status. Reply readers drop the first three bytes, so
 * reply byte k+3 becomes payload byte k. getSettings and saveSettings fill or send the shared
 * settings object in several exchanges. logger_send starts a background upload that pairs storage
 * reads with TCP frames and markAsSend calls.
 */
using System;
using System.Linq;
using System.Text;
using HidSharp;
using System.ComponentModel;
using System.Net.Sockets;

namespace JALTETEC.TrackerPersonal
{
    class tracker_personal : tracker
    {
        
        /// <summary>
        /// Command codes go into request byte 1, and each reply must echo the same code in its byte
        /// 1 before any of its data is used.
        /// </summary>
        public static byte CMD_AUTHORIZATION = 0x00;
        public static byte CMD_GET_TELEMETRY = 0x01;
        public static byte CMD_SET_PASSWORD = 0x02;
        public static byte CMD_READ_SETTINGS1 = 0x04;
        public static byte CMD_READ_SETTINGS2 = 0x05;
        public static byte CMD_SAVE_SERVERINFO = 8;
        public static byte CMD_SAVE_SETTINGS2 = 9;
        public static byte CMD_READ_APNUSER = 0x10;
        public static byte CMD_SAVE_APNUSER = 0x11;
        public static byte CMD_READ_APNPASS = 0x12;
        public static byte CMD_SAVE_APNPASS = 0x13;
        public static byte CMD_READ_PHONES = 32;
        public static byte CMD_SAVE_PHONES = 33;
        public static byte CMD_SEARCH = 0x30;
        public static byte CMD_AGPS_CLEAR = 0x40;
        public static byte CMD_AGPS_CHECK = 0x41;
        public static byte CMD_MARK_AS_SEND = 0xFA;
        public static byte CMD_RESET_DEFAULT = 0xFC;
        public static byte CMD_EMPTY_FLASH = 0xFD;
        public static byte CMD_READ_FLASH = 0xFE;
        public static byte CMD_REBOOT = 0xFF;
        /// <summary>
        /// Event type numbers. Each value is also the index of its label in events_name.
        /// </summary>
        public static int EVENT_PERIODIC = 1;
        public static int EVENT_WAKEUP = 2;
        public static int EVENT_SLEEP = 3;
        public static int EVENT_POWER_ON = 4;
        public static int EVENT_POWER_OFF = 5;
        public static int EVENT_ANGLE_CHG = 6;
        public static int EVENT_ACC_CRASH = 7;
        public static int EVENT_KEYPRESS = 8;
        public static int EVENT_CHR_CONN = 9;
        public static int EVENT_CHR_DISC = 10;
        public static int EVENT_LOW_BATT = 11;

        private readonly string manual = "manual_melmetix_personal.pdf";
        private readonly string name = "MELMETIX PERSONAL";
        private readonly string url = "http://vendor.example/equipments/detail.php?ID=46";

        byte[] hardware_version = new byte[2]; //0 - major, 1 - minor
        byte[] firmware_version = new byte[2]; //0 - major, 1 - minor

        /// <summary>
        /// Number of record slots in the device log. logger_DoWork wraps its slot index back to 0
        /// at this count.
        /// </summary>
        readonly int blackbox_capacity = 32252;
        /// <summary>
        /// Sizes settings.phones and sets how many 15-byte number slots SavePhones writes.
        /// </summary>
        readonly int phone_count = 3;

        /// <summary>
        /// Index 0 is a placeholder, so indexes 1 to 11 line up with the EVENT_* values.
        /// </summary>
        readonly string[] events_name = { "-",
                                       "Периодичная отправка",
                                       "Выход из спящего режима",
                                       "Переход в спящий режим",
                                       "Включение устройства",
                                       "Выключение устройства",
                                       "Изменение угла поворота",
                                       "Экстремальное ускорение",
                                       "Нажатие на кнопку экстренного вызова",
                                       "Подключение USB",
                                       "Отключение USB",
                                       "Низкий уровень батареи",
                                       "Первая валидная координата",
                                       "Пройденное расстояние"};

        /// <summary>
        /// The constructor allocates the phone array with phone_count entries and sets the password
        /// empty. saveSettings skips setPassword while the password stays empty.
        /// </summary>
        public tracker_personal(HidDevice USB)
        {
            settings = new tracker_personal_settings();
            usb = USB;
            // The HID stream is opened only when a device is given. Every exchange below uses
            // hid_stream.
            if (usb != null)
                usb.TryOpen(out hid_stream);
            settings.phones = new string[phone_count];
            settings.passwd = "";
        }

        public override string ToString()
        {
            return name;
        }

        public override string[] EventsName
        {
            get { return events_name; }
        }

        public override int PhoneCount
        {
            get { return phone_count; }
        }

        public override int BlackboxCapacity
        {
            get { return blackbox_capacity; }
        }

        public override string Manual
        {
            get { return manual; }
        }

        public override string Name
        {
            get { return name; }
        }

        public override string Url
        {
            get { return url; }
        }

        public override byte[] FirmwareVersion
        {
            get { return firmware_version; }
        }

        public override byte[] HardwareVersion
        {
            get { return hardware_version; }
        }

        public override TelemetryServer[] TelemetryServers
        {
            // A new one-element array is built on each read.
            get { return new TelemetryServer[] { new MelmetixTelemetryServer() } ; }
        }

        /// <summary>
        /// Splits a packed coordinate into degrees (the millions) and minutes times 10000 (the
        /// rest). For example, 55300000 gives d = 55 and m = 300000, so 55 + 30/60 = 55.5 degrees.
        /// </summary>
        public static double coord_to_degree(double c)
        {
            double m = c % 1000000;
            double d = (int)(c / 1000000);
            return d + m / 10000d / 60d;
        }

        /// <summary>
        /// Inverse of coord_to_degree. For 55.5, the whole degrees give 55000000 and 0.5 * 60 *
        /// 10000 = 300000, so the result is 55300000. Ceiling rounds any fractional minute unit up.
        /// </summary>
        public static uint degree_to_coord(double c)
        {
            double d = Math.Floor(c) * 1000000;
            double m = Math.Ceiling(((c % 1) * 60 * 10000));

            return (uint)(d + m);
        }

        /// <summary>
        /// Values 0 to 31 scale linearly to a percentage with integer division, so 15 gives 1500 /
        /// 31 = 48, shown as "48%". Anything above 31 returns the text instead.
        /// </summary>
        public override string getRSSI(int rssi)
        {
            if (rssi <= 31)
                return ((100 * rssi) / 31).ToString("D") + "%";
            else
                return "не определено";
        }

        public override TrackerResponseCode authorize(string pass)
        {
            // Byte 0 stays 0 as the HID report ID. The password's ASCII bytes start at byte 2, and
            // the zero bytes after it act as padding.
            byte[] data = new byte[65];

            data[1] = CMD_AUTHORIZATION;
            Buffer.BlockCopy(Encoding.ASCII.GetBytes(pass), 0, data, 2, pass.Length);
            data[64] = Crc8.gen(data, 1, 63);

            try
            {
                hid_stream.SetFeature(data, 0, 65);
                data = new byte[64];
                hid_stream.Read(data, 0, 64);
                // With the check byte included, a valid reply gives a CRC of 0 over all 64 bytes.
                if (Crc8.gen(data, 0, 64) != 0)//ошибка CRC
                    return TrackerResponseCode.ERROR;

                if (data[1] != CMD_AUTHORIZATION) //ошибка авторизации
                    return TrackerResponseCode.ERROR;

                // A reply with the right echo but a non-OK status means a wrong password, reported
                // as NOAUTH rather than ERROR.
                if ((TrackerResponseCode)data[2] != TrackerResponseCode.OK) //неверный пароль
                    return TrackerResponseCode.NOAUTH;

                return TrackerResponseCode.OK;
            }
            catch
            {
                return TrackerResponseCode.ERROR; //ошибка при обмене данными с устройством
            }
        }

        public override StorageRecord readFromStorage(uint Index)
        {
            tracker_personal_storage_record record = new tracker_personal_storage_record();
            byte[] data = new byte[65];
            data[1] = CMD_READ_FLASH;
            // The record index is sent as 24 bits, big-endian, in bytes 2 to 4. For example, 70000
            // (0x011170) goes out as 0x01, 0x11, 0x70.
            data[2] = (byte)(0xFF & (Index >> 16));
            data[3] = (byte)(0xFF & (Index >> 8));
            data[4] = (byte)(0xFF & (Index >> 0));
            data[64] = Crc8.gen(data, 1, 63);

            try
            {
                hid_stream.SetFeature(data, 0, 65);
                data = new byte[64];
                hid_stream.Read(data, 0, 64);
                // A bad CRC or a wrong echo gives null.
                if (Crc8.gen(data, 0, 64) != 0) //ошибка CRC
                    return null;
                if (data[1] != CMD_READ_FLASH) //ошибка CMD
                    return null;

                // Drops the report ID, the echo and the status byte, so loadFromArray sees the
                // record from reply byte 3 onward.
                data = data.Where<byte>((val, idx) => (idx > 2)).ToArray();//убираем заголовок
                record.loadFromArray(ref data);
            }
            catch
            {
            }
            return record;
        }

        /// <summary>
        /// Only checks preconditions. The result is true when an IMEI is known, the server address
        /// has at least 4 characters and the port is non-zero. Nothing is sent from here.
        /// </summary>
        public override bool SendStorageRecordToServer(StorageRecord Record)
        {
            bool res = true;
            if (imei.Length == 0)
                res = false;
            else
            if (settings.serv_ip.Length < 4)
                res = false;
            else
            if (settings.serv_port == 0)
                res = false;
            return res;
        }

        public override TrackerResponseCode searchEventInStorage(uint TSStart, uint TSEnd, ref uint Index)
        {
            // The start time, end time and start index each go out as 32-bit big-endian values in
            // bytes 2 to 5, 6 to 9 and 10 to 13. There is no try block, so HID exceptions reach
            // the caller.
            byte[] data = new byte[65];

            data[1] = CMD_SEARCH;
            data[2] = (byte)(0xFF & (TSStart >> 24));
            data[3] = (byte)(0xFF & (TSStart >> 16));
            data[4] = (byte)(0xFF & (TSStart >> 8));
            data[5] = (byte)(0xFF & (TSStart >> 0));
            data[6] = (byte)(0xFF & (TSEnd >> 24));
            data[7] = (byte)(0xFF & (TSEnd >> 16));
            data[8] = (byte)(0xFF & (TSEnd >> 8));
            data[9] = (byte)(0xFF & (TSEnd >> 0));
            data[10] = (byte)(0xFF & (Index >> 24));
            data[11] = (byte)(0xFF & (Index >> 16));
            data[12] = (byte)(0xFF & (Index >> 8));
            data[13] = (byte)(0xFF & (Index >> 0));
            data[64] = Crc8.gen(data, 1, 63);
            hid_stream.SetFeature(data, 0, 65);
            data = new byte[64];
            hid_stream.Read(data, 0, 64);
            if (Crc8.gen(data, 0, 64) != 0) //ошибка CRC
                return TrackerResponseCode.ERROR;
            if (data[1] != CMD_SEARCH) //ошибка CMD
                return TrackerResponseCode.ERROR;
            // Index is overwritten from reply bytes 3 to 6 only after the CRC and echo checks
            // pass. The device status in byte 2 is returned as the result.
            Index = Convert.ToUInt32(data[3]) << 24;
            Index += Convert.ToUInt32(data[4]) << 16;
            Index += Convert.ToUInt32(data[5]) << 8;
            Index += data[6];
            return (TrackerResponseCode)data[2];
        }

        public override Telemetry getTelemetry()
        {
            byte[] data = new byte[65];
            data[1] = CMD_GET_TELEMETRY;
            data[64] = Crc8.gen(data, 1, 63);
            try
            {
                hid_stream.SetFeature(data, 0, 65);
                data = new byte[64];
                hid_stream.Read(data, 0, 64);
                if (Crc8.gen(data, 0, 64) != 0) //ошибка CRC
                    return null;
                if (data[1] != CMD_GET_TELEMETRY) //ошибка CMD
                    return null;

                // From here on, indexes refer to the payload. Reply byte 3 is data[0].
                data = data.Where<byte>((val, idx) => (idx > 2)).ToArray();//убираем заголовок

                Telemetry telemetry = new Telemetry();
                // Times, coordinates and counters are big-endian. Bytes 0 to 3 hold the GPS Unix
                // time, 4 to 7 the latitude, and 8 to 11 the longitude in the packed form that
                // coord_to_degree decodes.
                UInt32 time = (UInt32)(data[0] << 24 | data[1] << 16 | data[2] << 8 | data[3]);
                double lat = data[4] << 24 | data[5] << 16 | data[6] << 8 | data[7];
                double lon = data[8] << 24 | data[9] << 16 | data[10] << 8 | data[11];
                telemetry.GpsTime = tracker.UnixTimeStampToDateTime(time);
                // Accuracy comes in steps of 10, so a raw 5 gives 50.
                telemetry.Accuracy = data[12] * 10;
                telemetry.Speed = (data[13] << 8) + (data[14] << 0);
                telemetry.Lat = coord_to_degree(lat);
                telemetry.Lon = coord_to_degree(lon);
                telemetry.Alt = (data[53] << 8) + (data[54] << 0);

                // Status byte 16 holds navigation, USB and GPS flags in bits 7 and 4 to 0. Byte 17
                // holds GSM and Bluetooth flags, and its bits 6 and 1 are not read.
                telemetry.NavValid = Convert.ToBoolean((0x01 & (data[16] >> 7)));
                telemetry.UsbConnected = Convert.ToBoolean((0x01 & (data[16] >> 4)));
                telemetry.UsbCharging = Convert.ToBoolean((0x01 & (data[16] >> 3)));
                telemetry.motion = Convert.ToBoolean((0x01 & (data[16] >> 2)));
                telemetry.gps_on = Convert.ToBoolean((0x01 & (data[16] >> 1)));
                telemetry.is_lbs = Convert.ToBoolean((0x01 & (data[16] >> 0)));

                telemetry.gps_position_indicator = data[55];

                telemetry.gsm_reg = Convert.ToBoolean((0x01 & (data[17] >> 7)));
                telemetry.gsm_inet = Convert.ToBoolean((0x01 & (data[17] >> 5)));
                telemetry.gsm_conn = Convert.ToBoolean((0x01 & (data[17] >> 4)));
                telemetry.gsm_sim_present = Convert.ToBoolean((0x01 & (data[17] >> 3)));
                telemetry.bluetooth_on = Convert.ToBoolean((0x01 & (data[17] >> 2)));
                telemetry.gsm_on = Convert.ToBoolean((0x01 & (data[17] >> 0)));

                // HDOP arrives times ten, so a raw 12 becomes 1.2.
                telemetry.HDOP = data[18];
                telemetry.HDOP /= 10;
                telemetry.SatCount = data[19];
                telemetry.IntBattPerc = data[15];

                telemetry.gsm_rssi = data[40];

                telemetry.Addr[0] = data[41];
                telemetry.Addr[1] = data[42];
                telemetry.Addr[2] = data[43];
                telemetry.Addr[3] = data[44];

                // The log read and write pointers are built from bytes 45 to 48 and 49 to 52.
                // logger_DoWork uses them to count pending records.
                telemetry.ind_rd = (data[45] << 24);
                telemetry.ind_rd += (data[46] << 16);
                telemetry.ind_rd += (data[47] << 8);
                telemetry.ind_rd += (data[48] << 0);

                telemetry.ind_wr = (data[49] << 24);
                telemetry.ind_wr += (data[50] << 16);
                telemetry.ind_wr += (data[51] << 8);
                telemetry.ind_wr += (data[52] << 0);

                // The temperature is in tenths. Each axis is a signed 16-bit value scaled by 9.80
                // / 100, so a raw 100 gives 9.8 and a raw 0xFF9C (-100) gives -9.8.
                telemetry.accel_temp = (((data[20] << 8) + data[21])) / 10.0;
                telemetry.accel_x = 9.80 * (Int16)((data[22] << 8) + data[23]) / 100.0;
                telemetry.accel_y = 9.80 * (Int16)((data[24] << 8) + data[25]) / 100.0;
                telemetry.accel_z = 9.80 * (Int16)((data[26] << 8) + data[27]) / 100.0;
                telemetry.accel_vector_len = Math.Sqrt(telemetry.accel_x * telemetry.accel_x + telemetry.accel_y * telemetry.accel_y + telemetry.accel_z * telemetry.accel_z);
                telemetry.accel_steps = (ushort)((data[56] << 8) + data[57]);

                // Tilt angles are in degrees from the gravity vector. Atan2(y, z) gives roll, and
                // atan of -x over the length in the y-z plane gives pitch. The Int16 cast
                // truncates the fraction.
                telemetry.angle_x = (Int16)((Math.Atan2(telemetry.accel_y, telemetry.accel_z) * 180 / Math.PI));
                telemetry.angle_y = (Int16)(Math.Atan(-telemetry.accel_x / Math.Sqrt(telemetry.accel_y * telemetry.accel_y + telemetry.accel_z * telemetry.accel_z)) * 180 / Math.PI);
                telemetry.angle_z = 0;

                // Negative angles are moved into the range 0 to 359, so -30 becomes 330.
                if (telemetry.angle_x < 0) telemetry.angle_x += 360;
                if (telemetry.angle_y < 0) telemetry.angle_y += 360;
                if (telemetry.angle_z < 0) telemetry.angle_z += 360;

                // The device clock and the AGPS time are Unix times in bytes 28 to 31 and 32 to
                // 35. The uptime follows in bytes 36 to 39.
                time = (UInt32)(data[28] << 24 | data[29] << 16 | data[30] << 8 | data[31]);
                telemetry.RTC = tracker.UnixTimeStampToDateTime(time);
                time = (UInt32)(data[32] << 24 | data[33] << 16 | data[34] << 8 | data[35]);
                telemetry.AGPSTime = tracker.UnixTimeStampToDateTime(time);

                telemetry.uptime = (UInt32)(data[36] << 24 | data[37] << 16 | data[38] << 8 | data[39]);

                return telemetry;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// The address is 16-bit and the offset is a single byte, unlike readFromStorage's 24-bit
        /// index. The reply CRC is not checked here; a failed exchange gives null.
        /// </summary>
        public override byte[] readFlash(int addr, int offset)
        {
            byte[] data = new byte[65];
            try
            {

                data[1] = CMD_READ_FLASH;

                // The address goes out as 16 bits, big-endian, in bytes 2 and 3. Only the low byte
                // of offset is sent.
                data[2] = (byte)((0xFF & (addr >> 8)));
                data[3] = (byte)(0xFF & (addr));
                data[4] = (byte)(offset);

                data[64] = Crc8.gen(data, 1, 63);

                hid_stream.SetFeature(data, 0, 65);
                data = new byte[64];
                hid_stream.Read(data, 0, 64);
                if (data[1] != CMD_READ_FLASH) //ошибка CMD
                    return null;

                // On success, the 61 bytes after the reply header are returned.
                data = data.Where<byte>((val, idx) => (idx > 2)).ToArray();//убираем заголовок
            }
            catch
            {
                return null;
            }
            return data;
        }

        /// <summary>
        /// Two exchanges run in turn, the APN user then the APN password. Each stops on a bad CRC,
        /// a wrong echo or a non-OK device status. There is no try block, and getSettings catches
        /// any exception.
        /// </summary>
        private TrackerResponseCode ReadAPNUserPass()
        {
            TrackerResponseCode rc = TrackerResponseCode.ERROR;
            byte[] data = new byte[65];

            data[1] = CMD_READ_APNUSER;
            data[64] = Crc8.gen(data, 1, 63);

            hid_stream.SetFeature(data, 0, 65);
            data = new byte[64];
            hid_stream.Read(data, 0, 64);
            if (Crc8.gen(data, 0, 64) != 0) //ошибка CRC
                return TrackerResponseCode.ERROR;
            if (data[1] != CMD_READ_APNUSER) //ошибка передачи
                return TrackerResponseCode.ERROR;

            rc = (TrackerResponseCode)data[2];
            if (rc != TrackerResponseCode.OK)
                return rc;

            data = data.Where<byte>((val, idx) => (idx > 2)).ToArray();//убираем заголовок
            // The field is 32 ASCII bytes, and trailing NUL padding is trimmed, so an unset field
            // reads as an empty string.
            settings.gsm_apn_user = System.Text.Encoding.ASCII.GetString(data, 0, 32).Trim('\0');  //APN 

            data = new byte[65];

            data[1] = CMD_READ_APNPASS;
            data[64] = Crc8.gen(data, 1, 63);

            hid_stream.SetFeature(data, 0, 65);
            data = new byte[64];
            hid_stream.Read(data, 0, 64);
            if (Crc8.gen(data, 0, 64) != 0) //ошибка CRC
                return TrackerResponseCode.ERROR;
            if (data[1] != CMD_READ_APNPASS) //ошибка передачи
                return TrackerResponseCode.ERROR;

            rc = (TrackerResponseCode)data[2];
            if (rc != TrackerResponseCode.OK)
                return rc;

            data = data.Where<byte>((val, idx) => (idx > 2)).ToArray();//убираем заголовок
            settings.gsm_apn_pass = System.Text.Encoding.ASCII.GetString(data, 0, 32).Trim('\0');  //APN 

            return rc;
        }

        /// <summary>
        /// Writes the APN user, then the APN password, each as up to 32 ASCII bytes at byte 2.
        /// Reply CRCs are not checked. The first non-OK status is returned and the password step is
        /// skipped.
        /// </summary>
        private TrackerResponseCode SaveAPNUserPass()
        {
            byte[] data = new byte[65];

            data[1] = CMD_SAVE_APNUSER;
            strToByteArray(ref data, settings.gsm_apn_user, 2, 32);
            data[64] = Crc8.gen(data, 1, 63);
            hid_stream.SetFeature(data, 0, 65);
            data = new byte[64];
            hid_stream.Read(data, 0, 64);
            if (data[1] != CMD_SAVE_APNUSER)
                return TrackerResponseCode.ERROR;
            if ((TrackerResponseCode)data[2] != TrackerResponseCode.OK)
                return (TrackerResponseCode)data[2];


            data = new byte[65];

            data[1] = CMD_SAVE_APNPASS;
            strToByteArray(ref data, settings.gsm_apn_pass, 2, 32);
            data[64] = Crc8.gen(data, 1, 63);
            hid_stream.SetFeature(data, 0, 65);
            data = new byte[64];
            hid_stream.Read(data, 0, 64);
            if (data[1] != CMD_SAVE_APNPASS)
                return TrackerResponseCode.ERROR;
            if ((TrackerResponseCode)data[2] != TrackerResponseCode.OK)
                return (TrackerResponseCode)data[2];

            // Both statuses were OK to reach this point, so this returns OK.
            return (TrackerResponseCode)data[2];
        }

        /// <summary>
        /// The reply holds three 15-byte number slots and a flag byte. The three fixed indexes
        /// match phone_count and the array allocated in the constructor.
        /// </summary>
        private TrackerResponseCode ReadPhones()
        {
            TrackerResponseCode rc = TrackerResponseCode.ERROR;
            byte c;
            byte[] data = new byte[65];

            data[1] = CMD_READ_PHONES;
            data[64] = Crc8.gen(data, 1, 63);

            hid_stream.SetFeature(data, 0, 65);
            data = new byte[64];
            hid_stream.Read(data, 0, 64);
            if (Crc8.gen(data, 0, 64) != 0) //ошибка CRC
                return TrackerResponseCode.ERROR;
            if (data[1] != CMD_READ_PHONES) //ошибка передачи
                return TrackerResponseCode.ERROR;

            rc = (TrackerResponseCode)data[2];
            if (rc != TrackerResponseCode.OK)
                return rc;

            data = data.Where<byte>((val, idx) => (idx > 2)).ToArray();//убираем заголовок
            // Slots sit at payload offsets 0, 15 and 30. Each is trimmed of NUL padding.
            settings.phones[0] = Encoding.ASCII.GetString(data, 0, 15).Trim('\0');
            settings.phones[1] = Encoding.ASCII.GetString(data, 15, 15).Trim('\0');
            settings.phones[2] = Encoding.ASCII.GetString(data, 30, 15).Trim('\0');

            // Payload byte 45 carries the SMS flags in bits 7, 6 and 5. SavePhones writes the same
            // layout.
            c = data[45];
            settings.sms_sos_en = Convert.ToBoolean((0x01 & (c >> 7)));
            settings.sms_ctrl_en = Convert.ToBoolean((0x01 & (c >> 6)));
            settings.sms_lowbatt_en = Convert.ToBoolean((0x01 & (c >> 5)));

            return rc;
        }

        /// <summary>
        /// The order is phones, APN credentials, settings block 1, then settings block 2. The first
        /// failure ends the sequence, so settings filled before it keep their new values. Any
        /// exception becomes ERROR.
        /// </summary>
        public override TrackerResponseCode getSettings()
        {
            TrackerResponseCode rc = TrackerResponseCode.ERROR;
            byte[] data;
            int i;

            try
            {
                if ((rc = ReadPhones()) != TrackerResponseCode.OK)
                    return rc;
                if ((rc = ReadAPNUserPass()) != TrackerResponseCode.OK)
                    return rc;

                data = new byte[65];

                data[1] = CMD_READ_SETTINGS1;
                data[64] = Crc8.gen(data, 1, 63);

                hid_stream.SetFeature(data, 0, 65);
                data = new byte[64];
                hid_stream.Read(data, 0, 64);
                if (Crc8.gen(data, 0, 64) != 0) //ошибка CRC
                    return TrackerResponseCode.ERROR;
                if (data[1] != CMD_READ_SETTINGS1) //ошибка передачи
                    return TrackerResponseCode.ERROR;

                if ((TrackerResponseCode)data[2] != TrackerResponseCode.OK)
                    return (TrackerResponseCode)data[2];

                data = data.Where<byte>((val, idx) => (idx > 2)).ToArray();//убираем заголовок
                // Block 1 holds the server address (32 ASCII bytes), the big-endian port at
                // payload bytes 32 and 33, and 8 IMEI bytes.
                settings.serv_ip = System.Text.Encoding.ASCII.GetString(data, 0, 32).Trim('\0');
                settings.serv_port = (UInt16)((data[32] << 8) | (data[33] << 0));
                imei = "";
                // Each IMEI byte is printed as two decimal digits, and leading zeros are then
                // trimmed. For example, bytes 3, 52 become "0352", then "352".
                // logger_SendHandshake packs digits back the same way.
                for (i = 0; i < 8; i++) imei += data[34 + i].ToString("D2");
                imei = imei.TrimStart('0');

                data = new byte[65];

                data[1] = CMD_READ_SETTINGS2;
                data[64] = Crc8.gen(data, 1, 63);

                hid_stream.SetFeature(data, 0, 65);
                data = new byte[64];
                hid_stream.Read(data, 0, 64);
                if (Crc8.gen(data, 0, 64) != 0) //ошибка CRC
                    return TrackerResponseCode.ERROR;
                if (data[1] != CMD_READ_SETTINGS2) //ошибка передачи
                    return TrackerResponseCode.ERROR;

                if ((TrackerResponseCode)data[2] != TrackerResponseCode.OK)
                    return (TrackerResponseCode)data[2];

                data = data.Where<byte>((val, idx) => (idx > 2)).ToArray();//убираем заголовок
                // The motion delta is stored in tenths, so a raw 15 becomes 1.5. saveSettings
                // multiplies by 10 again.
                settings.acc_motion_delta = (double)data[0] / 10.0;
                settings.acc_motion_timeout = data[1];
                settings.gsm_apn = System.Text.Encoding.ASCII.GetString(data, 2, 32).Trim('\0');  //APN      
                settings.event_angle_change = data[34];
                settings.event_period_time = data[35];
                settings.event_speed_threshold = data[36];
                settings.max_hdop = data[37];
                settings.gsm_ping = data[38];

                // Flag byte 39 uses bits 7 to 1. Bit 0 is not read.
                settings.gps_replace_novalid = Convert.ToBoolean((0x01 & (data[39] >> 7)));
                settings.gps_epo_enable = Convert.ToBoolean((0x01 & (data[39] >> 6)));
                settings.zummer_enable = Convert.ToBoolean((0x01 & (data[39] >> 5)));
                settings.vibro_enable = Convert.ToBoolean((0x01 & (data[39] >> 4)));
                settings.lbs_enable = Convert.ToBoolean((0x01 & (data[39] >> 3)));
                settings.leds_enable = Convert.ToBoolean((0x01 & (data[39] >> 2)));
                settings.bluetooth_enable = Convert.ToBoolean((0x01 & (data[39] >> 1)));

                settings.mode = data[40];
                settings.gsm_power_on = data[41];
                // The GSM power period is a big-endian 16-bit value in payload bytes 42 and 43.
                settings.gsm_power_period = Convert.ToUInt16((data[42] << 8) + data[43]);
                settings.low_batt_level = data[44];

                // The versions are stored minor first on the device and swapped into index 0 =
                // major, index 1 = minor. They stay zero until getSettings succeeds once.
                hardware_version[1] = data[50];
                hardware_version[0] = data[51];
                firmware_version[1] = data[52];
                firmware_version[0] = data[53];

                rc = TrackerResponseCode.OK;
            }
            catch
            {
                rc = TrackerResponseCode.ERROR;
            }
            return rc;
        }

        public override TrackerResponseCode Reset()
        {
            // The reboot request carries the password in bytes 2 to 16 (at most 15 characters).
            byte[] data = new byte[65];

            data[1] = CMD_REBOOT;

            strToByteArray(ref data, settings.passwd, 2, 15);

            data[64] = Crc8.gen(data, 1, 63);
            // No reply is read, so OK is returned once SetFeature returns, whatever the device
            // did.
            hid_stream.SetFeature(data, 0, 65);

            //данные не отправляем!!!!

            return TrackerResponseCode.OK;

        }

        public override TrackerResponseCode eraseFull()
        {
            byte[] data = new byte[65];

            data[1] = CMD_RESET_DEFAULT;
            data[64] = Crc8.gen(data, 1, 63);
            hid_stream.SetFeature(data, 0, 65);
            data = new byte[64];
            // A factory reset can take up to two minutes. The timeout is restored to 3 s
            // afterwards, also when Read throws.
            hid_stream.ReadTimeout = 120000;
            try
            {
                hid_stream.Read(data, 0, 64);
            }
            finally
            {
                hid_stream.ReadTimeout = 3000;
            }
            // The CRC and echo are checked only after the timeout is restored.
            if (Crc8.gen(data, 0, 64) != 0) //ошибка CRC
                return TrackerResponseCode.ERROR;
            if (data[1] != CMD_RESET_DEFAULT) //ошибка передачи
                return TrackerResponseCode.ERROR;
            return (TrackerResponseCode)data[2];
        }

        /// <summary>
        /// Copies at most max_len ASCII bytes of str into buff, starting at start. ASCII gives one
        /// byte per character, so str.Length matches the encoded length. The rest of the field
        /// keeps the zeros of the freshly allocated request, which readers trim as NUL padding. For
        /// example, "abc" with max_len 32 fills 3 bytes and leaves 29 zeros.
        /// </summary>
        private void strToByteArray(ref byte[] buff, string str, int start, int max_len)
        {
            byte[] by;
            int max_bytes = ((str.Length) <= max_len) ? str.Length : max_len;
            by = Encoding.ASCII.GetBytes(str);
            Buffer.BlockCopy(by, 0, buff, start, max_bytes);
        }

        private TrackerResponseCode setPassword()
        {
            byte[] data = new byte[65];

            // The reply CRC is not checked. Only the echo and the status decide the result.
            data[1] = CMD_SET_PASSWORD;
            strToByteArray(ref data, settings.passwd, 2, 15);
            data[64] = Crc8.gen(data, 1, 63);
            hid_stream.SetFeature(data, 0, 65);
            data = new byte[64];
            hid_stream.Read(data, 0, 64);
            if (data[1] != CMD_SET_PASSWORD) //ошибка передачи
                return TrackerResponseCode.ERROR;
            return (TrackerResponseCode)data[2];
        }

        private TrackerResponseCode SavePhones()
        {
            byte[] data = new byte[65];

            data[1] = CMD_SAVE_PHONES;

            // Slot i starts at 2 + 15 * i, so the three slots begin at 2, 17 and 32. This is the
            // read layout shifted by the 2-byte request header instead of the 3-byte reply header.
            for (int i = 0; i < phone_count; i++)
            {
                strToByteArray(ref data, settings.phones[i], 2 + i * 15, 15);
            }
            // The flag byte follows the slots at 2 + 15 * 3 = 47, with SOS, control and
            // low-battery flags in bits 7, 6 and 5.
            data[2 + 15 * phone_count] = (byte)(Convert.ToByte(settings.sms_sos_en) << 7);
            data[2 + 15 * phone_count] |= (byte)(Convert.ToByte(settings.sms_ctrl_en) << 6);
            data[2 + 15 * phone_count] |= (byte)(Convert.ToByte(settings.sms_lowbatt_en) << 5);
            data[64] = Crc8.gen(data, 1, 63);
            hid_stream.SetFeature(data, 0, 65);
            data = new byte[64];
            hid_stream.Read(data, 0, 64);
            if (data[1] != CMD_SAVE_PHONES) //ошибка передачи
                return TrackerResponseCode.ERROR;
            return (TrackerResponseCode)data[2];
        }

        private TrackerResponseCode SaveServerInfo()
        {
            byte[] data = new byte[65];

            data[1] = CMD_SAVE_SERVERINFO;
            // The server address fills bytes 2 to 33, and the port goes big-endian into 34 and 35.
            // For example, port 5001 (0x1389) is sent as 0x13, 0x89.
            strToByteArray(ref data, settings.serv_ip, 2, 32);
            data[34] = (byte)(0xFF & (settings.serv_port >> 8));
            data[35] = (byte)(0xFF & (settings.serv_port >> 0));
            data[64] = Crc8.gen(data, 1, 63);
            hid_stream.SetFeature(data, 0, 65);
            data = new byte[64];
            hid_stream.Read(data, 0, 64);
            if (data[1] != CMD_SAVE_SERVERINFO) //ошибка передачи
                return TrackerResponseCode.ERROR;
            return (TrackerResponseCode)data[2];
        }

        public override TrackerResponseCode markAsSend(ref uint newRI)
        {
            byte[] data = new byte[65];

            // Asks the device to mark the current record as sent. The reply carries the new read
            // index, big-endian, in bytes 3 to 6. It is written to newRI only when the echo
            // matches.
            data[1] = CMD_MARK_AS_SEND;
            data[64] = Crc8.gen(data, 1, 63);
            hid_stream.SetFeature(data, 0, 65);
            data = new byte[64];
            hid_stream.Read(data, 0, 64);
            if (data[1] != CMD_MARK_AS_SEND) //ошибка передачи
                return TrackerResponseCode.ERROR;

            newRI = Convert.ToUInt32(data[3]) << 24;
            newRI += Convert.ToUInt32(data[4]) << 16;
            newRI += Convert.ToUInt32(data[5]) << 8;
            newRI += data[6];

            return (TrackerResponseCode)data[2];
        }

        /// <summary>
        /// The password is written first, and only when it is non-empty. Then phones, APN
        /// credentials, server and the final block go out, each stopping on a non-OK status.
        /// </summary>
        public override TrackerResponseCode saveSettings()
        {
            TrackerResponseCode rc = TrackerResponseCode.ERROR;
            byte[] data;

            if (settings.passwd != "")
            {
                if ((rc = setPassword()) != TrackerResponseCode.OK)
                    return rc;
            }

            if ((rc = SavePhones()) != TrackerResponseCode.OK)
                return rc;

            if ((rc = SaveAPNUserPass()) != TrackerResponseCode.OK)
                return rc;

            if ((rc = SaveServerInfo()) != TrackerResponseCode.OK)
                return rc;

            // Each field sits two bytes higher than the offset getSettings reads it from. For
            // example, the APN is read from payload 2 and written at 4.
            data = new byte[65];
            data[1] = CMD_SAVE_SETTINGS2;
            // The delta is sent in tenths. The cast truncates, so 1.55 becomes 15.
            data[2] = (byte)(settings.acc_motion_delta * 10.0);
            data[3] = (byte)settings.acc_motion_timeout;
            strToByteArray(ref data, settings.gsm_apn, 4, 32);

            data[36] = settings.event_angle_change;
            data[37] = settings.event_period_time;
            data[38] = settings.event_speed_threshold;
            data[39] = settings.max_hdop;
            data[40] = settings.gsm_ping;

            // Packs the seven flags into bits 7 to 1, matching getSettings. Bit 0 is always 0.
            data[41] = Convert.ToByte(((Convert.ToByte(settings.gps_replace_novalid) << 7) | (Convert.ToByte(settings.gps_epo_enable) << 6) | (Convert.ToByte(settings.zummer_enable) << 5) | (Convert.ToByte(settings.vibro_enable) << 4) | (Convert.ToByte(settings.lbs_enable) << 3) | (Convert.ToByte(settings.leds_enable) << 2) | (Convert.ToByte(settings.bluetooth_enable) << 1)));
            data[42] = settings.mode;
            data[43] = settings.gsm_power_on;
            // The GSM power period is sent big-endian in bytes 44 and 45.
            data[44] = (byte)(0xFF & (settings.gsm_power_period >> 8));
            data[45] = (byte)(0xFF & (settings.gsm_power_period));
            data[46] = (settings.low_batt_level);

            data[64] = Crc8.gen(data, 1, 63);
            hid_stream.SetFeature(data, 0, 65);
            data = new byte[64];
            hid_stream.Read(data, 0, 64);
            if (data[1] != CMD_SAVE_SETTINGS2) //ошибка передачи
                return TrackerResponseCode.ERROR;
            rc = (TrackerResponseCode)data[2];

            return rc;
        }

        /// <summary>
        /// Overwrites part of the settings object with fixed defaults and writes everything through
        /// saveSettings. The password is set empty, so setPassword is skipped. The Bluetooth, LBS
        /// and EPO flags are not assigned and keep their current values.
        /// </summary>
        public override TrackerResponseCode loadDefaultSettings()
        {
            settings.acc_motion_delta = 1;
            settings.acc_motion_timeout = 120;

            settings.gsm_apn = "internet.mts.ru";
            settings.gsm_apn_pass = "mts";
            settings.gsm_apn_user = "mts";

            settings.event_angle_change = 7;
            settings.event_period_time = 12;
            settings.event_speed_threshold = 7;
            settings.max_hdop = 11;
            settings.gsm_ping = 10;
            settings.low_batt_level = 20;

            settings.mode = 0;

            settings.phones = new[] { "", "", "" };
            settings.serv_ip = "203.0.113.10";
            settings.serv_port = 5001;

            settings.sms_ctrl_en = false;
            settings.sms_lowbatt_en = false;
            settings.sms_sos_en = false;

            settings.gps_replace_novalid = true;

            settings.gsm_power_on = 5;
            settings.gsm_power_period = 60;

            settings.passwd = "";
            settings.vibro_enable = true;
            settings.zummer_enable = true;
            settings.leds_enable = true;

            return saveSettings();
        }

        public override TrackerResponseCode eraseBlackBox()
        {
            byte[] data = new byte[65];

            data[1] = CMD_EMPTY_FLASH;
            data[64] = Crc8.gen(data, 1, 63);
            hid_stream.SetFeature(data, 0, 65);
            data = new byte[64];
            // A full log erase can take up to two minutes. The short timeout is restored
            // afterwards, also when Read throws, as in eraseFull.
            hid_stream.ReadTimeout = 120000;
            try
            {
                hid_stream.Read(data, 0, 64);
            }
            finally
            {
                hid_stream.ReadTimeout = 3000;
            }
            // As in eraseFull, the echo is checked after the timeout is restored. The reply CRC is
            // not checked here.
            if (data[1] != CMD_EMPTY_FLASH) //ошибка CMD
                return TrackerResponseCode.ERROR;
            return (TrackerResponseCode)data[2];
        }

        public override TrackerResponseCode AgpsCheck()
        {
            // Only the echo and status are checked. Any exception is swallowed and the initial
            // ERROR is returned.
            TrackerResponseCode rc = TrackerResponseCode.ERROR;
            try
            {
                byte[] data = new byte[65];

                data[1] = CMD_AGPS_CHECK;
                data[64] = Crc8.gen(data, 1, 63);
                hid_stream.SetFeature(data, 0, 65);
                data = new byte[64];
                hid_stream.Read(data, 0, 64);
                if (data[1] != CMD_AGPS_CHECK) //ошибка CMD
                    return TrackerResponseCode.ERROR;
                rc = (TrackerResponseCode)data[2];
            }
            catch { }
            return rc;
        }

        public override TrackerResponseCode AgpsClear()
        {
            // Same pattern as AgpsCheck, with the clear command. Exceptions give ERROR.
            TrackerResponseCode rc = TrackerResponseCode.ERROR;
            try
            {
                byte[] data = new byte[65];

                data[1] = CMD_AGPS_CLEAR;
                data[64] = Crc8.gen(data, 1, 63);
                hid_stream.SetFeature(data, 0, 65);
                data = new byte[64];
                hid_stream.Read(data, 0, 64);
                if (data[1] != CMD_AGPS_CLEAR) //ошибка CMD
                    return TrackerResponseCode.ERROR;
                rc = (TrackerResponseCode)data[2];
            }
            catch { }
            return rc;
        }

        public override bool logger_send(BackgroundWorker BW)
        {
            // Each call adds logger_DoWork to DoWork and starts the worker with this tracker as
            // its argument. Progress and the final text come back through ReportProgress user
            // state.
            BW.WorkerReportsProgress = true;
            BW.WorkerSupportsCancellation = true;
            BW.DoWork += new DoWorkEventHandler(
                    logger_DoWork);

            // Run the BackgroundWorker.
            BW.RunWorkerAsync(this);
            return true;
        }

        /// <summary>
        /// Runs on the worker thread. It opens a TCP connection to the configured server, sends the
        /// IMEI handshake, and then uploads each pending log record and marks it as sent. Any
        /// failed send or mark ends the loop.
        /// </summary>
        private static void logger_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            tracker_personal t = (tracker_personal)e.Argument;
            Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // The socket is closed however the upload ends.
            try
            {
                client.Connect(t.settings.serv_ip, t.settings.serv_port);
                if (!client.Connected)
                {
                    worker.ReportProgress(0, "Ошибка подключения к установленному серверу");
                    return;
                }

                if (t.logger_SendHandshake(ref client))
                {
                    // The read and write pointers from live telemetry bound the upload. If the
                    // pointers have wrapped (ind_wr < ind_rd), count covers the wrap, and the loop
                    // walks count slots from the read pointer on.
                    Telemetry tel = t.getTelemetry();
                    // For example, with capacity 32252, ind_rd 32250 and ind_wr 3, count is 32252
                    // - 32250 + 3 = 5. The loop then visits 32250, 32251, 0, 1 and 2.
                    int count = tel.ind_wr < tel.ind_rd ? (t.BlackboxCapacity - tel.ind_rd + tel.ind_wr) : (tel.ind_wr - tel.ind_rd);
                    int count_sended = 0;
                    int progress = 0;
                    for (int i = tel.ind_rd, n = 0; n < count; i++, n++)
                    {
                        if (worker.CancellationPending == true)
                            break;
                        // The log has BlackboxCapacity slots; past the last one it goes on at 0.
                        if (i >= t.BlackboxCapacity) i = 0;
                        byte[] data = t.logger_read((uint)i);
                        // Records whose payload byte 3 is 0xFF or 0x55 are skipped. They are
                        // neither sent, marked nor counted as sent.
                        if ((data[3] == 0xFF) || (data[3] == 0x55)) continue;
                        if (!logger_sendRecord(data, ref client)) break;

                        uint idr = 0;
                        // The device must mark each record right after the server acknowledges it.
                        // The returned index is not used here.
                        TrackerResponseCode rc = t.markAsSend(ref idr);
                        if (rc != TrackerResponseCode.OK) break;

                        count_sended++;
                        // Progress is the share of sent records in count. For example, 3 of 5
                        // gives 60.
                        progress = ((int)Math.Floor(100.0 * count_sended / count));
                        worker.ReportProgress(progress, count_sended.ToString() + " из " + count.ToString());
                    }
                }
                else
                {
                    worker.ReportProgress(100, "Отменено");
                    return;
                }

                worker.ReportProgress(100, worker.CancellationPending ? "Отменено" : "Завершено");
                return;
            }
            finally
            {
                client.Close();
            }
        }

        private bool logger_SendHandshake(ref Socket client)
        {
            // The 13-byte frame is 0x7E, type 0x03, the hardware version as minor then major, 8
            // packed IMEI bytes, and a CRC over bytes 1 to 11 in byte 12.
            byte[] data = new byte[13];
            data[0] = 0x7e;
            data[1] = 0x03;

            //версия платы
            data[2] = HardwareVersion[1];
            data[3] = HardwareVersion[0];

            String imei = getImei();

            // IMEIs shorter than 15 digits refuse the handshake. A 15-digit IMEI gets a leading 0
            // so it packs into exactly 16 digits.
            if (imei.Length < 15) return false;
            if (imei.Length == 15) imei = "0" + imei;
            // Each pass packs two decimal digits, tens and units, into one byte. When i = 7,
            // data[4] is built from characters 0 and 1. When i = 0, data[11] is built from
            // characters 14 and 15. For example, "0352…" gives 3 then 52. Characters past 16 are
            // not read.
            for (int i = 7; i >= 0; i--)
            {
                data[4 + (7 - i)] = (byte)(((imei[15 - i * 2 - 1] - 48) * 10));
                data[4 + (7 - i)] += (byte)((imei[15 - i * 2 - 0] - 48));
            }

            data[12] = Crc8.gen(data, 1, 11);

            client.Send(data);
            data = new byte[2];
            // The server answers with two bytes, and only 0x7E followed by 0xE7 counts as
            // acceptance.
            client.Receive(data, 2, SocketFlags.None); //0x7e

            if ((data[0] == 0x7E) && (data[1] == 0xE7))//Acknowledge
                return true;

            return false;
        }

        /// <summary>
        /// Same request as readFromStorage, but it returns the raw 61-byte payload (or null on a
        /// bad CRC or echo) instead of a parsed record. HID exceptions are not caught.
        /// </summary>
        private byte[] logger_read(uint Index)
        {
            byte[] data = new byte[65];
            data[1] = CMD_READ_FLASH;
            data[2] = (byte)(0xFF & (Index >> 16));
            data[3] = (byte)(0xFF & (Index >> 8));
            data[4] = (byte)(0xFF & (Index >> 0));
            data[64] = Crc8.gen(data, 1, 63);

            hid_stream.SetFeature(data, 0, 65);
            data = new byte[64];
            hid_stream.Read(data, 0, 64);
            if (Crc8.gen(data, 0, 64) != 0) //ошибка CRC
                return null;
            if (data[1] != CMD_READ_FLASH) //ошибка CMD
                return null;

            data = data.Where<byte>((val, idx) => (idx > 2)).ToArray();//убираем заголовок
            return data;
        }

        private static bool logger_sendRecord(byte[] data, ref Socket client)
        {
            // The 28-byte frame is 0x7E, type 0x02, 25 record bytes taken from payload offsets 4
            // to 28, and a CRC over bytes 0 to 26 in byte 27.
            byte[] dp = new byte[28];
            dp[0] = 0x7E;
            dp[1] = 0x02;
            Array.Copy(data, 4, dp, 2, 25);
            dp[27] = Crc8.gen(dp, 0, 27);
            client.Send(dp);
            dp = new byte[3];
            // The 5-second timeout stays set on the socket for later receives.
            client.ReceiveTimeout = 5000;
            client.Receive(dp, 3, SocketFlags.None);

            // Only the three bytes 0x7E, 0x02, 0xD6 count as an acknowledgement. Any other reply
            // stops the upload in logger_DoWork.
            if ((dp[0] == 0x7E) && (dp[1] == 0x02) && (dp[2] == 0xD6))
                return true;

            return false;
        }

        /// <summary>
        /// Builds a 28-byte upload frame from a parsed record instead of raw payload bytes, then
        /// waits for the same three-byte acknowledgement as logger_sendRecord.
        /// </summary>
        private static bool logger_sendRecord2(ref StorageRecord R, ref Socket client)
        {
            byte[] data = new byte[28];
            data[0] = 0x7e;
            data[1] = 0x02;

            data[2] = R.EventType;
            // The course is sent in steps of 1.5 degrees, so 270 becomes 180.
            data[3] = (byte)(R.Course / 1.5);

            uint t = tracker.DateTimeToUnixTimestamp(R.DateTime);
            data[4] = (byte)(0xFF & (t >> 24));
            data[5] = (byte)(0xFF & (t >> 16));
            data[6] = (byte)(0xFF & (t >> 8));
            data[7] = (byte)(0xFF & (t));

            // Latitude and longitude are packed back with degree_to_coord and sent big-endian.
            uint lat = degree_to_coord(R.Lat);
            data[8] = (byte)(0xFF & (lat >> 24));
            data[9] = (byte)(0xFF & (lat >> 16));
            data[10] = (byte)(0xFF & (lat >> 8));
            data[11] = (byte)(0xFF & (lat));

            uint lon = degree_to_coord(R.Lon);
            data[12] = (byte)(0xFF & (lon >> 24));
            data[13] = (byte)(0xFF & (lon >> 16));
            data[14] = (byte)(0xFF & (lon >> 8));
            data[15] = (byte)(0xFF & (lon));

            data[16] = R.SatCount;

            // The speed is divided by 1.82 and truncated to 16 bits, big-endian.
            ushort s = (ushort)(R.Speed / 1.82);
            data[17] = (byte)(0xFF & (s >> 8));
            data[18] = (byte)(0xFF & (s));

            // Status byte 19 packs GSM registration, SIM, internet, connection, navigation
            // validity, hemisphere and roaming, from bit 7 down to bit 0.
            data[19] = (byte)(((R.gsm_reg ? 1 : 0) << 7) |
                               ((R.gsm_sim_present ? 1 : 0) << 6) |
                               ((R.gsm_inet ? 1 : 0) << 5) |
                               ((R.gsm_conn ? 1 : 0) << 4) |
                               ((R.NavValid ? 1 : 0) << 3) |
                               ((R.NavIsEast ? 1 : 0) << 2) |
                               ((R.NavIsNord ? 1 : 0) << 1) |
                               ((R.gsm_roaming ? 1 : 0) << 0));

            data[20] = (byte)(R.IntBattPerc);

            data[21] = (byte)(((R.UsbCharging ? 1 : 0) << 7) |
                ((R.gps_on ? 1 : 0) << 6) |
                ((R.gps_on ? 1 : 0) << 5) |
                ((R.UsbConnected ? 1 : 0) << 4) |
                ((R.motion ? 1 : 0) << 3));

            data[22] = (byte)(R.temp);

            // The altitude and step count are each sent big-endian over two bytes.
            data[23] = (byte)(0xFF & (R.Alt >> 8));
            data[24] = (byte)(0xFF & (R.Alt));
            data[25] = (byte)(0xFF & (R.Steps >> 8));
            data[26] = (byte)(0xFF & (R.Steps));
            // Here the CRC covers bytes 1 to 25 and is stored in byte 27.
            data[27] = Crc8.gen(data, 1, 25);

            client.Send(data);
            client.Receive(data, 3, SocketFlags.None);

            if ((data[0] == 0x7E) && (data[1] == 0x02) && (data[2] == 0xD6))
                return true;

            return false;
        }

    }
}
