using System.Windows.Forms;

namespace BriveNia
{
    /// <summary>
    /// A plain control used as a frame around a group of LEDs.
    /// </summary>
    public class BorderControl : Control
    {
    }
}
