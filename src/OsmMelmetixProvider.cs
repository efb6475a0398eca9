using GMap.NET.MapProviders;

namespace JALTETEC
{
    /// <summary>
    /// Map provider of the expert window's map.
    /// </summary>
    public class OsmMelmetixProvider : GMapProvider
    {
        public override string Name
        {
            get { return "OpenStreetMap Melmetix"; }
        }
    }
}
