/*
 * Runs the form's USB exchange with the unit, the browser volume fade around message playback, the
 * seven alarm types and the AGC window callbacks. An exchange first checks that a unit was
 * detected, then logs the command and swaps reports; FindWeldaRiaDevices sets that detected flag.
 * WebPlayerMute saves the browser's volume in StartVolume, and the media player's stop event puts
 * it back. Alarms are kept per node in net_db (registered) and per type across all nodes (pending,
 * lamp), and a timer tick runs ProcessAlarms to count down to and send notifications. Each AGC
 * setter stores a byte and calls SetCompressor.
 */
using System;
using System.Windows.Forms;
using CoreAudio;

namespace BriveNia
{
    internal partial class FrmMain : Form, IFormAdministrator
    {
        #region USB exchange

        /// <summary>
        /// Sends command_buffer to the unit and leaves its reply in inputReportBuffer.
        /// USBTransactionSuccessful tells whether the exchange went through; with no unit
        /// selected nothing is sent. Each command sent goes to the command log (LogCommand writes
        /// only while Log Commands is ticked).
        /// </summary>
        private void SendReceiveUSBTransaction()
        {
            // With no unit detected it returns before logging, so nothing reaches the command log
            // and neither report buffer is touched.
            if (!myDeviceDetected)
            {
                USBTransactionSuccessful = false;
                return;
            }

            // Only the first 62 bytes of command_buffer are logged, as space-separated hex pairs;
            // for example, bytes 0x01 and 0xAB log as "01 AB". A buffer shorter than 62 bytes
            // makes BitConverter throw.
            LogCommand(BitConverter.ToString(command_buffer, 0, 62).Replace("-", " "));
            InitializeOutputReportBuffer();
            InitializeInputReportBuffer();
            // The exchange runs last, after both report buffers have been prepared.
            ExchangeInputAndOutputReports();
        }

        /// <summary>
        /// Looks for the unit by the vendor and product IDs in the System Setup boxes. When it is
        /// found it is selected and its GUID and firmware versions are read; the USB LEDs show
        /// the result either way.
        /// </summary>
        private bool FindWeldaRiaDevices()
        {
            int myVendorID = 0;
            int myProductID = 0;

            // Both IDs start at 0 and are filled in through ref from the System Setup boxes.
            GetVendorAndProductIDsFromTextBoxes(ref myVendorID, ref myProductID);

            bool DeviceFound = FindHIDdevices(myVendorID, myProductID);
            // The count is copied whether or not a unit was found.
            NumberOfWeldaRiaDevicesFound = NumberOfUSBDevicesFound;

            if (DeviceFound)
            {
                GetWeldaRiaGUIDs();     // selects each unit in turn and reads its GUID and firmware
            }
            else
            {
                // Clearing the flag makes later SendReceiveUSBTransaction calls return without
                // sending.
                myDeviceDetected = false;
            }

            // The connection flag is set before UpdateUSBLeds, so the LED update comes after it.
            STS200ODU_Connected = DeviceFound;
            UpdateUSBLeds();

            return DeviceFound;
        }

        /// <summary>
        /// A UCC packet of a type the program does not know
        /// </summary>
        private void USARTError()
        {
            // Byte 3 of the response is written as two uppercase hex digits; for example, a value
            // of 10 logs as "0A".
            LogUCCMessage("Unknown UCC packet type 0x" + USBResponse[3].ToString("X2"));
        }

        #endregion

        #region Web player

