using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriveNia
{
    partial class FOTAFindMasterFileForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FOTAFindMasterFileForm));
            this.labelNumOfDevices = new System.Windows.Forms.Label();
            this.statusBox = new System.Windows.Forms.TextBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnLoadFWFile = new System.Windows.Forms.Button();
            this.btnFWCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnFWBrowse = new System.Windows.Forms.Button();
            this.filenameTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialogBrowse = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelNumOfDevices
            // 
            this.labelNumOfDevices.AutoSize = true;
            this.labelNumOfDevices.ForeColor = System.Drawing.Color.White;
            this.labelNumOfDevices.Location = new System.Drawing.Point(303, 231);
            this.labelNumOfDevices.Name = "labelNumOfDevices";
            this.labelNumOfDevices.Size = new System.Drawing.Size(162, 13);
            this.labelNumOfDevices.TabIndex = 26;
            this.labelNumOfDevices.Text = "Waiting for BriveNia Device";
            // 
            // statusBox
            // 
            this.statusBox.BackColor = System.Drawing.SystemColors.Window;
            this.statusBox.Location = new System.Drawing.Point(18, 325);
            this.statusBox.Multiline = true;
            this.statusBox.Name = "statusBox";
            this.statusBox.ReadOnly = true;
            this.statusBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.statusBox.Size = new System.Drawing.Size(241, 96);
            this.statusBox.TabIndex = 25;
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.Color.Gainsboro;
            this.progressBar.Location = new System.Drawing.Point(18, 293);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(447, 23);
            this.progressBar.Step = 5;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 24;
            // 
            // btnLoadFWFile
            // 
            this.btnLoadFWFile.BackColor = System.Drawing.SystemColors.Control;
            this.btnLoadFWFile.Enabled = false;
            this.btnLoadFWFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnLoadFWFile.Location = new System.Drawing.Point(309, 169);
            this.btnLoadFWFile.Name = "btnLoadFWFile";
            this.btnLoadFWFile.Size = new System.Drawing.Size(151, 55);
            this.btnLoadFWFile.TabIndex = 23;
            this.btnLoadFWFile.Text = "Start Upgrade Process";
            this.btnLoadFWFile.UseVisualStyleBackColor = false;
            this.btnLoadFWFile.Click += new System.EventHandler(this.btnFWUpgrade_Click);
            // 
            // btnFWCancel
            // 
            this.btnFWCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnFWCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnFWCancel.Location = new System.Drawing.Point(328, 356);
            this.btnFWCancel.Name = "btnFWCancel";
            this.btnFWCancel.Size = new System.Drawing.Size(75, 30);
            this.btnFWCancel.TabIndex = 22;
            this.btnFWCancel.Text = "Cancel";
            this.btnFWCancel.UseVisualStyleBackColor = false;
            this.btnFWCancel.Click += new System.EventHandler(this.btnFWCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBox1.Controls.Add(this.btnFWBrowse);
            this.groupBox1.Controls.Add(this.filenameTextBox);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(17, 135);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(253, 129);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select BriveNia firmware file";
            // 
            // btnFWBrowse
            // 
            this.btnFWBrowse.AutoSize = true;
            this.btnFWBrowse.BackColor = System.Drawing.SystemColors.Control;
            this.btnFWBrowse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnFWBrowse.Location = new System.Drawing.Point(76, 40);
            this.btnFWBrowse.Name = "btnFWBrowse";
            this.btnFWBrowse.Size = new System.Drawing.Size(101, 23);
            this.btnFWBrowse.TabIndex = 4;
            this.btnFWBrowse.Text = "Find Firmware File";
            this.btnFWBrowse.UseVisualStyleBackColor = false;
            this.btnFWBrowse.Click += new System.EventHandler(this.btnFWBrowse_Click);
            // 
            // filenameTextBox
            // 
            this.filenameTextBox.Location = new System.Drawing.Point(6, 84);
            this.filenameTextBox.Name = "filenameTextBox";
            this.filenameTextBox.ReadOnly = true;
            this.filenameTextBox.Size = new System.Drawing.Size(241, 20);
            this.filenameTextBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(412, 105);
            this.label1.TabIndex = 20;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // openFileDialogBrowse
            // 
            this.openFileDialogBrowse.FileName = "openFileDialog";
            // 
            // FOTAForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(494, 447);
            this.Controls.Add(this.labelNumOfDevices);
            this.Controls.Add(this.statusBox);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnLoadFWFile);
            this.Controls.Add(this.btnFWCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FOTAForm";
            this.Text = "FOTA Firmware Upgrade";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
