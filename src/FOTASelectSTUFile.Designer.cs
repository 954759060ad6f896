using System.ComponentModel;
using System.Windows.Forms;

namespace BriveNia
{
    partial class FOTASelectSTUFile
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
            this.buttonSTUFile1 = new System.Windows.Forms.Button();
            this.buttonSTUFile2 = new System.Windows.Forms.Button();
            this.buttonSTUFile3 = new System.Windows.Forms.Button();
            this.buttonSTUFile4 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonSTUFile1
            // 
            this.buttonSTUFile1.Location = new System.Drawing.Point(33, 49);
            this.buttonSTUFile1.Name = "buttonSTUFile1";
            this.buttonSTUFile1.Size = new System.Drawing.Size(142, 23);
            this.buttonSTUFile1.TabIndex = 0;
            this.buttonSTUFile1.Text = "STU File 1";
            this.buttonSTUFile1.UseVisualStyleBackColor = true;
            this.buttonSTUFile1.Click += new System.EventHandler(this.buttonSTUFile1_Click);
            // 
            // buttonSTUFile2
            // 
            this.buttonSTUFile2.Location = new System.Drawing.Point(33, 78);
            this.buttonSTUFile2.Name = "buttonSTUFile2";
            this.buttonSTUFile2.Size = new System.Drawing.Size(142, 23);
            this.buttonSTUFile2.TabIndex = 1;
            this.buttonSTUFile2.Text = "STU File 2";
            this.buttonSTUFile2.UseVisualStyleBackColor = true;
            this.buttonSTUFile2.Click += new System.EventHandler(this.buttonSTUFile2_Click);
            // 
            // buttonSTUFile3
            // 
            this.buttonSTUFile3.Location = new System.Drawing.Point(33, 107);
            this.buttonSTUFile3.Name = "buttonSTUFile3";
            this.buttonSTUFile3.Size = new System.Drawing.Size(142, 23);
            this.buttonSTUFile3.TabIndex = 2;
            this.buttonSTUFile3.Text = "STU File 3";
            this.buttonSTUFile3.UseVisualStyleBackColor = true;
            this.buttonSTUFile3.Click += new System.EventHandler(this.buttonSTUFile3_Click);
            // 
            // buttonSTUFile4
            // 
            this.buttonSTUFile4.Location = new System.Drawing.Point(33, 136);
            this.buttonSTUFile4.Name = "buttonSTUFile4";
            this.buttonSTUFile4.Size = new System.Drawing.Size(142, 23);
            this.buttonSTUFile4.TabIndex = 3;
            this.buttonSTUFile4.Text = "STU File 4";
            this.buttonSTUFile4.UseVisualStyleBackColor = true;
            this.buttonSTUFile4.Click += new System.EventHandler(this.buttonSTUFile4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(48, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Select STU File";
            // 
            // FOTASelectSTUFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(204, 200);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonSTUFile4);
            this.Controls.Add(this.buttonSTUFile3);
            this.Controls.Add(this.buttonSTUFile2);
            this.Controls.Add(this.buttonSTUFile1);
            this.Name = "FOTASelectSTUFile";
            this.Text = "FOTASelectSTUFile";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
