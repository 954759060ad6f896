using System;
using System.Windows.Forms;

namespace BriveNia
{
    partial class NetSnapshot
    {
        private System.Windows.Forms.TextBox textBoxNetSnapshot;
        private System.Windows.Forms.Button buttonNetSnapshotClose;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.textBoxNetSnapshot = new System.Windows.Forms.TextBox();
            this.buttonNetSnapshotClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxNetSnapshot
            // 
            this.textBoxNetSnapshot.Location = new System.Drawing.Point(12, 48);
            this.textBoxNetSnapshot.Multiline = true;
            this.textBoxNetSnapshot.Name = "textBoxNetSnapshot";
            this.textBoxNetSnapshot.Size = new System.Drawing.Size(442, 500);
            this.textBoxNetSnapshot.TabIndex = 0;
            // 
            // buttonNetSnapshotClose
            // 
            this.buttonNetSnapshotClose.Location = new System.Drawing.Point(175, 19);
            this.buttonNetSnapshotClose.Name = "buttonNetSnapshotClose";
            this.buttonNetSnapshotClose.Size = new System.Drawing.Size(75, 23);
            this.buttonNetSnapshotClose.TabIndex = 1;
            this.buttonNetSnapshotClose.Text = "Close";
            this.buttonNetSnapshotClose.UseVisualStyleBackColor = true;
            this.buttonNetSnapshotClose.Click += new System.EventHandler(this.buttonNetSnapshotClose_Click);
            // 
            // NetSnapshot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 562);
            this.Controls.Add(this.buttonNetSnapshotClose);
            this.Controls.Add(this.textBoxNetSnapshot);
            this.Name = "NetSnapshot";
            this.Text = "NetSnapshot";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
