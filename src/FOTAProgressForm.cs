/*
 * Shows a transfer's file name and progress; other code updates the public progress bar and byte
 * label directly. Both Cancel and closing the form clear the shared
 * FrmMain.FOTAMasterSessionActive flag.
 */
using System;
using System.Windows.Forms;

namespace BriveNia
{
    public partial class FOTAProgressForm : Form
    {
        public ProgressBar progressBar1;
        private Label labelFOTAProgress;
        public Label labelBytes;
        private Button buttonCancel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FOTAProgressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; setting it just changes the caption label.
        /// </summary>
        public string FileName
        {
            set
            {
                labelFOTAProgress.Text = value;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only clears the flag; the window stays open.
            FrmMain.FOTAMasterSessionActive = false;
        }

        private void FOTAProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmMain.FOTAMasterSessionActive = false;
        }
    }
}
