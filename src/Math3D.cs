using System;
using System.Drawing;
using System.Linq;

namespace Math3D
{
    /// <summary>
    /// A box of the given size that can be rotated about its three axes (in degrees) and drawn
    /// with its faces filled, the farthest face first.
    /// </summary>
    public class Cube
    {
        readonly double width, height, depth;

        public double RotateX;
        public double RotateY;
        public double RotateZ;
        public bool FillFront, FillBack, FillLeft, FillRight, FillTop, FillBottom;

        public Cube(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
        }

        /// <summary>
        /// Draws the rotated box centred on center, in a picture twice as large as center, scaled so
        /// that every rotation fits.
        /// </summary>
        public Bitmap DrawCube(Point center)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, center.X * 2), Math.Max(1, center.Y * 2));
            double diagonal = Math.Sqrt(width * width + height * height + depth * depth);
            double scale = Math.Min(bmp.Width, bmp.Height) / diagonal;

            // Corners: bit 0 is x, bit 1 is y, bit 2 is z (set = positive side).
            double[][] v = new double[8][];
            for (int i = 0; i < 8; i++)
            {
                double x = ((i & 1) != 0 ? 0.5 : -0.5) * width * scale;
                double y = ((i & 2) != 0 ? 0.5 : -0.5) * height * scale;
                double z = ((i & 4) != 0 ? 0.5 : -0.5) * depth * scale;
                v[i] = Rotate(x, y, z);
            }

            var faces = new[]
            {
                new { Fill = FillFront, Color = Color.SteelBlue, Corners = new[] { 4, 5, 7, 6 } },
                new { Fill = FillBack, Color = Color.Navy, Corners = new[] { 0, 1, 3, 2 } },
                new { Fill = FillLeft, Color = Color.DarkGray, Corners = new[] { 0, 2, 6, 4 } },
                new { Fill = FillRight, Color = Color.Gray, Corners = new[] { 1, 3, 7, 5 } },
                new { Fill = FillTop, Color = Color.LightGray, Corners = new[] { 2, 3, 7, 6 } },
                new { Fill = FillBottom, Color = Color.DimGray, Corners = new[] { 0, 1, 5, 4 } },
            };

            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // The viewer looks along -z, so a smaller mean z is farther away.
                foreach (var f in faces.OrderBy(f => f.Corners.Average(c => v[c][2])))
                {
                    PointF[] pts = f.Corners.Select(c => new PointF((float)(center.X + v[c][0]), (float)(center.Y - v[c][1]))).ToArray();
                    if (f.Fill)
                        using (Brush b = new SolidBrush(f.Color))
                            g.FillPolygon(b, pts);
                    g.DrawPolygon(Pens.Black, pts);
                }
            }
            return bmp;
        }

        double[] Rotate(double x, double y, double z)
        {
            double a = RotateX * Math.PI / 180, b = RotateY * Math.PI / 180, c = RotateZ * Math.PI / 180;
            double y1 = y * Math.Cos(a) - z * Math.Sin(a), z1 = y * Math.Sin(a) + z * Math.Cos(a);
            double x2 = x * Math.Cos(b) + z1 * Math.Sin(b), z2 = -x * Math.Sin(b) + z1 * Math.Cos(b);
            double x3 = x2 * Math.Cos(c) - y1 * Math.Sin(c), y3 = x2 * Math.Sin(c) + y1 * Math.Cos(c);
            return new[] { x3, y3, z2 };
        }
    }
}
