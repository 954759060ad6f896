using System.Windows.Forms;

namespace BriveNia
{
    /// <summary>
    /// Window telling the user that the USB unit was lost. The main form hides it once the unit
    /// is back.
    /// </summary>
    public class USBLostForm : Form
    {
    }
}
