/*
 * Builds and refreshes a grid of per-node network status on the main form: a one-row caption table
 * above a body table with MAX_NETWORK_NODES rows, whose cells are the controls held in SS2Array.
 * Each grid row is tied to one registered node: RebuildSummaryScreen2 fills names and GUIDs from
 * myNodeConfig in configuration order, and GetSS2ArrayIndex later finds a node's row by matching
 * its GUID against column 2. Live values come from net_db, indexed by net ID, and
 * UpdateSummaryScreen2Node records in NetworkNodeAssignmentArray which net ID owns each row, with
 * 0 meaning unassigned and 255 the master. The clearing methods and the volume slider handler read
 * that array. The slider handlers clear SliderEnabled, which gates whether refreshes write gains
 * into the sliders.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Media;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Net.Sockets;
using Northwoods.Go;
using AxWMPLib;

namespace BriveNia
{
    partial class FrmMain : Form,IFormAdministrator
    {
        #region SS2/Device data grid

        /// <summary>
        /// Builds both tables: a header of 18 caption labels and a body of MAX_NETWORK_NODES rows.
        /// Both use the same absolute column widths, so each caption sits over its data column.
        /// </summary>
        public void InitSummaryScreen2() 
            {
                // InitSS2Array is called before the body loop below, which places SS2Array's
                // cells. UpdateNumberOfRegisteredNodes refreshes the registered count that the row
                // search and rebuild use.
                InitSS2Array();
                UpdateNumberOfRegisteredNodes();
                
                // Qtn Row
                
                Label LabelQtnNo = new Label();
                // Each caption docks to fill its cell and uses RowFont. Its column is set where it
                // is added to the header below, not here.
                LabelQtnNo.Text = "Net ID";
                LabelQtnNo.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnNo.ForeColor = Color.White;
                LabelQtnNo.Font = RowFont;
                LabelQtnNo.Dock = DockStyle.Fill;
                LabelQtnNo.Margin = new Padding(0);

                Label LabelQtnName = new Label();
                LabelQtnName.Text = "Node Name";
                LabelQtnName.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnName.ForeColor = Color.White;
                LabelQtnName.Font = RowFont;
                LabelQtnName.Dock = DockStyle.Fill;
                LabelQtnName.Margin = new Padding(0);

                Label LabelQtnGuid = new Label();
                LabelQtnGuid.Text = "GUID";
                LabelQtnGuid.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnGuid.ForeColor = Color.White;
                LabelQtnGuid.Font = RowFont;
                LabelQtnGuid.Dock = DockStyle.Fill;

                Label LabelQtnAppFw = new Label();
                LabelQtnAppFw.Text = "App FW";
                LabelQtnAppFw.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnAppFw.ForeColor = Color.White;
                LabelQtnAppFw.Font = RowFont;
                LabelQtnAppFw.Dock = DockStyle.Fill;

                Label LabelQtnBootFw = new Label();
                LabelQtnBootFw.Text = "Boot FW";
                LabelQtnBootFw.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnBootFw.ForeColor = Color.White;
                LabelQtnBootFw.Font = RowFont;
                LabelQtnBootFw.Dock = DockStyle.Fill;


                Label LabelQtnChanMode = new Label();
                LabelQtnChanMode.Text = "Auto Man";
                LabelQtnChanMode.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnChanMode.ForeColor = Color.White;
                LabelQtnChanMode.Font = RowFont;
                LabelQtnChanMode.Dock = DockStyle.Fill;


                Label LabelQtnRxCh = new Label();
                LabelQtnRxCh.Text = "Rx Ch";
                LabelQtnRxCh.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnRxCh.ForeColor = Color.White;
                LabelQtnRxCh.Font = RowFont;
                LabelQtnRxCh.Dock = DockStyle.Fill;

                Label LabelQtnTxCh = new Label();
                LabelQtnTxCh.Text = "Tx Ch";
                LabelQtnTxCh.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnTxCh.ForeColor = Color.White;
                LabelQtnTxCh.Font = RowFont;
                LabelQtnTxCh.Dock = DockStyle.Fill;

                Label LabelQtnTxUL = new Label();
                LabelQtnTxUL.Text = "My Uplink";
                LabelQtnTxUL.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnTxUL.ForeColor = Color.White;
                LabelQtnTxUL.Font = RowFont;
                LabelQtnTxUL.Dock = DockStyle.Fill;

                Label LabelQtnRssiLeft = new Label();
                LabelQtnRssiLeft.Text = "RSSI Left";
                LabelQtnRssiLeft.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnRssiLeft.ForeColor = Color.White;
                LabelQtnRssiLeft.Font = RowFont;
                LabelQtnRssiLeft.Dock = DockStyle.Fill;

                Label LabelQtnRssiRight = new Label();
                LabelQtnRssiRight.Text = "RSSI Right";
                LabelQtnRssiRight.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnRssiRight.ForeColor = Color.White;
                LabelQtnRssiRight.Font = RowFont;
                LabelQtnRssiRight.Dock = DockStyle.Fill;

                Label LabelQtnPktLoss = new Label();
                LabelQtnPktLoss.Text = "Pkt Loss";
                LabelQtnPktLoss.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnPktLoss.ForeColor = Color.White;
                LabelQtnPktLoss.Font = RowFont;
                LabelQtnPktLoss.Dock = DockStyle.Fill;

                Label LabelQtnPollLoss = new Label();
                LabelQtnPollLoss.Text = "Poll Loss";
                LabelQtnPollLoss.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnPollLoss.ForeColor = Color.White;
                LabelQtnPollLoss.Font = RowFont;
                LabelQtnPollLoss.Dock = DockStyle.Fill;
                LabelQtnPollLoss.Margin = new Padding(0);

                Label LabelQtnVolume = new Label();
                LabelQtnVolume.Text = "Volume";
                LabelQtnVolume.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnVolume.ForeColor = Color.White;
                LabelQtnVolume.Font = RowFont;
                LabelQtnVolume.Dock = DockStyle.Fill;

                Label LabelQtnAudioIn = new Label();
                LabelQtnAudioIn.Text = "Audio Avg";
                LabelQtnAudioIn.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnAudioIn.ForeColor = Color.White;
                LabelQtnAudioIn.Font = RowFont;
                LabelQtnAudioIn.Dock = DockStyle.Fill;

                Label LabelQtnAudioPercent = new Label();
                LabelQtnAudioPercent.Text = "Avg";
                LabelQtnAudioPercent.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnAudioPercent.ForeColor = Color.White;
                LabelQtnAudioPercent.Font = RowFont;
                LabelQtnAudioPercent.Dock = DockStyle.Fill;

                Label LabelQtnAudioClip = new Label();
                LabelQtnAudioClip.Text = "Clip";
                LabelQtnAudioClip.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnAudioClip.ForeColor = Color.White;
                LabelQtnAudioClip.Font = RowFont;
                LabelQtnAudioClip.Dock = DockStyle.Fill;

                Label LabelQtnAudioMute = new Label();
                LabelQtnAudioMute.Text = "Mute";
                LabelQtnAudioMute.TextAlign = ContentAlignment.MiddleCenter;
                LabelQtnAudioMute.ForeColor = Color.White;
                LabelQtnAudioMute.Font = RowFont;
                LabelQtnAudioMute.Dock = DockStyle.Fill;

                // Assemble into qtn table panel

                SummaryScreen2Header.BackColor = Color.FromArgb(0x646464);
                // The header and body both take SS2Cols as their column count, so their columns
                // line up. The captions fill columns 0 to 17.
                SummaryScreen2Header.ColumnCount = SS2Cols;
               
                SummaryScreen2Header.Location = new Point(4, 2);
                // The 18 widths below add up to 1125 pixels, which leaves 25 of the 1150 for the
                // single-pixel cell borders. Widening a column means widening this panel and the
                // body panel too.
                SummaryScreen2Header.Size = new Size(1150, 45);
                SummaryScreen2Header.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
                
                // Keep these widths identical, column for column, to the body widths set further
                // down. Changing one table without the other shifts captions off their data.
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30f));     //NetID
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));     //description
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));     //GUID
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38f));     //msp_firmware
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));     //boot_firmware
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47f));     //Auto/Man
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));     //Rx/Tx channel1
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));     //Rx/Tx channel2
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));     //Parent 
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));    //RSSI Left
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));    //RSSI Right
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));     //packet loss
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35f));     //Poll Loss
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));     //Volume 
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));     //Audio in 
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35f));     //Audio in Percentage
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35f));     //Audio clip
                SummaryScreen2Header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35f));     //Audio mute

                // RowSize is also the height of every body row, so the header row and data rows
                // match.
                SummaryScreen2Header.RowStyles.Add(new RowStyle(SizeType.Absolute, RowSize));          //header

                //Qtn
                SummaryScreen2Header.Controls.Add(LabelQtnNo, 0, 0);                   //0
                SummaryScreen2Header.Controls.Add(LabelQtnName, 1, 0);
                SummaryScreen2Header.Controls.Add(LabelQtnGuid, 2, 0);
                SummaryScreen2Header.Controls.Add(LabelQtnAppFw, 3, 0);
                SummaryScreen2Header.Controls.Add(LabelQtnBootFw, 4, 0);
                SummaryScreen2Header.Controls.Add(LabelQtnChanMode, 5, 0);              //5
                SummaryScreen2Header.Controls.Add(LabelQtnRxCh, 6, 0);
                SummaryScreen2Header.Controls.Add(LabelQtnTxCh, 7, 0);                  
                SummaryScreen2Header.Controls.Add(LabelQtnTxUL, 8, 0);
                SummaryScreen2Header.Controls.Add(LabelQtnRssiLeft, 9, 0);
                SummaryScreen2Header.Controls.Add(LabelQtnRssiRight, 10, 0);
                SummaryScreen2Header.Controls.Add(LabelQtnPktLoss, 11, 0);
                SummaryScreen2Header.Controls.Add(LabelQtnPollLoss, 12, 0);
                SummaryScreen2Header.Controls.Add(LabelQtnVolume, 13, 0);
                SummaryScreen2Header.Controls.Add(LabelQtnAudioIn, 14, 0);
                SummaryScreen2Header.Controls.Add(LabelQtnAudioPercent, 15, 0);
                SummaryScreen2Header.Controls.Add(LabelQtnAudioClip, 16, 0);   
                SummaryScreen2Header.Controls.Add(LabelQtnAudioMute, 17, 0);

                // The header spans from 2 to 47 pixels down, and the body is placed at 50 just
                // below it.
                MasterSummary.Controls.Add(SummaryScreen2Header);

                // install a ss2 tab based on static size and setup table

                SummaryScreen2.BackColor = Color.FromArgb(0x646464);
                SummaryScreen2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
                SummaryScreen2.ColumnCount = SS2Cols;
                SummaryScreen2.Location = new Point(4, 50);
                // The body height is fixed here and is not derived from MAX_NETWORK_NODES times
                // RowSize.
                SummaryScreen2.Size = new Size(1150, 1350);
                SummaryScreen2.Name = "SummaryScreen2";
                // Same 18 widths, in the same order, as the header above.
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30f));      // 0
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));      //description
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));      //GuidDescription
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38f));      //msp_firmware
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));      //bootFw
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47f));      //Channel mode (aut//man)
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));      //Rx channels
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));      //Tx channels
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));      //ParentId
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));      //RSSI Left
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));      //RSSI Right
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));      //PacketLoss
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35f));      //Poll Loss
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));      //Volume Slider
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));      //Audio In
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35f));      //Audio in Percentage
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35f));      //Audio clip
                SummaryScreen2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35f));      //Audio mute
                SummaryScreen2.RowCount = MAX_NETWORK_NODES;

                // Grid row iRow shows SS2Array row iRow. So the array's first index is the row
                // number that every other method uses, and its second index is the column 0 to 17
                // under the matching caption.
                for (int iRow = 0; iRow < MAX_NETWORK_NODES; ++iRow) 
                {
                    SummaryScreen2.RowStyles.Add(new RowStyle(SizeType.Absolute, RowSize));
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 0], 0, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 1], 1, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 2], 2, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 3], 3, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 4], 4, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 5], 5, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 6], 6, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 7], 7, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 8], 8, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 9], 9, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 10], 10, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 11], 11, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 12], 12, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 13], 13, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 14], 14, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 15], 15, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 16], 16, iRow);
                    SummaryScreen2.Controls.Add(SS2Array[iRow, 17], 17, iRow);
                }

                MasterSummary.Controls.Add(SummaryScreen2);
            }

            // clears the node data and zeroes all displays
            private void ClearAllNodesSummaryScreen2()
            {
                // Besides blanking every row, it sets every NetworkNodeAssignmentArray entry to 0.
                // All rows then count as unassigned until an update reassigns them, so the slider
                // handler sends no gain from any row. Text colors are left as they were.
                int NetworkNodeIndex = 0;                   // Index into SS2Array

                for (NetworkNodeIndex = 0; NetworkNodeIndex < MAX_NETWORK_NODES; NetworkNodeIndex++)
                {
                    NetworkNodeAssignmentArray[NetworkNodeIndex] = 0;
                    SS2Array[NetworkNodeIndex, 0].Text = "";
                    SS2Array[NetworkNodeIndex, 1].Text = "";
                    SS2Array[NetworkNodeIndex, 2].Text = "";
                    SS2Array[NetworkNodeIndex, 3].Text = "";
                    SS2Array[NetworkNodeIndex, 4].Text = "";
                    SS2Array[NetworkNodeIndex, 5].Text = "";
                    SS2Array[NetworkNodeIndex, 6].Text = "";
                    SS2Array[NetworkNodeIndex, 7].Text = "";
                    SS2Array[NetworkNodeIndex, 8].Text = "";
                    // Instrument cells are cast to their Iocomp types to reset their values, and a
                    // cell of another type throws InvalidCastException. Writing the reference back
                    // stores the same object. The shared LedBarRSSIL-style fields end up pointing
                    // at the last row's controls.
                    LedBarRSSIL = (Iocomp.Instrumentation.Standard.LedBar)SS2Array[NetworkNodeIndex, 9];
                    LedBarRSSIL.Value = 0;
                    SS2Array[NetworkNodeIndex, 9] = LedBarRSSIL;
                    LedBarRSSIR = (Iocomp.Instrumentation.Standard.LedBar)SS2Array[NetworkNodeIndex, 10];
                    LedBarRSSIR.Value = 0;
                    SS2Array[NetworkNodeIndex, 10] = LedBarRSSIR;
                    LedPktLoss = (Iocomp.Instrumentation.Standard.Led)SS2Array[NetworkNodeIndex, 11];
                    LedPktLoss.Value = false;
                    SS2Array[NetworkNodeIndex, 11] = LedPktLoss;
                    // Column 12 holds the poll-loss text set by UpdateSS2MissedPolls. Its red or
                    // white color is left in place.
                    SS2Array[NetworkNodeIndex, 12].Text = "";
                    VolumeSlider = (Iocomp.Instrumentation.Standard.Slider)SS2Array[NetworkNodeIndex, 13];
                    VolumeSlider.Value = 0;
                    SS2Array[NetworkNodeIndex, 13] = VolumeSlider;
                    
                    LedBarVolume = (Iocomp.Instrumentation.Standard.LedBar)SS2Array[NetworkNodeIndex, 14];
                    LedBarVolume.Value = 0;
                    SS2Array[NetworkNodeIndex, 14] = LedBarVolume;
                    SS2Array[NetworkNodeIndex, 15].Text = "";
                    LedAudioClip = (Iocomp.Instrumentation.Standard.Led)SS2Array[NetworkNodeIndex, 16];
                    LedAudioClip.Value = false;
                    SS2Array[NetworkNodeIndex, 16] = LedAudioClip;
                    LedAudioMute = (Iocomp.Instrumentation.Standard.Led)SS2Array[NetworkNodeIndex, 17];
                    LedAudioMute.Value = false;
                    SS2Array[NetworkNodeIndex, 17] = LedAudioMute;
                 
                }

            }
        
            /// <summary>
            /// Finds a node's grid row by matching its GUID against the text in column 2. The first
            /// matching row wins. If no row matches, the search stops at NumberOfRegisteredNodes,
            /// one past the last registered row, or at the last row when all rows are registered.
            /// If the registered count is 0, it returns row 0 without searching.
            /// </summary>
            public int GetSS2ArrayIndex(int node_id) {

                    int ss2_array_index = 0;

                // GUID based search

                if (NumberOfRegisteredNodes > 0 && NumberOfRegisteredNodes <= MAX_NETWORK_NODES)
                {
                    // The text comparison runs before the bounds tests; it stays in range because
                    // the index never passes MAX_NETWORK_NODES - 1. Example with 3 registered
                    // nodes: a GUID in row 1 returns 1, while an unknown GUID steps through rows
                    // 0, 1 and 2 and returns 3. So a returned index is not proof that the GUID
                    // matched.
                    while ((SS2Array[ss2_array_index, 2].Text != net_db[node_id].GUIDstring) && (ss2_array_index < NumberOfRegisteredNodes) && (ss2_array_index < MAX_NETWORK_NODES - 1))
                    {
                        ss2_array_index += 1;
                    }

                    return ss2_array_index;
                }
                else
                {

                    // A registered count of 0, or one above MAX_NETWORK_NODES, lands here. The
                    // caller then gets row 0 without any GUID check.
                    return 0;
                }



            }

            // clears the rows of nodes that are not assigned
            private void ClearInactiveNodesSummaryScreen2()
            {
                int NetworkNodeIndex = 0;                   // Index into SS2Array

                for (NetworkNodeIndex = 0; NetworkNodeIndex < MAX_NETWORK_NODES; NetworkNodeIndex++)
                {
                    // Only rows whose assignment is 0 are touched. Assigned rows keep their
                    // contents, including the master's row, which holds 255.
                    if (NetworkNodeAssignmentArray[NetworkNodeIndex] == 0)
                    {
                        // Columns 1 and 2 keep their name and GUID text, so the row can still be
                        // matched by GUID later; only their color resets to white. Columns 7 and 8
                        // are blanked but keep their color, and column 0 keeps its color too.
                        SS2Array[NetworkNodeIndex, 0].Text =     "";
                        SS2Array[NetworkNodeIndex, 1].ForeColor = Color.White;
                        SS2Array[NetworkNodeIndex, 2].ForeColor = Color.White;
                        SS2Array[NetworkNodeIndex, 3].ForeColor = Color.White;
                        SS2Array[NetworkNodeIndex, 4].ForeColor = Color.White;
                        SS2Array[NetworkNodeIndex, 5].ForeColor = Color.White;
                        SS2Array[NetworkNodeIndex, 6].ForeColor = Color.White;

                        SS2Array[NetworkNodeIndex, 3].Text       = "";
                        SS2Array[NetworkNodeIndex, 4].Text       = "";
                        SS2Array[NetworkNodeIndex, 5].Text       = "";
                        SS2Array[NetworkNodeIndex, 6].Text       = "";
                        SS2Array[NetworkNodeIndex, 7].Text       = "";
                        SS2Array[NetworkNodeIndex, 8].Text       = "";
                        // The instruments are reset the same way as in
                        // ClearAllNodesSummaryScreen2: RSSI and level bars to 0, the slider to 0,
                        // and the LEDs off.
                        LedBarRSSIL                              = (Iocomp.Instrumentation.Standard.LedBar)SS2Array[NetworkNodeIndex, 9];
                        LedBarRSSIL.Value                        = 0;
                        SS2Array[NetworkNodeIndex, 9]            = LedBarRSSIL;
                        LedBarRSSIR                              = (Iocomp.Instrumentation.Standard.LedBar)SS2Array[NetworkNodeIndex, 10];
                        LedBarRSSIR.Value                        = 0;
                        SS2Array[NetworkNodeIndex, 10]           = LedBarRSSIR;
                        LedPktLoss                               = (Iocomp.Instrumentation.Standard.Led)SS2Array[NetworkNodeIndex, 11];
                        LedPktLoss.Value                         = false;
                        SS2Array[NetworkNodeIndex, 11]           = LedPktLoss;
                        SS2Array[NetworkNodeIndex, 12].Text      = "";
                        VolumeSlider                             = (Iocomp.Instrumentation.Standard.Slider)SS2Array[NetworkNodeIndex, 13];
                        VolumeSlider.Value                       = 0;
                        SS2Array[NetworkNodeIndex, 13]           = VolumeSlider;
                        LedBarVolume                             = (Iocomp.Instrumentation.Standard.LedBar)SS2Array[NetworkNodeIndex, 14];
                        LedBarVolume.Value                       = 0;
                        SS2Array[NetworkNodeIndex, 14]           = LedBarVolume;
                        SS2Array[NetworkNodeIndex, 15].Text      = "";
                        LedAudioClip                             = (Iocomp.Instrumentation.Standard.Led)SS2Array[NetworkNodeIndex, 16];
                        LedAudioClip.Value                       = false;
                        SS2Array[NetworkNodeIndex, 16]           = LedAudioClip;
                        LedAudioMute                             = (Iocomp.Instrumentation.Standard.Led)SS2Array[NetworkNodeIndex, 17];
                        LedAudioMute.Value                       = false;
                        SS2Array[NetworkNodeIndex, 17]           = LedAudioMute;
                       
                    }
                }
            
            }

            public void RebuildSummaryScreen2()
            {
                int index = 0;
                
                // Refreshes NumberOfRegisteredNodes first, because it bounds the loop below.
                UpdateNumberOfRegisteredNodes();
                
                // Row i gets the description and GUID of myNodeConfig[i], so grid rows follow
                // configuration order. GetSS2ArrayIndex can only find a node once its GUID is in
                // column 2. Rows at or beyond the registered count are not touched and keep any
                // old text.
                for (index = 0; index < NumberOfRegisteredNodes; index++) {

                    SS2Array[index, 1].Text = myNodeConfig[index].description;
                    SS2Array[index, 2].Text = myNodeConfig[index].GUID;
                }
           
            }

             public void UpdateSummaryScreen2()
             {
                 int node_number = 0;
                // The bound adds one so the master, net ID 0, is visited as well as IDs 1 to
                // NumberOfConnectedNodes. With 3 connected nodes it updates IDs 0, 1, 2 and 3.
                for (node_number = 0; node_number < (NumberOfConnectedNodes + 1); node_number++)
                {
                    UpdateSummaryScreen2Node(node_number);
                }
             }
 

            /// <summary>
            /// Finds the grid row for one net ID and rewrites it: live values come from net_db by
            /// net ID, and name and GUID come from myNodeConfig at the row index. Nothing is
            /// written when GUIDexists rejects the node's GUID.
            /// </summary>
            public void UpdateSummaryScreen2Node(int NetworkNodeID)
            {
                int NetworkNodeIndex = 0;                   // Index into SS2Array
                int parent_node = 0;

                if (GUIDexists(net_db[NetworkNodeID].GUIDstring))
                {

                    // The row comes from the GUID search, so it relies on column 2 already holding
                    // this node's GUID, as RebuildSummaryScreen2 writes it.
                    NetworkNodeIndex = GetSS2ArrayIndex(NetworkNodeID);

                // Master check
                    if (NetworkNodeID == 0){
                       // The master is recorded as 255 rather than its ID 0, because 0 marks an
                       // unassigned row. Otherwise ClearInactiveNodesSummaryScreen2 would blank
                       // the master's row, and VolumeSlider_KeyUp would send it no gain.
                       NetworkNodeAssignmentArray[NetworkNodeIndex] = 255;
                    }
                    else NetworkNodeAssignmentArray[NetworkNodeIndex] = NetworkNodeID;

               // Screen update for the node 
                    if ((NetworkNodeIndex <= NumberOfRegisteredNodes))
                { 
                    // The guard lets through rows up to and including NumberOfRegisteredNodes.
                    // That includes the index GetSS2ArrayIndex returns when no row matched and not
                    // all rows are registered.
                    SS2Array[NetworkNodeIndex, 0].Text = NetworkNodeID.ToString();

                  // Non-real-time nodes are colored SleepingNodeColor on columns 0 to 6 only, so
                  // columns 7 and 8 keep the color an earlier update gave them. Otherwise the
                  // master gets MasterColor and every other node white, on columns 0 to 8.
                  if (net_db[NetworkNodeID].PollingMode == polling_mode.NON_REAL_TIME )
                    {
                            SS2Array[NetworkNodeIndex, 0].ForeColor = SleepingNodeColor;

                            SS2Array[NetworkNodeIndex, 1].ForeColor = SleepingNodeColor;
                            SS2Array[NetworkNodeIndex, 2].ForeColor = SleepingNodeColor;
                            SS2Array[NetworkNodeIndex, 3].ForeColor = SleepingNodeColor;
                            SS2Array[NetworkNodeIndex, 4].ForeColor = SleepingNodeColor;
                            SS2Array[NetworkNodeIndex, 5].ForeColor = SleepingNodeColor;
                            SS2Array[NetworkNodeIndex, 6].ForeColor = SleepingNodeColor;
                    }
                    else
                    {
                        if (NetworkNodeID == 0)
                        {
                            SS2Array[NetworkNodeIndex, 0].ForeColor = MasterColor;
                            SS2Array[NetworkNodeIndex, 1].ForeColor = MasterColor;
                            SS2Array[NetworkNodeIndex, 2].ForeColor = MasterColor;
                            SS2Array[NetworkNodeIndex, 3].ForeColor = MasterColor;
                            SS2Array[NetworkNodeIndex, 4].ForeColor = MasterColor;
                            SS2Array[NetworkNodeIndex, 5].ForeColor = MasterColor;
                            SS2Array[NetworkNodeIndex, 6].ForeColor = MasterColor;
                            SS2Array[NetworkNodeIndex, 7].ForeColor = MasterColor;
                            SS2Array[NetworkNodeIndex, 8].ForeColor = MasterColor;
                            
                        }
                        else
                        {
                            SS2Array[NetworkNodeIndex, 0].ForeColor = Color.White;
                            SS2Array[NetworkNodeIndex, 1].ForeColor = Color.White;
                            SS2Array[NetworkNodeIndex, 2].ForeColor = Color.White;
                            SS2Array[NetworkNodeIndex, 3].ForeColor = Color.White;
                            SS2Array[NetworkNodeIndex, 4].ForeColor = Color.White;
                            SS2Array[NetworkNodeIndex, 5].ForeColor = Color.White;
                            SS2Array[NetworkNodeIndex, 6].ForeColor = Color.White;
                            SS2Array[NetworkNodeIndex, 7].ForeColor = Color.White;
                            SS2Array[NetworkNodeIndex, 8].ForeColor = Color.White;
                           
                        }
                    }

                    // Name and GUID are read from myNodeConfig at the row index, not by net ID.
                    // The row therefore shows the configured entry in the same position that
                    // RebuildSummaryScreen2 filled.
                    SS2Array[NetworkNodeIndex, 1].Text = myNodeConfig[NetworkNodeIndex].description;
                    SS2Array[NetworkNodeIndex, 2].Text = myNodeConfig[NetworkNodeIndex].GUID;
                    // Versions show one decimal place, so a value of 2.14 appears as 2.1.
                    SS2Array[NetworkNodeIndex, 3].Text                  = net_db[NetworkNodeID].msp_firmware_version.ToString("0.0");
                    SS2Array[NetworkNodeIndex, 4].Text                  = net_db[NetworkNodeID].boot_firmware_version.ToString("0.0");
                
                    // A ChannelSelectMode of 0 shows Manual, and any other value shows Auto.
                    if(net_db[NetworkNodeID].ChannelSelectMode == 0) SS2Array[NetworkNodeIndex, 5].Text = "Manual"; else SS2Array[NetworkNodeIndex, 5].Text = "Auto";
                    // The two receive channels show as first/second; for example, channels 3 and 7
                    // give 3/7.
                    SS2Array[NetworkNodeIndex, 6].Text                  = net_db[NetworkNodeID].rx_channel1.ToString() + "/" + net_db[NetworkNodeID].rx_channel2.ToString();
                    
                    // Downlink transmit channels appear only when TxEnabled is set, in the same
                    // first/second form. Otherwise the cell is emptied so stale channels do not
                    // linger.
                    if (net_db[NetworkNodeID].TxEnabled) SS2Array[NetworkNodeIndex, 7].Text = net_db[NetworkNodeID].tx_dl_channel1.ToString() + "/" + net_db[NetworkNodeID].tx_dl_channel2.ToString(); else SS2Array[NetworkNodeIndex, 7].Text="";
                   
                    parent_node = net_db[NetworkNodeID].ul_node_id;

                    // An uplink ID of 255 is mapped to 0, so the parent name is then read from the
                    // master's own net_db entry.
                    if (parent_node == 255) parent_node = 0;

                    // The master row shows a fixed marker instead of looking up a parent.
                    if (NetworkNodeID == 0) SS2Array[NetworkNodeIndex, 8].Text = "<<MASTER>>";
                    else SS2Array[NetworkNodeIndex, 8].Text = net_db[parent_node].node_description;

                    LedBarRSSIL = (Iocomp.Instrumentation.Standard.LedBar)SS2Array[NetworkNodeIndex, 9];
                    // RSSI is drawn inverted against 99: a reading of 40 fills the bar to 59, and
                    // a reading of 99 leaves it empty. The right antenna on the next bar uses the
                    // same rule.
                    LedBarRSSIL.Value.AsInteger = 99 - net_db[NetworkNodeID].rx_rssi_left_ant;
                    SS2Array[NetworkNodeIndex, 9] = LedBarRSSIL;
                
                    LedBarRSSIR = (Iocomp.Instrumentation.Standard.LedBar)SS2Array[NetworkNodeIndex, 10];
                    LedBarRSSIR.Value = 99 - net_db[NetworkNodeID].rx_rssi_right_ant;
                    SS2Array[NetworkNodeIndex, 10] = LedBarRSSIR;
                
                    LedPktLoss = (Iocomp.Instrumentation.Standard.Led)SS2Array[NetworkNodeIndex, 11];
                    
                    // The loss LED lights only above 0.1: a rate of 0.15 lights it, and exactly
                    // 0.1 does not.
                    if (net_db[NetworkNodeID].packet_error_rate > 0.1) LedPktLoss.Value = true;
                    else LedPktLoss.Value = false;
                    SS2Array[NetworkNodeIndex, 11] =  LedPktLoss;
                
                    // Slider edit
                if (SliderEnabled ) { 
                        // Sliders are refreshed only while SliderEnabled is true, and the slider
                        // KeyDown and MouseDown handlers clear it. A node with a volume command
                        // pending keeps the slider's current position.
                        VolumeSlider = (Iocomp.Instrumentation.Standard.Slider)SS2Array[NetworkNodeIndex, 13];
                         // When written, the gain is read as a signed byte, so a stored 250 shows
                         // as -6 on the slider.
                         if (!net_db[NetworkNodeID].audio_volume_command_pending)
                            VolumeSlider.Value = (int)(sbyte)net_db[NetworkNodeID].audio_output_gain;
                         SS2Array[NetworkNodeIndex, 13] = VolumeSlider;
                    
                }           
                    LedBarVolume = (Iocomp.Instrumentation.Standard.LedBar)SS2Array[NetworkNodeIndex, 14];

                    if (!net_db[NetworkNodeID].audio_mute) {

                        // The average drives the bar directly and, divided by 100, the percentage
                        // text: 45 becomes 0.45 and shows as 45 percent. A muted node shows an
                        // empty bar and 0 percent whatever its average.
                        LedBarVolume.Value = net_db[NetworkNodeID].audio_average;
                        float f = net_db[NetworkNodeID].audio_average;
                        f = f / 100;
                        SS2Array[NetworkNodeIndex, 15].Text = f.ToString("P0");
                    }
                    else {
                        LedBarVolume.Value = 0.0;
                        SS2Array[NetworkNodeIndex, 15].Text = (0.0).ToString("P0");

                    }
                    SS2Array[NetworkNodeIndex, 14] = LedBarVolume;
                    
                    LedAudioClip = (Iocomp.Instrumentation.Standard.Led)SS2Array[NetworkNodeIndex, 16];
                    // The clip LED lights for a peak of 100 or more; a peak of 99 leaves it off.
                    if (net_db[NetworkNodeID].audio_peak > 99) LedAudioClip.Value = true;
                    else LedAudioClip.Value = false;
                    SS2Array[NetworkNodeIndex, 16] = LedAudioClip;

                    LedAudioMute = (Iocomp.Instrumentation.Standard.Led)SS2Array[NetworkNodeIndex, 17];
                    // The mute LED simply mirrors the node's audio_mute flag.
                    LedAudioMute.Value = net_db[NetworkNodeID].audio_mute;
                    SS2Array[NetworkNodeIndex, 17] = LedAudioMute;
                }
              }

            }

            /// <summary>
            /// Writes one node's share of missed polls into column 12 of its row. Nothing is
            /// written while no nodes are connected.
            /// </summary>
            public void UpdateSS2MissedPolls(int node)
            {
                int missed_poll_cnt = 0;
                int NetworkNodeIndex = 0;
                float percent = 0;

                if (NumberOfConnectedNodes > 0)
                {
                    // The row comes from the same GUID search as the main update, so the node's
                    // GUID must already be in column 2.
                    NetworkNodeIndex = GetSS2ArrayIndex(node);


                    missed_poll_cnt = net_db[node].missed_polls;
                    // Example with MaxMissedPollsAllowed of 10: 6 misses give 0.6, shown as 60
                    // percent in red. Five misses give 0.5, which is not above the limit, so it
                    // stays white.
                    percent = (float)missed_poll_cnt / (float)MaxMissedPollsAllowed;
                    if (percent > 0.5) LabelPollLoss.ForeColor = Color.Red;
                    else LabelPollLoss.ForeColor = Color.White;
                    // LabelPollLoss serves as a scratch label: its text and color are copied into
                    // the grid cell. It is left holding the values of the last node processed.
                    LabelPollLoss.Text = percent.ToString("P0");
                    SS2Array[NetworkNodeIndex, 12].Text = LabelPollLoss.Text;
                    SS2Array[NetworkNodeIndex, 12].ForeColor = LabelPollLoss.ForeColor;
                }
            }

    /// <summary>
    /// On key release, sends the slider's value as the new gain to the node assigned to the
    /// slider's row, and shows the value as an on-screen message.
    /// </summary>
    private void VolumeSlider_KeyUp(object sender, KeyEventArgs e)
        {
            int node;
            int net_id;
            sbyte new_slider_val = 0;
            string volume_string = "";
            Iocomp.Instrumentation.Standard.Slider SliderRef = (Iocomp.Instrumentation.Standard.Slider)sender;
            Point osdMessageLocation = SliderRef.PointToScreen(Point.Empty);
            osdMessageLocation.X = osdMessageLocation.X - 50;
            osdMessageLocation.Y = osdMessageLocation.Y - 50;
            // The slider's Tag must hold its grid row as a boxed int, or the unboxing cast throws.
            // The row is turned into a net ID through NetworkNodeAssignmentArray, so the master's
            // row yields 255.
            node = (int)SliderRef.Tag;
            net_id = NetworkNodeAssignmentArray[node];
            // The slider value is converted through int to a signed byte, matching the signed-byte
            // reading that the refresh uses for the node's gain.
            new_slider_val = (sbyte)(int)SliderRef.Value;

            // Positive values get a leading plus: 6 shows Volume +6db, -3 shows Volume -3db, and 0
            // shows Volume 0db.
            if (new_slider_val > 0) volume_string = "+" + new_slider_val.ToString();
            else if (new_slider_val <= 0) volume_string = new_slider_val.ToString();
            OSDMessage("Volume " + volume_string + "db", Color.White);
            // A row whose assignment is 0 is unassigned, so no gain is sent, although the message
            // above still appears.
            if (net_id != 0) SetNetworkAudioGain(new_slider_val, net_id);

        }

        private void VolumeSlider_KeyDown(object sender, KeyEventArgs e)
        {
            // Clearing the flag stops UpdateSummaryScreen2Node from writing gains into any slider,
            // not just this one, for as long as it stays false.
            SliderEnabled = false;
        }

        private void VolumeSlider_MouseDown(object sender, MouseEventArgs e)
        {
            // A mouse press clears the same flag, so refreshes also stop moving sliders once one
            // has been clicked.
            SliderEnabled = false;
        }



        #endregion
        
    }


}
