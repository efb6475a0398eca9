/*
 * Holds one stored track point as a plain data object: time, position, motion and battery values,
 * plus status flags for GSM, GPS and packet checks. It carries no logic, and a new instance leaves
 * every member at its type default, so isEmpty, crc_ok and isSent start false.
 */
using System;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace JALTETEC
{
    public class StorageRecord
    {
        public int Index;
        public DateTime DateTime;
        public double Lat;
        public double Lon;
        public double Speed;
        public double Course;
        public bool NavValid;
        public byte SatCount;
        public Int16 IntBattPerc;
        public bool UsbConnected;
        public bool UsbCharging;
        public bool gsm_on;
        public bool gps_on;
        public bool gsm_reg;
        public bool gsm_inet;
        public bool gsm_conn;
        public bool gsm_sim_present;
        public bool motion;
        public byte EventType;
        public bool crc_ok; //Check sum is OK
        public bool isSent; //Packet is sent to a server        
        public bool isEmpty;

        /// <summary>
        /// These properties have an internal setter, so only code in the same assembly can assign
        /// them, unlike the public fields above.
        /// </summary>
        public bool NavIsEast { get; internal set; }

        public bool NavIsNord { get; internal set; }
        public bool gsm_roaming { get; internal set; }


        public int Alt { get; internal set; }
        public int Steps { get; internal set; }
        public sbyte temp;
        public double hdop;
        public StorageRecord()
        {
        }
    }
}