        /// <summary>
        /// Looks for the browser's audio session (Chrome's or Internet Explorer's) on the render
        /// device and keeps its volume control.
        /// </summary>
        private void FindWebPlayer()
        {
            MMDeviceEnumerator DevEnum = new MMDeviceEnumerator();
            // Only the default multimedia playback endpoint is searched, and it is kept in
            // device1.
            device1 = DevEnum.GetDefaultAudioEndpoint(EDataFlow.eRender, ERole.eMultimedia);
            // Both controls are cleared first, so a browser closed since the last search no longer
            // counts.
            ChromeAppVolume = null;
            IEAppVolume = null;

            foreach (AudioSessionControl2 session in device1.AudioSessionManager2.Sessions)
            {
                // The name is lower-cased before comparing, so "Chrome" also matches. If several
                // sessions share a name, the last one in the list wins.
                string name = session.DisplayName.ToLowerInvariant();
                if (name == "chrome")
                    ChromeAppVolume = session.SimpleAudioVolume;
                else if (name == "iexplore")
                    IEAppVolume = session.SimpleAudioVolume;
            }

            WebPlayerActive = (ChromeAppVolume != null) || (IEAppVolume != null);
            // Chrome is named first, in the same order that WebPlayerVolume uses.
            if (ChromeAppVolume != null)
                labelWebPlayer.Text = "Web Player: Chrome";
            else if (IEAppVolume != null)
                labelWebPlayer.Text = "Web Player: IE";
            else
                labelWebPlayer.Text = "Web Player: None";
        }

        /// <summary>
        /// Returns Chrome's control when both were found, otherwise IE's, and null when neither
        /// was; the callers in this file check WebPlayerActive first.
        /// </summary>
        private SimpleAudioVolume WebPlayerVolume
        {
            get { return ChromeAppVolume ?? IEAppVolume; }
        }

        /// <summary>
        /// Keeps the web player's volume in StartVolume and fades it down a tenth every
        /// FadeDelayTime ms.
        /// </summary>
        private void WebPlayerMute()
        {
            if (!WebPlayerActive)
                return;

            // The saved level is restored by axWindowsMediaPlayer1_PlayStateChange once the
            // message ends.
            StartVolume = WebPlayerVolume.MasterVolume;
            // For example, a start of 0.35 steps to 0.25, 0.15 and about 0.05, and stops when the
            // next step would be at or below 0. With a start of 0.1 or less the loop is skipped
            // and the volume goes straight to 0.
            for (float level = StartVolume - 0.1f; level > 0; level -= 0.1f)
            {
                WebPlayerVolume.MasterVolume = level;
                FadeTimerStart(FadeDelayTime);
                // Each step waits here until FadeTimerTimeout turns true before the next level is
                // set.
                while (FadeTimerTimeout == false)
                {
                }
            }
            WebPlayerVolume.MasterVolume = 0;
        }

        /// <summary>
        /// When a message has finished, the next one may play and the web player comes back.
        /// </summary>
        private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            // These are the Windows Media Player play-state values for Stopped and MediaEnded.
            const int WMP_STOPPED = 1;
            const int WMP_MEDIA_ENDED = 8;

            // It acts only while MessagePlaying is set, so a stop with no message playing leaves
            // the volume alone.
            if ((e.newState == WMP_MEDIA_ENDED || e.newState == WMP_STOPPED) && MessagePlaying)
            {
                MessagePlaying = false;
                if (WebPlayerActive)
                    WebPlayerVolume.MasterVolume = StartVolume;
            }
        }

        #endregion

        #region Alarms

        /// <summary>
        /// Indexed by alarm number minus one. The order matches the lamps, check boxes and flags
        /// below.
        /// </summary>
        private static readonly string[] AlarmNames = { "Master audio input silence", "Remote audio output silence", "Remote lost lock",
                                                        "Packet loss", "Temperature", "RSSI", "Master USB" };

        /// <summary>
        /// Maps alarm 1 to 7 to its lamp. Any other number throws IndexOutOfRangeException.
        /// </summary>
        private Iocomp.Instrumentation.Standard.Led AlarmLamp(int alarm)
        {
            Iocomp.Instrumentation.Standard.Led[] lamps = { ledMasterAudioAlarm, ledRemoteAudioAlarm, ledRemoteLockLostAlarm, ledRemotePacketLossAlarm,
                                                            ledRemoteTemperatureAlarm, ledRemoteRSSIAlarm, ledMasterUSB };
            return lamps[alarm - 1];
        }

        private bool AlarmTypeEnabled(int alarm)
        {
            CheckBox[] boxes = { checkBoxMasterAudioInputAlarm, checkBoxRemoteAudioOutputAlarm, checkBoxRemoteLostLockAlarm, checkBoxRemotePacketLossAlarm,
                                 checkBoxRemoteTempAlarm, checkBoxRemoteRSSIAlarm, checkBoxMasterUSB };
            return boxes[alarm - 1].Checked;
        }

