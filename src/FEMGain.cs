using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriveNia
{
    /// <summary>
    /// Asks for a node's new front-end module (FEM) transmit gain, 17 to 21. Send tells whether
    /// the user chose to send newGain to the node.
    /// </summary>
    public class FEMGain : Form
    {
        private Label labelCurrentGain;
        private Label labelNewGain;
        private ComboBox comboBoxNewGain;
        private Button buttonSend;
        private Button buttonCancel;

        /// <summary>
        /// Stays false when the window is closed any way but the Send button, including its close
        /// box.
        /// </summary>
        public bool Send;

        private string gainNow = "";

        public FEMGain()
        {
            InitializeComponent();
            // The items are strings, so currentGain and newGain match and return text such as
            // "19", not numbers.
            for (int gain = 17; gain <= 21; gain++)
                comboBoxNewGain.Items.Add(gain.ToString());
        }

        /// <summary>
        /// The node's gain now, shown in the window. When it is one of the choices, it is also
        /// the one selected at first.
        /// </summary>
        public string currentGain
        {
            get { return gainNow; }
            set
            {
                gainNow = value;
                labelCurrentGain.Text = "Current gain: " + value;
                comboBoxNewGain.SelectedItem = value;
            }
        }

        /// <summary>
        /// The gain chosen in the window, or an empty string when none is chosen.
        /// </summary>
        public string newGain
        {
            get { return comboBoxNewGain.SelectedItem as string ?? ""; }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            // The buttons set no DialogResult, so ShowDialog returns Cancel even here; callers
            // must read Send.
            Send = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Send = false;
            Close();
        }

        private void InitializeComponent()
        {
            this.labelCurrentGain = new System.Windows.Forms.Label();
            this.labelNewGain = new System.Windows.Forms.Label();
            this.comboBoxNewGain = new System.Windows.Forms.ComboBox();
            this.buttonSend = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCurrentGain
            // 
            this.labelCurrentGain.AutoSize = true;
            this.labelCurrentGain.Location = new System.Drawing.Point(12, 15);
            this.labelCurrentGain.Name = "labelCurrentGain";
            this.labelCurrentGain.Size = new System.Drawing.Size(70, 13);
            this.labelCurrentGain.TabIndex = 0;
            this.labelCurrentGain.Text = "Current gain: ";
            // 
            // labelNewGain
            // 
            this.labelNewGain.AutoSize = true;
            this.labelNewGain.Location = new System.Drawing.Point(12, 45);
            this.labelNewGain.Name = "labelNewGain";
            this.labelNewGain.Size = new System.Drawing.Size(53, 13);
            this.labelNewGain.TabIndex = 1;
            this.labelNewGain.Text = "New gain";
            // 
            // comboBoxNewGain
            // 
            this.comboBoxNewGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNewGain.Location = new System.Drawing.Point(100, 42);
            this.comboBoxNewGain.Name = "comboBoxNewGain";
            this.comboBoxNewGain.Size = new System.Drawing.Size(70, 21);
            this.comboBoxNewGain.TabIndex = 2;
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(14, 78);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(75, 25);
            this.buttonSend.TabIndex = 3;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(95, 78);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FEMGain
            // 
            this.AcceptButton = this.buttonSend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(186, 117);
            this.Controls.Add(this.labelCurrentGain);
            this.Controls.Add(this.labelNewGain);
            this.Controls.Add(this.comboBoxNewGain);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FEMGain";
            this.ShowInTaskbar = false;
            this.Text = "FEM TX Gain";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
