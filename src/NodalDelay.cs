namespace BriveNia
{
    /// <summary>
    /// How a node's audio delay is counted.
    /// </summary>
    public enum NodalDelay
    {
        NON_CUMULATIVE
    }
}