        private bool AlarmPendingFlag(int alarm)
        {
            // The array holds copies of the fields, so it can only be read. Writes go through
            // SetAlarmPendingFlag.
            bool[] pending = { Alarm1Pending, Alarm2Pending, Alarm3Pending, Alarm4Pending, Alarm5Pending, Alarm6Pending, Alarm7Pending };
            return pending[alarm - 1];
        }

        private void SetAlarmPendingFlag(int alarm, bool value)
        {
            // Unlike the getters, which throw outside 1 to 7, the default case writes alarm 7 for
            // any other number.
            switch (alarm)
            {
                case 1: Alarm1Pending = value; break;
                case 2: Alarm2Pending = value; break;
                case 3: Alarm3Pending = value; break;
                case 4: Alarm4Pending = value; break;
                case 5: Alarm5Pending = value; break;
                case 6: Alarm6Pending = value; break;
                default: Alarm7Pending = value; break;
            }
        }

        private bool AlarmRegisteredFlag(int alarm, int node)
        {
            // The node number is used directly as an index into net_db.
            bool[] registered = { net_db[node].Alarm1Registered, net_db[node].Alarm2Registered, net_db[node].Alarm3Registered, net_db[node].Alarm4Registered,
                                  net_db[node].Alarm5Registered, net_db[node].Alarm6Registered, net_db[node].Alarm7Registered };
            return registered[alarm - 1];
        }

        private void SetAlarmRegisteredFlag(int alarm, int node, bool value)
        {
            switch (alarm)
            {
                case 1: net_db[node].Alarm1Registered = value; break;
                case 2: net_db[node].Alarm2Registered = value; break;
                case 3: net_db[node].Alarm3Registered = value; break;
                case 4: net_db[node].Alarm4Registered = value; break;
                case 5: net_db[node].Alarm5Registered = value; break;
                case 6: net_db[node].Alarm6Registered = value; break;
                default: net_db[node].Alarm7Registered = value; break;
            }
        }

        private bool AlarmMessageSentFlag(int alarm)
        {
            bool[] sent = { Alarm1MessageSent, Alarm2MessageSent, Alarm3MessageSent, Alarm4MessageSent, Alarm5MessageSent, Alarm6MessageSent, Alarm7MessageSent };
            return sent[alarm - 1];
        }

        /// <summary>
        /// Raises alarm 1 to 7 for a node (0 is the master). It counts only while alarms are
        /// armed, its type is checked and, for a remote node, the node's alarm flag is set.
        /// </summary>
        private void SetAlarm(int alarm, int node)
        {
            // A disarmed or unchecked alarm is dropped completely. It is not registered, so a
            // later SetAlarm is not treated as a duplicate.
            if (!AlarmsArmed || !AlarmTypeEnabled(alarm))
                return;
            // Node 0 skips the per-node check.
            if (node != 0 && !net_db[node].alarmEnabled)
                return;

            // An alarm that is already registered on this node returns here, so no second message
            // line is added.
            if (AlarmRegisteredFlag(alarm, node))
                return;

            SetAlarmRegisteredFlag(alarm, node, true);
            // The registered flag is per node, while the pending flag and lamp are per alarm type
            // across all nodes.
            SetAlarmPendingFlag(alarm, true);
            net_db[node].AlarmLED = true;
            AlarmLamp(alarm).Value = true;

            // Lines are appended, so the message grows until reset. For example, alarm 4 on node 2
            // adds a time stamp followed by "Packet loss alarm, node 2" and the node's
            // description.
            AlarmNotificationMessage += DateTime.Now.ToString("M/d/yy h:mm:ss tt") + ": " + AlarmNames[alarm - 1] + " alarm, node " +
                                        node.ToString() + " " + net_db[node].node_description + "\r\n";
            textBoxAlarmNotificationMessage.Text = AlarmNotificationMessage;
        }

