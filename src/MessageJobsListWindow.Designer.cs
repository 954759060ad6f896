using System.Drawing;
using System.Windows.Forms;

namespace BriveNia
{
    partial class MessageJobsListWindow
    {
        private System.Windows.Forms.TextBox textBoxMessageJobsList;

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
            this.textBoxMessageJobsList = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxMessageJobsList
            // 
            this.textBoxMessageJobsList.Location = new System.Drawing.Point(12, 12);
            this.textBoxMessageJobsList.Multiline = true;
            this.textBoxMessageJobsList.Name = "textBoxMessageJobsList";
            this.textBoxMessageJobsList.Size = new System.Drawing.Size(1339, 320);
            this.textBoxMessageJobsList.TabIndex = 0;
            // 
            // MessageJobsListWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 354);
            this.Controls.Add(this.textBoxMessageJobsList);
            this.Name = "MessageJobsListWindow";
            this.Text = "MessageJobsListWindow";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
