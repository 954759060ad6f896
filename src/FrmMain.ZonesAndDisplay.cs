using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using Iocomp.Instrumentation;
using Iocomp.Instrumentation.Standard;
using Iocomp.Classes;
using CoreAudio; //this is used for audio peak level measurement
using Label = System.Windows.Forms.Label;

// ********************************

namespace BriveNia
{
    partial class FrmMain : Form, IFormAdministrator
    {
        /// <summary>
        /// Dropping the slider ends a drag, so the slider enable flag is set again before anything
        /// else.
        /// </summary>
        private void VolumeSlider_MouseUp(object sender, MouseEventArgs e)
        {
            SliderEnabled = true; //Release Mutex Slider Enable

            int tag;
            int nodeID = 0;
            sbyte sliderValue = 0;
            string sliderString = "";

            // Every volume slider shares this handler, and its Tag holds the physical node
            // position as an int.
            Slider my_slide = (Slider)sender; //cast it
            System.Drawing.Point globalPosition = my_slide.PointToScreen(System.Drawing.Point.Empty); //translate local coordinates to global points
            globalPosition.X -= 50; //put in middle of slider
            globalPosition.Y -= 50;

            tag = (int)my_slide.Tag; //identify which fader is being dragged.
            nodeID = NetworkNodeAssignmentArray[tag]; //look up ID based on physical node position

            // The slider value is cut down to a signed byte, so the gain must stay within
            // -128..127 dB. Positive values get an explicit "+", so 6 shows as "Volume +6db" and
            // -6 as "Volume -6db".
            sliderValue = (sbyte)(int)my_slide.Value;
            if (sliderValue > 0)
                sliderString = "+" + sliderValue.ToString();
            else
                sliderString = sliderValue.ToString();

            OSDMessage("Volume " + sliderString + "db", Color.White);

            // A node ID of 0 means no node is assigned at that position, so only the OSD message
            // is shown.
            if (nodeID != 0)
                SetNetworkAudioGain(sliderValue, nodeID); //set gain in local database structures
        }

        private void Label_MouseClick(object sender, MouseEventArgs e)
        {
            int tag;
            int nodeID = 0;
            Label myLabel = (Label)sender;

            // The label Tag is a physical node position. The assignment array turns it into a
            // network node ID, and 0 means the slot is empty.
            tag = (int)myLabel.Tag; //identify which node was clicked.
            nodeID = NetworkNodeAssignmentArray[tag]; //look up ID based on physical node position
            
            if(nodeID != 0)
                CreateRelayMonitorWindow(nodeID);
        }

        private void LedMute_MouseClick(object sender, MouseEventArgs e) 
        {
            int tag;
            int nodeID = 0;
            Led myLed = (Led)sender;
            System.Drawing.Point globalPosition = myLed.PointToScreen(System.Drawing.Point.Empty); //translate local coordinates to global points
            globalPosition.X -= 450;
            globalPosition.Y -= 10;

            // A mute toggle is refused while the master record is muted or the scheduler owns zone
            // audio, so a manual change can't fight either one.
            if (net_db[0].audio_mute == true)
            {
                OSDMessage("Master is Muted", Color.Red);
                return;
            }
            if(SchedulerEnabled == true)
            {
                OSDMessage("Scheduler is Enabled", Color.Red);
                return;
            }

            tag = (int)myLed.Tag; //identify which node was clicked.
            nodeID = NetworkNodeAssignmentArray[tag]; //look up ID based on physical node position

            // There is no check for node ID 0 here, so an empty slot is passed through as it
            // stands.
            ToggleNetworkAudioMute(nodeID); //sets the master record audio mute bit to off
        }

        /// <summary>
        /// This clears all six per-zone flags and the summary flag together, so no stale
        /// notification is left after a reset.
        /// </summary>
        private void ClearPendingZoneAlarms()
        {
            Zone1NotificationPending = false;
            Zone2NotificationPending = false;
            Zone3NotificationPending = false;
            Zone4NotificationPending = false;
            Zone5NotificationPending = false;
            Zone6NotificationPending = false;
            PendingZoneNotification = false;
        }