        /// <summary>
        /// Takes an alarm of a node back; its lamp goes out once no node holds it.
        /// </summary>
        private void ClearAlarm(int alarm, int node)
        {
            // Clearing an alarm that is not registered changes nothing.
            if (!AlarmRegisteredFlag(alarm, node))
                return;

            SetAlarmRegisteredFlag(alarm, node, false);
            // The node's LED stays on while any of its seven alarms is still registered.
            net_db[node].AlarmLED = net_db[node].Alarm1Registered | net_db[node].Alarm2Registered | net_db[node].Alarm3Registered |
                                    net_db[node].Alarm4Registered | net_db[node].Alarm5Registered | net_db[node].Alarm6Registered |
                                    net_db[node].Alarm7Registered;

            // For example, with alarm 3 held by nodes 1 and 4, clearing node 1 returns here, so
            // the pending flag and lamp stay on.
            for (int i = 0; i < MAX_NETWORK_NODES; i++)
                if (AlarmRegisteredFlag(alarm, i))
                    return;

            SetAlarmPendingFlag(alarm, false);
            AlarmLamp(alarm).Value = false;
        }

        /// <summary>
        /// Shows a pending alarm and its count-down; once the count-down has run out with
        /// notifications armed, the notification goes out (once per alarm with Send Once).
        /// Scheduler events are notified as they come.
        /// </summary>
        private void ProcessAlarms()
        {
            if (AlarmPending())
            {
                // The stopwatch starts on the first tick with an alarm pending and keeps running
                // across ticks.
                if (!AlarmPendingStopwatch.IsRunning)
                    AlarmPendingStopwatch.Start();

                labelAlarmPending.Text = "Alarm Pending";
                labelAlarmPendingTimer.Visible = true;
                ledMasterAlarmPending.Value = true;
                ledMasterAlarmPending.BlinkerEnabled = true;
                // Elapsed milliseconds are divided as whole numbers. For example, with
                // TimeoutPeriod 60 and 12,500 ms elapsed, the remaining time is 60 - 12 = 48.
                TimeRemaining = TimeoutPeriod - AlarmPendingStopwatch.ElapsedMilliseconds / 1000;
                labelAlarmPendingTimer.Text = labelAlarmNotificationPending.Text = TimeRemaining.ToString("F0") + " seconds";

                // unsent is true when any pending alarm type has no message marked as sent.
                bool unsent = false;
                for (int alarm = 1; alarm <= 7; alarm++)
                    if (AlarmPendingFlag(alarm) && !AlarmMessageSentFlag(alarm))
                        unsent = true;

                ledAlarmNotificationPending.Value = NotificationsArmed && unsent;
                ledAlarmNotificationPending.BlinkerEnabled = NotificationsArmed && unsent;

                if (NotificationsArmed && TimeRemaining <= 0)
                {
                    // With Send Once ticked and every pending alarm already sent, nothing goes
                    // out. The stopwatch still restarts, so the count-down repeats.
                    if (unsent || !checkBoxSendOnce.Checked)
                    {
                        // The whole accumulated alarm text is copied into the transient message
                        // before sending.
                        TransientAlarmNotificationMessage = AlarmNotificationMessage;
                        SendAlarmNotification();
                        LogAlarmMessage(DateTime.Now.ToString("M/d/yy h:mm:ss tt") + ": notification sent\r\n" + AlarmNotificationMessage);
                    }
                    // Restarting puts the next notification a full TimeoutPeriod away.
                    AlarmPendingStopwatch.Restart();
                }
            }
            else if (ledMasterAlarmPending.Value == true)
            {
                // This branch runs only while the pending LED is still on, so it resets the
                // display once and later idle ticks skip it.
                labelAlarmPending.Text = "No Alarm";
                labelAlarmPendingTimer.Visible = false;
                ledMasterAlarmPending.Value = false;
                ledMasterAlarmPending.BlinkerEnabled = false;
                ledAlarmNotificationPending.Value = false;
                ledAlarmNotificationPending.BlinkerEnabled = false;
                AlarmPendingStopwatch.Reset();
            }

            // Scheduler events are checked on every call, apart from the alarm branch above, but
            // only while notifications are armed.
            if (NotificationsArmed && checkBoxEnableSchedulerEvents.Checked && ZoneNotificationPending())
            {
                // Array positions 0 to 5 stand for zones 1 to 6.
                bool[] zoneChanged = { Zone1NotificationPending, Zone2NotificationPending, Zone3NotificationPending,
                                       Zone4NotificationPending, Zone5NotificationPending, Zone6NotificationPending };
                bool[] zoneOn = { Zone1AudioON, Zone2AudioON, Zone3AudioON, Zone4AudioON, Zone5AudioON, Zone6AudioON };
                // The scheduler message is rebuilt on each pass rather than appended, unlike the
                // alarm message.
                SchedulerEventNotificationMessage = "";
                for (int zone = 0; zone < 6; zone++)
                    if (zoneChanged[zone])
                        SchedulerEventNotificationMessage += DateTime.Now.ToString("M/d/yy h:mm:ss tt") + ": Zone " + (zone + 1).ToString() +
                                                             (zoneOn[zone] ? " ON" : " OFF") + "\r\n";
                textBoxSchedulerNotificationMessage.Text = SchedulerEventNotificationMessage;
                ledSchedulerEventAlarm.Value = true;
                // The zone notifications are cleared after the message text has been built from
                // them and before it is sent.
                ClearZoneNotifications();
                SendAlarmNotification();
                LogAlarmMessage(SchedulerEventNotificationMessage);
            }
        }

