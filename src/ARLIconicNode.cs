using Northwoods.Go;

namespace BriveNia
{
    /// <summary>
    /// A node on the network map. node_number is the node's network ID (255 for the master on
    /// the dynamic map). The force-directed layout does not move a node whose IsMaster is set.
    /// </summary>
    public class ARLIconicNode : GoIconicNode
    {
        public int node_number;
        public bool IsMaster;
    }
}
