using System.Windows.Forms;

namespace BriveNia
{
    /// <summary>
    /// Pop-up window for a node's description.
    /// </summary>
    public class NodeDescriptionForm : Form
    {
    }
}