        private void timerAlarmProcessor_Tick(object sender, EventArgs e)
        {
            ProcessAlarms();
        }

        /// <summary>
        /// Acknowledges the pending alarm: its notification is no longer due.
        /// </summary>
        private void ledMasterAlarmPending_Click(object sender, EventArgs e)
        {
            ClearPendingAlarms();
            // Calling ProcessAlarms here refreshes the display at once instead of waiting for the
            // next timer tick.
            ProcessAlarms();
        }

        private void switchLedSendTestEmail_Click(object sender, EventArgs e)
        {
            // Sends with whatever the notification message fields hold at the moment.
            SendAlarmNotification();
        }

        private void switchLedResetAlarms_Click(object sender, EventArgs e)
        {
            ClearPendingAlarms();
            ClearAlarmMessageSent();
            ClearAllNetDBAlarms();
            TransientAlarmNotificationMessage = StaticAlarmNotificationMessage = "";
            textBoxAlarmNotificationMessage.Text = "";
            // All seven lamps are switched off directly; ProcessAlarms then updates the pending
            // LEDs.
            for (int alarm = 1; alarm <= 7; alarm++)
                AlarmLamp(alarm).Value = false;
            ProcessAlarms();
        }

        private void textBoxTimeoutPeriod_Validated(object sender, EventArgs e)
        {
            int period;
            // Text that is not a whole number leaves TimeoutPeriod and the saved settings
            // unchanged.
            if (int.TryParse(textBoxTimeoutPeriod.Text, out period))
            {
                TimeoutPeriod = period;
                SaveProgramSettings();
            }
        }

        #endregion

        #region AGC window

        public void AGC_SetTargetGain(int value)
        {
            // Each AGC setter keeps only the low 8 bits (for example, 300 becomes 44) and calls
            // SetCompressor on every change.
            AGCTargetGain = (byte)value;
            SetCompressor();
        }

        public void AGC_SetMaxGain(int value)
        {
            AGCMaxGain = (byte)value;
            SetCompressor();
        }

        public void AGC_SetAttackTime(int value)
        {
            AGCAttackTime = (byte)value;
            SetCompressor();
        }

        public void AGC_SetAttackTimeMult(int value)
        {
            AGCAttackTimeMult = (byte)value;
            SetCompressor();
        }

        public void AGC_SetDecayTime(int value)
        {
            AGCDecayTime = (byte)value;
            SetCompressor();
        }

        public void AGC_SetDecayTimeMult(int value)
        {
            AGCDecayTimeMult = (byte)value;
            SetCompressor();
        }

        /// <summary>
        /// The AGC window is closing; there is one at a time.
        /// </summary>
        public void AGC_FormClosed()
        {
            // The whole list is emptied, not just one entry.
            AGCWindowList.Clear();
        }

        #endregion
    }
}
