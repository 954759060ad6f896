using System.Windows.Forms;

namespace BriveNia
{
    /// <summary>
    /// A TableLayoutPanel that paints through an off-screen buffer, so grids with many cells do
    /// not flicker when they are redrawn.
    /// </summary>
    public class DoubleBufferedTableLayoutPanel : TableLayoutPanel
    {
        public DoubleBufferedTableLayoutPanel()
        {
            DoubleBuffered = true;
        }
    }
}
