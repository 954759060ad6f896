using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriveNia
{
    /// <summary>
    /// Shows why an alarm e-mail or text message could not be sent (the SMTP error).
    /// </summary>
    public class EmailStatus : Form
    {
        private TextBox textBoxMessage;
        private Button buttonOK;

        public EmailStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the error text in the window; the caller shows the window afterwards.
        /// </summary>
        public void ShowMessage(string message)
        {
            textBoxMessage.Text = message;
            // Leaves nothing selected and the caret at the start of the text.
            textBoxMessage.Select(0, 0);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Sets no DialogResult; with no CancelButton, Escape does not close this window.
            Close();
        }

        private void InitializeComponent()
        {
            this.textBoxMessage = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMessage.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxMessage.Location = new System.Drawing.Point(12, 12);
            this.textBoxMessage.Multiline = true;
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.ReadOnly = true;
            this.textBoxMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMessage.Size = new System.Drawing.Size(436, 150);
            this.textBoxMessage.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(373, 172);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // EmailStatus
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 209);
            this.Controls.Add(this.textBoxMessage);
            this.Controls.Add(this.buttonOK);
            this.MinimizeBox = false;
            this.Name = "EmailStatus";
            this.ShowInTaskbar = false;
            this.Text = "Email Status - message not sent";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
