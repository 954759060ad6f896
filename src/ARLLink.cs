using Northwoods.Go;

namespace BriveNia
{
    /// <summary>
    /// A radio link on the network map. The down-link and the up-link between the same two
    /// nodes have the same link_id; link_dir tells them apart.
    /// </summary>
    public class ARLLink : GoLabeledLink
    {
        public int link_id;
        public link_dir link_dir;
    }
}
