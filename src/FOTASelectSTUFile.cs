/*
 * Offers four buttons whose captions the caller sets through the STUFileNName properties. A click
 * stores a sector number in SourceSector, sets fileSelected and closes the form, so the caller
 * reads both fields after it closes. Closing any other way leaves a new instance at fileSelected
 * false and SourceSector 6.
 */
using System;
using System.Windows.Forms;

namespace BriveNia
{
    public partial class FOTASelectSTUFile : Form
    {
        private Button buttonSTUFile1;
        private Button buttonSTUFile2;
        private Button buttonSTUFile3;
        private Button buttonSTUFile4;
        private Label label1;

        /// <summary>
        /// Starts at button 1's value, so it reads 6 even when nothing was chosen; check
        /// fileSelected before using it.
        /// </summary>
        public int SourceSector = 6;
        /// <summary>
        /// Only the four button handlers set this to true.
        /// </summary>
        public bool fileSelected = false;
        
        public FOTASelectSTUFile()
        {
            InitializeComponent();
        }

        // get and set STU file names
        public string STUFile1Name
        {
            get { return buttonSTUFile1.Text; }
            set { buttonSTUFile1.Text = value; }
        }

        public string STUFile2Name
        {
            get { return buttonSTUFile2.Text; }
            set { buttonSTUFile2.Text = value; }
        }

        public string STUFile3Name
        {
            get { return buttonSTUFile3.Text; }
            set { buttonSTUFile3.Text = value; }
        }

        public string STUFile4Name
        {
            get { return buttonSTUFile4.Text; }
            set { buttonSTUFile4.Text = value; }
        }

        private void buttonSTUFile1_Click(object sender, EventArgs e)
        {
            // Button 1 maps to sector 6, and buttons 2, 3 and 4 map to 7, 8 and 9.
            this.SourceSector = 6;
            this.fileSelected = true;
            this.Close();
        }

        private void buttonSTUFile2_Click(object sender, EventArgs e)
        {
            this.SourceSector = 7;
            this.fileSelected = true;
            this.Close();
        }

        private void buttonSTUFile3_Click(object sender, EventArgs e)
        {
            this.SourceSector = 8;
            this.fileSelected = true;
            this.Close();
        }

        private void buttonSTUFile4_Click(object sender, EventArgs e)
        {
            this.SourceSector = 9;
            this.fileSelected = true;
            this.Close();
        }
    }
}
