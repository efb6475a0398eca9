/*
 * Declares the device configuration as public fields, grouped by comments into advanced, common
 * and personal values, and leaves XML conversion and the USB firmware and DFU-exit operations to
 * subclasses. Callers read and write the fields directly; the base class does no validation or
 * defaulting of its own.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace JALTETEC
{
    public abstract class Settings
    {
        // ADVANCED
        public String serv_ip;
        public UInt16 serv_port;
        public double acc_motion_delta;
        public UInt16 acc_motion_timeout;
        public String gsm_apn;
        public String gsm_apn_user;
        public String gsm_apn_pass;
        public Byte gsm_power_on;
        public UInt16 gsm_power_period;

        // ALL
        public byte mode;
        public byte event_angle_change;
        public byte event_period_time;
        public byte event_speed_threshold;
        public byte max_hdop;
        public byte gsm_ping;
        public String passwd;

        // PERSONAL
        public String[] phones;
        public bool sms_sos_en;
        public bool sms_ctrl_en;
        public bool sms_lowbatt_en;
        public byte low_batt_level;
        public bool gps_replace_novalid;
        public bool gps_epo_enable;
        public bool zummer_enable;
        public bool vibro_enable;
        public bool leds_enable;
        public bool lbs_enable;
        public bool bluetooth_enable;
        public String encFirmwareFileName; //Encoded firmware
        public String FirmwareFileName; //Regular bin firmware       

        public abstract XmlDocument toXML();

        /// <summary>
        /// Each subclass decides what the bool result signals; the base class gives it no meaning.
        /// </summary>
        public abstract bool fromXML(XmlDocument xml);

        public abstract bool ChangeFirmwareUSB();
        public abstract bool ExitFromDFU();

        /// <summary>
        /// Protected, so the class is only created through a subclass, which must supply the four
        /// abstract operations.
        /// </summary>
        protected Settings()
        {

        }
    }
}
