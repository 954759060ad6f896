namespace BriveNia
{
    /// <summary>
    /// The two antenna ports of a node.
    /// </summary>
    public enum AntennaPort
    {
        LeftPort,
        RightPort
    }
}