        private void InitZoneScheduler()
        {
            // The scheduler is started before the zone states are cleared. Until the clear runs, a
            // tick may still see the old zone values.
            scheduler.Start().Wait(); //start executing the scheduler thread
            Zone1AudioON = false;
            Zone2AudioON = false;
            Zone3AudioON = false;
            Zone4AudioON = false;
            Zone5AudioON = false;
            Zone6AudioON = false;
            ClearPendingZoneAlarms();
        }

        /// <summary>
        /// Each zone LED flips its own zone state and marks a notification pending. This is blocked
        /// while the scheduler is enabled, so it can't override scheduled zone states.
        /// </summary>
        private void ledZone1_MouseClick(object sender, MouseEventArgs e) {
            //when the user clicks on the led, the notification doesn't actually occur until they
            //update it again at the oet_networkoclock. it should clear when they reclick it at the
            //clock. The audio is still checked at the timer when notified.

             if (SchedulerEnabled == true)
            {
                OSDMessage("Scheduler is Enabled.", Color.Red);
                return;
            }

            Zone1NotificationPending = true;

            if (Zone1AudioON == true)
                Zone1AudioON = false;
            else
                Zone1AudioON = true;
        }

        private void ledZone2_MouseClick(object sender, MouseEventArgs e) {
            //when the user clicks on the led, the notification doesn't actually occur until they
            //update it again at the oet_networkoclock. it should clear when they reclick it at the
            //clock. The audio is still checked at the timer when notified.

            if (SchedulerEnabled == true)
            {
                OSDMessage("Scheduler is Enabled.", Color.Red);
                return;
            }

            Zone2NotificationPending = true;

            if (Zone2AudioON == true)
                Zone2AudioON = false;
            else
                Zone2AudioON = true;
        }

        private void ledZone3_MouseClick(object sender, MouseEventArgs e) 
        {
            //when the user clicks on the led, the notification doesn't actually occur until they
            //update it again at the oet_networkoclock. it should clear when they reclick it at the
            //clock. The audio is still checked at the timer when notified.

            if (SchedulerEnabled == true)
            {
                OSDMessage("Scheduler is Enabled.", Color.Red);
                return;
            }

            Zone3NotificationPending = true;

            if (Zone3AudioON == true)
                Zone3AudioON = false;
            else
                Zone3AudioON = true;
        }

        private void ledZone4_MouseClick(object sender, MouseEventArgs e)
        {
            //when the user clicks on the led, the notification doesn't actually occur until they
            //update it again at the oet_networkoclock. it should clear when they reclick it at the
            //clock. The audio is still checked at the timer when notified.

            if (SchedulerEnabled == true)
            {
                OSDMessage("Scheduler is Enabled.", Color.Red);
                return;
            }

            Zone4NotificationPending = true;

            if (Zone4AudioON == true)
                Zone4AudioON = false;
            else
                Zone4AudioON = true;
        }

        private void ledZone5_MouseClick(object sender, MouseEventArgs e) {
            //when the user clicks on the led, the notification doesn't actually occur until they
            //update it again at the oet_networkoclock. it should clear when they reclick it at the
            //clock. The audio is still checked at the timer when notified.

            if (SchedulerEnabled == true)
            {
                OSDMessage("Scheduler is Enabled.", Color.Red);
                return;
            }

            Zone5NotificationPending = true;

            if (Zone5AudioON == true)
                Zone5AudioON = false;
            else
                Zone5AudioON = true;
        }

        private void ledZone6_MouseClick(object sender, MouseEventArgs e)
        {
            //when the user clicks on the led, the notification doesn't actually occur until they
            //update it again at the oet_networkoclock. it should clear when they reclick it at the
            //clock. The audio is still checked at the timer when notified.

            if (SchedulerEnabled == true)
            {
                OSDMessage("Scheduler is Enabled.", Color.Red);
                return;
            }

            Zone6NotificationPending = true;

            if (Zone6AudioON == true)
                Zone6AudioON = false;
            else
                Zone6AudioON = true;
        }

