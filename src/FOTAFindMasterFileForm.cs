/*
 * Lets the user pick a firmware file and passes it to the host behind FrmMy. Browse opens a file
 * dialog; on OK, the path goes into the read-only filename box, the upgrade button is enabled and
 * the host loads the file at once. Upgrade closes this form and then asks the host to start the
 * transfer with that path. Cancel closes the host session before closing the form.
 */
using System;
using System.Windows.Forms;

namespace BriveNia
{
    public partial class FOTAFindMasterFileForm : Form
    {
        /// <summary>
        /// Set once in the constructor; every host call in this form goes through it.
        /// </summary>
        private readonly IFormAdministrator FrmMy;
        private Label labelNumOfDevices;
        private TextBox statusBox;
        private ProgressBar progressBar;
        private Button btnLoadFWFile;
        private Button btnFWCancel;
        private GroupBox groupBox1;
        private Button btnFWBrowse;
        private TextBox filenameTextBox;
        private Label label1;
        private OpenFileDialog openFileDialogBrowse;
        public bool abort = false;

        public FOTAFindMasterFileForm(IFormAdministrator FrmMy)
        {
            this.FrmMy = FrmMy;
            this.InitializeComponent();
        }

        private void btnFWBrowse_Click(object sender, EventArgs e)
        {
            // These dialog settings are applied again on each Browse click, just before the dialog
            // opens.
            openFileDialogBrowse.InitialDirectory = "c:\\";
            openFileDialogBrowse.Filter = "STU firmware files (*.stu ) | " +
                                                   "STS*.stu; ";
            openFileDialogBrowse.FileName = "STU firmware files";

            if (openFileDialogBrowse.ShowDialog() == DialogResult.OK)
            {
                filenameTextBox.Text = openFileDialogBrowse.FileName;
                // The designer starts this button disabled, so an upgrade can only begin after a
                // file has been picked here.
                btnLoadFWFile.Enabled = true;
                // The host loads the file as soon as it is picked, before the user presses
                // upgrade.
                this.FrmMy.FOTA_Host_LoadSTUFile( filenameTextBox.Text);
            }
        }

        private void btnFWUpgrade_Click(object sender, EventArgs e)
        {
            if (filenameTextBox.Text.Equals("")==false)
            {
                // Closing comes before the transfer call, so this dialog is already shut when the
                // host starts the transfer.
                Close();
                this.FrmMy.FOTA_Host_TransferFileToMasterRAMThread(filenameTextBox.Text);
            }

            else
            this.UpdateTextBoxNL("No file specified");

        }

        private void btnFWClose_Click(object sender, EventArgs e)
        {
            FrmMy.FOTA_HostSessionClose();
            Close();
        }

        public void UpdateTextBoxNL(string text)
        {
        }

        public void UpdateTextBox(string text) { statusBox.Text = text; }

        public void UpdateTextBoxAppend(string text) { statusBox.AppendText(text); }

        /// <summary>
        /// The cast truncates, so 42.9 shows as 42; ProgressBar throws for values outside its
        /// Minimum..Maximum.
        /// </summary>
        public void UpdateProgressBar(float value) { progressBar.Value = (int)value; }

        private void btnFWCancel_Click(object sender, EventArgs e)
        {
            // The host session is closed first, then the window.
            FrmMy.FOTA_HostSessionClose();
            Close();
        }
    }
}
