using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriveNia
{
    /// <summary>
    /// Monitor window for the UCC log: every line the main form logs is added at the end.
    /// Lines come from the main form's UI thread.
    /// </summary>
    public class UCC_mon : Form
    {
        private TextBox textBoxLog;

        public UCC_mon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds one line to the log shown in the window.
        /// </summary>
        public void UCCMonAppendText(string text)
        {
            textBoxLog.AppendText(text + Environment.NewLine);
        }

        private void InitializeComponent()
        {
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxLog
            // 
            this.textBoxLog.BackColor = System.Drawing.Color.Black;
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLog.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            this.textBoxLog.ForeColor = System.Drawing.Color.LimeGreen;
            this.textBoxLog.Location = new System.Drawing.Point(0, 0);
            this.textBoxLog.MaxLength = 0;
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(640, 400);
            this.textBoxLog.TabIndex = 0;
            this.textBoxLog.WordWrap = false;
            // 
            // UCC_mon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.textBoxLog);
            this.Name = "UCC_mon";
            this.Text = "UCC Monitor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
