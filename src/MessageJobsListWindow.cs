/*
 * Window holding one multiline text box; AppendText adds the given text to the end of it.
 */
using System.Windows.Forms;

namespace BriveNia
{
    public partial class MessageJobsListWindow : Form
    {
        public MessageJobsListWindow()
        {
            InitializeComponent();
        }

        public void AppendText(string text)
        {
            textBoxMessageJobsList.AppendText(text);
        }
    }
}
