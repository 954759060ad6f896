using System.Windows.Forms;

namespace BriveNia
{
    /// <summary>
    /// A time picker of the zone scheduler grid. myEnable tells whether the scheduled event in
    /// this cell is enabled; the picker itself stays usable either way.
    /// </summary>
    public class myDTP : DateTimePicker
    {
        public bool myEnable;
    }
}
