/*
 * Drives the main form's local-device controls and the saving and loading of program settings.
 * Button, slider and switch handlers mostly check myDeviceDetected and forward to SetLocal...
 * device commands; the modulation buttons change mod_cw, mod_packets and the display only after
 * transaction_successful reports success. SystemSetupMode and FactoryTestMode stop the timers, put
 * the device into setup mode and restart the poll timer. LoadProgramSettings and
 * SaveProgramSettings copy values between Settings.Default and the form's controls, and the save
 * runs at form close after the node, scheduler and message files are written. Self-stopping timers
 * set flags (WaitTimerTimeout, FadeTimerTimeout, USBTransactionTimeout) that other code waits on,
 * and Ctrl shortcuts on the tab control open test, AGC, snapshot and demo-node actions.
 */
namespace BriveNia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Iocomp.Classes;
    using FTD2XX_NET;

    internal partial class FrmMain : System.Windows.Forms.Form, IFormAdministrator
    {

        /// <summary>
        /// Enters setup mode. The timers are stopped and the relay monitor windows closed before
        /// any device traffic, and the poll timer is re-enabled last in both branches, so the setup
        /// calls run with no timer activity between them. Both the current and previous op modes
        /// are set to SETUP so no earlier mode is left to return to.
        /// </summary>
        private void SystemSetupMode()
        {
            TimersOff();
            CloseAllRelayMonitorWindows();

            current_op_mode = op_mode.SETUP;
            previous_op_mode = op_mode.SETUP;
            
            // With no device attached, the mode is still changed and polling restarts, but no
            // configuration is loaded and nothing is sent.
            if (myDeviceDetected == true)
            {
                // The default node configuration file is reloaded before the device is told to
                // enter setup mode, so the validation and display calls below see the stored
                // configuration.
                STSconfig.LoadNodeConfigFile(STSconfig.DefaultNodeConfigFileName);
                // Both modulation flags start cleared, matching the TX OFF command sent below, so
                // the display starts with no modulation shown.
                mod_cw = false;
                mod_packets = false;

                Get_FWVER_GUID();
                
                SetOperatingMode((byte)OPERATING_MODE.SETUP);

                ValidateLoadedSTUFiles();

                GetLocalRadioAntSelMode();
                SetLocalRadioTXOFF();
                UpdateDisplay();
                PollingDevice = true;
                // Clears any earlier record of a firmware file transfer to master RAM, so a new
                // setup session does not report a transfer as finished.
                FOTAFileTransferToMasterRAMCompleted = false;
                timerPollDeviceTimer.Enabled = true;
            }
            else
            {
                timerPollDeviceTimer.Enabled = true;
            }
        }

        /// <summary>
        /// A shorter setup path used for factory testing. Unlike SystemSetupMode it does not check
        /// myDeviceDetected, close relay monitor windows, load the node configuration or validate
        /// files. It also reads the FEM gain before the antenna select mode, then turns TX off and
        /// restarts polling.
        /// </summary>
        private void FactoryTestMode()
        {
            current_op_mode = op_mode.SETUP;
            previous_op_mode = op_mode.SETUP;
            mod_cw = false;
            mod_packets = false;
            TimersOff();
            SetOperatingMode((byte)OPERATING_MODE.SETUP);
            GetLocalRadioFEMGain();
            GetLocalRadioAntSelMode();
            SetLocalRadioTXOFF();
            UpdateDisplay();
            PollingDevice = true;
            timerPollDeviceTimer.Enabled = true;
        }

        #region Radio Modulation Buttons 

        // **************** 
        // TEST SCREEN HANDLERS:
        // **************** 

        private void buttonModCW_Click(object sender, System.EventArgs e)
        {
            // Each radio test handler follows the same sequence: poll the device, send one
            // command, then update the local flags and display only if transaction_successful is
            // true. A failed command therefore leaves the screen showing the last confirmed state.
            if (myDeviceDetected == true)
            {
                PollLocalDevice();
                SetLocalRadioModulationCW();
                if (transaction_successful == true)
                {
                    // CW and packet modulation exclude each other, so setting one flag clears the
                    // other.
                    mod_cw = true;
                    mod_packets = false;
                    UpdateDisplay();
                }
            }
        }

        private void buttonModPackets_Click(object sender, System.EventArgs e)
        {
            if (myDeviceDetected == true)
            {
                PollLocalDevice();
                SetLocalRadioModulationPackets();
                if (transaction_successful == true)
                {
                    mod_cw = false;
                    mod_packets = true;
                    UpdateDisplay();
                }
            }
        }

        private void buttonTxON_Click(object sender, System.EventArgs e)
        {
            // Turning TX on sets the packet modulation flag rather than the CW flag, so the
            // display shows packet mode after TX ON.
            if (myDeviceDetected == true)
            {
                PollLocalDevice();
                SetLocalRadioTXON();
                if (transaction_successful == true)
                {
                    mod_cw = false;
                    mod_packets = true;
                    UpdateDisplay();
                }
            }
        }

        private void buttonTX_OFF_Click(object sender, System.EventArgs e)
        {
            if (myDeviceDetected == true)
            {
                // After SetLocalRadioTXOFF this handler also calls SendReceiveUSBTransaction
                // before testing transaction_successful, so the flag it checks comes from that
                // later transaction.
                PollLocalDevice();
                SetLocalRadioTXOFF();
                SendReceiveUSBTransaction();
                if (transaction_successful == true)
                {
                    mod_cw = false;
                    mod_packets = false;
                    UpdateDisplay();
                }
            }
        }

        #endregion

        #region Local Control

        /// <summary>
        /// These Master-tab buttons pass sender and e unchanged to the matching channel and PA
        /// power handlers, so both screens share one implementation.
        /// </summary>
        private void buttonTxCh1UpMaster_Click(object sender, System.EventArgs e)
        {
            buttonTXchan1UP_Click(sender, e);
        }

        private void buttonTxCh1DnMaster_Click(object sender, System.EventArgs e)
        {
            buttonTXchan1DN_Click(sender, e);
        }

        private void buttonTxCh2UpMaster_Click(object sender, System.EventArgs e)
        {
            buttonTXchan2UP_Click(sender, e);
        }

        private void buttonTxCh2DnMaster_Click(object sender, System.EventArgs e)
        {
            buttonTXchan2DN_Click(sender, e);
        }

        private void buttonPAPowUpMaster_Click(object sender, System.EventArgs e)
        {
            buttonPApowerUP_Click(sender, e);
        }

        private void buttonPAPowDnMaster_Click(object sender, System.EventArgs e)
        {
            buttonPApowerDN_Click(sender, e);
        }
   
        /// <summary>
        /// Sends the input gain to the device only when one is attached; otherwise the slider moves
        /// with no effect on hardware.
        /// </summary>
        private void UpdateMasterInputGainLocal()
        {
            if (myDeviceDetected == true)
            {
                
                SetLocalAudioInputGain();
            }
        }

        /// <summary>
        /// The slider handlers run on MouseUp and KeyUp, so the device gets the value once when the
        /// user releases the mouse or key, not at every intermediate position.
        /// </summary>
        private void sliderMasterAudioGain_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateMasterInputGainLocal();
        }

        private void sliderMasterAudioGain_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateMasterInputGainLocal();
        }

        /// <summary>
        /// Same pattern as the input gain: no device, no command.
        /// </summary>
        private void UpdateAudioOutputVolumeLocal()
        {
            if (myDeviceDetected == true)
            {
                
                SetLocalAudioOutputGain();
            }
        }

        private void sliderAudioVolLocal_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateAudioOutputVolumeLocal();
        }

        private void sliderAudioVolLocal_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateAudioOutputVolumeLocal();
        }

        /// <summary>
        /// Same pattern for the audio delay slider.
        /// </summary>
        private void UpdateAudioDelayLocal()
        {
            if (myDeviceDetected == true)
            {
                
                SetLocalAudioDelay();
            }
        }

        private void sliderAudioDelay_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateAudioDelayLocal();
        }

        private void sliderAudioDelay_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateAudioDelayLocal();
        } 
        #endregion

        #region DEMO Code

        /// <summary>
        /// The value from rnd.Next(100) is never used, and an uplink of 0 is replaced with 255,
        /// the same uplink value the Ctrl+D demo node uses.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Random rnd = new Random();
            DemoNodeForm DemoForm = new DemoNodeForm();

            DemoForm.StartPosition = FormStartPosition.CenterScreen;

            if (DemoForm.ShowDialog(this) == DialogResult.OK)
            {
                int col = 0;
                col = rnd.Next(100);

                if (DemoForm.UplinkNode == 0)
                    DemoForm.UplinkNode = 255;

            }
        }

        /// <summary>
        /// Fills the form from Settings.Default, mirroring SaveProgramSettings. Most string
        /// settings go straight into text boxes with no parsing, numeric ones are shown with
        /// ToString, and several values go into form properties rather than controls.
        /// </summary>
        private void LoadProgramSettings()
        {
            this.txtProductID.Text = BriveNia.Properties.Settings.Default.txtProductID;
            this.txtVendorID.Text = BriveNia.Properties.Settings.Default.txtVendorID;
            this.textBoxAlarmNetworkLocation.Text = BriveNia.Properties.Settings.Default.Message;
            this.textBoxSenderEmailAddress.Text = BriveNia.Properties.Settings.Default.SenderEmail;
            this.textBoxSubjectLine.Text = BriveNia.Properties.Settings.Default.SubjectLine;
            this.textBoxEmailServer.Text = BriveNia.Properties.Settings.Default.SenderServer;
            this.textBoxSMTPPort.Text = BriveNia.Properties.Settings.Default.SenderServerPort;
            this.textBoxSMTPEmail.Text = BriveNia.Properties.Settings.Default.AuthEmail;
            this.textBoxSMTPPassword.Text = BriveNia.Properties.Settings.Default.AuthPW;
            this.checkBoxSMTPEnable.Checked = BriveNia.Properties.Settings.Default.AuthRequired;
            this.checkBoxMasterAudioInputAlarm.Checked = BriveNia.Properties.Settings.Default.MasterAudioInputAlarm;
            this.checkBoxRemoteAudioOutputAlarm.Checked = BriveNia.Properties.Settings.Default.RemoteAudioOutputAlarm;
            this.checkBoxRemoteLostLockAlarm.Checked = BriveNia.Properties.Settings.Default.RemoteLostLockAlarm;
            this.checkBoxRemotePacketLossAlarm.Checked = BriveNia.Properties.Settings.Default.RemotePacketLoss;
            this.checkBoxRemoteTempAlarm.Checked = BriveNia.Properties.Settings.Default.RemoteTemperature;
            this.checkBoxRemoteRSSIAlarm.Checked = BriveNia.Properties.Settings.Default.RemoteRSSI;
            this.checkBoxEnableSchedulerEvents.Checked = BriveNia.Properties.Settings.Default.SchedulerNotificationsEnabled;
            this.textBoxEmailAddress1.Text = BriveNia.Properties.Settings.Default.RecipientEmail1;
            this.textBoxEmailAddress2.Text = BriveNia.Properties.Settings.Default.RecipientEmail2;
            this.textBoxRecipientPhone1.Text = BriveNia.Properties.Settings.Default.RecipientPhone1;
            this.textBoxRecipientPhone2.Text = BriveNia.Properties.Settings.Default.RecipientPhone2;
            this.checkBoxEmailAddress1.Checked = BriveNia.Properties.Settings.Default.RecipientEmail1Checked;
            this.checkBoxEmailAddress2.Checked = BriveNia.Properties.Settings.Default.RecipientEmail2Checked;
            this.checkBoxEnableText1.Checked = BriveNia.Properties.Settings.Default.RecipientPhone1Checked;
            this.checkBoxEnableText2.Checked = BriveNia.Properties.Settings.Default.RecipientPhone2Checked;
            this.textBoxTimeoutPeriod.Text = BriveNia.Properties.Settings.Default.Timeout;
            this.textBoxAudioSilenceTimeoutPeriod.Text = BriveNia.Properties.Settings.Default.AudioSilenceTimeoutPeriod;
            this.textBoxHighTemperatureThreshold.Text = BriveNia.Properties.Settings.Default.HighTempThreshold;
            this.textBoxRSSIThreshold.Text = BriveNia.Properties.Settings.Default.RSSIThreshold;
            this.textBoxLowTemperatureThreshold.Text = BriveNia.Properties.Settings.Default.LowTempThreshold;
            this.AlarmsArmed = BriveNia.Properties.Settings.Default.AlarmsEnabled;
            this.NotificationsArmed = BriveNia.Properties.Settings.Default.NotificationsEnabled;
            this.dateTimePickerDefaultStart.Value = BriveNia.Properties.Settings.Default.DefaultStartTime;
            this.dateTimePickerDefaultStop.Value = BriveNia.Properties.Settings.Default.DefaultStopTime;
            this.NetPWEnabled = BriveNia.Properties.Settings.Default.NetPWEnabled;
            this.NetworkPassword = BriveNia.Properties.Settings.Default.NetworkPassword;
            this.switchLedNetMute.Value = BriveNia.Properties.Settings.Default.NMSRequired;
            this.textBoxBeepAtten.Text = BriveNia.Properties.Settings.Default.BeepAtten.ToString();
            this.textBoxBatteryHiTempLimit.Text = BriveNia.Properties.Settings.Default.BatteryChargerHiTempLimit;
            this.textBoxBatteryLoTempLimit.Text = BriveNia.Properties.Settings.Default.BatteryChargerLoTempLimit;
            this.textBoxVolTempLimit.Text = BriveNia.Properties.Settings.Default.OutputVolTempLimit;
            this.textBoxVolAtLimit.Text = BriveNia.Properties.Settings.Default.OutputVolAtLimit;
            this.textBoxTempMuteLimit.Text = BriveNia.Properties.Settings.Default.OutputMuteTempLimit;
            this.textBoxStartupMuteTemp.Text = BriveNia.Properties.Settings.Default.StartupMuteTemp;
            this.textBoxSelfHeatLimit.Text = BriveNia.Properties.Settings.Default.SelfHeatEnableLimit;
            this.textBoxSpkrNoiseLimit.Text = BriveNia.Properties.Settings.Default.SpkrNoiseEnableLimit;
            this.textBoxNoiseVolAtLimit.Text = BriveNia.Properties.Settings.Default.SpkrNoiseVolAtLimit;
            // This volume is overwritten at the MessageVolume assignment further down, so the
            // player ends up with MessageVolume.
            this.axWindowsMediaPlayer1.settings.volume = BriveNia.Properties.Settings.Default.WMPVolume;
            this.MessagesEnabled = BriveNia.Properties.Settings.Default.MessagesEnabled;
            this.NetworkPollingInterval = BriveNia.Properties.Settings.Default.NetworkPollingRate;
            this.textBoxNetworkPollingRate.Text = BriveNia.Properties.Settings.Default.NetworkPollingRate.ToString();
            this.textBoxConnectRequestHoldoff.Text = BriveNia.Properties.Settings.Default.ConnectionRequestHoldoff.ToString();
            this.ConnectionRequestHoldoff = BriveNia.Properties.Settings.Default.ConnectionRequestHoldoff;
            this.textBoxRXWait.Text = BriveNia.Properties.Settings.Default.RXWait.ToString();
            this.switchLedAutoSleep.Value = BriveNia.Properties.Settings.Default.AutoSleep;
            // A DefaultOpMode of 1 selects master; any other stored value selects relay.
            if (BriveNia.Properties.Settings.Default.DefaultOpMode == 1)
                radioButtonDefaultModeMaster.Checked = true;
            else
                radioButtonDefaultModeRelay.Checked = true;
            // Overrides the WMPVolume value set above. SaveProgramSettings writes the same player
            // volume back to both keys, so they normally hold equal values.
            this.axWindowsMediaPlayer1.settings.volume = BriveNia.Properties.Settings.Default.MessageVolume;
            this.SchedulerEnabled = BriveNia.Properties.Settings.Default.SchedulerEnabled;
            this.ZoneMuteEnabled = BriveNia.Properties.Settings.Default.ZoneMuteEnabled;
            this.ManualMuteEnabled = BriveNia.Properties.Settings.Default.ManualMuteEnabled;
            this.textBoxLogInterval.Text = BriveNia.Properties.Settings.Default.LoggingSampleIntervalMin.ToString();

        }

        /// <summary>
        /// Moves to the master tab and calls TabChange directly, so its work runs before the test
        /// form opens. Timers are stopped before the modal dialog, and ShowDialog blocks until the
        /// test form closes.
        /// </summary>
        internal void ShowFactoryTestForm()
        {
            MainTabs.SelectedIndex = MASTER_MODE_TAB;
            TabChange(this, EventArgs.Empty);

            FactoryTestForm FTForm = new FactoryTestForm(FrmMy);
            // The value from new DialogResult() is DialogResult.None; it is replaced by the
            // ShowDialog result.
            DialogResult result = new DialogResult();

            TimersOff();

            FTForm.StartPosition = FormStartPosition.CenterParent;
            result = FTForm.ShowDialog();

            // Modulation is switched off after the dialog closes, whatever the dialog result.
            FT_SetModOff();
            if (result == DialogResult.Cancel)
            {
            }
        }

        /// <summary>
        /// Copies controls and form properties into Settings.Default and persists them with Save at
        /// the end. The Convert calls throw FormatException on empty or non-numeric text, and
        /// OverflowException when the value is out of range. If that happens the method stops
        /// before Save, and no setting is persisted.
        /// </summary>
        private void SaveProgramSettings()
        {
            BriveNia.Properties.Settings.Default.txtProductID = this.txtProductID.Text;
            BriveNia.Properties.Settings.Default.txtVendorID = this.txtVendorID.Text;
            BriveNia.Properties.Settings.Default.Message = this.textBoxAlarmNetworkLocation.Text;
            BriveNia.Properties.Settings.Default.SenderEmail = this.textBoxSenderEmailAddress.Text;
            BriveNia.Properties.Settings.Default.SubjectLine = this.textBoxSubjectLine.Text;
            BriveNia.Properties.Settings.Default.SenderServer = this.textBoxEmailServer.Text;
            BriveNia.Properties.Settings.Default.SenderServerPort = this.textBoxSMTPPort.Text;
            BriveNia.Properties.Settings.Default.AuthEmail = this.textBoxSMTPEmail.Text;
            BriveNia.Properties.Settings.Default.AuthPW = this.textBoxSMTPPassword.Text;
            BriveNia.Properties.Settings.Default.AuthRequired = this.checkBoxSMTPEnable.Checked;
            BriveNia.Properties.Settings.Default.RecipientEmail1 = this.textBoxEmailAddress1.Text;
            BriveNia.Properties.Settings.Default.RecipientEmail2 = this.textBoxEmailAddress2.Text;
            BriveNia.Properties.Settings.Default.RecipientPhone1 = this.textBoxRecipientPhone1.Text;
            BriveNia.Properties.Settings.Default.RecipientPhone2 = this.textBoxRecipientPhone2.Text;
            // The carrier indexes are written here from the combo boxes; LoadProgramSettings does
            // not read them back into the controls.
            BriveNia.Properties.Settings.Default.RecipientCarrier1 = this.comboBoxCarriers1.SelectedIndex;
            BriveNia.Properties.Settings.Default.RecipientCarrier2 = this.comboBoxCarriers2.SelectedIndex;
            BriveNia.Properties.Settings.Default.MasterAudioInputAlarm = this.checkBoxMasterAudioInputAlarm.Checked;
            BriveNia.Properties.Settings.Default.RemoteAudioOutputAlarm = this.checkBoxRemoteAudioOutputAlarm.Checked;
            BriveNia.Properties.Settings.Default.RemoteLostLockAlarm = this.checkBoxRemoteLostLockAlarm.Checked;
            BriveNia.Properties.Settings.Default.RemotePacketLoss = this.checkBoxRemotePacketLossAlarm.Checked;
            BriveNia.Properties.Settings.Default.RemoteRSSI = this.checkBoxRemoteRSSIAlarm.Checked;
            BriveNia.Properties.Settings.Default.RemoteTemperature = this.checkBoxRemoteTempAlarm.Checked;
             BriveNia.Properties.Settings.Default.SchedulerNotificationsEnabled = this.checkBoxEnableSchedulerEvents.Checked;
            BriveNia.Properties.Settings.Default.RecipientEmail1Checked = this.checkBoxEmailAddress1.Checked;
            BriveNia.Properties.Settings.Default.RecipientEmail2Checked = this.checkBoxEmailAddress2.Checked;
            BriveNia.Properties.Settings.Default.RecipientPhone1Checked = this.checkBoxEnableText1.Checked;
            BriveNia.Properties.Settings.Default.RecipientPhone2Checked = this.checkBoxEnableText2.Checked;
            BriveNia.Properties.Settings.Default.Timeout = this.textBoxTimeoutPeriod.Text;
            BriveNia.Properties.Settings.Default.AudioSilenceTimeoutPeriod = this.textBoxAudioSilenceTimeoutPeriod.Text;
            BriveNia.Properties.Settings.Default.HighTempThreshold = this.textBoxHighTemperatureThreshold.Text;
            BriveNia.Properties.Settings.Default.LowTempThreshold = this.textBoxLowTemperatureThreshold.Text;
            BriveNia.Properties.Settings.Default.RSSIThreshold = this.textBoxRSSIThreshold.Text;          
            BriveNia.Properties.Settings.Default.AlarmsEnabled = this.AlarmsArmed;
            BriveNia.Properties.Settings.Default.NotificationsEnabled = this.NotificationsArmed;
            BriveNia.Properties.Settings.Default.DefaultStartTime = this.dateTimePickerDefaultStart.Value;
            BriveNia.Properties.Settings.Default.DefaultStopTime = this.dateTimePickerDefaultStop.Value;
            BriveNia.Properties.Settings.Default.NetPWEnabled = this.NetPWEnabled;
            BriveNia.Properties.Settings.Default.NetworkPassword = this.NetworkPassword;
            // NetworkPollingRate, ConnectionRequestHoldoff, RXWait and LoggingSampleIntervalMin
            // must parse as Int32. BeepAtten must parse as a byte, 0 to 255.
            BriveNia.Properties.Settings.Default.NetworkPollingRate = Convert.ToInt32(this.textBoxNetworkPollingRate.Text);
            BriveNia.Properties.Settings.Default.ConnectionRequestHoldoff = Convert.ToInt32(this.textBoxConnectRequestHoldoff.Text);
            BriveNia.Properties.Settings.Default.RXWait = Convert.ToInt32(this.textBoxRXWait.Text);
            BriveNia.Properties.Settings.Default.BeepAtten = Convert.ToByte(this.textBoxBeepAtten.Text);
            BriveNia.Properties.Settings.Default.AutoSleep = this.switchLedAutoSleep.Value;
            BriveNia.Properties.Settings.Default.BatteryChargerHiTempLimit = this.textBoxBatteryHiTempLimit.Text;
            BriveNia.Properties.Settings.Default.BatteryChargerLoTempLimit = this.textBoxBatteryLoTempLimit.Text;
            BriveNia.Properties.Settings.Default.OutputVolTempLimit = this.textBoxVolTempLimit.Text;
            BriveNia.Properties.Settings.Default.OutputVolAtLimit = this.textBoxVolAtLimit.Text;
            BriveNia.Properties.Settings.Default.OutputMuteTempLimit = this.textBoxTempMuteLimit.Text;
            BriveNia.Properties.Settings.Default.StartupMuteTemp = this.textBoxStartupMuteTemp.Text;
            BriveNia.Properties.Settings.Default.SelfHeatEnableLimit = this.textBoxSelfHeatLimit.Text;
            BriveNia.Properties.Settings.Default.SpkrNoiseEnableLimit = this.textBoxSpkrNoiseLimit.Text;
            BriveNia.Properties.Settings.Default.SpkrNoiseVolAtLimit = this.textBoxNoiseVolAtLimit.Text;
            BriveNia.Properties.Settings.Default.WMPVolume = this.axWindowsMediaPlayer1.settings.volume;
            BriveNia.Properties.Settings.Default.MessagesEnabled = this.MessagesEnabled;
            // Written as 1 for master and 0 otherwise, which matches the test in
            // LoadProgramSettings.
            if (radioButtonDefaultModeMaster.Checked == true)
                BriveNia.Properties.Settings.Default.DefaultOpMode = 1;
            else
                BriveNia.Properties.Settings.Default.DefaultOpMode = 0;
            BriveNia.Properties.Settings.Default.MessageVolume = this.axWindowsMediaPlayer1.settings.volume;
            BriveNia.Properties.Settings.Default.SchedulerEnabled = this.SchedulerEnabled;
            BriveNia.Properties.Settings.Default.NMSRequired = this.switchLedNetMute.Value;
            BriveNia.Properties.Settings.Default.ZoneMuteEnabled = this.ZoneMuteEnabled;
            BriveNia.Properties.Settings.Default.ManualMuteEnabled = this.ManualMuteEnabled;
            BriveNia.Properties.Settings.Default.LoggingSampleIntervalMin = Convert.ToInt32(this.textBoxLogInterval.Text);

            // Save persists the values assigned above; until it runs, the changes are held only in
            // memory.
            BriveNia.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Saving runs only while instances is below 2. Node and scheduler configuration files are
        /// written first, both schedulers are shut down and waited on synchronously with Wait,
        /// which blocks the UI thread until they stop, and program settings are saved last.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (instances < 2)
            {
                STSconfig.SaveNodeConfigFile(STSconfig.DefaultNodeConfigFileName);
                STSconfig.SaveSchedulerConfigFile();
                SaveMessageSchedulerConfigFile();
                // If a Shutdown task faults, Wait throws an AggregateException and
                // SaveProgramSettings below is not reached.
                scheduler.Shutdown().Wait();
                MessageScheduler.Shutdown().Wait();
                SaveProgramSettings();
            }            
        }

        /// <summary>
        /// Sends the AGC setting whenever the check box changes, with no myDeviceDetected check in
        /// this handler.
        /// </summary>
        private void checkBoxAGC_CheckedChanged(object sender, EventArgs e)
        {
            SetLocalAudioAGC();
        }
        #endregion       

        #region Local Device Controls
        /// <summary>
        /// Opens a relay monitor window for the node currently held in selected_node.
        /// </summary>
        private void switchLed1_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
        {
            CreateRelayMonitorWindow(selected_node);
        }


        /// <summary>
        /// Application firmware upgrade: sector 6 is made active and the upgrade flag is set before
        /// the file form opens. With no device attached, the flag is cleared and no form is shown.
        /// </summary>
        private void switchLedMSPFirmwareUpgrade_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
        {
            if (myDeviceDetected == true)
            {
                ActiveMasterSector = 6;
                AppFWUpgradeInProgress = true;
                FOTALoadFileForm();
            }
            else
                AppFWUpgradeInProgress = false;
        }

        /// <summary>
        /// Boot firmware upgrade: the same steps as the application upgrade, but with sector 0 and
        /// the boot flag.
        /// </summary>
        private void switchLedBootFWUpgrade_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
        {
            if (myDeviceDetected == true)
            {
                ActiveMasterSector = 0;
                BootFWUpgradeInProgress = true;
                FOTALoadFileForm();
            }
            else
                BootFWUpgradeInProgress = false;
        } 

        /// <summary>
        /// A one-shot timer: the handler stops the timer and raises USBTransactionTimeout for the
        /// code waiting on a USB reply. The wait and fade timers below follow the same pattern.
        /// </summary>
        private void timerUSBTransactionTimeout_Tick(object sender, EventArgs e)
        {
            timerUSBTransactionTimeout.Stop();
            USBTransactionTimeout = true;
        }

        private void buttonLogging_Click(object sender, EventArgs e)
        {
            if (Logging == false)
            {
            }
            else
            {
            }
        }

        #endregion

        #region Node Management

        /// <summary>
        /// Runs on both checking and unchecking, and reads radioButtonPollingOn rather than the
        /// sender, so the poll list state follows the Polling On button. The UCC window is shown or
        /// hidden with it only when UCCMON_ACTIVE is set.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonPollingOn.Checked == true)
            {
                PollListActive = true;

                if (UCCMON_ACTIVE)
                    UCCForm.Show();
            }
            else
            {
                PollListActive = false;

                if (UCCMON_ACTIVE)
                    UCCForm.Hide();
            }
        }

        #endregion

        /// <summary>
        /// Manual UCC channel steps are ignored while automatic channel selection is on.
        /// </summary>
        private void buttonUCCChanUP_Click(object sender, EventArgs e)
        {
            if (AutoChannelSelect == false)
                SetLocalRadioUCCChannelUP();
        }

        private void buttonUCCChanDN_Click(object sender, EventArgs e)
        {
            if (AutoChannelSelect == false)
                SetLocalRadioUCCChannelDN();
        }

        /// <summary>
        /// The channel select mode argument is 1 for automatic and 0 for manual; the radio buttons
        /// further down send the same values.
        /// </summary>
        private void buttonChSelModeAuto_Click(object sender, EventArgs e)
        {
            SetLocalRadioChannelSelectMode(1);
        }

        private void buttonChSelModeManual_Click(object sender, EventArgs e)
        {
            SetLocalRadioChannelSelectMode(0);
        }

        private void buttonRXchanUP_Click_1(object sender, EventArgs e)
        {
            buttonRXchanUP_Click(sender, e);
        }

        private void buttonRXchanDN_Click_1(object sender, EventArgs e)
        {
            buttonRXchanDN_Click(sender, e);
        }

        /// <summary>
        /// Sends the opposite of the current TXEnabled state. TXEnabled itself is not changed here,
        /// so the toggle relies on the flag being updated from the device elsewhere.
        /// </summary>
        private void buttonTXEnable_Click(object sender, EventArgs e)
        {
            if (TXEnabled == true)
                SetLocalRadioTXEnable(0);
            else
                SetLocalRadioTXEnable(1);
        }

        /// <summary>
        /// The same toggle pattern for ALO, based on ALOEnabled.
        /// </summary>
        private void buttonALO_Click(object sender, EventArgs e)
        {
            if (ALOEnabled == true)
                SetLocalSystemALO(0);
            else
                SetLocalSystemALO(1);
        }

        private void buttonRescan_Click(object sender, EventArgs e)
        {
            SetLocalRadioRXRescan();
        }

        // Packs the integer part into the high nibble and the first decimal digit into the low nibble.
        private byte Float2BCD(float number)
        {
            int wholePart = (int)number;
            float tenths = 10f * (number - wholePart);
            int tenthsDigit = (int)Math.Round(tenths);
            // The shift moves the whole part into the high nibble; the rounded tenths digit is
            // ORed into the low nibble.
            wholePart <<= 4;
            return (byte)(wholePart | tenthsDigit);
        }

        /// <summary>
        /// Waits until the timer Tick handler sets WaitTimerTimeout, letting the window handle its
        /// messages meanwhile.
        /// </summary>
        private void WaitTimer(int time)
        {
            // The flag is cleared before Start, so a true value left over from an earlier wait
            // cannot end this one early.
            timerWaitTimer.Interval = time;
            timerWaitTimer.Enabled = true;
            WaitTimerTimeout = false;
            timerWaitTimer.Start();
            // A WinForms timer tick arrives through the message loop, so Application.DoEvents is
            // what lets timerWaitTimer_Tick run and set the flag; without it the loop would never
            // end. Other UI events, including ones that call back into this form, can also run
            // during the wait.
            while (WaitTimerTimeout == false)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// A non-blocking version of WaitTimer: it arms the timer and returns at once, and the
        /// caller checks WaitTimerTimeout itself.
        /// </summary>
        private void WaitTimerStart(int time)
        {
            timerWaitTimer.Interval = time;
            timerWaitTimer.Enabled = true;
            WaitTimerTimeout = false;
            timerWaitTimer.Start();
        }

        private void timerWaitTimer_Tick(object sender, EventArgs e)
        {
            timerWaitTimer.Stop();
            WaitTimerTimeout = true;
        }

        /// <summary>
        /// Shortcuts are handled only while Control is held; any other key combination falls
        /// through with no action.
        /// </summary>
        private void MainTabs_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F opens factory test, Ctrl+A the AGC window, Ctrl+S and Ctrl+N take a network
            // snapshot, and Ctrl+D adds a demo node.
            if (e.Control == true)
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        this.ShowFactoryTestForm();
                        break;

                    case Keys.A:
                        // Only one AGC window is kept: if the list holds any, the first is brought
                        // to the front instead of creating another.
                        if (AGCWindowList.Count > 0)
                            AGCWindowList[0].BringToFront();
                        else
                        {
                            CompressorForm AGCForm = new CompressorForm(this);
                            AGCWindowList.Add(AGCForm);
                            AGCForm.Show();
                        }
                        break;

                    case Keys.S:
                    case Keys.N:
                        NetworkSnapshot();
                        break;

                    case Keys.D:
                        {
                            // Adds a demo node to the network database. The incremented DemoNodeID
                            // goes into the first GUID byte and the remaining seven bytes are 255,
                            // so each press gives RequestingNode a new GUID until the counter
                            // wraps. ParseNetDB then returns the node index, and the node gets a
                            // net ID, the DEMO role and a description.
                            int nodeIndex = 0;
                            int linkIndex = 0;

                            DemoNodeID++;
                            RequestingNode.guid_byte0 = DemoNodeID;
                            RequestingNode.guid_byte1 = 255;
                            RequestingNode.guid_byte2 = 255;
                            RequestingNode.guid_byte3 = 255;
                            RequestingNode.guid_byte4 = 255;
                            RequestingNode.guid_byte5 = 255;
                            RequestingNode.guid_byte6 = 255;
                            RequestingNode.guid_byte7 = 255;

                            nodeIndex = ParseNetDB();
                            AssignNetID(nodeIndex);
                            net_db[nodeIndex].node_role = FrmMain.node_role.DEMO;
                            net_db[nodeIndex].node_description = "Demo Node " + nodeIndex.ToString();

                            // The demo node's uplink is set to 255, the same uplink the
                            // DemoNodeForm handler uses when it is left at 0.
                            current_link.DownlinkNode = nodeIndex;
                            current_link.UplinkNode = 255;

                            // MAX_NETWORK_NODES - 1 is the value the list parsers return for the
                            // no-match case here. Any other uplink result removes the node's TX
                            // stub, and that value adds one using its downlink channels, TX enable
                            // state and role.
                            linkIndex = ParseUpLinkList(nodeIndex);
                            if (linkIndex != MAX_NETWORK_NODES - 1)
                                RemoveTXStub(net_db[nodeIndex].net_id);
                            else
                                AddTXStub(net_db[nodeIndex].net_id, net_db[nodeIndex].tx_dl_channel1, net_db[nodeIndex].tx_dl_channel2, net_db[nodeIndex].TxEnabled, net_db[nodeIndex].node_role);

                            // When the downlink parse gives MAX_NETWORK_NODES - 1, a new link ID
                            // is assigned and two links are created at that index: a DOWN link
                            // over rx_channel1 and rx_channel2, and an UP link with the endpoints
                            // swapped using tx_ul_channel. Both take their endpoints from link_db
                            // at the new index.
                            linkIndex = ParseDownLinkList(nodeIndex);
                            if (linkIndex == MAX_NETWORK_NODES - 1)
                            {
                                linkIndex = AssignLinkID();
                                CreateLink(linkIndex, link_db[linkIndex].UplinkNode, link_db[linkIndex].DownlinkNode, FrmMain.updown.DOWN, net_db[nodeIndex].rx_channel1, net_db[nodeIndex].ULTXDiversityEnabled, net_db[nodeIndex].rx_channel2);
                                CreateLink(linkIndex, link_db[linkIndex].DownlinkNode, link_db[linkIndex].UplinkNode, FrmMain.updown.UP, net_db[nodeIndex].tx_ul_channel, net_db[nodeIndex].ULTXDiversityEnabled, net_db[nodeIndex].tx_ul_channel);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Audio output mode values: 1 for left and right, 2 for left only, 3 for right only.
        /// </summary>
        private void buttonLeftAndRightRelay_Click(object sender, EventArgs e)
        {
            SetLocalAudioOutMode(1);
        }

        private void buttonLeftOnlyRelay_Click(object sender, EventArgs e)
        {
            SetLocalAudioOutMode(2);
        }

        private void buttonRightOnlyRelay_Click(object sender, EventArgs e)
        {
            SetLocalAudioOutMode(3);
        }

        /// <summary>
        /// Sends the opposite of current_audio_mode: 1 when it is MONO and 0 when it is STEREO. Any
        /// other mode sends nothing.
        /// </summary>
        private void switchLedStereoMono_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
        {
            if (current_audio_mode == AudioMode.MONO)
                SetLocalAudioMode(1);
            else if (current_audio_mode == AudioMode.STEREO)
                SetLocalAudioMode(0);
        }

        private void radioButtonMono_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void buttonResetParams_Click(object sender, EventArgs e)
        {
            SetLocalSystemResetParams();
        }

        /// <summary>
        /// Toggles TX diversity using the LED's displayed state as the current value. Nothing is
        /// sent when no device is attached.
        /// </summary>
        private void buttonTXDiversity_Click(object sender, EventArgs e)
        {
            if (myDeviceDetected == true)
            {
                if (ledTXDiversity.Value == true)
                    SetLocalSystemTXDiversity(false); 
                else
                    SetLocalSystemTXDiversity(true); 
            }
        }

        /// <summary>
        /// The relay screen button reuses the master screen handler.
        /// </summary>
        private void buttonTXDiversityRelay_Click(object sender, EventArgs e)
        {
            buttonTXDiversity_Click(sender, e);
        }

        private void radioButtonAutoChanSel_Click(object sender, EventArgs e)
        {
            SetLocalRadioChannelSelectMode(1);
        }

        private void radioButtonManualChanSel_Click(object sender, EventArgs e)
        {
            SetLocalRadioChannelSelectMode(0);
        }

        private void buttonRecordSession_Click(object sender, EventArgs e)
        {
            
        }

        private void buttonPlaybackSession_Click(object sender, EventArgs e)
        {
            
        }

        private void buttonBackgroundImageSelect_Click(object sender, EventArgs e)
        {
            // The dialog has no filter, so any file can be chosen. Image.FromFile throws if the
            // file is not a supported image, and the current background then stays in place
            // because the assignment is never reached.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The path is kept so the background can be loaded again. A cancelled dialog
                // clears the path but leaves the current image on the view. The image it replaces
                // is disposed, which frees its file.
                BackgroundImagePath = openFileDialog.FileName;
                Image previousImage = myView.BackgroundImage;
                myView.BackgroundImage = Image.FromFile(BackgroundImagePath, true);
                if (previousImage != null) previousImage.Dispose();
            }
            else
            {
                BackgroundImagePath = "";
            }
        }

        /// <summary>
        /// The chosen file is loaded and then written straight back as the default node
        /// configuration, so SystemSetupMode loads it next time. The summary screen is cleared
        /// before it is rebuilt from the new configuration.
        /// </summary>
        private void buttonLoadConfigFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "XML Files (*.xml)|*.xml";
            
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                STSconfig.LoadNodeConfigFile(openFileDialog.FileName);
                STSconfig.SaveNodeConfigFile(STSconfig.DefaultNodeConfigFileName);
                UpdateConfigDisplay();
                ClearAllNodesSummaryScreen2();
                RebuildSummaryScreen2();
            }
        }

        private void buttonSaveConfigFile_Click(object sender, EventArgs e)
        {
            // SaveConfigDisplay runs before the save dialog opens, so its work is done even when
            // the dialog is cancelled.
            SaveConfigDisplay();

            SaveFileDialog savefiledialog = new SaveFileDialog();
            savefiledialog.Filter = "XML Files (*.xml)|*.xml";
            savefiledialog.DefaultExt = ".xml";
            savefiledialog.AddExtension = true;

            if (savefiledialog.ShowDialog() == DialogResult.OK)
            {
                STSconfig.SaveNodeConfigFile(savefiledialog.FileName);
            }
        }

        /// <summary>
        /// Value is read as it stands when the click handler runs: false turns auto mute on and
        /// true turns it off. The change is recorded in net_db[0], shown in the switch text and
        /// sent with SetNMSMute as 1 or 0.
        /// </summary>
        private void switchLedNetMute_Click(object sender, EventArgs e)
        {
            if (switchLedNetMute.Value == false)
            {
                net_db[0].audio_net_mute = true;
                switchLedNetMute.Text = "Auto Mute ON";
                SetNMSMute(1);
            }
            else
            {
                net_db[0].audio_net_mute = false;
                switchLedNetMute.Text = "Auto Mute OFF";
                SetNMSMute(0);
            }
        }

        /// <summary>
        /// While the scheduler is enabled, manual mute is refused and a red on-screen message is
        /// shown. Otherwise mute is sent only when a device is attached.
        /// </summary>
        private void switchLedMasterAudioMute_MouseClick(object sender, MouseEventArgs e)
        {
            if (SchedulerEnabled == true)
            {
                OSDMessage("Scheduler is Enabled.", Color.Red);
            }
            else
            {
                if (myDeviceDetected == true)
                    SetLocalAudioMute();
            }            
        }

        private void timerFadeTimer_Tick(object sender, EventArgs e)
        {
            timerFadeTimer.Stop();
            FadeTimerTimeout = true;
        }

        /// <summary>
        /// Arms the fade timer; FadeTimerTimeout stays false until timerFadeTimer_Tick stops the
        /// timer and sets it.
        /// </summary>
        private void FadeTimerStart(int time)
        {
            timerFadeTimer.Interval = time;
            timerFadeTimer.Enabled = true;
            FadeTimerTimeout = false;
            timerFadeTimer.Start();
        }

        #region OSD Message Routines

        /// <summary>
        /// Shows text at loc with a new bold italic 26-point Verdana font. The other arguments are
        /// fixed and are the same in both overloads.
        /// </summary>
        public void OSDMessage(string text, Color textColor, Point loc)
        {
            OSD.Show(loc, 255, textColor, new Font("Verdana", 26, FontStyle.Bold | FontStyle.Italic), 2400,
              FloatingWindow.AnimateMode.ExpandCollapse, 0, text);
        }

        /// <summary>
        /// The same as the overload above, but at the fixed point (450, 300).
        /// </summary>
        public void OSDMessage(string text, Color textColor)
        {
            Point loc = new Point(450, 300);
            OSD.Show(loc, 255, textColor, new Font("Verdana", 26, FontStyle.Bold | FontStyle.Italic), 2400,
              FloatingWindow.AnimateMode.ExpandCollapse, 0, text);
        }

        #endregion
    }
}
