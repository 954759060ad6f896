/*
 * Keeps open relay monitor windows in step with the live per-node network data in net_db, and runs
 * the grid of registered nodes that is built from the myNodeConfig records.
 * InitializeNodeDescriptions builds and lays out the grid, and it calls InitNodeDescriptionArray
 * first because that method creates the text boxes. Cell clicks, the Return key and the GUID
 * context menu change myNodeConfig, write it to the default node config file and repaint through
 * UpdateConfigDisplay. GUIDexists and FindDescriptionFromGUID leave their match in the shared
 * fields current_guid, current_description and NodeConfigArrayPointer. The next call, such as
 * RegisterNewNode, MoveNodeUp or DeleteNode, reads those fields, so it must come right after the
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BriveNia
{
    internal partial class FrmMain : Form, IFormAdministrator
    {
        /// <summary>
        /// Copies every shown value of one node's net_db entry into each monitor window whose
        /// window_number equals that node ID. If several windows share the number, each one is
        /// refreshed, and if none does, nothing happens.
        /// </summary>
        private void UpdateRelayMonitorWindow(int current_node_id)
        {
            // The whole list is scanned, not only up to the first match, so duplicate window
            // numbers all get the update.
            foreach (RelayMonitorForm monitor_window in window_list)
            {
                if (monitor_window.window_number == current_node_id)
                {
                    //
                    // Update the display with the current network database values.
                    //
                    monitor_window.DisplayTXChannel(1, net_db[current_node_id].tx_dl_channel1);
                    // Each Display call takes the raw database value. Any formatting happens
                    // inside the window, apart from the strings built further down.
                    monitor_window.DisplayTXChannel(2, net_db[current_node_id].tx_dl_channel2);
                    monitor_window.DisplayTXPower(net_db[current_node_id].tx_dl_power);
                    monitor_window.DisplayRXChannel(1, net_db[current_node_id].rx_channel1);
                    monitor_window.DisplayRXChannel(2, net_db[current_node_id].rx_channel2);
                    monitor_window.DisplayUCCChannel(net_db[current_node_id].tx_ul_channel);
                    monitor_window.DisplayUplinkNodeID(net_db[current_node_id].ul_node_id);
                    monitor_window.NodeID = current_node_id;
                    monitor_window.DisplayRSSIValues(net_db[current_node_id].rx_rssi_left_ant, net_db[current_node_id].rx_rssi_right_ant);
                    monitor_window.DisplayPER(net_db[current_node_id].packet_error_rate, net_db[current_node_id].Burst2_per_sec, scaleMax);
                    monitor_window.DisplayCurrentAnt(net_db[current_node_id].current_ant);
                    // The boot version is shown as "V" plus major, a dot and minor, so major 3 and
                    // minor 2 read "V3.2".
                    monitor_window.BootFWVersion = @"V" + Convert.ToString(net_db[current_node_id].boot_firmware_version_major) + "." +
                                Convert.ToString(net_db[current_node_id].boot_firmware_version_minor);

                    // Version 2.1 of MSP firmware adds the RAMP or RAMP PRO.
                    float mcu_version = net_db[current_node_id].msp_firmware_version_major +
                             (float)net_db[current_node_id].msp_firmware_version_minor / 10;

                    // The version is major plus minor divided by 10. Major 2 with minor 1 gives
                    // 2.1, which takes the antenna-type branch, while 2.0 does not. A minor of 10
                    // or more runs into the next major, so major 1 with minor 10 also gives 2.0
                    // and falls to the else branch.
                    if (mcu_version > 2.0)
                    {
                        // From this firmware on, each side shows the antenna type the node
                        // reports.
                        monitor_window.DisplayLeftAntConfig(net_db[current_node_id].LeftAntennaType);
                        monitor_window.DisplayRightAntConfig(net_db[current_node_id].RightAntennaType);
                    }
                    else
                    {
                        // Older firmware only reports whether each side is enabled, so an enabled
                        // side is shown as omni and a disabled side as none.
                        if (net_db[current_node_id].RxLeftAntEnabled)
                            monitor_window.DisplayLeftAntConfig(AntennaType.AntTypeOmni);
                        else
                            monitor_window.DisplayLeftAntConfig(AntennaType.AntTypeNone);

                        if (net_db[current_node_id].RxRightAntEnabled)
                            monitor_window.DisplayRightAntConfig(AntennaType.AntTypeOmni);
                        else
                            monitor_window.DisplayRightAntConfig(AntennaType.AntTypeNone);
                    }

                    // The audio delay and its mode are passed through unchanged.
                    monitor_window.DisplayAudioDelay(net_db[current_node_id].audio_delay);
                    monitor_window.DisplayAudioDelayMode(net_db[current_node_id].audio_delay_mode);

                    //
                    // Make sure any audio volume slider commands are received by node before updating.
                    //
                    if (net_db[current_node_id].audio_volume_command_pending == false && monitor_window.SliderEnabled)
                        monitor_window.DisplayAudioVolume(net_db[current_node_id].audio_output_gain);

                    // The level meter gets the raw peak, and the clip LED is driven from the same
                    // value just below.
                    monitor_window.DisplayAudioLevel(net_db[current_node_id].audio_peak);

                    // Only a peak of 100 or more lights the clip LED, and 99 and below turn it
                    // off.
                    if (net_db[current_node_id].audio_peak > 99)
                        monitor_window.DisplayAudioClipLED(true);
                    else
                        monitor_window.DisplayAudioClipLED(false);

                    monitor_window.DisplayAudioAverage(net_db[current_node_id].audio_average);
                    // This uses the form-wide TimeRemaining rather than a per-node value, cast to
                    // int for display. Every refreshed window therefore shows the same alarm
                    // timeout.
                    monitor_window.DisplayAlarmTimeout((int)TimeRemaining);
                    monitor_window.DisplayAlarmLED(net_db[current_node_id].AlarmLED);
                    monitor_window.DisplayAudioOutputConnectorMode(net_db[current_node_id].audio_out_mode);
                    monitor_window.DisplayAudioMute(net_db[current_node_id].audio_mute);
                    monitor_window.DisplayPollList(net_db[current_node_id].DSPListString);

                    // These four model strings show the PA temperature in the window's PSU
                    // temperature field, and every other model shows the PSU temperature. The
                    // comparison is exact and case-sensitive.
                    if (net_db[current_node_id].ProductModel == "RAMP" ||
                        net_db[current_node_id].ProductModel == "SOLAR" ||
                        net_db[current_node_id].ProductModel == "RAMP270" ||
                        net_db[current_node_id].ProductModel == "RAMP220")
                        monitor_window.PSUTemperature = net_db[current_node_id].PATemperature;
                    else
                        monitor_window.PSUTemperature = net_db[current_node_id].PSUTemperature;

                    // These status flags are passed straight through, one Display call each.
                    monitor_window.DisplayTxEnable(net_db[current_node_id].TxEnabled);
                    monitor_window.DisplayIAMPFault(net_db[current_node_id].IAMPFault);
                    monitor_window.DisplayIAMPEnabled(net_db[current_node_id].IAMPEnabled);
                    monitor_window.DisplayBassBoostEnable(net_db[current_node_id].BassBoostEnabled);
                    monitor_window.DisplayChannelSelectMode(net_db[current_node_id].ChannelSelectMode);
                    monitor_window.DisplayTXDiversity(net_db[current_node_id].TXDiversityEnabled);
                    monitor_window.DisplayULTXDiversity(net_db[current_node_id].ULTXDiversityEnabled);

                    // During a remote firmware session the audio peak field is scaled by 1.234 and
                    // truncated to give the progress figure. A peak of 50 gives 61.7, shown as 61,
                    // and a peak of 81 gives 99.954, shown as 99.
                    int per_calc = net_db[current_node_id].audio_peak;
                    per_calc = (int)(per_calc * 1.234);

                    // While a session runs, progress is shown and the load button is turned off
                    // only while progress is strictly between 0 and 99. At 0 or at 99 and above
                    // the button keeps its last state. With no session, the button is enabled
                    // exactly when a master file is loaded.
                    if (FOTARemoteSessionActive)
                    {
                        monitor_window.DisplayFOTAProgress(per_calc);

                        if (per_calc > 0 && per_calc < 99)
                            monitor_window.DisplayFOTALoadFirmwareButton(false);
                    }
                    else
                        monitor_window.DisplayFOTALoadFirmwareButton(FOTAMasterFileLoaded);

                    // A transfer error takes priority and lights the file status LED red.
                    // Otherwise the LED is lit green when the file is valid and off when it is
                    // not.
                    if (net_db[current_node_id].FOTATransferError)
                        monitor_window.DisplayFOTAFileStatusLED(true, Color.Red);
                    else
                        monitor_window.DisplayFOTAFileStatusLED(net_db[current_node_id].FOTAFileValid, Color.LimeGreen);

                    //
                    // AMP LTC2943 data display
                    //
                    monitor_window.PAGain = ((sbyte)net_db[current_node_id].IAMPGain).ToString();
                    // FEMGain is passed as is. The gain above is cast to sbyte before formatting,
                    // so stored values from 128 to 255 show as negative numbers, for example 250
                    // shows as -6.
                    monitor_window.FEMGain = net_db[current_node_id].FEMGain;
                    // The LTC readings are shown with three decimals, so 12.3456 shows as
                    // "12.346".
                    monitor_window.Vin = net_db[current_node_id].LTCVin.ToString("F3");
                    monitor_window.Vout = net_db[current_node_id].LTCVout.ToString("F3");

                    // Both branches currently format LTCVbat the same way.
                    if (net_db[current_node_id].ProductModel == "NANO-B")
                        monitor_window.Vbat = net_db[current_node_id].LTCVbat.ToString("F3");
                    else
                        monitor_window.Vbat = net_db[current_node_id].LTCVbat.ToString("F3");

                    // Ibat is taken as a ready-made string from the database rather than formatted
                    // here.
                    monitor_window.Iin = net_db[current_node_id].LTCIin.ToString("F3");
                    monitor_window.Ibat = net_db[current_node_id].LTCIbatString;
                    monitor_window.Iout = net_db[current_node_id].LTCIout.ToString("F3");
                    monitor_window.Pout = net_db[current_node_id].LTCPout.ToString("F3");
                    monitor_window.Pin = net_db[current_node_id].LTCPin.ToString("F3");
                    // This writes back into the net_db entry on every refresh rather than reading
                    // from it.
                    net_db[current_node_id].SolarPanelCapacity = 20;

                    // Sun reuses the input power reading with no decimals, so 17.6 shows as "18".
                    // RePaint is called before the battery and charger values below are set.
                    monitor_window.Sun = net_db[current_node_id].LTCPin.ToString("F0");
                    monitor_window.RePaint();

                    monitor_window.Pbat = net_db[current_node_id].LTCPbat.ToString("F3");
                    monitor_window.ChargerState = net_db[current_node_id].ChargerState;
                    monitor_window.ChargeStatus = net_db[current_node_id].ChargeStatus;
                    monitor_window.LogTelemetry = net_db[current_node_id].LogTelemetry;
                    monitor_window.LogTemperature = net_db[current_node_id].LogTemperature;

                    // For NANO-B the SOC field shows the battery voltage with two decimals. Other
                    // models show StateOfCharge.
                    if (net_db[current_node_id].ProductModel == "NANO-B")
                        monitor_window.SOC = net_db[current_node_id].LTCVbat.ToString("F2");
                    else
                        monitor_window.SOC = net_db[current_node_id].StateOfCharge.ToString("F2");

                    monitor_window.TabsorbTimer = net_db[current_node_id].TabsorbTimer.ToString("F0");
                    monitor_window.ChargeCurrent = net_db[current_node_id].ChargeCurrent;
                    monitor_window.BatteryCount = net_db[current_node_id].BatteryCount.ToString();
                    // Config bits are shown as at least two upper-case hex digits with a 0x
                    // prefix, so 10 shows as "0x0A".
                    monitor_window.ConfigBits = "0x" + net_db[current_node_id].LTCConfigBits.ToString("X2");
                    monitor_window.DisplayDMTEnable(net_db[current_node_id].DMTEnable);

                    // Only firmware newer than 4.0 reports a polling mode. NON_REAL_TIME maps to 0
                    // and any other mode to 1. Older firmware always shows 1.
                    if (net_db[current_node_id].msp_firmware_version > 4.0)
                    {
                        if (net_db[current_node_id].PollingMode == polling_mode.NON_REAL_TIME)
                            monitor_window.DisplayPollingMode(0);
                        else
                            monitor_window.DisplayPollingMode(1);
                    }
                    else
                        monitor_window.DisplayPollingMode(1);
                }
            }
        }

        /// <summary>
        /// Closes and removes one window per pass until the list is empty. The inner foreach breaks
        /// right after Remove because changing a List while enumerating it would throw on the next
        /// step of the enumerator.
        /// </summary>
        private void CloseAllRelayMonitorWindows()
        {
            // ClosingAllWindows stays true for the whole loop and is cleared only after the list
            // is empty.
            ClosingAllWindows = true;

            while (window_list.Count > 0)
            {
                foreach (RelayMonitorForm monitor_window in window_list)
                {
                    monitor_window.Close();
                    window_list.Remove(monitor_window);
                    break;
                }
            }

            ClosingAllWindows = false;
            // After all windows are removed, the list's spare capacity is released.
            window_list.TrimExcess();
        }

        /// <summary>
        /// Closes the first window whose number matches the node. The list entry is not removed
        /// here, and node 255 is ignored.
        /// </summary>
        private void CloseRelayMonitorWindow(int node)
        {
            if (node == 255)
                return;

            foreach (RelayMonitorForm monitor_window in window_list)
            {
                if (monitor_window.window_number == node)
                {
                    monitor_window.Close();
                    break;
                }
            }
        }

        /// <summary>
        /// Removes the window from the shared list and then shrinks the list's capacity to its
        /// count.
        /// </summary>
        public static void RemoveRelayMonitorWindow(RelayMonitorForm w)
        {
            // The window is removed by reference. If it is not in the list, List.Remove returns
            // false and nothing changes.
            window_list.Remove(w);

            window_list.TrimExcess();
        }

        /// <summary>
        /// Creates the ten text boxes for every row and fills them from myNodeConfig. Column 0 is
        /// alarm, 1 is GUID, 2 is description, 3 to 8 are zones 1 to 6 and 9 is gen1. It must run
        /// before anything reads NodeDescriptionArray.
        /// </summary>
        private void InitNodeDescriptionArray()
        {
            for (int row = 0; row < MAX_NETWORK_NODES; row++)
            {
                // Every cell is a TextBox, including the on/off cells, whose state is carried only
                // by BackColor.
                for (int col = 0; col < 10; col++)
                    NodeDescriptionArray[row, col] = new TextBox();

                //
                // Update the registered nodes array.
                //
                if (myNodeConfig[row].alarm)
                    NodeDescriptionArray[row, 0].BackColor = Color.Lime;
                else
                    NodeDescriptionArray[row, 0].BackColor = Color.LightGray;

                // GUID and description text come straight from the config record for that row.
                NodeDescriptionArray[row, 1].Text = myNodeConfig[row].GUID;
                NodeDescriptionArray[row, 2].Text = myNodeConfig[row].description;

                // Lime marks a set zone and LightGray a clear one. The click handlers read these
                // colours back as the toggle state.
                if (myNodeConfig[row].zone1)
                    NodeDescriptionArray[row, 3].BackColor = Color.Lime;
                else
                    NodeDescriptionArray[row, 3].BackColor = Color.LightGray;

                if (myNodeConfig[row].zone2)
                    NodeDescriptionArray[row, 4].BackColor = Color.Lime;
                else
                    NodeDescriptionArray[row, 4].BackColor = Color.LightGray;

                if (myNodeConfig[row].zone3)
                    NodeDescriptionArray[row, 5].BackColor = Color.Lime;
                else
                    NodeDescriptionArray[row, 5].BackColor = Color.LightGray;

                if (myNodeConfig[row].zone4)
                    NodeDescriptionArray[row, 6].BackColor = Color.Lime;
                else
                    NodeDescriptionArray[row, 6].BackColor = Color.LightGray;

                if (myNodeConfig[row].zone5)
                    NodeDescriptionArray[row, 7].BackColor = Color.Lime;
                else
                    NodeDescriptionArray[row, 7].BackColor = Color.LightGray;

                if (myNodeConfig[row].zone6)
                    NodeDescriptionArray[row, 8].BackColor = Color.Lime;
                else
                    NodeDescriptionArray[row, 8].BackColor = Color.LightGray;

                // Red marks a gen1 node. Gen1Active is only ever set to true here, so it stays
                // true if any row has gen1, and it is never cleared by this method.
                if (myNodeConfig[row].gen1)
                {
                    NodeDescriptionArray[row, 9].BackColor = Color.Red;
                    Gen1Active = true;
                }
                else
                    NodeDescriptionArray[row, 9].BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Copies the GUID and description text of every row back into myNodeConfig. It does not
        /// write the file.
        /// </summary>
        private void SaveNodeDescriptionArray()
        {
            for (int row = 0; row < MAX_NETWORK_NODES; row++)
            {
                myNodeConfig[row].GUID = NodeDescriptionArray[row, 1].Text;
                myNodeConfig[row].description = NodeDescriptionArray[row, 2].Text;
            }
        }

        /// <summary>
        /// Builds the scrolling node grid inside groupBox7. The ten absolute column widths add up
        /// to 500 pixels inside a 535 by 603 panel, and each row is 18 pixels high.
        /// </summary>
        public void InitializeNodeDescriptions()
        {
            InitNodeDescriptionArray();

            // Location, Name and Size of the TableLayoutPanel.
            NodeDescriptions1.Location = new Point(5, 70);
            NodeDescriptions1.Size = new Size(535, 603);

            // Number of Columns in the TableLayoutPanel.
            NodeDescriptions1.ColumnCount = 10;

            // Set AutoSize property of the Control as false.
            NodeDescriptions1.AutoSize = false;

            // Set AutoScroll property as true.
            NodeDescriptions1.AutoScroll = true;

            // Set CellBorderStyle property of the TableLayoutPanel
            NodeDescriptions1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;

            // Set a TabIndex of the Control.
            NodeDescriptions1.TabIndex = 0;

            //
            // Add Columns to the TableLayoutPanel Cells.
            //
            NodeDescriptions1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25));
            // Column widths follow the cell order: 25 for alarm, 150 each for GUID and
            // description, then 25 for each of the six zones and for gen1.
            NodeDescriptions1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            NodeDescriptions1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            NodeDescriptions1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25));
            NodeDescriptions1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25));
            NodeDescriptions1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25));
            NodeDescriptions1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25));
            NodeDescriptions1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25));
            NodeDescriptions1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25));
            NodeDescriptions1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25));

            for (int row = 0; row < MAX_NETWORK_NODES; row++)
            {
                //
                // Alarm check box
                //
                NodeDescriptionArray[row, 0].Cursor = Cursors.Arrow;
                // The Tag col is a handler index, not the grid column. Alarm uses 0, zones use 1
                // to 6 and gen1 uses 7, and Zone_MouseClick switches on this number.
                NodeDescriptionArray[row, 0].Tag = new Indices(row, 0);
                NodeDescriptionArray[row, 0].MouseClick += new MouseEventHandler(Alarm_MouseClick);

                //
                // GUID
                //
                NodeDescriptionArray[row, 1].TextAlign = HorizontalAlignment.Center;
                // The GUID cell fills its table cell.
                NodeDescriptionArray[row, 1].Dock = DockStyle.Fill;
                NodeDescriptionArray[row, 1].Font = new Font("Arial", 9, FontStyle.Bold);
                // The GUID cell is read-only because FindFirstEmptyElement and GUIDexists use its
                // value as the node key. Its context menu acts on the text shown there. Mono's
                // own text box menu would show instead of the strip, so it is taken off.
                NodeDescriptionArray[row, 1].ReadOnly = true;
                NodeDescriptionArray[row, 1].ContextMenu = null;
                NodeDescriptionArray[row, 1].ContextMenuStrip = contextMenuStrip1;

                //
                // DESCRIPTION
                //
                NodeDescriptionArray[row, 2].TextAlign = HorizontalAlignment.Center;
                // The description is the only editable text cell. PreviewKeyDown marks Return as
                // an input key so that the KeyDown handler sees it and saves.
                NodeDescriptionArray[row, 2].Dock = DockStyle.Fill;
                NodeDescriptionArray[row, 2].Font = new Font("Arial", 9, FontStyle.Bold);
                NodeDescriptionArray[row, 2].PreviewKeyDown += new PreviewKeyDownEventHandler(Preview_TextBox_changed);
                NodeDescriptionArray[row, 2].KeyDown += new KeyEventHandler(TextBox_changed);

                //
                // 450 MHz zone 1 audio.
                //
                NodeDescriptionArray[row, 3].Cursor = Cursors.Arrow;
                // Zone 1 cell: Tag index 1 selects zone1 in Zone_MouseClick.
                NodeDescriptionArray[row, 3].Tag = new Indices(row, 1);
                NodeDescriptionArray[row, 3].MouseClick += new MouseEventHandler(Zone_MouseClick);

                //
                // 450 MHz zone 2 audio.
                //
                NodeDescriptionArray[row, 4].Cursor = Cursors.Arrow;
                NodeDescriptionArray[row, 4].Tag = new Indices(row, 2);
                NodeDescriptionArray[row, 4].MouseClick += new MouseEventHandler(Zone_MouseClick);

                //
                // 450 MHz zone 3 audio.
                //
                NodeDescriptionArray[row, 5].Cursor = Cursors.Arrow;
                NodeDescriptionArray[row, 5].Tag = new Indices(row, 3);
                NodeDescriptionArray[row, 5].MouseClick += new MouseEventHandler(Zone_MouseClick);

                //
                // 450 MHz zone 4 audio.
                //
                NodeDescriptionArray[row, 6].Cursor = Cursors.Arrow;
                NodeDescriptionArray[row, 6].Tag = new Indices(row, 4);
                NodeDescriptionArray[row, 6].MouseClick += new MouseEventHandler(Zone_MouseClick);

                //
                // 450 MHz zone 5 audio.
                //
                NodeDescriptionArray[row, 7].Cursor = Cursors.Arrow;
                NodeDescriptionArray[row, 7].Tag = new Indices(row, 5);
                NodeDescriptionArray[row, 7].MouseClick += new MouseEventHandler(Zone_MouseClick);

                //
                // 450 MHz zone 6 audio.
                //
                NodeDescriptionArray[row, 8].Cursor = Cursors.Arrow;
                NodeDescriptionArray[row, 8].Tag = new Indices(row, 6);
                NodeDescriptionArray[row, 8].MouseClick += new MouseEventHandler(Zone_MouseClick);

                //
                // Set legacy V3 node read only.
                //
                NodeDescriptionArray[row, 9].Cursor = Cursors.Arrow;
                NodeDescriptionArray[row, 9].Tag = new Indices(row, 7);
                NodeDescriptionArray[row, 9].MouseClick += new MouseEventHandler(Gen1_MouseClick);

                // One absolute 18-pixel row style is added per node. Each of the row's ten boxes
                // is then placed at its column and row.
                NodeDescriptions1.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
                NodeDescriptions1.Controls.Add(NodeDescriptionArray[row, 0], 0, row);
                NodeDescriptions1.Controls.Add(NodeDescriptionArray[row, 1], 1, row);
                NodeDescriptions1.Controls.Add(NodeDescriptionArray[row, 2], 2, row);
                NodeDescriptions1.Controls.Add(NodeDescriptionArray[row, 3], 3, row);
                NodeDescriptions1.Controls.Add(NodeDescriptionArray[row, 4], 4, row);
                NodeDescriptions1.Controls.Add(NodeDescriptionArray[row, 5], 5, row);
                NodeDescriptions1.Controls.Add(NodeDescriptionArray[row, 6], 6, row);
                NodeDescriptions1.Controls.Add(NodeDescriptionArray[row, 7], 7, row);
                NodeDescriptions1.Controls.Add(NodeDescriptionArray[row, 8], 8, row);
                NodeDescriptions1.Controls.Add(NodeDescriptionArray[row, 9], 9, row);
            }

            // The panel is added to the group box only after every row is filled.
            groupBox7.Controls.Add(NodeDescriptions1);
        }

        /// <summary>
        /// Clears all six zone flags of one row in the config and greys their six cells. It does
        /// not save the file.
        /// </summary>
        private void ClearAllZones(int row)
        {
            for (int col = 1; col < Zones; col++)
            {
                //
                // Clear element in STS config.
                //
                myNodeConfig[row].zone1 = false;
                myNodeConfig[row].zone2 = false;
                myNodeConfig[row].zone3 = false;
                myNodeConfig[row].zone4 = false;
                myNodeConfig[row].zone5 = false;
                myNodeConfig[row].zone6 = false;

                //
                // Clear cell in grid
                //
                NodeDescriptionArray[row, 3].BackColor = Color.LightGray;
                NodeDescriptionArray[row, 4].BackColor = Color.LightGray;
                NodeDescriptionArray[row, 5].BackColor = Color.LightGray;
                NodeDescriptionArray[row, 6].BackColor = Color.LightGray;
                NodeDescriptionArray[row, 7].BackColor = Color.LightGray;
                NodeDescriptionArray[row, 8].BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Recomputes Gen1Active from scratch: false unless at least one config row has gen1 set.
        /// </summary>
        private void CheckForGen1Nodes()
        {
            Gen1Active = false;

            for (int i = 0; i < MAX_NETWORK_NODES; i++)
            {
                if (myNodeConfig[i].gen1)
                    Gen1Active = true;
            }
        }

        /// <summary>
        /// Toggles gen1 for the clicked row, using the cell colour as the current state (red means
        /// set). It then saves the config and recomputes Gen1Active, so clearing the last gen1 row
        /// turns the flag off.
        /// </summary>
        private void Gen1_MouseClick(object sender, MouseEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            int col = ((Indices)textBox.Tag).col;
            int row = ((Indices)textBox.Tag).row;

            if (textBox.BackColor == Color.Red)
            {
                textBox.BackColor = Color.LightGray;
                myNodeConfig[row].gen1 = false;
            }
            else
            {
                textBox.BackColor = Color.Red;
                myNodeConfig[row].gen1 = true;
            }

            // The file is saved before Gen1Active is recomputed, and the recount reads the config
            // that was just changed.
            STSconfig.SaveNodeConfigFile(BriveNia.STSconfig.DefaultNodeConfigFileName);
            CheckForGen1Nodes();
        }

        /// <summary>
        /// Toggles the alarm flag for the clicked row, using Lime as the set state, and saves the
        /// config file.
        /// </summary>
        private void Alarm_MouseClick(object sender, MouseEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            int col = ((Indices)textBox.Tag).col;
            int row = ((Indices)textBox.Tag).row;

            // The cell colour is the toggle state, so the config flag and the alarmEnabled flag of
            // the net_db entry that holds this row's GUID stay in step with what is shown. The row
            // need not match the network ID, so the entry is found by its GUID.
            if (textBox.BackColor == Color.Lime)
            {
                textBox.BackColor = Color.LightGray;
                myNodeConfig[row].alarm = false;
            }
            else
            {
                textBox.BackColor = Color.Lime;
                myNodeConfig[row].alarm = true;
            }

            // Every net_db entry whose GUIDstring equals this row's GUID gets the new flag. An
            // entry with no match is left unchanged.
            for (int i = 0; i < MAX_NETWORK_NODES; i++)
                if (net_db[i].GUIDstring == myNodeConfig[row].GUID)
                    net_db[i].alarmEnabled = myNodeConfig[row].alarm;

            STSconfig.SaveNodeConfigFile(BriveNia.STSconfig.DefaultNodeConfigFileName);
        }

        /// <summary>
        /// Makes the clicked zone the only zone for the row. All six are cleared first and the
        /// clicked one is then set. Clicking the lit zone keeps it lit, so a click always leaves
        /// exactly one zone set.
        /// </summary>
        private void Zone_MouseClick(object sender, MouseEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            int col = ((Indices)textBox.Tag).col;
            int row = ((Indices)textBox.Tag).row;

            // Clearing must come before the cell is coloured, or ClearAllZones would grey the cell
            // just lit.
            ClearAllZones(row);
            textBox.BackColor = Color.Lime;

            // col is the Tag index 1 to 6, so for example the grid column 5 cell carries 3 and
            // sets zone3.
            switch (col)
            {
                case 1:
                    myNodeConfig[row].zone1 = true;
                    break;

                case 2:
                    myNodeConfig[row].zone2 = true;
                    break;

                case 3:
                    myNodeConfig[row].zone3 = true;
                    break;

                case 4:
                    myNodeConfig[row].zone4 = true;
                    break;

                case 5:
                    myNodeConfig[row].zone5 = true;
                    break;

                case 6:
                    myNodeConfig[row].zone6 = true;
                    break;
            }
            // The file is saved after every zone click.
            STSconfig.SaveNodeConfigFile(BriveNia.STSconfig.DefaultNodeConfigFileName);
        }

        /// <summary>
        /// Repaints every grid row from myNodeConfig. Any typed GUID or description text that has
        /// not been copied back into the config is overwritten. It needs the grid boxes to exist
        /// and does not touch Gen1Active.
        /// </summary>
        private void UpdateConfigDisplay()
        {
            //
            // Update the UI elements if they are open.
            //
            for (int row = 0; row < MAX_NETWORK_NODES; row++)
            {
                if (myNodeConfig[row].alarm)
                    NodeDescriptionArray[row, 0].BackColor = Color.Lime;
                else
                    NodeDescriptionArray[row, 0].BackColor = Color.LightGray;

                NodeDescriptionArray[row, 1].Text = myNodeConfig[row].GUID;
                NodeDescriptionArray[row, 2].Text = myNodeConfig[row].description;

                if (myNodeConfig[row].zone1)
                    NodeDescriptionArray[row, 3].BackColor = Color.Lime;
                else
                    NodeDescriptionArray[row, 3].BackColor = Color.LightGray;

                if (myNodeConfig[row].zone2)
                    NodeDescriptionArray[row, 4].BackColor = Color.Lime;
                else
                    NodeDescriptionArray[row, 4].BackColor = Color.LightGray;

                if (myNodeConfig[row].zone3)
                    NodeDescriptionArray[row, 5].BackColor = Color.Lime;
                else
                    NodeDescriptionArray[row, 5].BackColor = Color.LightGray;

                if (myNodeConfig[row].zone4)
                    NodeDescriptionArray[row, 6].BackColor = Color.Lime;
                else
                    NodeDescriptionArray[row, 6].BackColor = Color.LightGray;

                if (myNodeConfig[row].zone5)
                    NodeDescriptionArray[row, 7].BackColor = Color.Lime;
                else
                    NodeDescriptionArray[row, 7].BackColor = Color.LightGray;

                if (myNodeConfig[row].zone6)
                    NodeDescriptionArray[row, 8].BackColor = Color.Lime;
                else
                    NodeDescriptionArray[row, 8].BackColor = Color.LightGray;

                if (myNodeConfig[row].gen1)
                    NodeDescriptionArray[row, 9].BackColor = Color.Red;
                else
                    NodeDescriptionArray[row, 9].BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Copies the GUID and description text of every row into myNodeConfig, without saving to
        /// file.
        /// </summary>
        private void SaveConfigDisplay()
        {
            for (int row = 0; row < MAX_NETWORK_NODES; row++)
            {
                myNodeConfig[row].GUID = NodeDescriptionArray[row, 1].Text;
                myNodeConfig[row].description = NodeDescriptionArray[row, 2].Text;
            }
        }

        /// <summary>
        /// STS config and named description array
        /// </summary>
        /// <param name="index"></param>
        private void UpdateCurrentNodeDescription(int index)
        {
            // A null description becomes an empty string, so the config record never gets null
            // from here.
            if (current_description == null)
                current_description = "";

            myNodeConfig[index].description = current_description;

            // The whole grid is repainted, then the file is written.
            UpdateConfigDisplay();
            STSconfig.SaveNodeConfigFile(BriveNia.STSconfig.DefaultNodeConfigFileName);
        }

        /// <summary>
        /// Returns the index of the first row with an empty GUID. Because DeleteNode keeps rows
        /// packed, this also counts the registered nodes. With GUIDs "A", "B" and "" it returns 2,
        /// and it returns MAX_NETWORK_NODES when every row is taken. A null GUID is not equal to ""
        /// and so counts as taken.
        /// </summary>
        private int FindFirstEmptyElement()
        {
            int i = 0;

            while (i < MAX_NETWORK_NODES && myNodeConfig[i].GUID != "")
                i++;

            return i;
        }

        /// <summary>
        /// Stores current_guid and current_description in the first free row, saves, and updates
        /// the summary screen and master map for net_id. The caller must set both current fields
        /// first.
        /// </summary>
        private void RegisterNewNode(int net_id)
        {
            // NumberOfRegisteredNodes is updated even when the database is full, and it is then
            // MAX_NETWORK_NODES.
            NumberOfRegisteredNodes = FindFirstEmptyElement();

            if (NumberOfRegisteredNodes < MAX_NETWORK_NODES)
            {
                if (current_description == null)
                    current_description = "";

                //
                // Configure the local array, save it to file and update the display.
                //
                myNodeConfig[NumberOfRegisteredNodes].description = current_description;
                myNodeConfig[NumberOfRegisteredNodes].GUID = current_guid;

                // The display is refreshed and the file saved before the other screens are
                // updated, so they see the new row.
                UpdateConfigDisplay();

                //
                // Save the configruation file.
                //
                STSconfig.SaveNodeConfigFile(BriveNia.STSconfig.DefaultNodeConfigFileName);

                //
                // Update summary screen 2.
                //
                UpdateSummaryScreen2Node(net_id);
                UpdateMasterMapNodeDescription(net_id, current_description);

                OSDMessage("Node registered successfully.", Color.Green);
            }
            else
                OSDMessage("Database is full. Unable to register node.", Color.Red);
        }

        /// <summary>
        /// Search config array for the GUID.
        /// </summary>
        /// <param name="searchGUID"></param>
        private int FindDescriptionFromGUID(string searchGUID)
        {
            // On a match this returns the row index and sets current_guid and
            // NodeConfigArrayPointer. Otherwise it returns MAX_NETWORK_NODES and leaves them
            // alone.
            int i = 0;

            //
            // Search for the GUID, break when found.
            // Ensure out of range error cannot occur.
            //
            while (i < MAX_NETWORK_NODES && (searchGUID != myNodeConfig[i].GUID) && searchGUID != null)
                i++;

            if (i == MAX_NETWORK_NODES)
                return i;
            else if (searchGUID == myNodeConfig[i].GUID)
            {
                current_guid = myNodeConfig[i].GUID;
                NodeConfigArrayPointer = i;
                return i;
            }
            return MAX_NETWORK_NODES; // Return invalid element outside range.
        }

        /// <summary>
        /// Search config array for the GUID.
        /// </summary>
        /// <param name="searchGUID"></param>
        private bool GUIDexists(string searchGUID)
        {
            // On a match this sets current_guid, current_description (never null) and
            // NodeConfigArrayPointer, which the context-menu handlers and SetNetworkRegisterNode
            // read right after. The scan also stops at the first null record.
            int i = 0;

            //
            // Search for the GUID, break when found.
            // Ensure out of range error cannot occur.
            //
            while (i < MAX_NETWORK_NODES && myNodeConfig[i] != null && searchGUID != myNodeConfig[i].GUID)
                i++;

            if (i == MAX_NETWORK_NODES)
                return false;
            else if (searchGUID == myNodeConfig[i].GUID)
            {
                current_guid = myNodeConfig[i].GUID;
                current_description = myNodeConfig[i].description;
                //
                // When loading the tree the configuration files may not exist
                // and therefore may not have a null description.
                //
                if (current_description == null)
                    current_description = "";

                // NodeConfigArrayPointer is the row index that the following move, delete or
                // update acts on.
                NodeConfigArrayPointer = i;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Return must be flagged as an input key here. Otherwise it is treated as a dialog key and
        /// KeyDown never sees it.
        /// </summary>
        private void Preview_TextBox_changed(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Return) // Intercept the Return key before it gets to the TextBox.
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// On Return, copies all GUID and description cells into the config, saves the file, sets
        /// NodeDescriptionChanged and moves focus. The SelectNextControl arguments ask for the next
        /// tab stop forward, looking inside containers and wrapping at the end.
        /// </summary>
        private void TextBox_changed(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SaveNodeDescriptionArray();
                STSconfig.SaveNodeConfigFile(BriveNia.STSconfig.DefaultNodeConfigFileName);
                NodeDescriptionChanged = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Swaps a row's record with the one above, then repaints, saves and rebuilds summary
        /// screen 2. Row 0 has nothing above it and is left alone. For example, node 3 swaps with
        /// row 2.
        /// </summary>
        private void MoveNodeUp(int node)
        {
            if (node == 0)
                return;

            // Both records are held before either slot is written, so neither is lost in the swap.
            STSconfig.NodeConfigRecord moving = myNodeConfig[node];
            STSconfig.NodeConfigRecord neighbour = myNodeConfig[node - 1];

            myNodeConfig[node - 1] = moving;
            myNodeConfig[node] = neighbour;

            UpdateConfigDisplay();
            STSconfig.SaveNodeConfigFile(BriveNia.STSconfig.DefaultNodeConfigFileName);

            RebuildSummaryScreen2();
        }

        /// <summary>
        /// Swaps a row's record with the one below. The last row, MAX_NETWORK_NODES - 1, has
        /// nothing below it and is left alone.
        /// </summary>
        private void MoveNodeDown(int node)
        {
            if (node >= MAX_NETWORK_NODES - 1)
                return;

            STSconfig.NodeConfigRecord moving = myNodeConfig[node];
            STSconfig.NodeConfigRecord neighbour = myNodeConfig[node + 1];

            myNodeConfig[node + 1] = moving;
            myNodeConfig[node] = neighbour;

            UpdateConfigDisplay();
            STSconfig.SaveNodeConfigFile(BriveNia.STSconfig.DefaultNodeConfigFileName);

            RebuildSummaryScreen2();
        }

        /// <summary>
        /// Shifts every following record up by one, so registered rows stay packed. The last slot
        /// then gets a new, empty record, so it shares nothing with the next-to-last.
        /// </summary>
        private void DeleteNode(int node)
        {
            // For each i from node up to the next-to-last, slot i takes the record from i + 1. For
            // example, deleting row 2 moves row 3 into 2, row 4 into 3, and so on, and the final
            // slot is rebuilt empty.
            for (int i = node; i < MAX_NETWORK_NODES; i++)
                if (i < (MAX_NETWORK_NODES - 1))
                {
                    myNodeConfig[i] = myNodeConfig[i + 1];
                }
                else
                {
                    myNodeConfig[i] = new STSconfig.NodeConfigRecord();
                    myNodeConfig[i].description = "";
                    myNodeConfig[i].GUID = "";
                    myNodeConfig[i].zone1 = false;
                    myNodeConfig[i].zone2 = false;
                    myNodeConfig[i].zone3 = false;
                    myNodeConfig[i].zone4 = false;
                    myNodeConfig[i].zone5 = false;
                    myNodeConfig[i].zone6 = false;
                    myNodeConfig[i].alarm = false;
                    myNodeConfig[i].gen1 = false;
                }

            // Moved records may carry a null description, so from the deleted row down each one is
            // set to an empty string before display.
            for (int i = node; i < MAX_NETWORK_NODES; i++)
                if (myNodeConfig[i].description == null)
                    myNodeConfig[i].description = "";

            UpdateConfigDisplay();
            STSconfig.SaveNodeConfigFile(BriveNia.STSconfig.DefaultNodeConfigFileName);

            RebuildSummaryScreen2();
        }

        /// <summary>
        /// Move Up from the GUID cell's context menu. SourceControl is the cell that opened the
        /// menu, and its text finds the row through GUIDexists, which sets NodeConfigArrayPointer.
        /// A GUID not in the config does nothing.
        /// </summary>
        private void toolStripMenuItem0_Click(object sender, System.EventArgs e)
        {
            string textInputValue = contextMenuStrip1.SourceControl.Text;

            if (GUIDexists(textInputValue))
            {
                MoveNodeUp(NodeConfigArrayPointer);
            }
        }

        /// <summary>
        /// Delete from the same menu. The row is found by GUID in the same way before DeleteNode
        /// shifts the rows below it up.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            string textInputValue = contextMenuStrip1.SourceControl.Text;

            if (GUIDexists(textInputValue))
            {
                DeleteNode(NodeConfigArrayPointer);
            }
        }

        /// <summary>
        /// Move Down from the same menu, found by GUID and then passed to MoveNodeDown.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            string textInputValue = contextMenuStrip1.SourceControl.Text;

            if (GUIDexists(textInputValue))
            {
                MoveNodeDown(NodeConfigArrayPointer);
            }
        }

        /// <summary>
        /// Searches the config file for the GUID, if it is not there registers a new node.
        /// If it is there, updates the local array, config file and display screens.
        /// The network ID is not saved locally only on the node.
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="description"></param>
        /// <param name="net_id"></param>
        public void SetNetworkRegisterNode(string guid, string description, int net_id)
        {
            //
            // Search for the GUID, if the GUID does not exist, register as a new node. 
            //
            if (GUIDexists(guid))
            {
                // For a known GUID, the new description goes into both the net_db entry and
                // current_description. UpdateCurrentNodeDescription then stores it at the row
                // GUIDexists found.
                net_db[net_id].node_description = current_description = description;
                UpdateCurrentNodeDescription(NodeConfigArrayPointer);
                UpdateSummaryScreen2Node(net_id);
                UpdateMasterMapNodeDescription(net_id, current_description);
                OSDMessage("Node description updated.", Color.Green);
            }
            else
            {
                // For a new GUID, the fields RegisterNewNode reads are set first. In this path the
                // net_db entry's node_description is not written.
                current_description = description;
                current_guid = guid;
                RegisterNewNode(net_id);
            }
        }

        /// <summary>
        /// For every net_db entry, clears the seven registered-alarm flags and the alarm LED and
        /// zeroes audio_average_zero_count. The alarm flags in myNodeConfig are left unchanged.
        /// </summary>
        private void ClearAllNetDBAlarms()
        {
            for (int i = 0; i < MAX_NETWORK_NODES; i++)
            {
                net_db[i].Alarm1Registered = false;
                net_db[i].Alarm2Registered = false;
                net_db[i].Alarm3Registered = false;
                net_db[i].Alarm4Registered = false;
                net_db[i].Alarm5Registered = false;
                net_db[i].Alarm6Registered = false;
                net_db[i].Alarm7Registered = false;
                net_db[i].AlarmLED = false;
                net_db[i].audio_average_zero_count = 0;
            }
        }
    }
}
