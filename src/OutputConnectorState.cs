namespace BriveNia
{
    /// <summary>
    /// Which channels a node plays on its audio output connector. The values are the output
    /// modes sent to the node (SET_NETWORK_NODE_AUDIO_OUT_*): left and right 1, left 2, right 3,
    /// left plus right mixed 4.
    /// </summary>
    public enum OutputConnectorState
    {
        AUDIO_OUT_LEFT_AND_RIGHT = 1,
        AUDIO_OUT_LEFT = 2,
        AUDIO_OUT_RIGHT = 3,
        AUDIO_OUT_LEFT_PLUS_RIGHT = 4
    }
}
