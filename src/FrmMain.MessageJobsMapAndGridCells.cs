/*
 * Shows today's coming message-play triggers from a Quartz scheduler in a text box, and turns
 * message playing on and off. It also rebuilds the schedule, logs plays to a file, builds node
 * icons for a Northwoods Go map, and fills a per-node grid of labels, meters, LEDs and sliders.
 * UpdateTriggers clears the scheduler, schedules all jobs again and saves the configuration. While
 * messages are enabled, it then refreshes the job list through UpdateMessageJobsWindow, which the
 * enable switch also calls when messages are turned on. Map nodes read myNodeConfig and net_db by
 * node number, and InitSS2Array fills columns 0 to 17 of SS2Array for each of MAX_NETWORK_NODES
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Media;
using System.Net.Mail;
using System.Net.Sockets;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;
using CoreAudio;
using FTD2XX_NET;
using Iocomp.Instrumentation.Standard;
using Iocomp.Types;
using Northwoods.Go;      // using Northwood GoDiagram
using Quartz;               // Message scheduler JobScheduler Quartz
using Quartz.Impl;
using Quartz.Impl.Matchers;
using System.Linq;
using Label = System.Windows.Forms.Label;

namespace BriveNia
{
    partial class FrmMain : Form, IFormAdministrator     // This is BriveNia UI code:  FrmMain.cs
    {
        /// <summary>
        /// Rewrites textBoxMessageSchedule from scratch on every call. With ZoneON false it shows
        /// only a notice. Otherwise it walks every job group and job key, but lists only jobs whose
        /// group name is exactly "group2". Each scheduler call is blocked on with .Result, so the
        /// whole walk runs on the calling thread before the method returns.
        /// </summary>
        private void UpdateMessageJobsWindow(IScheduler MessageScheduler)
        {
            textBoxMessageSchedule.Clear();
            if (ZoneON)
            {
                IReadOnlyCollection<string> groups = MessageScheduler.GetJobGroupNames().Result;

                foreach (string group in groups)
                {
                    // GroupContains matches every group whose name contains this text, not only
                    // the group with this exact name.
                    var groupMatcher = GroupMatcher<JobKey>.GroupContains(group);      //   Get all jobs in the current scheduler
                    var jobKeys = MessageScheduler.GetJobKeys(groupMatcher).Result;

                    foreach (var jobKey in jobKeys)
                    {
                        // This test uses the outer loop's group name, so it passes or fails for
                        // all keys of that group at once.
                        if (group == "group2")      // Only show items listed as group 2
                        {
                            var detail = MessageScheduler.GetJobDetail(jobKey).Result;     //  Find the next trigger fire time
                            var triggersList = MessageScheduler.GetTriggersOfJob(jobKey).Result;
                            // A job may carry several triggers, and each trigger that qualifies
                            // adds its own line.
                            foreach (ITrigger trigger in triggersList)
                            {
                                var nextFireTimeUtc = trigger.GetNextFireTimeUtc();
                                // GetNextFireTimeUtc gives null for a trigger that will not fire
                                // again, so such triggers add nothing.
                                if (nextFireTimeUtc != null)
                                {
                                    // The fire time is turned to local time before it is compared
                                    // with the local DateTime.Now, so a play near midnight falls on
                                    // the right day.
                                    if ((nextFireTimeUtc.Value.LocalDateTime.DayOfWeek == DateTime.Now.DayOfWeek) && (nextFireTimeUtc.Value.LocalDateTime.Date == DateTime.Now.Date))     // Must be for the current day
                                    {
                                        // Assigning LocalDateTime back into a DateTimeOffset gives
                                        // the same instant expressed in local time, so the printed
                                        // clock time matches the day test above.
                                        DateTimeOffset localTime = (DateTimeOffset)nextFireTimeUtc;
                                        localTime = localTime.LocalDateTime;

                                        // The format gives month, day and four-digit year joined
                                        // by colons, then a 12-hour time and the AM/PM marker; a
                                        // trigger at five past three in the afternoon ends in
                                        // "03:05:PM". The \n inside the format string comes out as
                                        // a newline, so each trigger takes one line.
                                        textBoxMessageSchedule.AppendText(trigger.Key.Name + " " + localTime.ToString("MM:dd:yyyy - hh:mm:tt\n"));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
                textBoxMessageSchedule.Text = "No Zones Enabled";
        }

        /// <summary>
        /// Toggles message playing from the switch. When the switch reads false, messages are
        /// turned on only if a web player is found and the scheduler is enabled. Each refusal shows
        /// an on-screen message and sets the switch back to true. When the switch reads true,
        /// messages are turned off and the job list is emptied.
        /// </summary>
        private void switchLedMessageEnable_Click(object sender, EventArgs e)
        {
            Point dlgLocation = new Point(450, 300);
            if (switchLedMessageEnable.Value == false) {
                // The web-player check runs before the scheduler check, so when both fail only the
                // web-player message is shown.
                FindWebPlayer();
                if (!WebPlayerActive) {
                    OSDMessage("Web Player not found!", Color.Red);
                    switchLedMessageEnable.Value = true;
                }
                else
                if (!SchedulerEnabled) {
                    OSDMessage("Scheduler must be enabled!", Color.Red);
                    switchLedMessageEnable.Value = true;
                }
                else {
                    this.switchLedMessageEnable.Text = "ON";
                    // MessagesEnabled is the flag UpdateTriggers reads to decide whether to
                    // refresh the job list, so it must be set before the list is filled.
                    MessagesEnabled = true;
                    UpdateMessageJobsWindow(MessageScheduler);       // Need to put the jobs into the window at the start initially
                }
            }
            else {
                this.switchLedMessageEnable.Text = "OFF";
                MessagesEnabled = false;
                textBoxMessageSchedule.Clear();       // Clear out jobs from window
                switchLedMessageEnable.Value = true;
            }
        }

        private void UpdateTriggersEvent(object sender, EventArgs e)
        {
            UpdateTriggers();
        }

        /// <summary>
        /// Rebuilds the whole schedule in a fixed order. Clear removes every job and trigger from
        /// the scheduler and is waited on, so rescheduling starts only after the clear has
        /// finished. The configuration is then saved with the new jobs in place. The list is
        /// refreshed only while messages are enabled, since turning them off empties it.
        /// </summary>
        private void UpdateTriggers()
        {
            MessageScheduler.Clear().Wait();
            ScheduleAllMessageJobs();
            SaveMessageSchedulerConfigFile();      //   save the current configuration to the configuration file
            if (MessagesEnabled)
                UpdateMessageJobsWindow(MessageScheduler);       // Need to put the jobs into the window again
        }

        /// <summary>
        /// Appends one timestamped line to MessageLogFileName, and the StreamWriter creates the
        /// file if it is absent. The using block closes the file after each line, so no handle
        /// stays open between plays. For example, text logged at 3:05:09 in the afternoon gets a
        /// short date, then "3:05:09 PM: ", then the text.
        /// </summary>
        private void LogMessagePlay(string text)
        {
            // Besides stamping the log line, this also overwrites the CurrentTime field.
            CurrentTime = DateTime.Now.ToString("M/d/yy h:mm:ss tt");
            String message = CurrentTime + ": " + text;

            using (StreamWriter file = new StreamWriter(MessageLogFileName, true))     //   write to our log file
            {
                file.WriteLine(message);
            }
        }

        /// <summary>
        /// Lays out one relay node per slot counted by FindFirstEmptyElement. They run in a row
        /// that starts at (150,150) and steps 120 pixels right. It then sets up a master node
        /// numbered 0 at (350,495). The master's size and text color come from NodeSize and
        /// NodeTextColor, which CreateStaticNode sets whenever at least one relay was made.
        /// </summary>
        private void InitStaticScreen()     // inits our static global max size map
        {
            string strVal;
            ARLIconicNode node;
            SizeF LabelSize;

            // find the largest node id that has a message and add enough nodes to have at least this many on the map.
            int last_node = FindFirstEmptyElement();
            // create static nodes to match the number of nodes config for
            Point pt = new Point(150, 150);
            // With last_node = 3, nodes 0, 1 and 2 go to x = 150, 270 and 390. Each one gets
            // tx_channel 10, so the tx_channel-zero case in CreateStaticNode is not taken.
            for (int i = 0; i < last_node; i++) {
                CreateStaticNode(pt, node_type.RELAY, i, 10);
                pt.X += 120;
            }
            // add a master node
            Point master_st_loc = new Point(350, 495);
            strVal = "";
            node = new ARLIconicNode();
            LabelSize = new SizeF(0, 0);

            // Only slot 0 of net_db, the master's slot, is checked for a known GUID.
            if (GUIDexists(net_db[0].GUIDstring))
                node.IsMaster = true;
            // common attributes
            node.Label.TextColor = NodeTextColor;
            node.Size = NodeSize;
            node.node_number = 0;
            node.Label.Font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            node.Label.Multiline = true;
            node.Location = master_st_loc;
            if (StaticMap)
                node.Shadowed = false;
            else
                node.Shadowed = true;          // for faster animation on dynamic map
        }

        private void RefreshStaticScreen()
        {
        }

        /// <summary>
        /// Opens the relay monitor for the node that owns the double-clicked object. If that
        /// object's parent is not an ARLIconicNode, selected_node keeps its earlier value and the
        /// window opens for that earlier node.
        /// </summary>
        private void MasterStaticView_ObjectDoubleClicked(object sender, GoObjectEventArgs e)
        {
            // Get whatever object that was double-clicked
            ARLIconicNode node = e.GoObject.ParentNode as ARLIconicNode;
            if (node != null)
            {
                selected_node = node.node_number;
            }
            CreateRelayMonitorWindow(selected_node);    // Open the monitor window of that double clicked relay
        }

        /// <summary>
        /// Unlike InitStaticScreen, which starts its own row at (150,150), this continues from the
        /// NextLocation field. Successive calls therefore line nodes up 120 pixels apart, and
        /// NextLocation is advanced only after it is used.
        /// </summary>
        private void AddStaticNode(int my_node_number)
        {
            CreateStaticNode(NextLocation, node_type.RELAY, my_node_number, 10);
            NextLocation.X += 120;      // advance the location for the next node
        }

        /// <summary>
        /// Builds an ARLIconicNode for net_id and styles it by node_type. On every call it also
        /// overwrites the NodeSize, NodeTextColor and current_description fields. net_id indexes
        /// myNodeConfig, and for rovers also net_db, so it must be within those arrays.
        /// </summary>
        private void CreateStaticNode(Point location, node_type node_type, int net_id, int tx_channel)     //creates a single node per diagram
        {
            string strVal;
            ARLIconicNode node = new ARLIconicNode();
            SizeF LabelSize = new SizeF(0, 0);
            // 55 by 90 pixels is the size used for relay and master nodes, while rover nodes use
            // RoverSize instead.
            NodeSize = new SizeF(55, 90);       // define for a small node
            NodeTextColor = Color.White;
            // if node_type is master or repeater, strVal remains ""    //otherwise....
            strVal = "";
            if (tx_channel == 0)
                strVal = "";               //There's an error on the relay if this happens, tx_channel = 0 No mic, no txpll;
            // This is read before the type branches, so every node type, the master included,
            // needs a myNodeConfig entry at net_id.
            current_description = myNodeConfig[net_id].description;         //use the net_id to find it
            // properties unique to specific node_types, or repeaters


            if (node_type == node_type.MASTER) {
                 node.IsMaster = true;
                // common attributes
                node.Label.TextColor = NodeTextColor;
                node.Size = NodeSize;
            }
            else if (node_type == node_type.RELAY) {
                // common attributes
                node.Label.TextColor = NodeTextColor;
                node.TopLabel.TextColor = NodeTextColor;
                node.Size = NodeSize;
                // strVal is empty on every path above, so the top label comes out blank.
                node.TopLabel.Text = strVal;        // dial frequency on top label
            }
            else if (node_type == node_type.ROVER) {
                // new standalone video player node
                if (GUIDexists(net_db[net_id].GUIDstring)) {
                    // The label is the node description, then "(Node n)" on a second line; net_id
                    // 4 ends in "\n (Node 4)".
                    node.Initialize(BriveNia.Properties.Resources.ResourceManager, RoverImage, net_db[net_id].node_description + "\n (Node " + net_id.ToString() + ")");
                    // common attributes
                    node.Label.TextColor = NodeTextColor;
                    node.Size = RoverSize;
                }
                else{
                    // Nodes whose GUID is not known get an "Unregistered" label in red instead of
                    // NodeTextColor.
                    node.Initialize(BriveNia.Properties.Resources.ResourceManager, RoverImage, "Unregistered\n(Node " + net_id.ToString() + ")");
                    // common attributes
                    node.Label.TextColor = Color.Red;
                    node.Size = RoverSize;
                }
               
            }
            // common attributes
            node.node_number = net_id;
            node.Label.Font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            node.Label.Multiline = true;
            node.Location = location;
            if (StaticMap)
                node.Shadowed = false;
            else
                node.Shadowed = true;          // for faster animation on dynamic map
        }

        /// <summary>
        /// This uses the same FindFirstEmptyElement result that InitStaticScreen uses to size its
        /// map, so the count and the map agree.
        /// </summary>
        public void UpdateNumberOfRegisteredNodes()
        {
            // find the largest node id that has a message and add enough nodes to have at least this many on the map.
            NumberOfRegisteredNodes = FindFirstEmptyElement();        // the number of relays in the system
        }

        /// <summary>
        /// Creates the grid controls and stores each one in SS2Array[row, column], one row per node
        /// up to MAX_NETWORK_NODES. The columns are: 0 node number, 1 description, 2 GUID, 3 type,
        /// 4 status, 5 media status, 6 poll solution, 7 player control, 8 status text, 9 and 10
        /// RSSI bars, 11 media LED, 12 RSSI text, 13 volume slider, 14 volume bar, 15 volume text,
        /// 16 and 17 LEDs. RowSize, ColAppFW, ColAutoMan and ColVolSlider are read here, so they
        /// must already hold their values.
        /// </summary>
        public void InitSS2Array()
        {
            // Most labels in every row share this one Font object; only the RSSI and volume text
            // labels get fonts of their own.
            Font font = new Font("Arial", 8, FontStyle.Bold);
            for (int i = 0; i < MAX_NETWORK_NODES; i++) {
                // node number
                var nodeLabel = new Label();
                nodeLabel.ForeColor = Color.White;
                nodeLabel.Font = font;
                nodeLabel.Width = 30;
                // The Tag holds the row index so that Label_MouseClick can tell which node was
                // clicked. Only columns 0 and 1 are wired to that handler.
                nodeLabel.Tag = i;
                nodeLabel.TextAlign = ContentAlignment.MiddleCenter;
                nodeLabel.Margin = new Padding(0);
                nodeLabel.MouseClick += new MouseEventHandler(Label_MouseClick);
                SS2Array[i, 0] = nodeLabel;
                // descriptions
                var descLabel = new Label();
                // Reading myNodeConfig[i] for every row up to MAX_NETWORK_NODES needs at least
                // that many entries.
                descLabel.Text = myNodeConfig[i].description;
                descLabel.ForeColor = Color.White;
                descLabel.Font = font;
                descLabel.Width = 120;
                descLabel.Tag = i;
                descLabel.TextAlign = ContentAlignment.MiddleCenter;
                descLabel.Margin = new Padding(0);
                descLabel.MouseClick += new MouseEventHandler(Label_MouseClick);
                SS2Array[i, 1] = descLabel;
                // GUID
                var GUIDLabel = new Label();
                GUIDLabel.Text = myNodeConfig[i].GUID;
                GUIDLabel.ForeColor = Color.White;
                GUIDLabel.Font = font;
                GUIDLabel.Width = 120;
                GUIDLabel.TextAlign = ContentAlignment.MiddleCenter;
                GUIDLabel.Margin = new Padding(0);
                SS2Array[i, 2] = GUIDLabel;
                // File/URL Type Columns
                var typeLabel = new Label();
                typeLabel.Text = "";
                typeLabel.ForeColor = Color.White;
                typeLabel.Font = font;
                typeLabel.Width = ColAppFW;
                typeLabel.TextAlign = ContentAlignment.MiddleCenter;
                typeLabel.Margin = new Padding(0);
                SS2Array[i, 3] = typeLabel;
                // Node Status Column
                var statusLabel = new Label();
                statusLabel.Text = "";
                statusLabel.ForeColor = Color.White;
                statusLabel.Font = font;
                statusLabel.Width = 40;
                statusLabel.TextAlign = ContentAlignment.MiddleCenter;
                statusLabel.Margin = new Padding(0);
                SS2Array[i, 4] = statusLabel;
                // Node Media LED
                var mediaStatusLabel = new Label();
                mediaStatusLabel.Text = "";
                mediaStatusLabel.ForeColor = Color.White;
                mediaStatusLabel.Font = font;
                mediaStatusLabel.Width = ColAutoMan;
                mediaStatusLabel.TextAlign = ContentAlignment.MiddleCenter;
                mediaStatusLabel.Margin = new Padding(0);
                SS2Array[i, 5] = mediaStatusLabel;
                // node playback control
                var playerControlLabel = new Label();        // Empty until control panel is selected
                playerControlLabel.Text = "";
                playerControlLabel.ForeColor = Color.White;
                playerControlLabel.Font = font;
                playerControlLabel.Width = ColAutoMan;
                playerControlLabel.TextAlign = ContentAlignment.MiddleCenter;
                playerControlLabel.Margin = new Padding(0);
                // The player-control label goes to column 7 and the poll-solution label below it
                // goes to column 6, so the column index, not the order in the code, decides where
                // a control sits.
                SS2Array[i, 7] = playerControlLabel;
                // node solution control
                var pollSolutionLabel = new Label();        // Empty until control panel is selected
                pollSolutionLabel.Text = "";
                pollSolutionLabel.ForeColor = Color.White;
                pollSolutionLabel.Font = font;
                pollSolutionLabel.Width = ColAutoMan;
                pollSolutionLabel.TextAlign = ContentAlignment.MiddleCenter;
                pollSolutionLabel.Margin = new Padding(0);
                SS2Array[i, 6] = pollSolutionLabel;
                // status
                var nodeStatusLabel = new Label();
                nodeStatusLabel.Text = "";
                nodeStatusLabel.ForeColor = Color.White;
                nodeStatusLabel.Font = font;
                nodeStatusLabel.Width = 120;
                nodeStatusLabel.TextAlign = ContentAlignment.MiddleCenter;
                nodeStatusLabel.Margin = new Padding(0);
                SS2Array[i, 8] = nodeStatusLabel;
                // RSSI LED Meter
                var rssiMeter1 = new LedBar();
                // Each meter gets new color section objects, so meters do not share their stops.
                colorSectionRSSI1 = new Iocomp.Classes.ColorSection();
                colorSectionRSSI2 = new Iocomp.Classes.ColorSection();
                colorSectionRSSI3 = new Iocomp.Classes.ColorSection();
                colorSectionRSSI1.Color = Color.Red;
                colorSectionRSSI2.Color = Color.Yellow;
                colorSectionRSSI3.Color = Color.Lime;
                // In the small bar, red runs from 0 to 10, yellow from 10 to 30 and lime from 30
                // to 100, so a reading of 32 falls in lime.
                colorSectionRSSI1.Start = 0;
                colorSectionRSSI1.Stop = 10;
                colorSectionRSSI2.Start = 10;
                colorSectionRSSI2.Stop = 30;
                colorSectionRSSI3.Start = 30;
                colorSectionRSSI3.Stop = 100;
                rssiMeter1.ColorSections.Add(colorSectionRSSI1);
                rssiMeter1.ColorSections.Add(colorSectionRSSI2);
                rssiMeter1.ColorSections.Add(colorSectionRSSI3);
                rssiMeter1.Rotation = RotationQuad.X090;
                // The height is RowSize less 5, so with a RowSize of 30 the bar is 25 pixels tall
                // inside its row.
                rssiMeter1.Size = new Size(90, (int)RowSize - 5);
                // Unlit segments are not drawn, so only the filled part of the bar shows.
                rssiMeter1.Segments.ShowOffSegments = false;
                SS2Array[i, 9] = rssiMeter1;

                // Large RSSI LED Meter
                var rssiMeter2 = new LedBar();
                // The large meter gets sections of its own, so its stops leave the small meter's
                // as they are.
                colorSectionRSSI1 = new Iocomp.Classes.ColorSection();
                colorSectionRSSI2 = new Iocomp.Classes.ColorSection();
                colorSectionRSSI3 = new Iocomp.Classes.ColorSection();
                colorSectionRSSI1.Color = Color.Red;
                colorSectionRSSI2.Color = Color.Yellow;
                colorSectionRSSI3.Color = Color.Lime;
                // The large bar has higher limits: red below 18, yellow from 18 to 35, lime above
                // that. The same reading of 32 that is lime on the small bar is yellow here.
                colorSectionRSSI1.Start = 0;
                colorSectionRSSI1.Stop = 18;
                colorSectionRSSI2.Start = 18;
                colorSectionRSSI2.Stop = 35;
                colorSectionRSSI3.Start = 35;
                colorSectionRSSI3.Stop = 100;
                rssiMeter2.ColorSections.Add(colorSectionRSSI1);
                rssiMeter2.ColorSections.Add(colorSectionRSSI2);
                rssiMeter2.ColorSections.Add(colorSectionRSSI3);
                rssiMeter2.Rotation = RotationQuad.X090;
                rssiMeter2.Size = new Size(90, (int)RowSize - 5);
                rssiMeter2.Segments.ShowOffSegments = false;
                SS2Array[i, 10] = rssiMeter2;


                // media status LED
                var mediaStatusLed = new Led();
                mediaStatusLed.Size = new Size(20, 20);
                // The active and inactive colors are both red, so as set here the LED shows red
                // whether its Value is on or off.
                mediaStatusLed.Indicator.ColorInactive = Color.Red;
                mediaStatusLed.Indicator.ColorActive = Color.Red;
                mediaStatusLed.Anchor = AnchorStyles.None;
                SS2Array[i, 11] = mediaStatusLed;
                // rssi label
                var rssiLabel = new Label();
                rssiLabel.Text = "";
                rssiLabel.ForeColor = Color.White;
                rssiLabel.Font = new Font("Arial", 8, FontStyle.Bold);
                rssiLabel.Width = 35;
                rssiLabel.TextAlign = ContentAlignment.MiddleCenter;
                SS2Array[i, 12] = rssiLabel;
                // volume slider
                var volSlider = new Slider();
                volSlider.Font = new Font("Arial", 8);
                volSlider.ForeColor = Color.Transparent;
                volSlider.Name = "slider2";
                volSlider.Tag = i; // The volume slider control index linked to the SS2Array index.
                // Key and mouse up/down handlers are attached to each slider, and the Tag set
                // above is what ties a slider to its row.
                volSlider.KeyUp += new KeyEventHandler(VolumeSlider_KeyUp);
                volSlider.KeyDown += new KeyEventHandler(VolumeSlider_KeyDown);
                volSlider.MouseUp += new MouseEventHandler(VolumeSlider_MouseUp);
                volSlider.MouseDown += new MouseEventHandler(VolumeSlider_MouseDown);
                volSlider.UIControl.MouseControlStyle = MouseControlStyleSlider.Absolute;
                volSlider.Pointer.Color = Color.LightGray;
                volSlider.Pointer.Style = PointerStyleSlider.Custom;
                volSlider.Pointer.Height = 9;
                volSlider.Pointer.TrackColor = Color.Gray;
                volSlider.Rotation = RotationQuad.X090;
                volSlider.ScaleDisplay.GeneratorAuto.FixedMinMaxMajors = true;
                volSlider.ScaleDisplay.GeneratorAuto.MidIncluded = true;
                volSlider.ScaleDisplay.GeneratorAuto.MinorCount = 3;
                volSlider.ScaleDisplay.GeneratorFixed.MajorCount = 5;
                volSlider.ScaleDisplay.GeneratorFixed.MidIncluded = true;
                volSlider.ScaleDisplay.GeneratorFixed.MinorCount = 2;
                volSlider.ScaleDisplay.Margin = 1;
                volSlider.ScaleDisplay.TextWidthMinValue = 2;
                volSlider.ScaleDisplay.TickMajor.Color = Color.White;
                volSlider.ScaleDisplay.TickMajor.Length = 4;
                volSlider.ScaleDisplay.TickMid.Color = Color.White;
                volSlider.ScaleDisplay.TickMid.Length = 2;
                volSlider.ScaleDisplay.TickMinor.Color = Color.White;
                volSlider.ScaleDisplay.TickMinor.Length = 1;
                // With Min at -10 and Span at 30, the scale runs from -10 to 20;
                // LimitMaxUpperValue caps the upper end at 500.
                volSlider.ScaleRange.LimitMaxUpperValue = 500;
                volSlider.ScaleRange.Min = -10;         // all scaled as percents now
                volSlider.ScaleRange.Span = 30;
                volSlider.Size = new Size(ColVolSlider, (int)RowSize);
                volSlider.TabIndex = 163;
                SS2Array[i, 13] = volSlider;
                colorSectionVol1.Color = Color.Lime;
                colorSectionVol2.Color = Color.Yellow;
                colorSectionVol3.Color = Color.Red;
                // In the volume bar, lime runs from 0 to 85, yellow from 85 to 95 and red from 95
                // to 100, so a level of 90 falls in yellow.
                colorSectionVol1.Start = 0;
                colorSectionVol1.Stop = 85;
                colorSectionVol2.Start = 85;
                colorSectionVol2.Stop = 95;
                colorSectionVol3.Start = 95;
                colorSectionVol3.Stop = 100;
                var volLedBar = new LedBar();
                volLedBar.ColorSections.Add(colorSectionVol1);
                volLedBar.ColorSections.Add(colorSectionVol2);
                volLedBar.ColorSections.Add(colorSectionVol3);
                volLedBar.Rotation = RotationQuad.X090;
                volLedBar.Segments.ShowOffSegments = false;
                volLedBar.Size = new Size(90, (int)RowSize - 5);
                SS2Array[i, 14] = volLedBar;
                var volLabel = new Label();
                volLabel.Text = "";
                volLabel.ForeColor = Color.White;
                volLabel.Font = new Font("Arial", 8, FontStyle.Bold);
                volLabel.Width = 35;
                volLabel.TextAlign = ContentAlignment.MiddleCenter;
                SS2Array[i, 15] = volLabel;
                // end volume slider
                var autoManLedMedia = new Led();
                autoManLedMedia.Size = new Size(20, 20);
                autoManLedMedia.Indicator.ColorInactive = Color.Red;
                autoManLedMedia.Indicator.ColorActive = Color.Red;
                autoManLedMedia.Anchor = AnchorStyles.None;
                SS2Array[i, 16] = autoManLedMedia;

                // Of the two LEDs at the end of the row, only this one responds to clicks, and its
                // Tag gives LedMute_MouseClick the row index.
                var autoManLedMute = new Led();
                autoManLedMute.Anchor = AnchorStyles.None;
                autoManLedMute.MouseClick += new MouseEventHandler(LedMute_MouseClick);
                autoManLedMute.Tag = i;
                autoManLedMute.Size = new Size(20, 20);
                autoManLedMute.Indicator.ColorInactive = Color.Red;
                autoManLedMute.Indicator.ColorActive = Color.Red;
                // The LED starts with Value false; with both colors red it looks the same in
                // either state.
                autoManLedMute.Value = false;
                SS2Array[i, 17] = autoManLedMute;
            }
        }
    }
}
