// Stand-in for the GMap.NET map control, which cannot be had here. It holds only the members the
// forms use and draws no tiles: the control fills EmptyTileColor, writes the provider's name and
// draws each overlay's markers at their Mercator offset from Position at Zoom.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public double Lat;
        public double Lng;

        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }
    }

    public enum AccessMode { ServerOnly, ServerAndCache, CacheOnly }

    public enum MouseWheelZoomType { MousePositionAndCenter, MousePositionWithoutCenter, ViewCenter }

    public class GMaps
    {
        public static readonly GMaps Instance = new GMaps();
        /// <summary>
        /// This stub only stores Mode; in GMap.NET it selects whether tiles come from the server,
        /// the cache or both.
        /// </summary>
        public AccessMode Mode;
    }
}

namespace GMap.NET.MapProviders
{
    public abstract class GMapProvider
    {
        public abstract string Name { get; }
    }
}

namespace GMap.NET.WindowsForms
{
    public enum HelperLineOptions { DontShow, ShowAlways, ShowOnModifierKey }

    public enum ScaleModes { Integer, Fractional }

    public abstract class GMapMarker
    {
        PointLatLng position;
        internal GMapOverlay Overlay;

        public GMapMarker(PointLatLng pos)
        {
            position = pos;
        }

        public PointLatLng Position
        {
            get { return position; }
            set { position = value; if (Overlay != null) Overlay.Redraw(); }
        }

        public abstract void OnRender(Graphics g, Point p);
    }

    public class GMapOverlay
    {
        internal GMapControl Control;
        public readonly string Id;
        public readonly OwnedCollection<GMapMarker> Markers;

        public GMapOverlay(string id)
        {
            Id = id;
            Markers = new OwnedCollection<GMapMarker>(m => { m.Overlay = this; Redraw(); });
        }

        internal void Redraw()
        {
            if (Control != null) Control.Invalidate();
        }

    }

    /// <summary>
    /// A list that tells its owner of each item added, so the owner can link and redraw it.
    /// </summary>
    public class OwnedCollection<T> : Collection<T>
    {
        readonly Action<T> added;

        internal OwnedCollection(Action<T> added) { this.added = added; }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added(item);
        }
    }

    public class GMapControl : UserControl
    {
        PointLatLng position;
        double zoom;

        public float Bearing;
        public bool CanDragMap;
        public Color EmptyTileColor = Color.Navy;
        public bool GrayScaleMode;
        public HelperLineOptions HelperLineOption;
        public int LevelsKeepInMemmory;
        public bool MarkersEnabled = true;
        public int MaxZoom = 17;
        public int MinZoom = 2;
        public MouseWheelZoomType MouseWheelZoomType;
        public bool NegativeMode;
        public bool PolygonsEnabled;
        public int RetryLoadTile;
        public bool RoutesEnabled;
        public ScaleModes ScaleMode;
        public Color SelectedAreaFillColor;
        public bool ShowTileGridLines;
        public MouseButtons DragButton;
        public bool ShowCenter;
        public GMap.NET.MapProviders.GMapProvider MapProvider;
        public readonly OwnedCollection<GMapOverlay> Overlays;

        public GMapControl()
        {
            Overlays = new OwnedCollection<GMapOverlay>(o => { o.Control = this; Invalidate(); });
            DoubleBuffered = true;
        }

        public PointLatLng Position
        {
            get { return position; }
            set { position = value; Invalidate(); }
        }

        /// <summary>
        /// Zoom is not kept within MinZoom–MaxZoom in this stub, unlike GMap.NET, which clamps it.
        /// </summary>
        public double Zoom
        {
            get { return zoom; }
            set { zoom = value; Invalidate(); }
        }

        /// <summary>
        /// Geocoding needs the provider's server; without it the position stays as it is.
        /// </summary>
        public void SetPositionByKeywords(string keys)
        {
        }

        // Pixel coordinates of a point in the Web Mercator projection at the current zoom.
        PointF ToPixel(PointLatLng p)
        {
            double size = 256 * Math.Pow(2, zoom);
            double sinLat = Math.Sin(p.Lat * Math.PI / 180);
            double x = (p.Lng + 180) / 360 * size;
            double y = (0.5 - Math.Log((1 + sinLat) / (1 - sinLat)) / (4 * Math.PI)) * size;
            return new PointF((float)x, (float)y);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(EmptyTileColor);
            if (MapProvider != null)
                e.Graphics.DrawString(MapProvider.Name, Font, Brushes.Black, 4, 4);
            if (!MarkersEnabled)
                return;
            PointF center = ToPixel(position);
            foreach (GMapOverlay o in Overlays)
                foreach (GMapMarker m in o.Markers)
                {
                    PointF p = ToPixel(m.Position);
                    m.OnRender(e.Graphics, new Point((int)(Width / 2 + p.X - center.X), (int)(Height / 2 + p.Y - center.Y)));
                }
        }
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType { blue_dot, green_dot, red_dot }

    public class GMarkerGoogle : GMapMarker
    {
        readonly GMarkerGoogleType type;

        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type)
            : base(p)
        {
            this.type = type;
        }

        public override void OnRender(Graphics g, Point p)
        {
            Brush b = type == GMarkerGoogleType.red_dot ? Brushes.Red : type == GMarkerGoogleType.green_dot ? Brushes.Green : Brushes.Blue;
            g.FillEllipse(b, p.X - 6, p.Y - 6, 12, 12);
        }
    }
}
