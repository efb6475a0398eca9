/*
 * Holds the personal tracker's settings, writes them to an XML document and reads them back, and
 * runs an external DFU programmer to reflash firmware over USB. toXML writes one root element with
 * the scalar settings as attributes and a phones child holding the SMS flags and one phone element
 * per number. fromXML reads the same layout back by position. The firmware path erases the device,
 * flashes the hex file from the executable's folder and then launches the application, each step
 * run as a hidden child process.
 */
using System;
using System.Linq;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;


namespace JALTETEC.TrackerPersonal
{
    class tracker_personal_settings : Settings
    {
        /// <summary>
        /// Sets the firmware file names; ChangeFirmwareUSB in this class uses only
        /// FirmwareFileName.
        /// </summary>
        public tracker_personal_settings()
            : base()
        {
            encFirmwareFileName = "melmetix-tracker-personal.enc";
            FirmwareFileName = "melmetix-tracker-personal.hex";
        }

        public override XmlDocument toXML()
        {
            XmlDocument xml = new XmlDocument();
            XmlElement main_el = xml.CreateElement("melmetix-tracker-personal");

            XmlAttribute xml_serv_name = xml.CreateAttribute("serv_name");
            // String settings have null characters trimmed from both ends before writing, so
            // padding does not reach the XML; fromXML reads them back without trimming.
            xml_serv_name.Value = serv_ip.Trim('\0');
            main_el.Attributes.Append(xml_serv_name);

            XmlAttribute xml_serv_port = xml.CreateAttribute("serv_port");
            xml_serv_port.Value = serv_port.ToString();
            main_el.Attributes.Append(xml_serv_port);

            XmlAttribute xml_acc_motion_timeout = xml.CreateAttribute("acc_motion_timeout");
            xml_acc_motion_timeout.Value = acc_motion_timeout.ToString();
            main_el.Attributes.Append(xml_acc_motion_timeout);

            XmlAttribute xml_gsm_apn = xml.CreateAttribute("gsm_apn");
            xml_gsm_apn.Value = gsm_apn.Trim('\0');
            main_el.Attributes.Append(xml_gsm_apn);

            XmlAttribute xml_gsm_apn_user = xml.CreateAttribute("gsm_apn_user");
            xml_gsm_apn_user.Value = gsm_apn_user.Trim('\0');
            main_el.Attributes.Append(xml_gsm_apn_user);

            XmlAttribute xml_gsm_apn_pass = xml.CreateAttribute("gsm_apn_pass");
            xml_gsm_apn_pass.Value = gsm_apn_pass.Trim('\0');
            main_el.Attributes.Append(xml_gsm_apn_pass);

            XmlAttribute xml_event_angle_change = xml.CreateAttribute("event_angle_change");
            xml_event_angle_change.Value = event_angle_change.ToString();
            main_el.Attributes.Append(xml_event_angle_change);

            XmlAttribute xml_event_period_time = xml.CreateAttribute("event_period_time");
            xml_event_period_time.Value = event_period_time.ToString();
            main_el.Attributes.Append(xml_event_period_time);

            XmlAttribute xml_event_speed_threshold = xml.CreateAttribute("event_speed_threshold");
            xml_event_speed_threshold.Value = event_speed_threshold.ToString();
            main_el.Attributes.Append(xml_event_speed_threshold);

            XmlAttribute xml_max_hdop = xml.CreateAttribute("max_hdop");
            xml_max_hdop.Value = max_hdop.ToString();
            main_el.Attributes.Append(xml_max_hdop);

            XmlAttribute xml_gsm_ping = xml.CreateAttribute("gsm_ping");
            xml_gsm_ping.Value = gsm_ping.ToString();
            main_el.Attributes.Append(xml_gsm_ping);

            // phones must stay the first child of the root because fromXML reads it as
            // ChildNodes[0].
            XmlElement xml_phones = xml.CreateElement("phones");

            XmlAttribute xml_sms_sos_en = xml.CreateAttribute("sms_sos_en");
            xml_sms_sos_en.Value = sms_sos_en.ToString();
            xml_phones.Attributes.Append(xml_sms_sos_en);

            XmlAttribute xml_sms_ctrl_en = xml.CreateAttribute("sms_ctrl_en");
            xml_sms_ctrl_en.Value = sms_ctrl_en.ToString();
            xml_phones.Attributes.Append(xml_sms_ctrl_en);

            XmlAttribute xml_sms_lowbatt_en = xml.CreateAttribute("sms_lowbatt_en");
            xml_sms_lowbatt_en.Value = sms_lowbatt_en.ToString();
            xml_phones.Attributes.Append(xml_sms_lowbatt_en);

            // Every entry is written, but fromXML reads back exactly three, so a phones array of
            // another length does not round-trip as written.
            for(int i =0; i<phones.Length; i++)
            {
                XmlElement xml_phone = xml.CreateElement("phone");
                XmlAttribute xml_phone_number = xml.CreateAttribute("number");
                xml_phone_number.Value = phones[i].ToString();
                xml_phone.Attributes.Append(xml_phone_number);
                xml_phones.AppendChild(xml_phone);
            }
            main_el.AppendChild(xml_phones);

            // Attribute order carries no meaning in XML, so appending this after the phones child
            // still puts it on the root element.
            XmlAttribute xml_gps_replace_novalid = xml.CreateAttribute("gps_replace_novalid");
            xml_gps_replace_novalid.Value = gps_replace_novalid.ToString();
            main_el.Attributes.Append(xml_gps_replace_novalid);

            xml.AppendChild(main_el);
            return xml;
        }
        public override bool fromXML(XmlDocument xml)
        {
            // The root is expected at ChildNodes[1], after one preceding node such as an XML
            // declaration; any other name there returns false and leaves the fields unchanged.
            if (xml.ChildNodes[1].Name == "melmetix-tracker-personal")
            {
                XmlNode main_el = xml.ChildNodes[1];

                serv_ip = main_el.Attributes["serv_name"].Value;
                // A missing attribute throws on .Value, and Convert throws on non-numeric text or
                // a value out of range; for example, event_angle_change of 300 overflows a byte.
                serv_port = Convert.ToUInt16(main_el.Attributes["serv_port"].Value);
                acc_motion_timeout = Convert.ToUInt16(main_el.Attributes["acc_motion_timeout"].Value);
 
                gsm_apn = main_el.Attributes["gsm_apn"].Value;
                gsm_apn_user = main_el.Attributes["gsm_apn_user"].Value;
                gsm_apn_pass = main_el.Attributes["gsm_apn_pass"].Value;

                event_angle_change = Convert.ToByte(main_el.Attributes["event_angle_change"].Value);
                event_period_time = Convert.ToByte(main_el.Attributes["event_period_time"].Value);
                event_speed_threshold = Convert.ToByte(main_el.Attributes["event_speed_threshold"].Value);
                max_hdop = Convert.ToByte(main_el.Attributes["max_hdop"].Value);
                gsm_ping = Convert.ToByte(main_el.Attributes["gsm_ping"].Value);
                // Convert.ToBoolean accepts the "True"/"False" text that toXML wrote with
                // bool.ToString.
                gps_replace_novalid = Convert.ToBoolean(main_el.Attributes["gps_replace_novalid"].Value);

                XmlNode phones_el = main_el.ChildNodes[0];

                sms_sos_en = Convert.ToBoolean(phones_el.Attributes["sms_sos_en"].Value);
                sms_ctrl_en = Convert.ToBoolean(phones_el.Attributes["sms_ctrl_en"].Value);
                sms_lowbatt_en = Convert.ToBoolean(phones_el.Attributes["sms_lowbatt_en"].Value);

                for (int i = 0; i < 3; i++)
                {
                    phones[i] = phones_el.ChildNodes[i].Attributes["number"].Value;
                }

                return true;
            }
            else
            {
                return false;
            }
        }
        public override bool ChangeFirmwareUSB()
        {
            bool outb = false;
            // The hex file must sit beside the executable; the path is quoted below so spaces in
            // the folder stay one argument.
            String file_path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" +
                                this.FirmwareFileName;
            // One Process object is reused: the arguments are replaced and Start is called again
            // for the flash step.
            using (Process dfu = new Process())
            {
                dfu.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                dfu.StartInfo.FileName = "dfu-programmer.exe";
                dfu.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // Erase runs first, and a nonzero exit code returns false at once, before flashing
                // or launching.
                dfu.StartInfo.Arguments = "atxmega128a4u erase --force";
                dfu.Start();
                dfu.WaitForExit();
                if (dfu.ExitCode != 0)
                    return false;

                dfu.StartInfo.Arguments = "atxmega128a4u flash --suppress-bootloader-mem \"" + file_path + "\"";
                dfu.Start();
                dfu.WaitForExit();
                // The flash result is saved before ExitFromDFU, so the launch step runs whether
                // flashing succeeded or not, and the launch result is not returned.
                outb = dfu.ExitCode == 0;

                ExitFromDFU();

                return outb;
            }
        }

        public override bool ExitFromDFU()
        {
            using (Process dfu = new Process())
            {
                dfu.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                dfu.StartInfo.FileName = "dfu-programmer.exe";
                dfu.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // Asks the programmer to start the application out of DFU mode; returns true only
                // for exit code 0.
                dfu.StartInfo.Arguments = "atxmega128a4u launch";
                dfu.Start();
                dfu.WaitForExit();

                return dfu.ExitCode == 0;
            }
        }

    }

}
