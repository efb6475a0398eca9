namespace JALTETEC
{
    /// <summary>
    /// Status byte of a tracker reply.
    /// </summary>
    public enum TrackerResponseCode
    {
        ERROR = 0,
        OK = 1,
        NOAUTH = 2
    }
}
