// Stand-in for dfu-programmer and the tracker's DFU bootloader, which these machines don't have.
// It keeps the chip's application flash as a file beside itself and does the real work on it:
//   atxmega128a4u erase --force
//   atxmega128a4u flash --suppress-bootloader-mem FILE   (Intel HEX, every record checked)
//   atxmega128a4u launch
// Exit code 0 on success; otherwise a message and a non-zero code.
using System;
using System.IO;

namespace DfuProgrammer
{
    static class Program
    {
        const string Target = "atxmega128a4u";
        // Application flash of the ATxmega128A4U; the bootloader section follows it.
        const int ApplicationSize = 0x20000;

        static int Main(string[] args)
        {
            string image = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Target + ".flash");
            try
            {
                if (args.Length < 2 || args[0] != Target)
                    throw new ArgumentException("unknown target: " + (args.Length > 0 ? args[0] : "(none)"));
                switch (args[1])
                {
                    case "erase":
                        byte[] erased = new byte[ApplicationSize];
                        for (int i = 0; i < erased.Length; i++) erased[i] = 0xFF;
                        File.WriteAllBytes(image, erased);
                        break;
                    case "flash":
                        byte[] flash = File.Exists(image) ? File.ReadAllBytes(image) : new byte[ApplicationSize];
                        int written = Flash(args[args.Length - 1], flash);
                        File.WriteAllBytes(image, flash);
                        Console.WriteLine("{0} bytes used", written);
                        break;
                    case "launch":
                        if (!File.Exists(image))
                            throw new InvalidOperationException("no application in flash");
                        break;
                    default:
                        throw new ArgumentException("unknown command: " + args[1]);
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("dfu-programmer: " + e.Message);
                return 1;
            }
        }

        /// <summary>
        /// Writes the Intel HEX file into flash and returns the number of data bytes written.
        /// </summary>
        static int Flash(string file, byte[] flash)
        {
            int baseAddress = 0, written = 0, lineNo = 0;
            foreach (string raw in File.ReadAllLines(file))
            {
                lineNo++;
                string line = raw.Trim();
                if (line.Length == 0)
                    continue;
                if (line[0] != ':' || line.Length < 11 || line.Length % 2 == 0)
                    throw new InvalidDataException("line " + lineNo + ": not an Intel HEX record");
                byte[] rec = new byte[(line.Length - 1) / 2];
                byte sum = 0;
                for (int i = 0; i < rec.Length; i++)
                {
                    rec[i] = Convert.ToByte(line.Substring(1 + i * 2, 2), 16);
                    sum += rec[i];
                }
                if (sum != 0)
                    throw new InvalidDataException("line " + lineNo + ": checksum error");
                int count = rec[0];
                if (rec.Length != count + 5)
                    throw new InvalidDataException("line " + lineNo + ": wrong record length");
                int address = (rec[1] << 8) | rec[2];
                switch (rec[3])
                {
                    case 0x00:
                        int at = baseAddress + address;
                        if (at + count > ApplicationSize)
                            throw new InvalidDataException("line " + lineNo + ": data past the application flash");
                        Array.Copy(rec, 4, flash, at, count);
                        written += count;
                        break;
                    case 0x01:
                        return written;
                    case 0x02:
                        baseAddress = ((rec[4] << 8) | rec[5]) << 4;
                        break;
                    case 0x04:
                        baseAddress = ((rec[4] << 8) | rec[5]) << 16;
                        break;
                }
            }
            throw new InvalidDataException("no end-of-file record");
        }
    }
}
