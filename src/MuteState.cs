namespace BriveNia
{
    /// <summary>
    /// Network mute (NMS) state of a node.
    /// </summary>
    public enum MuteState
    {
        OFF,
        ON
    }
}
