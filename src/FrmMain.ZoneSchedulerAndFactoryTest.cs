/*
 * Drives the main form's node list, weekly zone scheduler and factory test hooks.
 * InitializeRoverNodeList builds a grid with two rows per node, holding LEDs, labels, RSSI bars
 * and volume and delay sliders. PollForDCCPackets pulls USB reports, and InterpretDCCPacket turns
 * them into node gain and delay commands. For scheduling, InitDateTimePickerArray must create the
 * time pickers before InitScheduler lays them into SchedulerMatrix, and
 * TimerSchedulerTimeCheck_Tick compares the clock with each day's on/off pickers to set the
 * per-zone audio flags and mute or unmute the master input. Three switches choose scheduler,
 * zone-mute or manual-mute mode, keeping at most one of the shared SchedulerEnabled,
 * ZoneMuteEnabled and ManualMuteEnabled flags on, and the FT_ methods mostly forward to local
 * radio and DSP commands.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Timers;
using System.Media;
using System.Net.Sockets;
using Microsoft.Win32;

namespace BriveNia
{
    unsafe partial class FrmMain : IFormAdministrator
    {
        /// <summary>
        /// Builds two grid rows per node and fills the cells left to right across six columns, so
        /// the order of the Controls.Add calls decides where each control lands. The 20 px row gets
        /// six labels, the last three heading the RSSI, volume and delay columns, and the 35 px row
        /// below gets the LED, two text labels, the RSSI bar and the two sliders. RSSIArray,
        /// SliderArray, BlankLabelArray, LedArray and LabelArray must already be allocated with at
        /// least ROWS entries.
        /// </summary>
        public void InitializeRoverNodeList()
        {
            RoverForm.Location = new Point(12, 95);
            RoverForm.Size = new Size(1000, 573);
            // With ColumnCount fixed at six, each Controls.Add without a position takes the next
            // free cell and wraps to a new row after the sixth, which matches the six controls
            // added per row.
            RoverForm.ColumnCount = 6;
            RoverForm.AutoSize = false;
            RoverForm.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            RoverForm.TabIndex = 0;
            Size sl = new Size(25, 25);

            for (int i = 0; i < ROWS; i++)
            {
                RSSIArray[i] = new ProgressBar();
                RSSIArray[i].Dock = DockStyle.Fill;
                SliderArray[i, 0] = new TrackBar();
                SliderArray[i, 0].Dock = DockStyle.Fill;
                // Slider 0 sits under the "Volume: " header and runs from -10 to 20; its Tag
                // records the node index and slider number so code reading Tag can tell which node
                // and which setting moved.
                SliderArray[i, 0].Minimum = -10;
                SliderArray[i, 0].Maximum = 20;
                SliderArray[i, 0].Tag = new Indices(i, 0);
                SliderArray[i, 1] = new TrackBar();
                SliderArray[i, 1].Dock = DockStyle.Fill;
                // Slider 1 sits under the "Delay" header and runs from the TrackBar default
                // minimum of 0 up to MAX_AUDIO_DELAY, with a tick mark every 10 steps.
                SliderArray[i, 1].Maximum = MAX_AUDIO_DELAY;
                SliderArray[i, 1].TickFrequency = 10;
                SliderArray[i, 1].Tag = new Indices(i, 1);
                BlankLabelArray[i, 0] = new Label();
                BlankLabelArray[i, 1] = new Label();
                BlankLabelArray[i, 2] = new Label();
                BlankLabelArray[i, 3] = new Label();
                BlankLabelArray[i, 4] = new Label();
                BlankLabelArray[i, 5] = new Label();
                BlankLabelArray[i, 0].Text = "";
                BlankLabelArray[i, 0].TextAlign = ContentAlignment.MiddleCenter;
                BlankLabelArray[i, 0].AutoSize = false;
                BlankLabelArray[i, 0].Dock = DockStyle.Fill;
                BlankLabelArray[i, 1].Text = " ";
                BlankLabelArray[i, 1].TextAlign = ContentAlignment.MiddleCenter;
                BlankLabelArray[i, 1].AutoSize = false;
                BlankLabelArray[i, 1].Dock = DockStyle.Fill;
                BlankLabelArray[i, 2].Text = " ";
                BlankLabelArray[i, 2].TextAlign = ContentAlignment.MiddleCenter;
                BlankLabelArray[i, 2].AutoSize = false;
                BlankLabelArray[i, 2].Dock = DockStyle.Fill;
                BlankLabelArray[i, 3].Text = "RSSI: ";
                BlankLabelArray[i, 3].TextAlign = ContentAlignment.MiddleCenter;
                BlankLabelArray[i, 3].AutoSize = false;
                BlankLabelArray[i, 3].Dock = DockStyle.Fill;
                BlankLabelArray[i, 4].Text = "Volume: ";
                BlankLabelArray[i, 4].TextAlign = ContentAlignment.MiddleCenter;
                BlankLabelArray[i, 4].AutoSize = false;
                BlankLabelArray[i, 4].Dock = DockStyle.Fill;
                BlankLabelArray[i, 5].Text = "Delay";
                BlankLabelArray[i, 5].TextAlign = ContentAlignment.MiddleCenter;
                BlankLabelArray[i, 5].AutoSize = false;
                BlankLabelArray[i, 5].Dock = DockStyle.Fill;
                LedArray[i] = new Iocomp.Instrumentation.Standard.Led();
                LedArray[i].Anchor = (AnchorStyles.None);
                LedArray[i].Size = sl;
                LabelArray[i, 0] = new Label();
                LabelArray[i, 0].TextAlign = ContentAlignment.MiddleCenter;
                LabelArray[i, 0].AutoSize = false;
                LabelArray[i, 0].Dock = DockStyle.Fill;
                LabelArray[i, 0].Font = new Font("Arial", 9, FontStyle.Bold);
                LabelArray[i, 1] = new Label();
                LabelArray[i, 1].TextAlign = ContentAlignment.MiddleCenter;
                LabelArray[i, 1].AutoSize = false;
                LabelArray[i, 1].Dock = DockStyle.Fill;
                LabelArray[i, 1].Font = new Font("Arial", 12, FontStyle.Bold);
                // The column widths are 30, 150, 250, 150, 200 and 200 px, 980 px in all, inside
                // the 1000 px wide panel.
                RoverForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30));
                RoverForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
                RoverForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250));
                RoverForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
                RoverForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200));
                RoverForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200));
                // Header row of 20 px for this node; the six labels added next fill it.
                RoverForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
                RoverForm.Controls.Add(BlankLabelArray[i, 0]);
                RoverForm.Controls.Add(BlankLabelArray[i, 1]);
                RoverForm.Controls.Add(BlankLabelArray[i, 2]);
                RoverForm.Controls.Add(BlankLabelArray[i, 3]);
                RoverForm.Controls.Add(BlankLabelArray[i, 4]);
                RoverForm.Controls.Add(BlankLabelArray[i, 5]);
                // Control row of 35 px. The LED is a fixed 25 x 25 and is centred by Anchor None
                // in the 30 px first column, while the other controls dock to fill their cells.
                RoverForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 35));
                RoverForm.Controls.Add(LedArray[i]);
                RoverForm.Controls.Add(LabelArray[i, 0]);
                RoverForm.Controls.Add(LabelArray[i, 1]);
                RoverForm.Controls.Add(RSSIArray[i]);
                RoverForm.Controls.Add(SliderArray[i, 0]);
                RoverForm.Controls.Add(SliderArray[i, 1]);
            }
        }

        private void timerRoverPollTimer_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the string's UTF-16 code units byte for byte, two bytes per char in the machine's
        /// byte order and with no terminator, so on little-endian hardware "AB" gives 41 00 42 00.
        /// An empty string gives an empty array, and a null string throws at str.Length.
        /// </summary>
        private static byte[] GetBytes(string str)
        {
            byte[] bytes = new byte[str.Length * sizeof(char)];
            System.Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        private void RoverGetNumberOfActiveNodes()
        {
            command_buffer[0] = 4;
            command_buffer[1] = 2;
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// Runs ProcessRoverTransaction on a new thread and returns false at once, without waiting
        /// for that thread.
        /// </summary>
        private bool ExchangeRoverTransaction()
        {
            Thread rover_transaction_thread = new Thread(ProcessRoverTransaction);
            rover_transaction_thread.Start();
            return false;
        }


        private void ProcessRoverTransaction()
        {
            while (RoverTransactionPending == true)
            {
            }
            if (RoverTransactionSuccessful == true)
            {
            }
            else
            {
            }
            return;
        }


        /// <summary>
        /// Drains pending DCC reports from the local USB device. The do-while runs at least once
        /// when myDeviceDetected is true and repeats while unread_ucc_packet_count stays above zero
        /// and the device is still detected. A report is interpreted only when
        /// transaction_successful is set and its byte at index 2 is not 254; otherwise the loop
        /// just fetches the next one.
        /// </summary>
        private void PollForDCCPackets()
        {
            if (myDeviceDetected == true)
            {
                do
                {
                    GetLocalSystemDCC();
                    if (transaction_successful == true)
                    {
                        if (inputReportBuffer[2] != 254)
                        {
                            InterpretDCCPacket();
                        }
                    }
                } while ((unread_ucc_packet_count > 0) && (myDeviceDetected == true));
            }
        }

        /// <summary>
        /// Dispatches on the command byte at index 4 of inputReportBuffer. Commands 7 and 8 take
        /// the target node from index 5 and the new value from index 7, and every code other than
        /// 2, 7 and 8 does nothing.
        /// </summary>
        private void InterpretDCCPacket()
        {
            byte node;
            switch (inputReportBuffer[4])
            {
                case 1:
                    break;
                case 2:
                    // Refreshes NumberOfConnectedNodes and replies with the net_id of
                    // current_polled_node and that count, cast to a byte, so a count above 255
                    // wraps.
                    GetNumberOfActiveNodes();
                    command_buffer[0] = 4;
                    command_buffer[1] = net_db[current_polled_node].net_id;
                    command_buffer[2] = (byte)NumberOfConnectedNodes;
                    SendReceiveUSBTransaction();
                    break;
                case 7:
                    node = inputReportBuffer[5];

                    audio_volume_command_pending = true;
                    byte new_audio_volume = inputReportBuffer[7];

                    // The raw byte is stored as the node's target gain, but the network command
                    // gets it reinterpreted as signed: a report value of 250 is stored as 250 and
                    // sent as -6.
                    net_db[node].target_audio_output_gain = new_audio_volume;
                    SetNetworkAudioGain((SByte)new_audio_volume, node);
                    break;
                case 8:
                    node = inputReportBuffer[5];

                    // Follows the volume command, but the delay byte goes on unchanged, widened to
                    // int, so it stays within 0..255.
                    audio_delay_command_pending = true;
                    byte new_audio_delay = inputReportBuffer[7];                
                    
                    net_db[node].target_audio_delay = new_audio_delay;
                    SetNetworkAudioDelay(new_audio_delay, node);
                    break;
                default:
                    break;
            }
            return;
        }

        #region SCHEDULER
        /// <summary>
        /// Creates one picker per scheduler row and zone, each a 12-hour spin picker ("hh:mm tt").
        /// Its Tag holds its row and column so the Leave handler and the enable/disable menu items
        /// can find it in DTPArray. Must run before InitScheduler, which reads myEnable from these
        /// pickers and places them in SchedulerMatrix.
        /// </summary>
        public void InitDateTimePickerArray()
        {
            bool daylightSavingTime;
            System.DateTime pollTime, otherTimeZoneTime;
            // get OS TimeZone
            TimeZoneInfo tst = TimeZoneInfo.Local;

            for (int row = 0; row < SchedulerRows; row++)
            {
                for (int col = 0; col < Zones; col++)
                {

                    DTPArray[row, col] = new myDTP();
                    otherTimeZoneTime = DateTime.Now;
                    pollTime = DTPArray[row, col].Value;
                    // get DST for current pollTime
                    daylightSavingTime = tst.IsDaylightSavingTime(pollTime);


                    DTPArray[row, col].Format = DateTimePickerFormat.Custom;
                    DTPArray[row, col].CustomFormat = "hh:mm tt";
                    DTPArray[row, col].ShowUpDown = true;
                    DTPArray[row, col].Font = new Font("Arial", (float)11.0, ((FontStyle.Bold)), GraphicsUnit.Point, ((byte)(0)));
                    DTPArray[row, col].Size = new System.Drawing.Size(COL5, 39);
                    DTPArray[row, col].Anchor = AnchorStyles.None;
                    // Every picker shares DTPArray_leave, so finishing an edit on any of them
                    // saves the scheduler configuration.
                    DTPArray[row, col].Leave += new System.EventHandler(this.DTPArray_leave);
                    // contextMenuStrip2 carries the enable/disable items, whose handlers find this
                    // picker through the menu's SourceControl and this Tag.
                    DTPArray[row, col].ContextMenuStrip = contextMenuStrip2;
                    DTPArray[row, col].Tag = new Indices(row, col);
                    DTPArray[row, col].Enabled = true;
                }
            }
            
        }

        /// <summary>
        /// Runs when focus leaves a picker and saves the schedule through
        /// STSconfig.SaveSchedulerConfigFile, so an edit is kept as soon as the user moves off the
        /// picker. Sender is cast to DateTimePicker, so the handler belongs only on picker
        /// controls.
        /// </summary>
        private void DTPArray_leave(object sender, System.EventArgs e)
        {
            DateTimePicker mydtp = (DateTimePicker)sender;
            mydtp.Visible = false;
            mydtp.Visible = true;
            DateTime myTime = mydtp.Value;
            var myIndices = (Indices)mydtp.Tag;
            int col = myIndices.col, row = myIndices.row;
            STSconfig.SaveSchedulerConfigFile();
        }

        /// <summary>
        /// Sets all six zone indicator LEDs to the same state.
        /// </summary>
        private void ZoneLEDS(bool state)
        {
            if (state == true)
            {
                ledZone1.Value = true;
                ledZone2.Value = true;
                ledZone3.Value = true;
                ledZone4.Value = true;
                ledZone5.Value = true;
                ledZone6.Value = true;
            }
            else
            {
                ledZone1.Value = false;
                ledZone2.Value = false;
                ledZone3.Value = false;
                ledZone4.Value = false;
                ledZone5.Value = false;
                ledZone6.Value = false;
            }
        }

        /// <summary>
        /// Brings the three mode switches in line with the stored mode flags, then lays the pickers
        /// out as a grid of six 100 px columns and 39 px rows. The three blocks run in order and
        /// each clears the other flags, so if several flags are set the scheduler wins over zone
        /// mute, and zone mute wins over manual mute. With none set, the switches are left as they
        /// are. Only the scheduler block starts timerSchedulerTimeCheck; the other two stop it.
        /// </summary>
        private void InitScheduler()
        {
            if (SchedulerEnabled == true)
            {
                SchedulerEnabled = true;
                ZoneMuteEnabled = false;
                ManualMuteEnabled = false;
                switchLedSchedulerEnable.Text = "ON";
                switchLedSchedulerEnable.Value = true;
                timerSchedulerTimeCheck.Enabled = true;
                switchLedZoneMuteEnabled.Text = "OFF";
                switchLedZoneMuteEnabled.Value = false;
                switchLedManualMuteEnabled.Text = "OFF";
                switchLedManualMuteEnabled.Value = false;
            }
            if (ZoneMuteEnabled == true)
            {
                SchedulerEnabled = false;
                ZoneMuteEnabled = true;
                ManualMuteEnabled = false;
                switchLedSchedulerEnable.Text = "OFF";
                switchLedSchedulerEnable.Value = false;
                switchLedZoneMuteEnabled.Text = "ON";
                switchLedZoneMuteEnabled.Value = true;
                switchLedManualMuteEnabled.Text = "OFF";
                switchLedManualMuteEnabled.Value = false;
                timerSchedulerTimeCheck.Enabled = false;
            }
            if (ManualMuteEnabled == true)
            {
                SchedulerEnabled = false;
                ZoneMuteEnabled = false;
                ManualMuteEnabled = true;
                switchLedSchedulerEnable.Text = "OFF";
                switchLedSchedulerEnable.Value = false;
                switchLedZoneMuteEnabled.Text = "OFF";
                switchLedZoneMuteEnabled.Value = false;
                switchLedManualMuteEnabled.Text = "ON";
                switchLedManualMuteEnabled.Value = true;
                timerSchedulerTimeCheck.Enabled = false;
                // Only manual mute forces the zone LEDs off here.
                ZoneLEDS(false);
            }

            InitZoneScheduler();
            SchedulerMatrix.Location = new Point(250, 73);
            SchedulerMatrix.Size = new Size(604, 560);
            SchedulerMatrix.Dock = DockStyle.None;

            SchedulerMatrix.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            SchedulerMatrix.TabIndex = 0;
            SchedulerMatrix.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            SchedulerMatrix.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            SchedulerMatrix.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            SchedulerMatrix.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            SchedulerMatrix.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            SchedulerMatrix.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));

            for (int row = 0; row < SchedulerRows; row++)
            {
                SchedulerMatrix.RowStyles.Add(new RowStyle(SizeType.Absolute, 39));

                // A zone time shows bold when its myEnable is set and struck through when not, the
                // same styling the context menu's enable and disable handlers apply.
                if (DTPArray[row, 0].myEnable)
                    DTPArray[row, 0].Font = new Font("Arial", (float)11.0, ((FontStyle.Bold)), GraphicsUnit.Point, ((byte)(0)));
                else
                    DTPArray[row, 0].Font = new Font("Arial", (float)11.0, ((FontStyle.Strikeout)), GraphicsUnit.Point, ((byte)(0)));
                if (DTPArray[row, 1].myEnable)
                    DTPArray[row, 1].Font = new Font("Arial", (float)11.0, ((FontStyle.Bold)), GraphicsUnit.Point, ((byte)(0)));
                else
                    DTPArray[row, 1].Font = new Font("Arial", (float)11.0, ((FontStyle.Strikeout)), GraphicsUnit.Point, ((byte)(0)));
                if (DTPArray[row, 2].myEnable)
                    DTPArray[row, 2].Font = new Font("Arial", (float)11.0, ((FontStyle.Bold)), GraphicsUnit.Point, ((byte)(0)));
                else
                    DTPArray[row, 2].Font = new Font("Arial", (float)11.0, ((FontStyle.Strikeout)), GraphicsUnit.Point, ((byte)(0)));
                if (DTPArray[row, 3].myEnable)
                    DTPArray[row, 3].Font = new Font("Arial", (float)11.0, ((FontStyle.Bold)), GraphicsUnit.Point, ((byte)(0)));
                else
                    DTPArray[row, 3].Font = new Font("Arial", (float)11.0, ((FontStyle.Strikeout)), GraphicsUnit.Point, ((byte)(0)));
                if (DTPArray[row, 4].myEnable)
                    DTPArray[row, 4].Font = new Font("Arial", (float)11.0, ((FontStyle.Bold)), GraphicsUnit.Point, ((byte)(0)));
                else
                    DTPArray[row, 4].Font = new Font("Arial", (float)11.0, ((FontStyle.Strikeout)), GraphicsUnit.Point, ((byte)(0)));
                if (DTPArray[row, 5].myEnable)
                    DTPArray[row, 5].Font = new Font("Arial", (float)11.0, ((FontStyle.Bold)), GraphicsUnit.Point, ((byte)(0)));
                else
                    DTPArray[row, 5].Font = new Font("Arial", (float)11.0, ((FontStyle.Strikeout)), GraphicsUnit.Point, ((byte)(0)));
                // Each picker goes to an explicit column and row, so DTPArray row r is grid row r.
                // The tick handler reads the rows in pairs: Monday in rows 0 and 1, through Sunday
                // in rows 12 and 13.
                SchedulerMatrix.Controls.Add(DTPArray[row, 0], 0, row);
                SchedulerMatrix.Controls.Add(DTPArray[row, 1], 1, row);
                SchedulerMatrix.Controls.Add(DTPArray[row, 2], 2, row);
                SchedulerMatrix.Controls.Add(DTPArray[row, 3], 3, row);
                SchedulerMatrix.Controls.Add(DTPArray[row, 4], 4, row);
                SchedulerMatrix.Controls.Add(DTPArray[row, 5], 5, row);
            }
            groupBoxScheduler.Controls.Add(SchedulerMatrix);
        }

        /// <summary>
        /// Turns every mode off, stops the schedule timer, darkens the zone LEDs and clears all six
        /// zone audio flags before sending the network-wide mute. Unlike the tick handler, it
        /// changes the zone flags without setting any NotificationPending flag.
        /// </summary>
        private void MuteAllNodes()
        {
            SchedulerEnabled = false;
            ZoneMuteEnabled = false;
            ManualMuteEnabled = false;
            switchLedSchedulerEnable.Text = "OFF";
            switchLedSchedulerEnable.Value = false;
            switchLedZoneMuteEnabled.Text = "OFF";
            switchLedZoneMuteEnabled.Value = false;
            switchLedManualMuteEnabled.Text = "OFF";
            switchLedManualMuteEnabled.Value = false;
            timerSchedulerTimeCheck.Enabled = false;
            ZoneLEDS(false);
            Zone1AudioON = false;
            Zone2AudioON = false;
            Zone3AudioON = false;
            Zone4AudioON = false;
            Zone5AudioON = false;
            Zone6AudioON = false;
            SetNetworkMuteAll();
        }
        /// <summary>
        /// The switch's Value is read as its state before this click and is not written here; only
        /// its Text and the other switches are set. Turning manual mute on clears the other modes,
        /// stops the schedule timer and darkens the zone LEDs, while turning it off leaves all
        /// three modes off.
        /// </summary>
        private void switchLedManualMuteEnabled_Click(object sender, EventArgs e)
        {
            if (switchLedManualMuteEnabled.Value == false)
            {
                SchedulerEnabled = false;
                ZoneMuteEnabled = false;
                ManualMuteEnabled = true;
                switchLedSchedulerEnable.Text = "OFF";
                switchLedSchedulerEnable.Value = false;
                switchLedZoneMuteEnabled.Text = "OFF";
                switchLedZoneMuteEnabled.Value = false;
                switchLedManualMuteEnabled.Text = "ON";
                timerSchedulerTimeCheck.Enabled = false;
                ZoneLEDS(false);
            }
            else
            {
                ManualMuteEnabled = false;
                switchLedManualMuteEnabled.Text = "OFF";
            }

        }

        /// <summary>
        /// Turning zone mute on stops the schedule timer and clears the other modes but leaves the
        /// zone LEDs as they are. Turning it off falls back to manual mute instead of leaving no
        /// mode on.
        /// </summary>
        private void switchLedZoneMuteEnabled_Click(object sender, EventArgs e)
        {
            if (switchLedZoneMuteEnabled.Value == false)
            {
                SchedulerEnabled = false;
                ZoneMuteEnabled = true;
                ManualMuteEnabled = false;
                switchLedSchedulerEnable.Text = "OFF";
                switchLedSchedulerEnable.Value = false;
                switchLedZoneMuteEnabled.Text = "ON";
                switchLedManualMuteEnabled.Text = "OFF";
                switchLedManualMuteEnabled.Value = false;
                timerSchedulerTimeCheck.Enabled = false;
            }
            else
            {
                ZoneMuteEnabled = false;
                switchLedZoneMuteEnabled.Text = "OFF";
                switchLedManualMuteEnabled.Text = "ON";
                switchLedManualMuteEnabled.Value = true;
                ManualMuteEnabled = true;
            }
        }

        /// <summary>
        /// Turning the scheduler on clears the other modes and starts timerSchedulerTimeCheck,
        /// whose ticks then drive zone and master audio. Turning it off stops the timer and falls
        /// back to manual mute, as the zone-mute switch does.
        /// </summary>
        private void switchLedSchedulerEnable_Click(object sender, EventArgs e)
        {
            if (switchLedSchedulerEnable.Value == false)
            {
                SchedulerEnabled = true;
                ZoneMuteEnabled = false;
                ManualMuteEnabled = false;
                switchLedSchedulerEnable.Text = "ON";
                switchLedZoneMuteEnabled.Text = "OFF";
                switchLedZoneMuteEnabled.Value = false;
                switchLedManualMuteEnabled.Text = "OFF";
                switchLedManualMuteEnabled.Value = false;
                timerSchedulerTimeCheck.Enabled = true;
            }
            else
            {
                SchedulerEnabled = false;
                switchLedSchedulerEnable.Text = "OFF";
                timerSchedulerTimeCheck.Enabled = false;
                switchLedManualMuteEnabled.Text = "ON";
                switchLedManualMuteEnabled.Value = true;
                ManualMuteEnabled = true;
            }
        }

        /// <summary>
        /// Re-enables the picker the context menu was opened on, found through SourceControl and
        /// its Tag. Giving the picker focus and then moving focus on raises its Leave event, so
        /// DTPArray_leave saves the configuration with the new myEnable.
        /// </summary>
        private void enableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control sourceControl = contextMenuStrip2.SourceControl;
            var myIndices = (Indices)sourceControl.Tag;
            int row = myIndices.row;
            int col = myIndices.col;

            DTPArray[row, col].Select();
            DTPArray[row, col].myEnable = true;
            DTPArray[row, col].Font = new Font("Arial", (float)11.0, ((FontStyle.Bold)), GraphicsUnit.Point, ((byte)(0)));
            SelectNextControl(ActiveControl, true, true, true, true);
            var jobtorun = JobKeyArray[row, col];
        }

        /// <summary>
        /// Clears myEnable and strikes the time through, the reverse of the enable item; the focus
        /// move again raises Leave on the picker, so DTPArray_leave runs the save.
        /// </summary>
        private void disableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control sourceControl = contextMenuStrip2.SourceControl;
            var myIndices = (Indices)sourceControl.Tag;
            int row = myIndices.row;
            int col = myIndices.col;
            DTPArray[row, col].Select();
            DTPArray[row, col].myEnable = false;
            SelectNextControl(ActiveControl, true, true, true, true);
            DTPArray[row, col].Font = new Font("Arial", (float)11.0, ((FontStyle.Strikeout)), GraphicsUnit.Point, ((byte)(0)));
            var jobtorun = JobKeyArray[row, col];
        }

        /// <summary>
        /// Mutes the master input when none of nodes 1 to NumberOfConnectedNodes is unmuted, but
        /// only while the scheduler switch is on. net_db is read from index 1, so entry 0 is never
        /// checked. With zero connected nodes the loop is skipped and the master is muted. It never
        /// unmutes.
        /// </summary>
        private void MuteMasterIfNoConnectedNodes()
        {
            bool muteMaster = true;
            for(int i = 1; i < NumberOfConnectedNodes + 1; i++)
            {
                if (!net_db[i].audio_mute)
                    muteMaster = false;
            }

            if (muteMaster && (switchLedSchedulerEnable.Value == true))
            {
                ZoneON = false;
                MuteMasterAudioInput();
            }
        }

        /// <summary>
        /// On each tick, checks for each zone whether the current time lies strictly between that
        /// day's start and end pickers and updates the zone's audio flag. Only when the flag
        /// changes does it also raise that zone's NotificationPending flag and SchedulerChanged.
        /// When the scheduler is enabled, it then mutes or unmutes the master input based on the
        /// nodes' audio_mute state.
        /// </summary>
        private void TimerSchedulerTimeCheck_Tick(object sender, EventArgs e)
        {
            int dayOffset = 0;
            // Maps the day to its first picker row: Monday is rows 0 and 1, Tuesday 2 and 3, up to
            // Sunday at 12 and 13, since DayOfWeek counts Sunday as 0. DTPArray therefore needs at
            // least 14 rows.
            switch ((int)DateTime.Now.DayOfWeek)
            {
                
                case 0:;    //  Sunday
                        dayOffset = 12; break;
                case 1:;    //  Monday
                        dayOffset = 0; break;
                case 2:;    //  Tuesday
                        dayOffset = 2; break;
                case 3:;    //  Wednesday
                        dayOffset = 4; break;
                case 4:;    //  Thursday
                        dayOffset = 6; break;
                case 5:;    //  Friday
                        dayOffset = 8; break;
                case 6:;    //  Saturday
                        dayOffset = 10; break;
            }
            bool zoneScheduledOn;
            for (int z = 0; z < Zones; z++)
            {
                // Start and end are compared by time of day only, and strictly. With 08:00 and
                // 17:00, a tick at 12:30 turns the zone on, a tick at exactly 08:00 or 17:00 does
                // not, and a window whose end is before its start never matches. Only the start
                // picker's myEnable decides whether a matching window counts.
                if ((DTPArray[dayOffset, z].Value.TimeOfDay < DateTime.Now.TimeOfDay)
                    && (DTPArray[dayOffset + 1, z].Value.TimeOfDay > DateTime.Now.TimeOfDay))
                    zoneScheduledOn = DTPArray[dayOffset, z].myEnable;
                else
                    zoneScheduledOn = false;
                if (zoneScheduledOn)
                {
                    switch (z)
                    {
                        // The notification is raised only on an off-to-on change, so repeated
                        // ticks inside the window raise no further notifications.
                        case 0: if (Zone1AudioON == false)
                            {
                                Zone1NotificationPending = true;
                                SchedulerChanged = true;
                            }
                            Zone1AudioON = true;
                            break;

                        case 1:
                            if (Zone2AudioON == false)
                            {
                                Zone2NotificationPending = true;
                                SchedulerChanged = true;
                            }
                            Zone2AudioON = true;
                            break;
                        case 2:
                            if (Zone3AudioON == false)
                            {
                                Zone3NotificationPending = true;
                                SchedulerChanged = true;
                            }
                            Zone3AudioON = true;
                            break;
                        case 3:
                            if (Zone4AudioON == false)
                            {
                                Zone4NotificationPending = true;
                                SchedulerChanged = true;
                            }
                            Zone4AudioON = true;
                            break;
                        case 4:
                            if (Zone5AudioON == false)
                            {
                                Zone5NotificationPending = true;
                                SchedulerChanged = true;
                            }
                            Zone5AudioON = true;
                            break;
                        case 5:
                            if (Zone6AudioON == false)
                            {
                                Zone6NotificationPending = true;
                                SchedulerChanged = true;
                            }
                            Zone6AudioON = true;
                            break;
                    }
                }
                else
                {
                    switch (z)
                    {
                        // Here only an on-to-off change raises the notification, so a zone that is
                        // already off stays quiet.
                        case 0: if (Zone1AudioON == true)
                            {
                                Zone1NotificationPending = true;
                                SchedulerChanged = true;
                            }
                            Zone1AudioON = false;
                            break;

                        case 1:
                            if (Zone2AudioON == true)
                            {
                                Zone2NotificationPending = true;
                                SchedulerChanged = true;
                            }
                            Zone2AudioON = false;
                            break;
                        case 2:
                            if (Zone3AudioON == true)
                            {
                                Zone3NotificationPending = true;
                                SchedulerChanged = true;
                            }
                            Zone3AudioON = false;
                            break;
                        case 3:
                            if (Zone4AudioON == true)
                            {
                                Zone4NotificationPending = true;
                                SchedulerChanged = true;
                            }
                            Zone4AudioON = false;
                            break;
                        case 4:
                            if (Zone5AudioON == true)
                            {
                                Zone5NotificationPending = true;
                                SchedulerChanged = true;
                            }
                            Zone5AudioON = false;
                            break;
                        case 5:
                            if (Zone6AudioON == true)
                            {
                                Zone6NotificationPending = true;
                                SchedulerChanged = true;
                            }
                            Zone6AudioON = false;
                            break;
                    }
                }
            }
            // The master is muted when every node from 1 to NumberOfConnectedNodes has audio_mute
            // set, including when no node is connected. It is unmuted as soon as any node is not
            // muted, and ZoneON follows that choice.
            bool muteMaster = true;
            if (SchedulerEnabled)
            {
                for (int i = 1; i < NumberOfConnectedNodes + 1; i++)
                {
                    if (!net_db[i].audio_mute)
                        muteMaster = false;
                }
                if (muteMaster)
                {
                    ZoneON = false;
                    MuteMasterAudioInput();
                }
                else
                {
                    ZoneON = true;
                    UnMuteMasterAudioInput();
                }
            }
        }
        #endregion

        /// <summary>
        /// Held only in memory; FT_SetDSPLoopbackEnabled flips it and FT_GetDSPLoopbackEnabled
        /// reads it back.
        /// </summary>
        public bool DSPLoopbackEnabled { get; set; }

        public void FT_StartUp()
        {
            // Opens the System Setup tab for factory test.
            MainTabs.SelectedIndex = SYSTEM_SETUP_TAB;
        }

        /// <summary>
        /// Toggles loopback rather than setting it: a call while it is enabled disables it, and
        /// only the enabling direction also calls FT_SetDSPLoopbackTest.
        /// </summary>
        public void FT_SetDSPLoopbackEnabled()
        {
            if (DSPLoopbackEnabled)
            {
                DSPLoopbackEnabled = false;
            }
            else
            {
                DSPLoopbackEnabled = true;
                FT_SetDSPLoopbackTest();
            }
        }

        public bool FT_GetDSPLoopbackEnabled()
        {
            return DSPLoopbackEnabled;
        }

        public void FT_SetDSPLoopbackTest()
        {
        }

        public void FT_SetChannelSelectMode(byte mode)
        {
            SetLocalRadioChannelSelectMode(mode);
        }

        public void FT_SetTXCHUp()
        {
            SetLocalRadioTXChannel1UP();
        }

        public void FT_SetTXCHDn()
        {
            SetLocalRadioTXChannel1DN();
        }

        /// <summary>
        /// The channel is read back from the seven-segment display control, so GetLocalSystemPoll
        /// and UpdateDisplay run first to refresh what it shows.
        /// </summary>
        public int FT_GetTxCh()
        {
            GetLocalSystemPoll(1);
            UpdateDisplay();
            return sevenSegmentIntegerTXchannel1.Value.AsInteger;
        }

        /// <summary>
        /// Polls and refreshes the display before stepping the power amplifier up, so the display
        /// shows the power as it was before this step.
        /// </summary>
        public void FT_SetTXPowerUP()
        {
            GetLocalSystemPoll(1);
            UpdateDisplay();
            SetLocalRadioPAPowerUP();
        }

        public void FT_SetTXPowerDN()
        {
            GetLocalSystemPoll(1);
            UpdateDisplay();
            SetLocalRadioPAPowerDN();
        }

        /// <summary>
        /// Like FT_GetTxCh, reads the value from a display control after refreshing it.
        /// </summary>
        public int FT_GetTXPower()
        {
            GetLocalSystemPoll(1);
            UpdateDisplay();
            return sevenSegmentIntegerPApower.Value.AsInteger;
        }

        /// <summary>
        /// This form passes 1 for the right antenna and 0 for the left.
        /// </summary>
        public void FT_SetAntRight()
        {
            SetLocalRadioAntenna(1);
        }

        public void FT_SetAntLeft()
        {
            SetLocalRadioAntenna(0);
        }

        public int FT_GetTXAnt()
        {
            return GetLocalRadioCurrentTXAnt();
        }

        public void FT_SetModCW()
        {
            SetLocalRadioModulationCW();
        }

        public void FT_SetModPackets()
        {
            SetLocalRadioModulationPackets();
        }

        public void FT_SetModFHSS()
        {
            SetLocalRadioModulationFHSS();
        }

        public void FT_SetModOff()
        {
            SetLocalRadioTXOFF();
        }

        public void FT_SetFEMGain(byte gain)
        {
            SetLocalRadioFEMGain(gain);
        }

        public byte FT_GetFEMGain()
        {
            return GetLocalRadioFEMGain();
        }

        /// <summary>
        /// The factory test window's LED holds the clock-output state: when it is off, the LED is
        /// turned on and SetMCLKOut(1) is sent, and when it is on, the LED is turned off and 0 is
        /// sent. Must be called while a FactoryTestForm is the active form; otherwise the cast
        /// gives null and reading ledMCLKOut throws.
        /// </summary>
        public void FT_ToggleMCLKOut()
        {
            FactoryTestForm testForm = Form.ActiveForm as FactoryTestForm;
            if (testForm.ledMCLKOut.Value == false)
            {
                testForm.ledMCLKOut.Value = true;
                SetMCLKOut(1);
            }
            else
            {
                testForm.ledMCLKOut.Value = false;
                SetMCLKOut(0);
            }
        }

        /// <summary>
        /// Enable and disable share SetIAMPEnable, passing 1 to enable and 0 to disable.
        /// </summary>
        public void FT_SetIAMPEnable()
        {
            SetIAMPEnable(1);
        }

        public void FT_SetIAMPDisable()
        {
            SetIAMPEnable(0);
        }
    }
}
