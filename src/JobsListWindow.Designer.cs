using System.Drawing;
using System.Windows.Forms;

namespace BriveNia
{
    partial class JobsListWindow
    {
        private System.Windows.Forms.TextBox textBoxJobsList;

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
            this.textBoxJobsList = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxJobsList
            // 
            this.textBoxJobsList.AccessibleDescription = "";
            this.textBoxJobsList.Location = new System.Drawing.Point(12, 12);
            this.textBoxJobsList.Multiline = true;
            this.textBoxJobsList.Name = "textBoxJobsList";
            this.textBoxJobsList.Size = new System.Drawing.Size(1366, 439);
            this.textBoxJobsList.TabIndex = 0;
            // 
            // JobsListWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1390, 463);
            this.Controls.Add(this.textBoxJobsList);
            this.Name = "JobsListWindow";
            this.Text = "JobsListWindow";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
