/*
 * Runs two timer-driven jobs over the USB gateway: a ten-channel radio spectrum sweep and a
 * network poll cycle. Each sweep tick asks for one half of the channels. Each half fills five
 * slots of ChannelScanArray and updates the running average and peak arrays. When slot 9 is
 * filled, the bars, labels and marker lines for all ten channels are redrawn. Each poll tick
 * drains the buffered UCC packets and sends each one to a handler by its type byte; the handlers
 * write into net_db. The tick then polls one gen1 node, one sleeping node and all nodes, and drops
 * nodes that have missed too many polls.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using Northwoods.Go;
using Iocomp.Instrumentation.Plotting;
using Iocomp.Instrumentation.Standard;
using Iocomp.Types;
using Iocomp.Classes;

namespace BriveNia {
    partial class FrmMain : Form, IFormAdministrator {

        #region Spectrum Analysis //---------------------------------------------------------------------------------

        /// <summary>
        /// Resets the sweep counters, adds eleven points (x = 0 to 10) at -100 to each bar series,
        /// and resets the per-channel state. Channel j is drawn at x = j + 1, so point 0 is never
        /// updated by the sweep.
        /// </summary>
        public void InitSpectrumAnalyzer() {

            poll_no = 1;
            first_pass_sa = true;

            ScanArrayPointer = 0;
            sequence_no = 1;

            for (int x = 0; x < 11; x++)
                plot1SpectrumAnalyzer.Channels.Bar[0].AddXY(x, -100);           //Non-managed node scan
            for (int x = 0; x < 11; x++)
                plot1SpectrumAnalyzer.Channels.Bar[1].AddXY(x, -100);           //Managed network scan

            for (int j = 0; j < 10; j++)
            {

                // Column 0 holds the scan value, column 1 the ID reported this tick, column 2 the
                // last settled ID, and column 3 a counter kept between 0 and 3. A scan value of 99
                // is drawn as -99, because bar heights are negated.
                ChannelScanArray[j, 0] = 99;
                ChannelScanArray[j, 1] = 0;
                ChannelScanArray[j, 2] = 0;
                ChannelScanArray[j, 3] = 0;

                // The peak is the lowest average seen so far. Starting at 99 lets the first real
                // average replace it.
                ChannelScanPeakValues[j] = 99.0;
                ChannelScanAverageValues[j] = 99.0;

                // Label j sits over bar j + 1 near the bottom of the scale. It stays hidden until
                // the redraw finds a settled non-zero ID.
                plot1SpectrumAnalyzer.Annotations.TextBox[j].X = j + 1; 
                plot1SpectrumAnalyzer.Annotations.TextBox[j].Y = -95;
                plot1SpectrumAnalyzer.Annotations.TextBox[j].Font = LabelFont; 
                plot1SpectrumAnalyzer.Annotations.TextBox[j].Visible = false; 
                PlotText = new AnnotationText(); 

                // Signal fill is applied to channels with a settled ID. The noise and interference
                // fills are applied when the ID is zero and the counter is at 3.
                SignalPlotFill = new PlotFill(); 
                SignalPlotFill.Brush.Style = PlotBrushStyle.GradientFill; 
                SignalPlotFill.Brush.GradientStartColor = Color.LimeGreen; 
                SignalPlotFill.Brush.GradientStopColor = Color.Aquamarine; 
                SignalPlotFill.Pen.Color = Color.Black; 

                NoisePlotFill = new PlotFill();
                NoisePlotFill.Brush.Style = PlotBrushStyle.GradientFill;
                NoisePlotFill.Brush.GradientStartColor = Color.Red;
                NoisePlotFill.Brush.GradientStopColor = Color.Black;
                NoisePlotFill.Pen.Color = Color.Black;

                InterferenceDensityFill = new PlotFill();
                InterferenceDensityFill.Brush.Style = PlotBrushStyle.GradientFill;
                InterferenceDensityFill.Brush.GradientStartColor = Color.Firebrick;
                InterferenceDensityFill.Brush.GradientStopColor = Color.Red;
                InterferenceDensityFill.Pen.Color = Color.Black;

            }

        }


        /// <summary>
        /// Resets the same per-channel state as InitSpectrumAnalyzer but leaves the plot, the
        /// sequence number and the poll half unchanged.
        /// </summary>
        public void ClearChannelScanArray() {

            int i;

            for (i = 0; i < 10; i++)
            {

                ChannelScanArray[i, 0] = 99;
                ChannelScanArray[i, 1] = 0;
                ChannelScanArray[i, 2] = 0;
                ChannelScanArray[i, 3] = 0;

                ChannelScanAverageValues[i] = 99.0;
                ChannelScanPeakValues[i] = 99.0;
            }
        }

        /// <summary>
        /// Alternates between halves 1 and 2, so a full ten-channel refresh and redraw takes two
        /// ticks.
        /// </summary>
        private void timerSweepTimer_Tick(object sender, EventArgs e)
        {
            Get_channel_scan(poll_no);

            switch (poll_no)
            {
                case 1:
                    poll_no = 2;
                    break;
                case 2:
                    poll_no = 1;
                    break;
            }
        }

       
        /// <summary>
        /// The poll_no parameter hides the field of the same name. A value of 1 or 2 selects a half
        /// of the channels. A value of 3 instead reads the network type and the burst masks.
        /// </summary>
        public void Get_channel_scan(int poll_no)
        {
            byte j = 0;
            byte bcd_sample = 0;

            // The sweep timer stays off while the USB transaction runs and is re-armed only at the
            // end, so a slow transaction cannot let ticks overlap. The interval is read back from
            // the text box each time; an entry that is not a positive number keeps the previous
            // interval.
            timerSweepTimer.Enabled = false;
            // Half 1 maps to slots 0 to 4 and half 2 maps to slots 5 to 9. For example, poll_no 2
            // gives an offset of 5.
            ArrayOffset = (poll_no - 1) * 5;
            // The four command bytes are direction, command type, the channel-scan command and the
            // requested half.
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_IN;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = GET_LOCAL_NODE_RADIO_CHANNEL_SCAN;
            command_buffer[3] = (byte)poll_no;
            SendReceiveUSBTransaction();
            // A response with 0xAA in byte 2, or a failed transaction, skips all processing. The
            // timer is still re-armed at the end.
            if ((inputReportBuffer[2] != 0xAA) && USBTransactionSuccessful) {
                if (poll_no == 3) {

                    //get spectrum analysis type - managed or unmanaged
                    if (inputReportBuffer[2] == 0x00)
                        my_network_type = network_type.UNMANAGED;
                    else if (inputReportBuffer[2] != 0x00)
                        my_network_type = network_type.MANAGED;

                    // The burst masks are kept for later sweeps. Their bits decide the Master-1 or
                    // Master-2 label on channels that report 0xFF.
                    burst_array[0] = inputReportBuffer[3];
                    burst_array[1] = inputReportBuffer[4];
                } else {

                    // i is a class field, not a local. CheckActiveConnections uses the same field
                    // as its loop counter.
                    for (i = 0; i < 5; i++) {

                        ScanArrayPointer = i + ArrayOffset;

                        // Slot i reads response bytes 2 + 2i and 3 + 2i. For example, i = 1 reads
                        // bytes 4 and 5.
                        ChannelScanArray[ScanArrayPointer, 0] = inputReportBuffer[j + 2];    //scan value
                        ChannelScanArray[ScanArrayPointer, 1] = inputReportBuffer[j + 3];    //channel pid or 255 for burst

                        //measure channel idle time
                        if (ChannelScanArray[ScanArrayPointer, 1] == ChannelScanArray[ScanArrayPointer, 2])
                            if (ChannelScanArray[ScanArrayPointer, 3] < 3)
                                ChannelScanArray[ScanArrayPointer, 3]++;

                        //measure channel active time
                        if (ChannelScanArray[ScanArrayPointer, 1] != ChannelScanArray[ScanArrayPointer, 2])
                            if (ChannelScanArray[ScanArrayPointer, 3] > 0)
                                ChannelScanArray[ScanArrayPointer, 3]--;

                        //reset pid if channel idle for 3 ticks
                        if ((ChannelScanArray[ScanArrayPointer, 3] == 3) || (ChannelScanArray[ScanArrayPointer, 3] == 0))
                            ChannelScanArray[ScanArrayPointer, 2] = ChannelScanArray[ScanArrayPointer, 1];

                        // A lower reading pulls the average down by 20% of the gap, or onto the
                        // reading when peak hold is on. A higher reading raises it by only 5%, and
                        // not at all under peak hold. For example, average 60 with reading 50
                        // gives 58, and with reading 70 gives 60.5.
                        if (ChannelScanArray[ScanArrayPointer, 0] < ChannelScanAverageValues[ScanArrayPointer]) {
                            if (ledPeakHold.Value == false)
                                ChannelScanAverageValues[ScanArrayPointer] -= 0.2 * (ChannelScanAverageValues[ScanArrayPointer] - ChannelScanArray[ScanArrayPointer, 0]);
                            else
                                ChannelScanAverageValues[ScanArrayPointer] -= 1 * (ChannelScanAverageValues[ScanArrayPointer] - ChannelScanArray[ScanArrayPointer, 0]);
                        } else if ((ChannelScanArray[ScanArrayPointer, 0] > ChannelScanAverageValues[ScanArrayPointer]) && (ledPeakHold.Value == false))
                            ChannelScanAverageValues[ScanArrayPointer] += 0.05 * (ChannelScanArray[ScanArrayPointer, 0] - ChannelScanAverageValues[ScanArrayPointer]);

                        // Each new lowest average becomes the peak. It is appended to the spectrum
                        // log with a running sequence number and the 1-based channel number.
                        if (ChannelScanAverageValues[ScanArrayPointer] < ChannelScanPeakValues[ScanArrayPointer]) {
                            ChannelScanPeakValues[ScanArrayPointer] = ChannelScanAverageValues[ScanArrayPointer];
                            LogSpectrum((sequence_no).ToString() + " : " + (ScanArrayPointer + 1).ToString() + " - " + ChannelScanPeakValues[ScanArrayPointer]);
                            sequence_no++;
                        }

                        j++;
                        j++;
                        // Slot 9 is reached only on the last pass (i = 4) of half 2. Reusing j as
                        // the channel index below therefore cannot disturb the byte reading.
                        if (ScanArrayPointer == 9) {

                            for (j = 0; j < 10; j++) {
                                bcd_sample = ChannelScanArray[j, 1];

                                // The counter logic above means an ID has to be settled and then
                                // unchanged for three more ticks before it shows. Trace from
                                // counter 0 with column 2 at 0: reading 5 differs, so the counter
                                // stays 0 and column 2 becomes 5. The next three matching ticks
                                // give 1, 2, 3, and at 3 the label appears.
                                if ((bcd_sample != 0) && !(ChannelScanArray[j, 3] < 3)) {
                                    //signal present
                                    if (bcd_sample == 0xFF) {
                                        // For a burst, bit j of the first mask is tested for
                                        // channels 0 to 8, and bit 0 of the second mask for
                                        // channel 9. A clear bit gives Master-1 and a set bit
                                        // gives Master-2.
                                        if (j < 9) {
                                            byte burst_mask;
                                            burst_mask = (byte)(1 << j);
                                            if ((burst_mask & burst_array[0]) == 0)
                                                plot1SpectrumAnalyzer.Annotations.TextBox[j].Text = "Master-1";
                                            else
                                                plot1SpectrumAnalyzer.Annotations.TextBox[j].Text = "Master-2";
                                        } else {
                                            byte burst_mask;
                                            burst_mask = (byte)(1 << (j - 9));
                                            if ((burst_mask & burst_array[1]) == 0)
                                                plot1SpectrumAnalyzer.Annotations.TextBox[j].Text = "Master-1";
                                            else
                                                plot1SpectrumAnalyzer.Annotations.TextBox[j].Text = "Master-2";
                                        }
                                    } else {
                                        // 0xFE is displayed as ID 0. The ID is printed as a plain
                                        // decimal byte, with a PID prefix on unmanaged networks
                                        // and a Net ID prefix otherwise.
                                        if (bcd_sample == 0xFE)
                                            bcd_sample = 0x00;
                                        if (my_network_type == network_type.UNMANAGED)
                                            plot1SpectrumAnalyzer.Annotations.TextBox[j].Text = "PID " + bcd_sample.ToString();
                                        else
                                            plot1SpectrumAnalyzer.Annotations.TextBox[j].Text = "Net ID " + bcd_sample.ToString();
                                    }
                                    plot1SpectrumAnalyzer.Annotations.TextBox[j].Visible = true;
                                    // Both series use the signal fill here. Only series 0 gets a
                                    // new height below, so series 1 keeps its seeded value of
                                    // -100.
                                    plot1SpectrumAnalyzer.Channels.Bar[0][j + 1].Fill = SignalPlotFill;
                                    plot1SpectrumAnalyzer.Channels.Bar[1][j + 1].Fill = SignalPlotFill;

                                } else if (ChannelScanArray[j, 3] == 3) {
                                    // A zero ID with the counter at 3 hides the label and switches
                                    // to the noise and interference fills. A counter of 1 or 2
                                    // leaves the previous label and fills in place.
                                    plot1SpectrumAnalyzer.Annotations.TextBox[j].Visible = false;
                                    plot1SpectrumAnalyzer.Channels.Bar[0][j + 1].Fill = NoisePlotFill;
                                    plot1SpectrumAnalyzer.Channels.Bar[1][j + 1].Fill = InterferenceDensityFill;
                                }

                                // Bar heights are the negated average. For example, an average of
                                // 58 is drawn at -58, so lower raw values give taller bars.
                                plot1SpectrumAnalyzer.Channels.Bar[0].SetY(j + 1, -ChannelScanAverageValues[j]);
                                // Lines j + 16 mark the peak and lines j + 32 mark the average.
                                // Each spans 0.44 either side of the bar centre at the same
                                // negated height.
                                plot1SpectrumAnalyzer.Annotations.Line[j + 16].Point1X = (j + 1) - 0.44;
                                plot1SpectrumAnalyzer.Annotations.Line[j + 16].Point2X = (j + 1) + 0.44;
                                plot1SpectrumAnalyzer.Annotations.Line[j + 16].Point1Y = -ChannelScanPeakValues[j];
                                plot1SpectrumAnalyzer.Annotations.Line[j + 16].Point2Y = -ChannelScanPeakValues[j];

                                plot1SpectrumAnalyzer.Annotations.Line[j + 32].Point1X = (j + 1) - 0.44;
                                plot1SpectrumAnalyzer.Annotations.Line[j + 32].Point2X = (j + 1) + 0.44;
                                plot1SpectrumAnalyzer.Annotations.Line[j + 32].Point1Y = -ChannelScanAverageValues[j];
                                plot1SpectrumAnalyzer.Annotations.Line[j + 32].Point2Y = -ChannelScanAverageValues[j];
                            }
                        }
                    }
                }
            }
            int sweepTime;
            if (int.TryParse(textBoxSpectAnalSweepTime.Text, out sweepTime) && sweepTime > 0)
                timerSweepTimer.Interval = sweepTime;
            timerSweepTimer.Enabled = true;
        }

        private void buttonResetPeaks_Click(object sender, EventArgs e) {
            ResetPeaks();
        }


        /// <summary>
        /// With peak hold on, both the averages and the peaks restart at 99, because under hold the
        /// average can only fall. Otherwise each peak snaps to the current average.
        /// </summary>
        private void ResetPeaks() {

            for (int i = 0; i < 10; i++)
            {
                if (ledPeakHold.Value == true)
                    ChannelScanAverageValues[i] = 99.0;
                ChannelScanPeakValues[i] = ChannelScanAverageValues[i];
            }

        }

        /// <summary>
        /// Resets average and peak to 99 without touching ChannelScanArray, so the idle counters
        /// and settled IDs survive.
        /// </summary>
        private void ClearScanValues() {

            for (int i = 0; i < 10; i++)
            {
                ChannelScanAverageValues[i] = ChannelScanPeakValues[i] = 99.0;
            }
        }

        /// <summary>
        /// Opens the log in append mode for each line and closes it again. The timestamp is also
        /// stored in the shared CurrentTime field.
        /// </summary>
        void LogSpectrum(string text) {
            CurrentTime = DateTime.Now.ToString("M/d/yy h:mm:ss tt");
            string lineToWrite = CurrentTime + ": " + text;

            using (StreamWriter writer = new StreamWriter(SpectrumLogFileName, true)) {
                writer.WriteLine(lineToWrite);
            }
        }

        private void buttonPeakHold_Click(object sender, EventArgs e)
        {
            if (ledPeakHold.Value == true)
                ledPeakHold.Value = false;
            else
                ledPeakHold.Value = true;
        }

         #endregion//---------------------------------------------------------------------------------------------

      
        
        #region Network Basics//----------------------------------------------------------------------

        /// <summary>
        /// Counts table entries 1 to MAX_NETWORK_NODES - 2 that have a non-zero net_id. Index 0 and
        /// the last index are never counted.
        /// </summary>
        private void GetNumberOfActiveNodes() {
            NumberOfConnectedNodes = 0;

            for (int i = 1; i < MAX_NETWORK_NODES - 1; i++) {
                if (net_db[i].net_id != 0)
                    NumberOfConnectedNodes++;
            }
        }

        /// <summary>
        /// Uses the same index range as the active count. It only counts entries that are in the
        /// non-real-time polling mode.
        /// </summary>
        private void GetNumberOfSleepingNodes() {
            NumberOfSleepingNodes = 0;

            for (int i = 1; i < MAX_NETWORK_NODES - 1; i++) {
                if ((net_db[i].net_id != 0) && (net_db[i].PollingMode == polling_mode.NON_REAL_TIME))
                    NumberOfSleepingNodes++;
            }
        }

        /// <summary>
        /// The stopwatch reading is the time since the previous poll tick, which is restarted right
        /// after this call. Timeout = interval × sleeping nodes / 10, with a floor of 3. For
        /// example, 2.5 s with 20 sleeping nodes gives 5, and with 4 nodes gives 1, raised to 3.
        /// </summary>
        private void SetPollTimeout()
        {
            int timeout_value = 0;
            float interval_value = 0;
            interval_value = (float)PollIntervalStopwatch.ElapsedMilliseconds / 1000.0f;

            labelPollIntervalValue.Text = interval_value.ToString();
            
            GetNumberOfSleepingNodes();
            if (NumberOfSleepingNodes > 0) {

                timeout_value = (int)((interval_value * NumberOfSleepingNodes) / 10.0f);

                if (timeout_value < 3)
                {
                    timeout_value = 3;
                }

                // Nothing is sent when no node is sleeping. The byte cast keeps only the low eight
                // bits of the computed value.
                SetNetworkPollTimeout((byte)timeout_value);
            }
        }

        /// <summary>
        /// Applies only to nodes that are assigned, not gen1 and not in real-time mode. Above 25
        /// missed polls the node is logged and de-assigned. Otherwise the selected node's view is
        /// refreshed, and a poll still pending from before counts as one more miss.
        /// </summary>
        private void CheckSleepingConnections(int node) {
            if ((net_db[node].net_id != 0) && (net_db[node].gen1 == false) && (net_db[node].PollingMode == polling_mode.NON_REAL_TIME)) {

                MaxMissedPollsAllowed = 25;
                if (net_db[node].missed_polls > MaxMissedPollsAllowed) {

                    LogUCCMessage("");
                    LogUCCMessage(net_db[node].node_description + ": Too many missed polls.");
                    LogUCCMessage("Removing my node " + node.ToString() + " from previous uplink.");

                    DeAssignNetID(node);

                } else {

                    if (node == selected_node)
                        UpdateNodeParameters(node);

                    if (net_db[node].PollPending == true) {
                        UpdateSS2MissedPolls(node);

                        net_db[node].missed_polls++;
                    }

                }
            }
        }

        /// <summary>
        /// Applies the same miss rule with a limit of 5 to assigned non-gen1 nodes whose target
        /// mode is real-time. It scans indices 1 to MAX_NETWORK_NODES - 1. The limit stays 0 when
        /// no node qualifies.
        /// </summary>
        private void CheckActiveConnections() {

            MaxMissedPollsAllowed = 0;
            for (i = 1; i < MAX_NETWORK_NODES; i++) {
                
                if ((net_db[i].net_id != 0) && (net_db[i].gen1 == false) && (net_db[i].TargetPollingMode == polling_mode.REAL_TIME)) {
                    MaxMissedPollsAllowed = 5;
                    if (net_db[i].missed_polls > MaxMissedPollsAllowed) {

                        LogUCCMessage("");
                        LogUCCMessage(net_db[i].node_description + ": Too many missed polls.");
                        LogUCCMessage("Removing my node " + i.ToString() + " from previous uplink.");

                        DeAssignNetID(i);

                    } else {

                        if (i == selected_node)
                            UpdateNodeParameters(i);

                        if (net_db[i].PollPending == true) {
                            UpdateSS2MissedPolls(i);
                            net_db[i].missed_polls++;
                        }
                    }
                }
            }

        }



        /// <summary>
        /// Fetches packets until the gateway reports none unread. Each response is copied into
        /// USBResponse, which the handlers read. A failed transaction marks the device as lost and
        /// ends the loop, which also stops the next poll tick.
        /// </summary>
        private void ReadBufferedUCCPackets() {

            do {
                GetLocalSystemUCC();
                if (USBTransactionSuccessful) {
                    for (int j = 0; j < 64; j++)
                        USBResponse[j] = inputReportBuffer[j];

                    // Byte 2 is the gateway's unread count. It is also the loop condition and the
                    // >= 100 reset test in InterpretUCCPacket.
                    unread_ucc_packet_count = inputReportBuffer[2];
                    if (unread_ucc_packet_count > 0)
                        InterpretUCCPacket();
                    else
                        ;  //no unread buffer                     
                } else {
                    myDeviceDetected = false;
                    break;
                }
            } while ((unread_ucc_packet_count > 0) && myDeviceDetected == true) ;
        }

        /// <summary>
        /// The master view is refreshed on every tick, but the rest runs only while the device is
        /// detected.
        /// </summary>
        private void timerPollNetworkTimer_Tick(object sender, EventArgs e)
        {
            RefreshMasterView();

            if (myDeviceDetected) {

                // The stopwatch spans one tick to the next. Only type-1 cycles use it to recompute
                // the sleeping-node timeout.
                PollIntervalStopwatch.Stop();
                if (PollType == 1)
                    SetPollTimeout();
                PollIntervalStopwatch.Restart();

                if (myDeviceDetected || Playback) {

                    // The timer is stopped while the cycle runs and restarted at the end, so a
                    // slow cycle cannot overlap the next tick.
                    timerPollNetworkTimer.Stop();
                    timerPollNetworkTimer.Interval = NetworkPollingInterval;

                    // Any exception raised while draining is swallowed. The 64 raw bytes are
                    // logged as decimal values run together without separators.
                    try {
                        ReadBufferedUCCPackets();
                    } catch {
                        string packetDump = "";
                        for (int j = 0; j < 64; j++)
                            packetDump += inputReportBuffer[j].ToString();
                        LogUCCMessage("UCC Crash=======");
                        LogUCCMessage(packetDump);
                    }

                    // The counter runs from 0 to 50 and then wraps, so a round is 51 ticks. Counts
                    // 10, 20, 30, 40 and 50 use poll types 2, 3, 6, 8 and 9; every other count
                    // uses type 1. For example, count 50 gives type 9, is incremented to 51 and
                    // wraps to 0.
                    switch (PollCycleCount) {
                        case 10:
                            PollType = 2;
                            break;
                        case 20:
                            PollType = 3;
                            break;
                        case 30:
                            PollType = 6;
                            break;
                        case 40:
                            PollType = 8;
                            break;
                        case 50:
                            PollType = 9;
                            break;
                        default:
                            PollType = 1;
                            break;
                    }

                    PollCycleCount++;
                    if (PollCycleCount > 50)
                        PollCycleCount = 0;

                    // At most one gen1 node is polled per tick. If the search runs off the end, no
                    // poll is made and the next search wraps to 0.
                    FindNextConnectedGen1Node();
                    if (current_gen1_node < MAX_NETWORK_NODES) {
                        PollNetworkDeviceNode(current_gen1_node, 1);
                        current_gen1_node++;
                    }

                    // At most one sleeping node is polled per tick, with types 1 and 6, plus 8 and
                    // 9 for the SOLAR model. Its missed-poll check runs right after.
                    FindNextConnectedSleepingNode();
                    if (SleepingNodeFound) {
                        PollNetworkDeviceNode(current_sleeping_node, 1);
                        PollNetworkDeviceNode(current_sleeping_node, 6);
                        if (net_db[current_sleeping_node].ProductModel == "SOLAR") {
                            PollNetworkDeviceNode(current_sleeping_node, 8);
                            PollNetworkDeviceNode(current_sleeping_node, 9);
                        }
                        CheckSleepingConnections(current_sleeping_node);
                        current_sleeping_node++;
                    }

                    PollAllNodes(PollType);
                    CheckActiveConnections();
                    ClearInactiveNodesSummaryScreen2();
                    PollLocalDevice();
                    MuteMasterIfNoConnectedNodes();

                    timerPollNetworkTimer.Start();
                }
            }
        }

        /// <summary>
        /// Scans forward from the current index for the first entry flagged gen1, without checking
        /// net_id. It wraps to 0 only when starting at or past the end.
        /// </summary>
        private int FindNextConnectedGen1Node() {

            bool found_gen1_node = false;

            if (current_gen1_node >= MAX_NETWORK_NODES)
                current_gen1_node = 0;

            while ((current_gen1_node < MAX_NETWORK_NODES) && (found_gen1_node == false)) {
                if (net_db[current_gen1_node].gen1 != true)
                    current_gen1_node++;
                else if (net_db[current_gen1_node].gen1 == true)
                    found_gen1_node = true;
            }

            return current_gen1_node;
        }

        /// <summary>
        /// Stops on the first entry with a non-zero net_id that is not in real-time mode. Reaching
        /// the end resets the index to 0 with SleepingNodeFound false, so that tick polls no
        /// sleeping node.
        /// </summary>
        private int FindNextConnectedSleepingNode() {
            SleepingNodeFound = false;

            if (current_sleeping_node == MAX_NETWORK_NODES)
                current_sleeping_node = 0;

            while ((current_sleeping_node < MAX_NETWORK_NODES) && (SleepingNodeFound == false)) {
                if (net_db[current_sleeping_node].net_id == 0)
                    current_sleeping_node++;
                else if (net_db[current_sleeping_node].PollingMode == polling_mode.REAL_TIME)
                    current_sleeping_node++;
                else
                    SleepingNodeFound = true;
            }

            if (current_sleeping_node == MAX_NETWORK_NODES)
                current_sleeping_node = 0;

            return current_sleeping_node;
        }


        /// <summary>
        /// At 100 or more unread packets the packet is not interpreted. Below that, byte 3 of the
        /// copied response selects the handler: 0x00 is ignored, and 0x07 or any unlisted value
        /// goes to USARTError.
        /// </summary>
        private void InterpretUCCPacket() {

            // Once the backlog reaches 100, the gateway's packet buffer is reset instead of being
            // drained.
            if (unread_ucc_packet_count >= 100) {
               
                SetLocalSystemUCCReset();
                SendReceiveUSBTransaction();
                LogUCCMessage("UCC Reset: >100 unread packets");

            } else {

                switch (USBResponse[3]) {
                    case 0x00:                                          //Unsolicited
                        break;

                    case 0x01:                                          //Connection Request Response
                        ProcessConnectionRequest();
                        break;

                    case 0x02:                                          //Poll Response_1
                        ProcessPollResponse1();
                        break;

                    case 0x03:                                          //Poll Response_2
                        ProcessPollResponse2();
                        break;

                    case 0x04:                                          //RSAPollData 1 
                        RSAScan1();
                        break;

                    case 0x05:                                          //RSAPollData 2
                        RSAScan2();
                        break;

                    case 0x06:
                        InterpretDCCPacket();
                        break;

                    case 0x08:
                        ProcessPollResponse3();
                        break;

                    case 0x09:

                        ProcessFOTAResponse();

                        break;

                    case 0x0A:
                        ProcessPollResponse4();
                        break;

                    case 0x0B:
                        ProcessPollResponse5();
                        break;

                    case 0x0C:
                        ProcessPollResponse6();
                        break;

                    case 0x0D:
                        ProcessPollResponse7();
                        break;

                    default:
                        USARTError();
                        break;
                }
            }
        }

        
        /// <summary>
        /// Byte 4 is the node index. Five value pairs starting at byte 5 fill rows 0 to 4. Any
        /// exception is discarded, keeping the rows already written.
        /// </summary>
        private void RSAScan1() {

            int j = 5;
            byte node;

            node = inputReportBuffer[4];

            try {

                for (int i = 0; i < 5; i++) {
                    net_db[node].RSAPlotData[i, 0] = inputReportBuffer[j];
                    net_db[node].RSAPlotData[i, 1] = inputReportBuffer[j + 1];

                    j++;
                    j++;
                }
            } catch { }
        }


        /// <summary>
        /// Rows 5 to 10 come from six pairs, completing the eleven-row scan together with RSAScan1.
        /// The data is flagged as available and the pending request cleared only if every row was
        /// written.
        /// </summary>
        private void RSAScan2() {

            try {
                int j = 5;
                byte node;


                node = inputReportBuffer[4];
                for (int i = 0; i < 6; i++) {
                    net_db[node].RSAPlotData[i + 5, 0] = inputReportBuffer[j];
                    net_db[node].RSAPlotData[i + 5, 1] = inputReportBuffer[j + 1];

                    j++;
                    j++;
                }
                net_db[node].RSAPlotDataAvailable = true;
                net_db[node].RSAScanRequestPending = false;
            }
            catch { }
        }


        /// <summary>
        /// Clears the first link whose downlink is the node, after saving its ends in
        /// previous_link. Nothing changes if no match is found among the first MAX_NETWORK_NODES -
        /// 1 entries.
        /// </summary>
        private void DeAssignLinkID(int node_id) {
            int i = 0;

            while ((i < MAX_NETWORK_NODES - 1) && (link_db[i].DownlinkNode != node_id))
                i++;

            if (i < MAX_NETWORK_NODES - 1) {
                previous_link.UplinkNode = link_db[i].UplinkNode;
                previous_link.DownlinkNode = link_db[i].DownlinkNode;

                link_db[i].UplinkNode = 0;
                link_db[i].DownlinkNode = 0;
                link_db[i].LinkType = LinkType.NONE;
            }
        }

        /// <summary>
        /// Takes the first entry with downlink 0. An uplink of 255 makes a master link, with
        /// channels copied from net_db[0]. Any other uplink makes a node-to-node link, with
        /// channels copied from that uplink node's entry.
        /// </summary>
        private int AssignLinkID() {
            int i = 0;
            int k;
            while ((i < MAX_NETWORK_NODES) && (link_db[i].DownlinkNode != 0))
                i++;

            link_db[i].UplinkNode = RequestingNode.ul_node_id;
            link_db[i].DownlinkNode = RequestingNode.net_id;

            if (RequestingNode.ul_node_id == 255)
            {
                k = 0;
                link_db[i].LinkType = LinkType.MR;
            }
            else
            {
                k = RequestingNode.ul_node_id;
                link_db[i].LinkType = LinkType.RR;
            }


            link_db[i].DLChannel1 = net_db[k].tx_dl_channel1;
            link_db[i].DLChannel2 = net_db[k].tx_dl_channel2;
            link_db[i].ULChannel = net_db[k].rx_channel1;

            return i;
        }

        /// <summary>
        /// Searches the first MAX_NETWORK_NODES - 1 entries and reports whether any has this
        /// net_id.
        /// </summary>
        private bool NodeExists(int node_id) {
            int i = 0;

            while ((i < MAX_NETWORK_NODES - 1) && node_id != net_db[i].net_id)
                i++;

            if (i == MAX_NETWORK_NODES - 1)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the index of the first link with this downlink, or MAX_NETWORK_NODES - 1 when
        /// there is none. The uplink search below follows the same rule.
        /// </summary>
        private int ParseDownLinkList(int node) {
            int i = 0;
            while ((i < MAX_NETWORK_NODES - 1) && (link_db[i].DownlinkNode != node))
                i++;
            return i;
        }

        private int ParseUpLinkList(int node) {
            int i = 0;

            while ((i < MAX_NETWORK_NODES - 1) && (link_db[i].UplinkNode != node))
                i++;
            return i;
        }


        /// <summary>
        /// The high nibble and above form the whole part and the low nibble gives tenths. For
        /// example, 0x37 gives 3 + 0.7 = 3.7.
        /// </summary>
        private float BCD2Float(int bcd) {
            int byte_bcd;
            float float_value;

            byte_bcd = bcd >> 4;
            float_value = (float)(bcd & 0x0f) * 0.1f;

            return ((float)byte_bcd) + float_value;
        }


        /// <summary>
        /// Reads the absorb timer as a little-endian 16-bit value from bytes 5 and 6. The four-byte
        /// remaining time is a float in the machine's byte order and is used only in the float and
        /// recharge states. ChargerState comes from the last type-6 response.
        /// </summary>
        private void ProcessPollResponse7() {
            int NodeId = 0;
            byte[] time_remaining_bytes = new byte[4];
            float ChargeTimeRemaining;
            float FullChargeTime = 0;

            NodeId = USBResponse[4];

            net_db[NodeId].TabsorbTimer = inputReportBuffer[5] | (inputReportBuffer[6] << 8);

            time_remaining_bytes[0] = inputReportBuffer[7];
            time_remaining_bytes[1] = inputReportBuffer[8];
            time_remaining_bytes[2] = inputReportBuffer[9];
            time_remaining_bytes[3] = inputReportBuffer[10];

            switch (net_db[NodeId].ChargerState) {
                case 0x40:      //ABSORB
                    ChargeTimeRemaining = 0;
                    break;
                case 0x0100:    //FLOAT
                    ChargeTimeRemaining = BitConverter.ToSingle(time_remaining_bytes, 0);
                    break;
                case 0x0200:    //RECHARGE
                    ChargeTimeRemaining = BitConverter.ToSingle(time_remaining_bytes, 0);
                    break;
                default:
                    ChargeTimeRemaining = 0;
                    break;
            }

            net_db[NodeId].ChargeCurrent = inputReportBuffer[11];
            net_db[NodeId].LTCVthermistor = inputReportBuffer[12] | (inputReportBuffer[13] << 8);
            net_db[NodeId].BatteryCount = inputReportBuffer[14];

            // A full charge is counted as nine hours per battery. For example, 2 batteries give
            // 64800 s, and a remaining time of 0 gives 100. With a battery count of 0 the float
            // division gives NaN.
            FullChargeTime = net_db[NodeId].BatteryCount * 9 * 3600;
            net_db[NodeId].StateOfCharge = 100f * ((FullChargeTime + ChargeTimeRemaining) / FullChargeTime);

            net_db[NodeId].LTCConfigBits = inputReportBuffer[15];

            // A non-zero byte 18 enables telemetry logging, which ProcessPollResponse6 carries
            // out.
            if(inputReportBuffer[18] == 0) {
                net_db[NodeId].LogTelemetry = false;
            } else {
                net_db[NodeId].LogTelemetry = true;
            }
        }

        /// <summary>
        /// Only SOLAR nodes are decoded. Each measurement is a little-endian 16-bit value times its
        /// scale factor, and the input and battery currents are also divided by 0.01.
        /// </summary>
        private void ProcessPollResponse6() {
            int NodeId = 0;

            NodeId = inputReportBuffer[4];
            if (net_db[NodeId].ProductModel == "SOLAR")
            {
                net_db[NodeId].LTCVin = ((inputReportBuffer[5] | (inputReportBuffer[6] << 8)) * ltc_vin_scale);
                net_db[NodeId].LTCVout = ((inputReportBuffer[7] | (inputReportBuffer[8] << 8)) * ltc_vout_scale);
                if (net_db[NodeId].ProductModel == "NANO-B")
                    net_db[NodeId].LTCVbat = inputReportBuffer[9];
                else
                    net_db[NodeId].LTCVbat = ((inputReportBuffer[9] | (inputReportBuffer[10] << 8)) * ltc_vbat_scale) * 2;

                net_db[NodeId].ChargerState = inputReportBuffer[15] | (inputReportBuffer[16] << 8);
                net_db[NodeId].ChargeStatus = inputReportBuffer[17] | (inputReportBuffer[18] << 8);
                net_db[NodeId].LTCIin = ((inputReportBuffer[11] | (inputReportBuffer[12] << 8)) * ltc_iin_scale) / .01f;
                net_db[NodeId].LTCPin = net_db[NodeId].LTCVin * net_db[NodeId].LTCIin;

                int raw_ibat = (inputReportBuffer[13] | (inputReportBuffer[14] << 8));


                // The battery current is two's complement. A set bit 15 is turned into a magnitude
                // and a sign flag. For example, 0xFFF6 gives magnitude 10 with neg set. LTCIbat
                // therefore stays non-negative, and the sign appears only in the string.
                if ((raw_ibat & (1 << 15)) != 0)
                {
                    neg = true;
                    raw_ibat = ~(short)raw_ibat;
                    raw_ibat = raw_ibat + 1;
                }
                else
                    neg = false;

                net_db[NodeId].LTCIbat = (float)(raw_ibat * (ltc_ibat_scale / .01f));
                net_db[NodeId].LTCIbatString = (net_db[NodeId].LTCIbat).ToString("F3");
                if (neg)
                    net_db[NodeId].LTCIbatString = "-" + net_db[NodeId].LTCIbatString;

                net_db[NodeId].LTCPbat = net_db[NodeId].LTCVbat * net_db[NodeId].LTCIbat;

                // Output power and current are derived only for states 0x40, 0x100, 0x200 and
                // 0x800. Other states keep the previous values.
                switch (net_db[NodeId].ChargerState)
                {
                    case 0x01:
                        break;
                    case 0x02:
                        break;
                    case 0x40:      //ABSORB
                        net_db[NodeId].LTCPout = net_db[NodeId].LTCPin - net_db[NodeId].LTCPbat;
                        net_db[NodeId].LTCIout = net_db[NodeId].LTCPout / net_db[NodeId].LTCVout;
                        break;
                    case 0x0100:    //FLOAT
                    case 0x0800:    //CC CHARGE
                        net_db[NodeId].LTCIout = net_db[NodeId].LTCIin + net_db[NodeId].LTCIbat;
                        net_db[NodeId].LTCPout = System.Math.Abs((net_db[NodeId].LTCPin + net_db[NodeId].LTCPbat));
                        break;
                    case 0x0200:
                        net_db[NodeId].LTCPout = net_db[NodeId].LTCPin - net_db[NodeId].LTCPbat;
                        net_db[NodeId].LTCIout = net_db[NodeId].LTCPout / net_db[NodeId].LTCVout;
                        break;
                    case 0x0400:
                        break;
                    case 0x1000:
                        break;
                }
                // Logs once per interval trigger and clears the trigger. The trigger is set
                // outside this method.
                if (net_db[NodeId].LogTelemetry && net_db[NodeId].LogIntervalTriggerTelemetry)
                {
                    net_db[NodeId].LogIntervalTriggerTelemetry = false;
                    LogTelemetry(NodeId);
                }
            }
        }

        /// <summary>
        /// Bytes 5 and 6 are cast to antenna types for the node in byte 4. Any exception is
        /// discarded.
        /// </summary>
        private void ProcessPollResponse5() {

            try {

                int NodeId = 0;

                NodeId = inputReportBuffer[4];
                net_db[NodeId].LeftAntennaType = (AntennaType)inputReportBuffer[5];
                net_db[NodeId].RightAntennaType = (AntennaType)inputReportBuffer[6];

            } catch { }
        }


        /// <summary>
        /// Byte 13 is the DMT flag. Bytes 5 to 12 must match the node's stored GUID bytes. On a
        /// mismatch the node is logged, told to disconnect and de-assigned; any exception is
        /// discarded.
        /// </summary>
        private void ProcessPollResponse4() {

            int NodeId = 0;

            try {

                NodeId = inputReportBuffer[4];
                net_db[NodeId].DMTEnable = inputReportBuffer[13];

                // Used only for the log. Each byte is written in unpadded decimal, two per group,
                // with groups joined by "-".
                string incoming_guid = inputReportBuffer[5].ToString() + inputReportBuffer[6].ToString() + "-" +
                                       inputReportBuffer[7].ToString() + inputReportBuffer[8].ToString() + "-" +       
                                       inputReportBuffer[9].ToString() + inputReportBuffer[10].ToString() + "-" +      
                                       inputReportBuffer[11].ToString() + inputReportBuffer[12].ToString() ;             
 

                if ((net_db[NodeId].guid_byte0 == inputReportBuffer[5]) &&
                    (net_db[NodeId].guid_byte1 == inputReportBuffer[6]) &&                        
                    (net_db[NodeId].guid_byte2 == inputReportBuffer[7]) &&                      
                    (net_db[NodeId].guid_byte3 == inputReportBuffer[8]) &&          
                    (net_db[NodeId].guid_byte4 == inputReportBuffer[9]) &&
                    (net_db[NodeId].guid_byte5 == inputReportBuffer[10]) &&
                    (net_db[NodeId].guid_byte6 == inputReportBuffer[11]) &&
                    (net_db[NodeId].guid_byte7 == inputReportBuffer[12]))                
                    {
                        // do nothing, GUID and NetID are valid
                    } 
                else 
                    {
                        LogUCCMessage("");
                        LogUCCMessage("GUID vs NetID mis-match");
                        LogUCCMessage("Expected: " + net_db[NodeId].GUIDstring);
                        LogUCCMessage("Received: " + incoming_guid);

                        SetNetworkDisconnectNode(NodeId);
                        DeAssignNetID(NodeId);
                    }

            } catch { }
        }

    }
    #endregion //--------------------------------------------------------------------------------------
}
