using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriveNia
{
    partial class FOTAProgressForm
    {
 
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelFOTAProgress = new System.Windows.Forms.Label();
            this.labelBytes = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 46);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(732, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 0;
            // 
            // labelFOTAProgress
            // 
            this.labelFOTAProgress.AutoSize = true;
            this.labelFOTAProgress.Location = new System.Drawing.Point(12, 18);
            this.labelFOTAProgress.Name = "labelFOTAProgress";
            this.labelFOTAProgress.Size = new System.Drawing.Size(54, 13);
            this.labelFOTAProgress.TabIndex = 1;
            this.labelFOTAProgress.Text = "File Name";
            // 
            // labelBytes
            // 
            this.labelBytes.AutoSize = true;
            this.labelBytes.Location = new System.Drawing.Point(317, 85);
            this.labelBytes.Name = "labelBytes";
            this.labelBytes.Size = new System.Drawing.Size(90, 13);
            this.labelBytes.TabIndex = 2;
            this.labelBytes.Text = "Bytes Transferred";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(669, 88);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FOTAProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 123);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelBytes);
            this.Controls.Add(this.labelFOTAProgress);
            this.Controls.Add(this.progressBar1);
            this.Name = "FOTAProgressForm";
            this.Text = "FOTA Image Transfer to Master";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FOTAProgressForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
