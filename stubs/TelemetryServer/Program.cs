// Stand-in for the telemetry server (not reachable here). It listens on 127.0.0.1 and the port
// given as its argument, checks the tracker's handshake (0x7E, 0x03, CRC-8 over bytes 1..11) and
// answers 7E E7, then checks each 28-byte record (0x7E, 0x02, CRC-8 over bytes 0..26), prints it
// decoded with the IMEI and answers 7E 02 D6. A bad frame gets no acknowledgement.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using JALTETEC;

namespace TelemetryServer
{
    public static class Program
    {
        static int Main(string[] args)
        {
            int port;
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: TelemetryServer PORT");
                return 2;
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:" + port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        Console.WriteLine("{0} records received", Serve(client.GetStream(), Console.Out));
                    }
                    catch (IOException e)
                    {
                        Console.WriteLine("Connection lost: " + e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Serves one tracker connection until it closes or sends a bad frame; returns the number of
        /// records acknowledged.
        /// </summary>
        public static int Serve(Stream s, TextWriter log)
        {
            byte[] hs = new byte[13];
            if (!ReadFrame(s, hs) || hs[0] != 0x7E || hs[1] != 0x03 || Crc8.gen(hs, 1, 11) != hs[12])
            {
                log.WriteLine("Bad handshake");
                return 0;
            }
            string imei = "";
            for (int i = 4; i < 12; i++)
                imei += hs[i].ToString("D2");
            imei = imei.TrimStart('0');
            log.WriteLine("Tracker {0}, board {1}.{2}", imei, hs[2], hs[3]);
            s.Write(new byte[] { 0x7E, 0xE7 }, 0, 2);

            int count = 0;
            byte[] r = new byte[28];
            while (ReadFrame(s, r))
            {
                if (r[0] != 0x7E || r[1] != 0x02 || Crc8.gen(r, 0, 27) != r[27])
                {
                    log.WriteLine("Bad record frame");
                    return count;
                }
                log.WriteLine("{0}; {1:yyyy-MM-dd HH:mm:ss}; lat {2:F6}; lon {3:F6}; speed {4}; course {5}; sats {6}; flags {7:X2} {8:X2}; batt {9}%; temp {10}; alt {11}; steps {12}; event {13}",
                    imei, new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Get(r, 4, 4)),
                    Degrees(Get(r, 8, 4)), Degrees(Get(r, 12, 4)), Get(r, 17, 2), r[3] * 1.5, r[16],
                    r[19], r[21], r[20], (sbyte)r[22], Get(r, 23, 2), Get(r, 25, 2), r[2]);
                s.Write(new byte[] { 0x7E, 0x02, 0xD6 }, 0, 3);
                count++;
            }
            return count;
        }

        // Reads a whole frame; false when the connection ends first.
        static bool ReadFrame(Stream s, byte[] frame)
        {
            int got = 0, n;
            while (got < frame.Length && (n = s.Read(frame, got, frame.Length - got)) > 0)
                got += n;
            return got == frame.Length;
        }

        static uint Get(byte[] b, int at, int size)
        {
            uint v = 0;
            for (int i = 0; i < size; i++)
                v = (v << 8) | b[at + i];
            return v;
        }

        // Whole degrees * 1,000,000 + minutes * 10,000, as the tracker packs a coordinate.
        static double Degrees(uint c)
        {
            return c / 1000000 + (c % 1000000) / 10000.0 / 60.0;
        }
    }
}
