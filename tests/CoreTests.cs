using System;
using System.Drawing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JALTETEC.Tests
{
    public class CoreTests
    {
        [Fact]
        public void Crc8MatchesTheCheckValueAndIsZeroOverAFrameWithItsCrc()
        {
            byte[] check = System.Text.Encoding.ASCII.GetBytes("123456789");
            // gen takes a start index and a byte count. The CRC of the ASCII digits 1 to 9 is the
            // usual check value, so it changes with any change of polynomial or initial value.
            Assert.Equal(0xF4, Crc8.gen(check, 0, 9));

            byte[] frame = { 0x55, 0x7E, 0x03, 0x10, 0xFF, 0x00 };
            // The CRC covers bytes 1–4 and skips the leading 0x55. Appending it makes the CRC over
            // bytes 1–5 zero, as long as gen applies no final XOR.
            frame[5] = Crc8.gen(frame, 1, 4);
            Assert.Equal(0, Crc8.gen(frame, 1, 5));
        }

        [Fact]
        public void UnixTimeConversionsAreInverse()
        {
            // The conversion returns local time, so the test below converts to UTC and passes in
            // any time zone.
            Assert.Equal(DateTimeKind.Local, tracker.UnixTimeStampToDateTime(0).Kind);
            Assert.Equal(1765718400u, tracker.DateTimeToUnixTimestamp(tracker.UnixTimeStampToDateTime(1765718400u)));
            Assert.Equal(new DateTime(2025, 12, 14, 13, 20, 0, DateTimeKind.Utc), tracker.UnixTimeStampToDateTime(1765718400).ToUniversalTime());
        }

        static int CountDrawn(Bitmap b)
        {
            int n = 0;
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                    if (b.GetPixel(x, y).A != 0) n++;
            return n;
        }

        [Fact]
        public void CubeDrawsFilledFacesAndRotationChangesThePicture()
        {
            Math3D.Cube cube = new Math3D.Cube(100, 170, 27);
            cube.FillFront = true;
            Bitmap flat = cube.DrawCube(new Point(121, 98));
            // The bitmap is twice the centre point: 121×2 = 242 wide and 98×2 = 196 high.
            Assert.Equal(new Size(242, 196), flat.Size);
            Assert.Equal(Color.SteelBlue.ToArgb(), flat.GetPixel(121, 98).ToArgb());
            // Pixels outside the faces stay fully transparent, and CountDrawn relies on that.
            Assert.Equal(0, flat.GetPixel(2, 2).A);

            cube.RotateY = 90;
            Bitmap side = cube.DrawCube(new Point(121, 98));
            Assert.True(CountDrawn(side) < CountDrawn(flat) / 2);
        }
    }
}
