/*
 * Checks the firmware change end to end by running the helper under mono from the test output
 * folder and reading its exit code. A good image must flash (exit 0). An edited copy of that image
 * must make the change fail (exit 1).
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace JALTETEC.Tests
{
    /// <summary>
    /// ChangeFirmwareUSB() with the stand-in dfu-programmer.exe, run by FirmwareCheck.exe from the
    /// folder that holds both.
    /// </summary>
    public class FirmwareTests
    {
        static int Change(string firmware)
        {
            ProcessStartInfo si = new ProcessStartInfo("mono", "FirmwareCheck.exe " + firmware);
            si.UseShellExecute = false;
            // The helper finds both the firmware file and dfu-programmer.exe through this folder,
            // so it must run from the test output directory.
            si.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            using (Process p = Process.Start(si))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        [Fact]
        public void GoodImageFlashesAndDamagedImageFails()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Assert.Equal(0, Change("melmetix-tracker-personal.hex"));

            // Replace changes every occurrence of the text, so the written copy differs from the
            // good image wherever that text appears.
            File.WriteAllText(Path.Combine(bin, "damaged.hex"), File.ReadAllText(Path.Combine(bin, "melmetix-tracker-personal.hex")).Replace("FFCF30", "FFCF31"));
            Assert.Equal(1, Change("damaged.hex"));
        }
    }
}
