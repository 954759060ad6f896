/*
 * Window holding one multiline text box; AppendText adds text to its end.
 */
using System.Windows.Forms;

namespace BriveNia
{
    public partial class JobsListWindow : Form
    {
        public JobsListWindow()
        {
            InitializeComponent();
        }

        public void AppendText(string text)
        {
            textBoxJobsList.AppendText(text);
        }
    }
}
