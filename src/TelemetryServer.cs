namespace JALTETEC
{
    /// <summary>
    /// A telemetry server a tracker model can upload to.
    /// </summary>
    public abstract class TelemetryServer
    {
    }

    public class MelmetixTelemetryServer : TelemetryServer
    {
    }
}
