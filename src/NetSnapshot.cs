/*
 * Window that collects lines of text in a box, one per NetSnapshotAppendText call, and closes from
 * its Close button.
 */
using System;
using System.Windows.Forms;

namespace BriveNia
{
    public partial class NetSnapshot : Form
    {
        public NetSnapshot()
        {
            InitializeComponent();
        }

        public void NetSnapshotAppendText(string NewText)
        {
            try
            {
                // A CRLF is added after the text, so each call starts a new line.
                textBoxNetSnapshot.AppendText(NewText + "\r\n");
                return;
            }
            catch
            {
                return;
            }
        }

        private void buttonNetSnapshotClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
