using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriveNia
{
    /// <summary>
    /// Asks for the uplink node of a demo node.
    /// </summary>
    public class DemoNodeForm : Form
    {
        private Label labelUplinkNode;
        private NumericUpDown numericUpDownUplinkNode;
        private Button buttonOK;
        private Button buttonCancel;

        public DemoNodeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The uplink node number, 0 to 255.
        /// </summary>
        public int UplinkNode
        {
            get { return (int)numericUpDownUplinkNode.Value; }
            // Values outside 0 to 255 make NumericUpDown throw ArgumentOutOfRangeException, so
            // callers must keep within that range.
            set { numericUpDownUplinkNode.Value = value; }
        }

        private void InitializeComponent()
        {
            this.labelUplinkNode = new System.Windows.Forms.Label();
            this.numericUpDownUplinkNode = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUplinkNode)).BeginInit();
            this.SuspendLayout();
            // 
            // labelUplinkNode
            // 
            this.labelUplinkNode.AutoSize = true;
            this.labelUplinkNode.Location = new System.Drawing.Point(12, 18);
            this.labelUplinkNode.Name = "labelUplinkNode";
            this.labelUplinkNode.Size = new System.Drawing.Size(67, 13);
            this.labelUplinkNode.TabIndex = 0;
            this.labelUplinkNode.Text = "Uplink node";
            // 
            // numericUpDownUplinkNode
            // 
            this.numericUpDownUplinkNode.Location = new System.Drawing.Point(110, 16);
            this.numericUpDownUplinkNode.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownUplinkNode.Name = "numericUpDownUplinkNode";
            this.numericUpDownUplinkNode.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownUplinkNode.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(24, 54);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(105, 54);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // DemoNodeForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(204, 93);
            this.Controls.Add(this.labelUplinkNode);
            this.Controls.Add(this.numericUpDownUplinkNode);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DemoNodeForm";
            this.ShowInTaskbar = false;
            this.Text = "Demo Node";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUplinkNode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
