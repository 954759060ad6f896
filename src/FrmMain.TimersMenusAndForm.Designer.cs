namespace BriveNia
{
    partial class FrmMain
    {
        #region Windows Form Designer generated code

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeTimersMenusAndForm()
        {
            // 
            // labelMSP
            // 
            this.labelMSP.ForeColor = System.Drawing.Color.Black;
            this.labelMSP.Location = new System.Drawing.Point(38, 81);
            this.labelMSP.Name = "labelMSP";
            this.labelMSP.Size = new System.Drawing.Size(25, 14);
            this.labelMSP.TabIndex = 116;
            this.labelMSP.Text = "IDU";
            // 
            // ledODUConnected
            // 
            this.ledODUConnected.LoadingBegin();
            this.ledODUConnected.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledODUConnected.Location = new System.Drawing.Point(73, 76);
            this.ledODUConnected.Name = "ledODUConnected";
            this.ledODUConnected.Size = new System.Drawing.Size(24, 24);
            this.ledODUConnected.TabIndex = 115;
            this.ledODUConnected.LoadingEnd();
            // 
            // ledIDUConnected
            // 
            this.ledIDUConnected.LoadingBegin();
            this.ledIDUConnected.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledIDUConnected.Location = new System.Drawing.Point(10, 76);
            this.ledIDUConnected.Name = "ledIDUConnected";
            this.ledIDUConnected.Size = new System.Drawing.Size(24, 24);
            this.ledIDUConnected.TabIndex = 114;
            this.ledIDUConnected.LoadingEnd();
            // 
            // lblVendorID
            // 
            this.lblVendorID.AutoSize = true;
            this.lblVendorID.ForeColor = System.Drawing.Color.Black;
            this.lblVendorID.Location = new System.Drawing.Point(8, 22);
            this.lblVendorID.Name = "lblVendorID";
            this.lblVendorID.Size = new System.Drawing.Size(55, 14);
            this.lblVendorID.TabIndex = 110;
            this.lblVendorID.Text = "Vendor ID";
            // 
            // txtVendorID
            // 
            this.txtVendorID.Location = new System.Drawing.Point(80, 19);
            this.txtVendorID.Name = "txtVendorID";
            this.txtVendorID.Size = new System.Drawing.Size(50, 20);
            this.txtVendorID.TabIndex = 111;
            this.txtVendorID.Text = "29F5";
            this.txtVendorID.TextChanged += new System.EventHandler(this.txtVendorID_TextChanged);
            // 
            // lblProductID
            // 
            this.lblProductID.AutoSize = true;
            this.lblProductID.ForeColor = System.Drawing.Color.Black;
            this.lblProductID.Location = new System.Drawing.Point(8, 48);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(58, 14);
            this.lblProductID.TabIndex = 112;
            this.lblProductID.Text = "Product ID";
            // 
            // txtProductID
            // 
            this.txtProductID.Location = new System.Drawing.Point(80, 45);
            this.txtProductID.Name = "txtProductID";
            this.txtProductID.Size = new System.Drawing.Size(50, 20);
            this.txtProductID.TabIndex = 113;
            this.txtProductID.Text = "";
            this.txtProductID.TextChanged += new System.EventHandler(this.txtProductID_TextChanged);
            // 
            // labelSTUFileLoaded
            // 
            this.labelSTUFileLoaded.LoadingBegin();
            this.labelSTUFileLoaded.AutoSize = false;
            this.labelSTUFileLoaded.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSTUFileLoaded.Location = new System.Drawing.Point(992, 374);
            this.labelSTUFileLoaded.Name = "labelSTUFileLoaded";
            this.labelSTUFileLoaded.Size = new System.Drawing.Size(179, 30);
            this.labelSTUFileLoaded.TabIndex = 191;
            this.labelSTUFileLoaded.Text = "No FOTA file loaded.";
            this.labelSTUFileLoaded.TextLayout.AlignmentHorizontal.Style = System.Drawing.StringAlignment.Near;
            this.labelSTUFileLoaded.LoadingEnd();
            this.SystemSetup.Controls.Add(this.labelSTUFileLoaded);
            // 
            // buttonEnableServer
            // 
            this.buttonEnableServer.Location = new System.Drawing.Point(992, 410);
            this.buttonEnableServer.Name = "buttonEnableServer";
            this.buttonEnableServer.Size = new System.Drawing.Size(120, 25);
            this.buttonEnableServer.TabIndex = 192;
            this.buttonEnableServer.Text = "Enable Server";
            this.buttonEnableServer.UseVisualStyleBackColor = true;
            this.SystemSetup.Controls.Add(this.buttonEnableServer);
            // 
            // timerSweepTimer
            // 
            this.timerSweepTimer.Interval = 200;
            this.timerSweepTimer.Tick += new System.EventHandler(this.timerSweepTimer_Tick);
            // 
            // timerPollNetworkTimer
            // 
            this.timerPollNetworkTimer.Interval = 2000;
            this.timerPollNetworkTimer.Tick += new System.EventHandler(this.timerPollNetworkTimer_Tick);
            // 
            // timerUSBScan
            // 
            this.timerUSBScan.Enabled = true;
            this.timerUSBScan.Interval = 1000;
            this.timerUSBScan.Tick += new System.EventHandler(this.timerUSBScan_Tick);
            // 
            // timerLayout
            // 
            this.timerLayout.Interval = 100;
            this.timerLayout.Tick += new System.EventHandler(this.timerLayout_Tick);
            // 
            // timerUSBTransactionTimeout
            // 
            this.timerUSBTransactionTimeout.Interval = 2000;
            this.timerUSBTransactionTimeout.Tick += new System.EventHandler(this.timerUSBTransactionTimeout_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MoveUp,
            this.Delete,
            this.MoveDown});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(139, 70);
            // 
            // MoveUp
            // 
            this.MoveUp.Name = "MoveUp";
            this.MoveUp.Size = new System.Drawing.Size(138, 22);
            this.MoveUp.Text = "Move Up";
            this.MoveUp.Click += new System.EventHandler(this.toolStripMenuItem0_Click);
            // 
            // Delete
            // 
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(138, 22);
            this.Delete.Text = "Delete Node";
            this.Delete.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // MoveDown
            // 
            this.MoveDown.Name = "MoveDown";
            this.MoveDown.Size = new System.Drawing.Size(138, 22);
            this.MoveDown.Text = "Move Down";
            this.MoveDown.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // timerConnectRequestDelay
            // 
            this.timerConnectRequestDelay.Interval = 1000;
            // 
            // openFileDialogConfigFile
            // 
            this.openFileDialogConfigFile.Filter = "XML Files (*.xml)|*.xml";
            // 
            // saveFileDialogConfigFile
            // 
            this.saveFileDialogConfigFile.DefaultExt = "xml";
            this.saveFileDialogConfigFile.Filter = "XML Files (*.xml)|*.xml";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // timerRoverPollTimer
            // 
            this.timerRoverPollTimer.Interval = 500;
            this.timerRoverPollTimer.Tick += new System.EventHandler(this.timerRoverPollTimer_Tick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableToolStripMenuItem,
            this.disableToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(113, 48);
            // 
            // enableToolStripMenuItem
            // 
            this.enableToolStripMenuItem.Name = "enableToolStripMenuItem";
            this.enableToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.enableToolStripMenuItem.Text = "Enable";
            this.enableToolStripMenuItem.Click += new System.EventHandler(this.enableToolStripMenuItem_Click);
            // 
            // disableToolStripMenuItem
            // 
            this.disableToolStripMenuItem.Name = "disableToolStripMenuItem";
            this.disableToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.disableToolStripMenuItem.Text = "Disable";
            this.disableToolStripMenuItem.Click += new System.EventHandler(this.disableToolStripMenuItem_Click);
            // 
            // openFileDialogMessageFileName
            // 
            this.openFileDialogMessageFileName.Filter = "WAV Files (*.wav)|*.wav";
            // 
            // contextMenuStripAudioPlayer
            // 
            this.contextMenuStripAudioPlayer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.playToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStripAudioPlayer.Name = "contextMenuStripAudioPlayer";
            this.contextMenuStripAudioPlayer.Size = new System.Drawing.Size(108, 70);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // playToolStripMenuItem
            // 
            this.playToolStripMenuItem.Name = "playToolStripMenuItem";
            this.playToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.playToolStripMenuItem.Text = "Play";
            this.playToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // timerFOTAImageTransferCheck
            // 
            this.timerFOTAImageTransferCheck.Interval = 500;
            this.timerFOTAImageTransferCheck.Tick += new System.EventHandler(this.timerFOTAImageTransferCheck_Tick);
            // 
            // openFileDialogFOTAFile
            // 
            this.openFileDialogFOTAFile.Filter = "STU firmware files (*.stu)|*.stu";
            // 
            // timerSchedulerTimeCheck
            // 
            this.timerSchedulerTimeCheck.Interval = 1000;
            this.timerSchedulerTimeCheck.Tick += new System.EventHandler(this.TimerSchedulerTimeCheck_Tick);
            // 
            // timerLogTimer
            // 
            this.timerLogTimer.Enabled = true;
            this.timerLogTimer.Interval = 60000;
            this.timerLogTimer.Tick += new System.EventHandler(this.timerLogTimer_Tick);
            // 
            // timerAlarmProcessor
            // 
            this.timerAlarmProcessor.Interval = 1000;
            this.timerAlarmProcessor.Tick += new System.EventHandler(this.timerAlarmProcessor_Tick);
            // 
            // timerUARTTimeout
            // 
            this.timerUARTTimeout.Interval = 1000;
            // 
            // FrmMain
            // 
            this.ClientSize = new System.Drawing.Size(1184, 717);
            this.Controls.Add(this.MainTabs);
            this.Name = "FrmMain";
            this.Text = "BriveNia Network Management System";
            this.Closed += new System.EventHandler(this.frmMain_Closed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MainTabs.ResumeLayout(false);
            this.MasterMode.ResumeLayout(false);
            this.MasterMode.PerformLayout();
            this.tabControlMasterMode.ResumeLayout(false);
            this.MasterMap.ResumeLayout(false);
            this.MasterMap.PerformLayout();
            this.groupBoxUSBConnection.ResumeLayout(false);
            this.groupBoxUSBConnection.PerformLayout();
            this.PER_CMD.ResumeLayout(false);
            this.PER.ResumeLayout(false);
            this.PER.PerformLayout();
            this.CMD.ResumeLayout(false);
            this.CMD.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBoxMasterAudio.ResumeLayout(false);
            this.groupBoxMasterAudio.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.subScheduler.ResumeLayout(false);
            this.subScheduler.PerformLayout();
            this.groupBoxScheduler.ResumeLayout(false);
            this.groupBoxScheduler.PerformLayout();
            this.Messages.ResumeLayout(false);
            this.Messages.PerformLayout();
            this.groupBoxRecordMessage.ResumeLayout(false);
            this.groupBoxRecordMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.groupBoxMessageSchedule.ResumeLayout(false);
            this.groupBoxMessageSchedule.PerformLayout();
            this.Alarms.ResumeLayout(false);
            this.Alarms.PerformLayout();
            this.groupBoxAlarms.ResumeLayout(false);
            this.groupBoxAlarms.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBoxSchedulerNotifications.ResumeLayout(false);
            this.groupBoxSchedulerNotifications.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBoxAlarmNotifications.ResumeLayout(false);
            this.groupBoxAlarmNotifications.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBoxAlarmParameters.ResumeLayout(false);
            this.groupBoxAlarmParameters.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.RelayMode.ResumeLayout(false);
            this.RelayMode.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxAudio.ResumeLayout(false);
            this.groupBoxAudio.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.SpectrumMonitor.ResumeLayout(false);
            this.SpectrumMonitor.PerformLayout();
            this.SystemSetup.ResumeLayout(false);
            this.SystemSetup.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBoxNetPassword.ResumeLayout(false);
            this.groupBoxNetPassword.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panelAntConfig.ResumeLayout(false);
            this.panelAntConfig.PerformLayout();
            this.panelRghtAntConfig.ResumeLayout(false);
            this.panelRghtAntConfig.PerformLayout();
            this.panelLeftAntConfig.ResumeLayout(false);
            this.panelLeftAntConfig.PerformLayout();
            this.groupBoxFOTAUpgrades.ResumeLayout(false);
            this.groupBoxFOTAUpgrades.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBoxLocateSettings.ResumeLayout(false);
            this.groupBoxLocateSettings.PerformLayout();
            this.groupBoxPollingPeriod.ResumeLayout(false);
            this.groupBoxPollingPeriod.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxDemo.ResumeLayout(false);
            this.groupBoxDemo.PerformLayout();
            this.groupBoxNetPollingRate.ResumeLayout(false);
            this.groupBoxNetPollingRate.PerformLayout();
            this.groupBoxResetParameters.ResumeLayout(false);
            this.groupBoxResetParameters.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStripAudioPlayer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
