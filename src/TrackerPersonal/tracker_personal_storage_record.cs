/*
 * Decodes one stored record of at least 51 bytes, with big-endian multibyte fields, into the
 * StorageRecord properties. Byte 3 marks a record as sent (0x55) or empty (0xFF), crc_ok holds
 * only when byte 50 is zero, and the bit flags come from bytes 21 and 23.
 */
using System;
using System.Windows.Forms;


namespace JALTETEC.TrackerPersonal
{
    class tracker_personal_storage_record : StorageRecord
    {
        public bool loadFromArray(ref byte[] buff)
        {
            Index = (buff[0] << 16) + (buff[1] << 8) + buff[2];
            isSent = buff[3] == 0x55;
            isEmpty = buff[3] == 0xFF;

            crc_ok = (buff[50] == 0x00);

            EventType = buff[4];
            // Each raw unit counts 1.5, so a raw 120 gives a Course of 180.
            Course = 1.5 * buff[5];

            DateTime = tracker.UnixTimeStampToDateTime((buff[6] << 24) + (buff[7] << 16) + (buff[8] << 8) + buff[9]);
            Lat = tracker_personal.coord_to_degree((buff[10] << 24) + (buff[11] << 16) + (buff[12] << 8) + (buff[13]));
            Lon = tracker_personal.coord_to_degree((buff[14] << 24) + (buff[15] << 16) + (buff[16] << 8) + (buff[17]));

            SatCount = buff[18];
            Speed = (buff[19] << 8) + buff[20];

            gsm_sim_present = Convert.ToBoolean(0x01 & (buff[21] >> 7));
            gsm_reg = Convert.ToBoolean(0x01 & (buff[21] >> 6));
            gsm_inet = Convert.ToBoolean(0x01 & (buff[21] >> 5));
            gsm_conn = Convert.ToBoolean(0x01 & (buff[21] >> 4));
            NavValid = Convert.ToBoolean(0x01 & (buff[21] >> 3));
            NavIsEast = Convert.ToBoolean(0x01 & (buff[21] >> 2));
            NavIsNord = Convert.ToBoolean(0x01 & (buff[21] >> 1));
            gsm_roaming = Convert.ToBoolean(0x01 & (buff[21] >> 0));

            IntBattPerc = buff[22];

            UsbCharging = Convert.ToBoolean(0x01 & (buff[23] >> 7));
            gps_on = Convert.ToBoolean(0x01 & (buff[23] >> 6));
            gsm_on = Convert.ToBoolean(0x01 & (buff[23] >> 5));
            UsbConnected = Convert.ToBoolean(0x01 & (buff[23] >> 4));
            motion = Convert.ToBoolean(0x01 & (buff[23] >> 3));

            // The sbyte cast makes the byte signed, so 0xF6 reads as -10.
            temp = (sbyte)buff[24];

            Alt = (buff[25] << 8) + buff[26];
            Steps = (buff[27] << 8) + buff[28];

            // Stored in tenths, so a raw 15 gives an hdop of 1.5.
            hdop = buff[33] / 10.0;

            return true;
        }
    }
}