        /// <summary>
        /// This sets every start/stop picker to today's date with the default start and stop times,
        /// turns off all zones and empties the scheduler.
        /// </summary>
        private void LoadDefaultClockValues()
        {
            int i, j;

            DateTime start_dt = dateTimePickerDefaultStart.Value;
            DateTime stop_dt = dateTimePickerDefaultStop.Value;

            int start_hr = start_dt.Hour;
            int start_min = start_dt.Minute;
            int stop_hr = stop_dt.Hour;
            int stop_min = stop_dt.Minute;

            DateTime my_now = DateTime.Now; //include date in case DST is used. 

            // Only the hour and minute are taken from the pickers. The date part comes from today,
            // so a picker whose Value holds an older date still gives a time for today.
            DateTime set_start = DateTime.Now.Date.Add(new TimeSpan(start_hr, start_min,0));
            DateTime set_stop = DateTime.Now.Date.Add(new TimeSpan(stop_hr, stop_min,0));

            //set temporary now clock values
            for (i = 0; i < 14; i = ++i) //two loops iterate = 1 day in array
            {
                // Rows come in pairs: an even row holds the six zone start times and the next odd
                // row holds the matching stop times. The i++ inside the body plus the header step
                // move i forward by two per pass. So 14 rows give 7 start/stop pairs: rows 0/1,
                // 2/3, up to 12/13.
                for (j = 0; j < 6; j++)
                {
                    DTPArray[i, j].Value = set_start;
                    DTPArray[i, j].myEnable = true; //enable
                    DTPArray[i, j].Font = new Font("Arial", 11, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
                }
                // This moves to the stop row of the current pair. Removing it would put start
                // times on every row.
                i++;
                for (j = 0; j < 6; j++)
                {
                    DTPArray[i, j].Value = set_stop;
                    DTPArray[i, j].myEnable = true; //enable
                    DTPArray[i, j].Font = new Font("Arial", 11, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
                }
            }

            Zone1AudioON = false;
            Zone2AudioON = false;
            Zone3AudioON = false;
            Zone4AudioON = false;
            Zone5AudioON = false;
            Zone6AudioON = false;

            // The scheduler is emptied after the pickers are reset, so no job built from the old
            // times is left.
            scheduler.Clear().Wait();
        }

        private void buttonResetClocks_Click(object sender, EventArgs e)
        {
            DialogResult result;
            result = MessageBox.Show("Are you sure you want to reset all clocks to their default values?", "** Warning **",
                         MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

            // Only an explicit Yes resets the clocks. No and Cancel both leave them as they are.
            if (result == DialogResult.Yes)
                LoadDefaultClockValues();
        }

        private void UpdateDisplay() //displayUpdateTimer
        {
            // A value of 2 in the last report byte switches the mode to ROVER. Nothing here
            // switches it back, so the mode stays ROVER on later ticks.
            if (inputReportBuffer[63] == 2) //rover
                current_op_mode = op_mode.ROVER; //to mimic DTR behavior for now

            switch (current_op_mode)
            {
                case op_mode.ROVER:
                    UpdateRoverDisplay();
                    break;

                case op_mode.MASTER_RELAY:
                // Any mode other than ROVER, including unknown ones, uses the master relay
                // display.
                default:
                    UpdateMasterRelayDisplay();
                    break;
            }
        }

        private void UpdateRoverDisplay()
        {
            return;
        }

        private void UpdateMasterRelayDisplay()
        {
            // Alarms are processed on every tick, even when display updates are off.
            ProcessAlarms(); //check if an alarm needs to be sent to master.

            if (UpdateDisplayEnabled == true)
            {
                // While manual mute is on, every zone LED shows off, whatever the stored zone
                // state is.
                if (Zone1AudioON == true && (ManualMuteEnabled == false))
                    ledZone1.Value = true;
                else
                    ledZone1.Value = false;

                if (Zone2AudioON == true && (ManualMuteEnabled == false))
                    ledZone2.Value = true;
                else
                    ledZone2.Value = false;

                if (Zone3AudioON == true && (ManualMuteEnabled == false))
                    ledZone3.Value = true;
                else
                    ledZone3.Value = false;

                if (Zone4AudioON == true && (ManualMuteEnabled == false))
                    ledZone4.Value = true;
                else
                    ledZone4.Value = false;

                if (Zone5AudioON == true && (ManualMuteEnabled == false))
                    ledZone5.Value = true;
                else
                    ledZone5.Value = false;

                if (Zone6AudioON == true && (ManualMuteEnabled == false))
                    ledZone6.Value = true;
                else
                    ledZone6.Value = false;

            sbyte rb_rssi_ant1, rb_rssi_ant2;
            float audio_peak_left, audio_peak_right, per_percentage, per, PER_raw, peak_PER, peak_Value, scaling_factor;
            bool ant2, isManager;
            double converted_temperature;
            string my_string;

            // Live values are decoded only when a device is present and no playback is running.
            // Otherwise every indicator is forced to its idle value.
            if (myDeviceDetected & (Playback == false))
            {
                per = 0;

                ledIDUConnected.Indicator.ColorActive = Color.Lime;
                ledIDUConnected.Value = true;
                counter++;
                //temperature read in hi-byte of microprocessor ADC
                current_temperature = (sbyte)inputReportBuffer[17];
                 converted_temperature = ((current_temperature * 1.8) + 32.0);
                labelRelayTemp.Text = labelTemp.Text = converted_temperature.ToString("N1");

                // Byte 2 is a flag byte. Bit 7 is the selected antenna, bit 6 means antenna 2 data
                // is valid, bit 5 means manager, bit 4 means a managed network, and bit 3 means
                // stereo.
                if ((inputReportBuffer[2] & 128) == 0)
                {
                    current_antenna = 0;
                    ledAnt1_sel.Value = true;
                    ledAnt2_sel.Value = false;
                }
                else
                {
                    current_antenna = 1;
                    ledAnt1_sel.Value = false;
                    ledAnt2_sel.Value = true;
                }

                ant2 = (inputReportBuffer[2] & 64) == 0 ? false : true;

                isManager = (inputReportBuffer[2] & 32) == 0 ? false : true;

                my_network_type = (inputReportBuffer[2] & 16) == 0 ? network_type.UNMANAGED : network_type.MANAGED;

                

                current_audio_mode = (inputReportBuffer[2] & 8) == 0 ? AudioMode.MONO : AudioMode.STEREO;



                // The high nibble of byte 15 selects the relay channel mode. Values other than 1
                // to 3 leave the LEDs as they were.
                switch ((inputReportBuffer[15] & 0xF0) >> 4)
                {
                    case 1:
                        ledLeftAndRightRelay.Value = true;
                        ledLeftOnlyRelay.Value = false;
                        ledRightOnlyRelay.Value = false;
                        break;
                    case 2:
                        ledLeftAndRightRelay.Value = false;
                        ledLeftOnlyRelay.Value = true;
                        ledRightOnlyRelay.Value = false;
                        break;
                    case 3:
                        ledLeftAndRightRelay.Value = false;
                        ledLeftOnlyRelay.Value = false;
                        ledRightOnlyRelay.Value = true;
                        break;
                    default:
                        break;
                }

                // The antenna type and master mute bits in byte 15 are decoded only for these
                // models. For other models those indicators keep their last state.
                if ((DeviceType == 0) ||
                    (DeviceType == ProductModel.FMST)  ||
                    (DeviceType == ProductModel.MMST)  ||
                    (DeviceType == ProductModel.STARX) ||
                    (DeviceType == ProductModel.NANOA) ||
                    (DeviceType == ProductModel.NANOB) ||
                    (DeviceType == ProductModel.NANORAMP) ||
                    (DeviceType == ProductModel.RAMP270) ||
                    (DeviceType == ProductModel.TXRX200) ||
                    (DeviceType == ProductModel.RAMP220))
                {

                    // The low two bits are the left antenna type and bits 2 to 3 are the right
                    // antenna type. The value 3 changes nothing.
                    switch (inputReportBuffer[15] & 0x03)
                    {
                        case 0:
                            ledLeftAntNone.Value = true;
                            ledLeftAntOmni.Value = false;
                            ledLeftAntDDS.Value = false;
                            break;
                        case 1:
                            ledLeftAntNone.Value = false;
                            ledLeftAntOmni.Value = true;
                            ledLeftAntDDS.Value = false;
                            break;
                        case 2:
                            ledLeftAntNone.Value = false;
                            ledLeftAntOmni.Value = false;
                            ledLeftAntDDS.Value = true;
                            break;
                        default:
                            break;
                    }

                    switch ((inputReportBuffer[15] & 0x0C) >> 2)
                    {
                        case 0:
                            ledRightAntNone.Value = true;
                            ledRightAntOmni.Value = false;
                            ledRightAntDDS.Value = false;
                            break;
                        case 1:
                            ledRightAntNone.Value = false;
                            ledRightAntOmni.Value = true;
                            ledRightAntDDS.Value = false;
                            break;
                        case 2:
                            ledRightAntNone.Value = false;
                            ledRightAntOmni.Value = false;
                            ledRightAntDDS.Value = true;
                            break;
                        default:
                            break;
                    }

                    if ((inputReportBuffer[15] & 0x80) != 0)
                        {
                        switchLedMasterAudioMute.Value = true;
                        // The blinker is enabled only when it is off, so it isn't restarted on
                        // every tick.
                        if (ledAudioMute.BlinkerEnabled == false)
                            ledAudioMute.BlinkerEnabled = true;
                            
                        }
                    else
                    {
                        switchLedMasterAudioMute.Value = false;
                        ledAudioMute.Value = false;
                        if (ledAudioMute.BlinkerEnabled == true)
                            ledAudioMute.BlinkerEnabled = false;
                        }
                }

                if ((inputReportBuffer[16] & 0x01) == 0)
                {
                    TXEnabled = false;
                    ledTXEnable.Value = false;
                    buttonTXEnable.Text = "OFF";
                    sevenSegmentIntegerTXchannel1.Segment.ColorOn = Color.DimGray;
                }
                else
                {
                    TXEnabled = true;
                    ledTXEnable.Value = true;
                    buttonTXEnable.Text = "ON";
                    sevenSegmentIntegerTXchannel1.Segment.ColorOn = Color.Lime;
                }

                if ((inputReportBuffer[16] & 0x02) == 0)
                {
                    AutoChannelSelect = false; //updatraes local copy. 
                    ledChSelAuto.Value = false;
                    ledChSelManual.Value = true;
                    radioButtonManualChanSel.Checked = true;
                    radioButtonAutoChanSel.Checked = false;
                }
                else
                {
                    AutoChannelSelect = true; //updatraes local copy. 
                    ledChSelAuto.Value = true;
                    ledChSelManual.Value = false;
                    radioButtonManualChanSel.Checked = false;
                    radioButtonAutoChanSel.Checked = true;
                }

                if ((inputReportBuffer[16] & 0x04) == 0)
                {
                    ALOEnabled = false;
                }
                else
                {
                    ALOEnabled = true;
                }

                // TX diversity shows ON only when bit 4 is set and TX is enabled. The else-if is
                // reached only in that case.
                if (((inputReportBuffer[16] & 0x10) == 0) || (ledTXEnable.Value == false))
                {
                    ledTXDiversity.Value = false;
                    ledTXDiversityRelay.Value = false;
                    buttonTXDiversity.Text = "TX Diversity OFF";
                }
                else if (((inputReportBuffer[16] & 0x10) != 0) || (ledTXEnable.Value == true))
                {
                    ledTXDiversity.Value = true;
                    ledTXDiversityRelay.Value = true;
                    buttonTXDiversity.Text = "TX Diversity ON";
                }

                if ((inputReportBuffer[16] & 0x20) == 0)
                {
                    sevenSegmentIntegerRXchannel2.Segment.ColorOn = Color.DimGray;
                }
                else
                {
                    sevenSegmentIntegerRXchannel2.Segment.ColorOn = Color.Lime;
                }

                int myUCC;
                // 0xFF in byte 13 is shown as uplink node 0.
                if (inputReportBuffer[13] == 0xFF) //global get variable
                    myUCC = 0;
                else
                    myUCC = inputReportBuffer[13];

                sevenSegmentIntegerUplinkNode.Value.AsInteger = myUCC;

                //update my netID
                MyNetID = inputReportBuffer[14];

                // Net ID 0 means the database has no record, so the description is blanked.
                if (MyNetID == 0x00)
                    textBoxDescription.Text = ""; // if there is no network id, there is nothing in the database.
                else
                    textBoxDescription.Text = current_description;

                labelGUIDRelay.Text       = "GUID: " + current_guid;
                labelGUIDMaster.Text      = "GUID: " + net_db[0].GUIDstring;

                //old variables
                sevenSegmentIntegerPApower.Value.AsInteger = sevenSegmentIntegerPAPowMaster.Value.AsInteger = inputReportBuffer[5];
                // Each channel byte packs two channels, one per nibble. For example, 0x53 gives
                // channel 5 and channel 3.
                sevenSegmentIntegerRXchannel1.Value.AsInteger = inputReportBuffer[7] >> 4;
                sevenSegmentIntegerRXchannel2.Value.AsInteger =  (inputReportBuffer[7] & 0x0f);

                // The TX channels are also written into the master record of the network database,
                // not only to the display.
                sevenSegmentIntegerTXchannel1.Value.AsInteger = sevenSegmentIntegerTxCh1Master.Value.AsInteger = net_db[0].tx_dl_channel1 = inputReportBuffer[6] >> 4;
                sevenSegmentIntegerTxCh2Master.Value.AsInteger = sevenSegmentIntegerTXchannel2.Value.AsInteger = net_db[0].tx_dl_channel2 = inputReportBuffer[6] & 0x0F;

                if (ledTXDiversity.Value == true) //if row 16 bit 4 is high, diversity transmit is enabled, when diversity is enabled, TX1 == TX2.
                {
                    sevenSegmentIntegerTxCh2Master.Segment.ColorOn = sevenSegmentIntegerTXchannel2.Segment.ColorOn = Color.Lime;
                }
                else
                {
                    sevenSegmentIntegerTxCh2Master.Segment.ColorOn = sevenSegmentIntegerTXchannel2.Segment.ColorOn = Color.DimGray;
                }

                // The delay is sent in units of two. A raw value of 15 shows as 30.
                sevenSegmentIntegerAudioDelay.Value.AsInteger = inputReportBuffer[10] * 2;
                sevenSegmentIntegerUCC.Value.AsInteger = sevenSegmentIntegerUCC_master.Value.AsInteger = inputReportBuffer[11];
                
                // The gain byte is signed, so 0xFA shows as -6.
                sevenSegmentIntegerAudioVolume.Value.AsInteger = (sbyte)inputReportBuffer[12];
                sevenSegmentIntegerMasterAudioGain.Value.AsInteger = (sbyte)inputReportBuffer[12];

                // The raw peak is rescaled so that 121 equals 100. For example, 60 gives 60 *
                // 100/121 = 49.6.
                audio_peak_left = inputReportBuffer[9]; //clip level is about 120.
                peak_Value = 100.0f; //full scale
                peak_PER = 121.0f; //when it is at 121, it rails and is dropping packets.
                scaling_factor = peak_Value/peak_PER;
                audio_peak_left = audio_peak_left * scaling_factor;
                ledBarAudioLevelLeft.Value.AsInteger = (int)audio_peak_left;
                ledBarAudioPeakRelay.Value.AsInteger = (int)audio_peak_left;

                // A scaled value of 99 or more means a raw value of about 120 or 121, which counts
                // as clipping.
                if (audio_peak_left >= 99.0f)
                {
                    ledMasterAudioClip.Value = ledRelayAudioClip.Value = true;
                }
                else
                {
                    ledMasterAudioClip.Value = ledRelayAudioClip.Value = false;
                }
                labelAudioAverageLeft.Text = (audio_peak_left / 100.0f).ToString("P1");
              
                // The average rises by 10% of the sample and falls by 10% of itself. For example,
                // with an average of 50 and a silent sample it drops to 45, then to 40.5.
                if (audio_peak_left > L_MasterAudioAverage)
                    L_MasterAudioAverage += (0.1f * audio_peak_left);
                else
                    L_MasterAudioAverage -= (0.1f * L_MasterAudioAverage);


                audio_peak_right = inputReportBuffer[19]; //clip level is about 120.
                peak_Value = 100.0f; //full scale
                peak_PER = 121.0f; //when it is at 121, it rails and is dropping packets.
                scaling_factor = peak_Value/peak_PER;
                audio_peak_right = audio_peak_right * scaling_factor;
                ledBarAudioLevelRight.Value.AsInteger = (int)audio_peak_right;
                // The right channel writes the shared peak bar after the left one, so its value is
                // the one that stays. The shared clip LEDs light when either channel clips.
                ledBarAudioPeakRelay.Value.AsInteger = (int)audio_peak_right;

                if (audio_peak_right >= 99.0f || audio_peak_left >= 99.0f)
                {
                    ledMasterAudioClip.Value = ledRelayAudioClip.Value = true;
                }
                else
                {
                    ledMasterAudioClip.Value = ledRelayAudioClip.Value = false;
                }
                labelAudioAverageRight.Text = (audio_peak_right / 100.0f).ToString("P1");

                if (audio_peak_right > R_MasterAudioAverage)
                    R_MasterAudioAverage += (0.1f * audio_peak_right);
                else
                    R_MasterAudioAverage -= (0.1f * R_MasterAudioAverage);


                // Silence means both channel averages are below 0.1. The first silent tick only
                // starts the stopwatch. The alarm is raised once the whole elapsed seconds pass
                // the timeout box value.
                if ((L_MasterAudioAverage < (float)0.1) && (R_MasterAudioAverage < (float)0.1))
                {
                    if (MasterSilenceDetectionStopwatch.IsRunning == false)
                        MasterSilenceDetectionStopwatch.Restart();
                    else
                    {
                        // Text in the timeout box that isn't an integer raises no alarm.
                        int silenceTimeout;
                        if (int.TryParse(textBoxAudioSilenceTimeoutPeriod.Text, out silenceTimeout) &&
                            (MasterSilenceDetectionStopwatch.ElapsedMilliseconds / 1000) > silenceTimeout)
                            SetAlarm(1, 0);
                        else
                            ClearAlarm(1, 0); //do all nodes idu level
                    }
                }
                else
                {
                    // Any sound resets the stopwatch and clears the alarm, so only unbroken
                    // silence counts.
                    MasterSilenceDetectionStopwatch.Reset(); //if values are zero, restart timer.
                    ClearAlarm(1, 0);
                }

                if (ant2 | Playback)
                {
                    first_pass = true;
                    // The RSSI bytes are signed dBm values.
                    rb_rssi_ant1 = (sbyte)inputReportBuffer[3];
                    rb_rssi_ant2 = (sbyte)inputReportBuffer[4];

                    //signed bytes? -99 is minimum.
                    gaugeRSSI_Ant1.Value.AsInteger = rb_rssi_ant1;
                    gaugeRSSI_Ant2.Value.AsInteger = rb_rssi_ant2;
                    sevenSegmentIntegerRSSI1.Value.AsInteger = rb_rssi_ant1;
                    sevenSegmentIntegerRSSI2.Value.AsInteger = rb_rssi_ant2;

                    if (PlottingEnabled)
                    {
                        plotRSSI.Channels.Trace[0].AddXY(counter, (double)rb_rssi_ant1);
                        plotRSSI.Channels.Trace[1].AddXY(counter, (double)rb_rssi_ant2);
                    }

                    sevenSegmentIntegerDroppedPackets.Value.AsInteger = inputReportBuffer[8];

                    // Dropped packets are scaled against 320. For example, 32 gives 0.1, which
                    // shows as 10.0. The plot gets the fraction, not the percentage.
                    PER_raw = inputReportBuffer[8];
                    peak_PER = 320.0f;
                    per_percentage = PER_raw / peak_PER;
                    sevenSegmentAnalogPER.Value.AsDouble = 100.0f * per_percentage;
                    plotPER.Channels.Trace[0].AddXY(counter, per_percentage);

                    sevenSegmentIntegerNetID.Value.AsInteger = MyNetID;
                }
                else
                {
                    if (first_pass == true)
                    {
                        first_pass = false;
                    }
                    ledAnt1_sel.Value = ledAnt2_sel.Value = false;
                    // Without antenna 2 data the gauges rest at -95 and the seven-segment displays
                    // at -99.
                    gaugeRSSI_Ant1.Value.AsInteger = gaugeRSSI_Ant2.Value.AsInteger = -95;
                    sevenSegmentIntegerRSSI1.Value.AsInteger = sevenSegmentIntegerRSSI2.Value.AsInteger = -99;
                    sevenSegmentIntegerNetID.Value.AsInteger = 0;
                }
            }
            else
            {
                ledAudioMute.Value = false;
                ledAudioMute.BlinkerEnabled = false;
                switchLedMasterAudioMute.Value = false;
                    
                ledAnt1_sel.Value = false;
                ledAnt2_sel.Value = false;
                gaugeRSSI_Ant1.Value.AsInteger = -95;
                gaugeRSSI_Ant2.Value.AsInteger = -95;
                sevenSegmentIntegerRSSI1.Value.AsInteger = -99;
                sevenSegmentIntegerRSSI2.Value.AsInteger = -99;
                sevenSegmentIntegerNetID.Value.AsInteger = 0;
                sevenSegmentIntegerPApower.Value.AsInteger = sevenSegmentIntegerPAPowMaster.Value.AsInteger = 0;
                sevenSegmentIntegerRXchannel1.Value.AsInteger = 0;
                sevenSegmentIntegerTXchannel1.Value.AsInteger = sevenSegmentIntegerTxCh2Master.Value.AsInteger = 0;
                sevenSegmentIntegerTXchannel2.Value.AsInteger = sevenSegmentIntegerTxCh1Master.Value.AsInteger = 0;
                sevenSegmentIntegerUCC.Value.AsInteger = sevenSegmentIntegerUCC_master.Value.AsInteger = 0;
                sevenSegmentIntegerAudioVolume.Value.AsInteger = 0;
            }

            //hack to make counter clockwise timer work.

            TimeRemaining = TimeoutPeriod-AlarmPendingStopwatch.ElapsedMilliseconds / 1000;

            labelAlarmPendingTimer.Text = labelAlarmNotificationPending.Text = TimeRemaining.ToString("F0") + " seconds";

            }
        }

        private void UpdateDisplay2()
        {

        }

        /////////////////////////////////////////////////////////////////////////////////////////////////
        // Network Control API's for both direct link and VSAT versions of software
        // includes mute, update, silence, volume change, delay adjustment
        // 
        // direct link is the same as USB call, it uses same data structure (network IDs are coded
        // into cmd_buf[1] to identify what ID to send the record to).
        /////////////////////////////////////////////////////////////////////////////////////////////////
        public void SetRNMSAudioGain(int audio_volume, int node)
        {
            // Command layout: byte 0 is the tag, byte 1 is the command, byte 2 is the node ID, and
            // byte 3 is the value.
            command_buffer[0] = SET_RNMS_NODE; //tag for custom commands to MX OS
            command_buffer[1] = SET_RNMS_NODE_AUDIO_VOLUME; //command -> set audio volume
            command_buffer[2] = (byte)node;
            // The value is cut down to one byte, so -6 is sent as 0xFA.
            command_buffer[3] = (byte)audio_volume;
            // The shared command buffer is filled and sent on the calling thread, so calls must
            // not overlap.
            SendReceiveUSBTransaction(); //needs to be one. cant thread it.
        }

        public void SetRNMSDelayMode(int audio_delay, int node)
        {
            command_buffer[0] = SET_RNMS_NODE; //tag for custom commands to MX OS
            command_buffer[1] = SET_RNMS_NODE_AUDIO_DELAY; //command -> set audio delay
            command_buffer[2] = (byte)node;
            command_buffer[3] = (byte)audio_delay;
            SendReceiveUSBTransaction(); //needs to be one. cant thread it.
        }

        public void GetRNMSUpdate(int my_node) //group for get and set external UI values from the RNMS to the MX-OS
        {
            command_buffer[0] = SET_RNMS_NODE; //tag for custom commands to MX OS
            command_buffer[1] = GET_RNMS_SYSTEM_UPDATE; //command -> get node update
            command_buffer[2] = (byte)my_node; //node ID to update
            SendReceiveUSBTransaction();
        }
    }
}
