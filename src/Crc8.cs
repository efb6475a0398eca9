namespace JALTETEC
{
    /// <summary>
    /// CRC-8 of the tracker's frames: polynomial 0x07, initial value 0, MSB first, no final XOR.
    /// The CRC over a frame followed by its own CRC byte is 0.
    /// </summary>
    public static class Crc8
    {
        public static byte gen(byte[] buffer, int offset, int count)
        {
            byte crc = 0;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= buffer[i];
                for (int b = 0; b < 8; b++)
                    crc = (byte)((crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1);
            }
            return crc;
        }
    }
}
