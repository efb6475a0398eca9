/*
 * Tests uploading black-box records. A TcpListener on an OS-chosen loopback port acts as the
 * server, and the tracker's server address is pointed at it. The server side runs on its own
 * thread for one connection, while logger_send runs the upload in a BackgroundWorker. The test
 * waits on an event set in RunWorkerCompleted. Each test then checks the device's read and write
 * indices to see which records were counted as sent.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using JALTETEC.StandIn;
using Xunit;

namespace JALTETEC.Tests
{
    /// <summary>
    /// Upload of unsent black-box records through tracker.logger_send(), as TrackerPersonalLogger
    /// runs it, to a server on a free loopback port.
    /// </summary>
    public class UploadTests
    {
        readonly TrackerDevice device = TrackerDevice.Plug();
        readonly tracker t = tracker.findDevice();
        /// <summary>
        /// Port 0 lets the system pick a free port.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        // Runs the upload while server handles the one connection; returns the worker's error.
        Exception Upload(Action<NetworkStream> server)
        {
            // The listener must be started before LocalEndpoint reports the chosen port.
            listener.Start();
            // Reads the device's settings first, so only the server fields change.
            t.getSettings();
            t.settings.serv_ip = "127.0.0.1";
            t.settings.serv_port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
            // Accepts exactly one connection and closes it when the server delegate returns.
            Thread serving = new Thread(() =>
            {
                using (TcpClient c = listener.AcceptTcpClient())
                    server(c.GetStream());
            });
            serving.Start();

            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                BackgroundWorker bw = new BackgroundWorker();
                // The completion handler records the worker's exception, if any, and releases the
                // wait.
                bw.RunWorkerCompleted += (s, e) => { error = e.Error; done.Set(); };
                Assert.True(t.logger_send(bw));
                Assert.True(done.WaitOne(30000));
            }
            // Bounded waits keep a stuck server from hanging the test run.
            serving.Join(10000);
            listener.Stop();
            return error;
        }

        [Fact]
        public void EveryUnsentRecordArrivesAndIsMarkedSent()
        {
            StringWriter log = new StringWriter();
            int received = 0;
            // Serve returns the number of records it received.
            Assert.Null(Upload(s => received = global::TelemetryServer.Program.Serve(s, log)));

            Assert.Equal(40, received);
            // Every record was acknowledged, so the read index caught up with the write index.
            Assert.Equal(device.WriteIndex, device.ReadIndex);
            Assert.Equal(0x55, device.Record(39)[0]);
            string[] lines = log.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.StartsWith("Tracker 356938035643809, board 3.1", lines[0]);
            StorageRecord r = t.readFromStorage(5);
            Assert.StartsWith(string.Format("356938035643809; {0:yyyy-MM-dd HH:mm:ss}; lat {1:F6}; lon {2:F6}; speed 4; course 90; sats 8;",
                r.DateTime.ToUniversalTime(), r.Lat, r.Lon), lines[6]);
            Telemetry tm = t.getTelemetry();
            Assert.Equal(tm.ind_wr, tm.ind_rd);
        }

        [Fact]
        public void RecordsOnBothSidesOfTheLogsEndAreSent()
        {
            // Starting two slots before the end, five records fill Capacity-2, Capacity-1, 0, 1
            // and 2. The write index wraps to 3, and after the upload the read index must reach 3
            // too.
            device.ReadIndex = device.WriteIndex = TrackerDevice.Capacity - 2;
            for (int i = 0; i < 5; i++)
                device.AddRecord(1, 1765718400u + (uint)(i * 60), device.Lat, device.Lon);
            int received = 0;
            Assert.Null(Upload(s => received = global::TelemetryServer.Program.Serve(s, new StringWriter())));

            Assert.Equal(5, received);
            Assert.Equal(3, device.ReadIndex);
            Assert.Equal(3, device.WriteIndex);
        }

        [Fact]
        public void UnacknowledgedHandshakeSendsNoRecord()
        {
            int extra = -1;
            Upload(s =>
            {
                byte[] b = new byte[64];
                // Reads the 13-byte handshake and answers with a reply the uploader must not take
                // as an acknowledgement.
                s.Read(b, 0, 13);
                s.Write(new byte[] { 0x7E, 0x00 }, 0, 2);
                extra = s.Read(b, 0, b.Length);
            });
            // A read of 0 means the uploader closed the connection without sending anything more.
            Assert.Equal(0, extra);
            Assert.Equal(0, device.ReadIndex);
        }

        [Fact]
        public void UnacknowledgedRecordStopsTheUpload()
        {
            Upload(s =>
            {
                byte[] b = new byte[28];
                // The handshake is accepted, but the first 28-byte record is read and never
                // acknowledged.
                s.Read(b, 0, 13);
                s.Write(new byte[] { 0x7E, 0xE7 }, 0, 2);
                s.Read(b, 0, 28);
            });
            // The unacknowledged record is neither counted as read nor changed in storage.
            Assert.Equal(0, device.ReadIndex);
            Assert.Equal(40, device.WriteIndex);
            Assert.Equal(0x00, device.Record(0)[0]);
        }
    }
}
