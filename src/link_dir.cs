namespace BriveNia
{
    /// <summary>
    /// Direction of a link on the network map: down-link (from the uplink node towards the
    /// node) or up-link.
    /// </summary>
    public enum link_dir
    {
        DL,
        UL
    }
}
