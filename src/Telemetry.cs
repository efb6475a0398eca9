/*
 * Holds one snapshot of live device telemetry, with setters limited to the assembly, and turns it
 * into delimited log text. LogHeader gives the column names and ToLogString one matching row, so
 * the two lists must be changed together to keep the columns aligned. Both methods end every value
 * with the separator, the last one included, and then add a CRLF line break. Several properties,
 * such as AGPSTime, RTC, Alt and Accuracy, are held but not written to the log.
 */
using System;
using System.Windows.Forms;

namespace JALTETEC
{
    public class Telemetry
    {
        public DateTime GpsTime { get; internal set; }
        public DateTime AGPSTime { get; internal set; }
        public DateTime RTC { get; internal set; }
        public double Lat { get; internal set; }
        public double Lon { get; internal set; }
        public double Alt { get; internal set; }
        public double Speed { get; internal set; }
        public double Course { get; internal set; }
        public double Accuracy { get; internal set; }
        public bool NavValid { get; internal set; }

        public byte gps_position_indicator { get; internal set; }

        public double HDOP { get; internal set; }
        public byte SatCount { get; internal set; }

        public double IntBatt { get; internal set; }
        public Int16 IntBattPerc { get; internal set; }
        public double ExtBatt { get; internal set; }
        public bool UsbConnected { get; internal set; }
        public bool UsbCharging { get; internal set; }

        public Int16 gsm_rssi { get; internal set; }
        /// <summary>
        /// Four bytes, printed by ToLogString as a dotted address.
        /// </summary>
        public byte[] Addr { get; internal set; }
        public bool gps_on { get; internal set; }
        public bool is_lbs { get; internal set; }
        public bool gsm_on { get; internal set; }
        public bool gsm_sim_present { get; internal set; }
        public bool gsm_reg { get; internal set; }
        public bool gsm_inet { get; internal set; }
        public bool gsm_conn { get; internal set; }
        public bool bluetooth_on { get; internal set; }
        public double accel_temp { get; internal set; }
        public bool motion { get; internal set; }
        public double accel_vector_len { get; internal set; }
        public double accel_x { get; internal set; }
        public double accel_y { get; internal set; }
        public double accel_z { get; internal set; }
        public UInt16 accel_steps { get; internal set; }
        public Int32 angle_x { get; internal set; }
        public Int32 angle_y { get; internal set; }
        public Int32 angle_z { get; internal set; }

        public UInt32 uptime { get; internal set; }
        /// <summary>
        /// TrackerPersonalLogger enables its Send button only when ind_rd and ind_wr differ.
        /// </summary>
        public Int32 ind_rd { get; internal set; }
        public Int32 ind_wr { get; internal set; }

        public byte EventId { get; internal set; }

        public Telemetry()
        {
            // Pre-sized to four bytes because ToLogString reads Addr[0] to Addr[3]; an array
            // shorter than four would throw IndexOutOfRangeException there.
            this.Addr = new byte[4];
        }

        /// <summary>
        /// Static, so a log header can be written before any snapshot exists. With the default
        /// separator the result begins "DateTime; Lat; Lon; " and ends "EventId; " followed by
        /// CRLF, giving 31 columns in all.
        /// </summary>
        public static string LogHeader(string sep = "; ")
        {
            string res = "";
            res += "DateTime" + sep;
            res += "Lat" + sep;
            res += "Lon" + sep;
            res += "Speed" + sep;
            res += "Course" + sep;
            res += "NavValid" + sep;           
            res += "HDOP" + sep;
            res += "SatCount" + sep;
            res += "IntBatt" + sep;
            res += "IntBattPerc" + sep;
            res += "ExtBatt" + sep;
            res += "UsbConnected" + sep;
            res += "UsbCharging" + sep;
            res += "GSM RSSI" + sep;
            res += "IP Address" + sep;
            res += "gsm_on" + sep;
            res += "gps_on" + sep;
            res += "gsm_reg" + sep;
            res += "gsm_inet" + sep;
            res += "gsm_conn" + sep;
            res += "accel_temp" + sep;
            res += "motion" + sep;
            res += "accel_vector_len" + sep;
            // accel_temp appears a second time here, and ToLogString does the same, so the header
            // and the row keep the same 31 positions.
            res += "accel_temp" + sep;
            res += "accel_x" + sep;
            res += "accel_y" + sep;
            res += "accel_z" + sep;
            res += "uptime" + sep;
            res += "ind_rd" + sep;
            res += "ind_wr" + sep;
            res += "EventId" + sep;
            res += "\r\n";

            return res;
        }

        /// <summary>
        /// Writes the values in the same order as LogHeader. Each value is formatted with ToString
        /// under the current culture, so the decimal separator and the date format follow the
        /// machine's settings.
        /// </summary>
        public string ToLogString(string sep = "; ")
        {
            string res = "";            
            // GpsTime fills the column headed DateTime.
            res += this.GpsTime.ToString() + sep;
            res += this.Lat.ToString() + sep;
            res += this.Lon.ToString() + sep;
            res += this.Speed.ToString() + sep;
            res += this.Course.ToString() + sep;
            res += this.NavValid.ToString() + sep;
            res += this.HDOP.ToString() + sep;
            res += this.SatCount.ToString() + sep;
            res += this.IntBatt.ToString() + sep;
            res += this.IntBattPerc.ToString() + sep;
            res += this.ExtBatt.ToString() + sep;
            res += this.UsbConnected.ToString() + sep;
            res += this.UsbCharging.ToString() + sep;            
            res += this.gsm_rssi.ToString() + sep;
            res += this.Addr[0].ToString() + "." + this.Addr[1].ToString() + "." + this.Addr[2].ToString() + "." + this.Addr[3].ToString() + sep;
            res += this.gsm_on.ToString() + sep;
            res += this.gps_on.ToString() + sep;
            res += this.gsm_reg.ToString() + sep;
            res += this.gsm_inet.ToString() + sep;
            res += this.gsm_conn.ToString() + sep;
            res += this.accel_temp.ToString() + sep;
            res += this.motion.ToString() + sep;
            res += this.accel_vector_len.ToString() + sep;
            res += this.accel_temp.ToString() + sep;
            res += this.accel_x.ToString() + sep;
            res += this.accel_y.ToString() + sep;
            res += this.accel_z.ToString() + sep;
            res += this.uptime.ToString() + sep;
            res += this.ind_rd.ToString() + sep;
            res += this.ind_wr.ToString() + sep;
            res += this.EventId.ToString() + sep;
            res += "\r\n";

            return res;
        }
    }
}
