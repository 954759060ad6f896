/*
 * Handles the network-map page of the main form. Buttons and LEDs read settings from text boxes,
 * check their ranges and send radio, polling and audio settings. The network is drawn in myView as
 * a Go diagram: each node is an ARLIconicNode looked up by node_number, and each link is an
 * ARLLink looked up by link_id and, where it matters, direction. The master is numbered 255 on the
 * map but 0 in net_db. Changes to the diagram set a layout flag, and timerLayout then runs the
 * force-directed layout in passes while auto layout is on, keeping selected or dragged nodes fixed
 * in place.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Drawing.Drawing2D;
using Iocomp.Classes;
using Microsoft.Win32;
using FTD2XX_NET;
using Northwoods.Go;
using Northwoods.Go.Layout;
using AxWMPLib;
using BriveNia;
using System.Security.Policy;
using System.Runtime;

namespace BriveNia 
{
    partial class FrmMain : Form, IFormAdministrator
    {
        /// <summary>
        /// Change codes that myView_DocumentChanged compares with e.Hint. The first three are
        /// layer-level hints; the last three are sub-hints of the changed-object hint.
        /// </summary>
        private const int HintLayerChangedObject = 901;
        private const int HintLayerInsertedObject = 902;
        private const int HintLayerRemovedObject = 903;
        private const int SubHintChangedBounds = 1001;
        private const int SubHintAddedLink = 1302;
        private const int SubHintRemovedLink = 1303;

        public static string LocalUserAppDataPath { get; set; }

        private void ucc_mon_Click(object sender, EventArgs e)
        {
            UCC_mon uccMonitor = new UCC_mon();
            uccMonitor.StartPosition = FormStartPosition.CenterParent;
            uccMonitor.Show();
        }

        private void ledLeftAntNone_Click(object sender, EventArgs e)
        {
            // A side may be set to no antenna only while the other side's "none" LED is off, so at
            // least one side always keeps an antenna.
            if (ledRightAntNone.Value == true)
            {
                OSDMessage("Must have at least one antenna.", Color.Red);
            }
            else
            {
                SetLocalRadioAntennaConfig((byte)SIDE.LEFT, (byte)ANT_TYPE.NONE);
                // After the change is sent, the configuration of the same side is read back.
                GetLocalRadioAntennaConfig((int)SIDE.LEFT);
            }

        }

        private void ledLeftAntOmni_Click(object sender, EventArgs e)
        {
            // Omni and DDS need no guard, because choosing an antenna can never leave both sides
            // empty.
            SetLocalRadioAntennaConfig((byte)SIDE.LEFT, (byte)ANT_TYPE.OMNI);
            GetLocalRadioAntennaConfig((int)SIDE.LEFT);
        }

        private void ledLeftAntDDS_Click(object sender, EventArgs e)
        {
            SetLocalRadioAntennaConfig((byte)SIDE.LEFT, (byte)ANT_TYPE.DDS);
            GetLocalRadioAntennaConfig((int)SIDE.LEFT);
        }

        private void ledRightAntNone_Click(object sender, EventArgs e)
        {
            // Mirror of the left-side guard: the right side refuses "none" while the left side is
            // already "none".
            if (ledLeftAntNone.Value == true)
            {
                OSDMessage("Must have at least one antenna.", Color.Red);
            }
            else
            {
                SetLocalRadioAntennaConfig((byte)SIDE.RIGHT, (byte)ANT_TYPE.NONE);
                GetLocalRadioAntennaConfig((int)SIDE.RIGHT);
            }

        }

        private void ledRightAntOmni_Click(object sender, EventArgs e)
        {
            SetLocalRadioAntennaConfig((byte)SIDE.RIGHT, (byte)ANT_TYPE.OMNI);
            GetLocalRadioAntennaConfig((int)SIDE.RIGHT);
        }

        private void ledRightAntDDS_Click(object sender, EventArgs e)
        {
            SetLocalRadioAntennaConfig((byte)SIDE.RIGHT, (byte)ANT_TYPE.DDS);
            GetLocalRadioAntennaConfig((int)SIDE.RIGHT);
        }


        private void buttonMuteAll_Click_1(object sender, EventArgs e)
        {
            MuteAllNodes();
        }

        private void SetNetworkPollingRate()
        {
            int old_rate;
            int new_rate;

            old_rate = NetworkPollingInterval;

            // Accepted range is 10 to 5000 inclusive. Any other value leaves
            // NetworkPollingInterval unchanged and puts the old value back in the text box, so the
            // box always shows the rate in effect. For example, typing 3 shows the previous rate
            // again.
            new_rate = Convert.ToInt32(textBoxNetworkPollingRate.Text);

            if ((new_rate >= 10) & (new_rate <= 5000))
            {
                NetworkPollingInterval = new_rate;
            }
            else
            {
                new_rate = old_rate;
            }

            textBoxNetworkPollingRate.Text = new_rate.ToString();

        }

        private void buttonNetPollingRate_Click(object sender, EventArgs e)
        {
            SetNetworkPollingRate();
        }

        private void NetworkSnapshot()
        {
            // The on-screen message is placed at the vertical centre of the primary screen's
            // working area, 200 pixels left of its horizontal centre.
            Point osd_point = new Point(Screen.PrimaryScreen.WorkingArea.Width / 2 - 200, Screen.PrimaryScreen.WorkingArea.Height / 2);

            NetSnapshot snapshot_form = new NetSnapshot();
            snapshot_form.StartPosition = FormStartPosition.CenterScreen;
            snapshot_form.Show();

            CurrentTime = DateTime.Now.ToString("M/d/yy h:mm:ss tt");

            // WriteSnapshot appends whatever NetworkSnapshotString holds, so the string must be
            // set before each call. The first line written is empty and separates this snapshot
            // from earlier ones in the same file.
            NetworkSnapshotString = "";
            WriteSnapshot();
            snapshot_form.NetSnapshotAppendText(NetworkSnapshotString);

            NetworkSnapshotString = "======== " + CurrentTime + " ============";
            WriteSnapshot();
            snapshot_form.NetSnapshotAppendText(NetworkSnapshotString);

            // The loop runs from 0 to NumberOfConnectedNodes inclusive, so entry 0 (the master's
            // slot in net_db) is listed as well. With 3 connected nodes, 4 lines are written.
            for (int i = 0; i < NumberOfConnectedNodes + 1; i++)
            {
                string tx_info = "";

                // The transmit part of a line is added only for nodes with TxEnabled, and it shows
                // only the first downlink channel.
                if (net_db[i].TxEnabled)
                    tx_info = " = TX Ch " + net_db[i].tx_dl_channel1.ToString();

                NetworkSnapshotString = "Net ID " + net_db[i].net_id.ToString() + " - " + net_db[i].GUIDstring + " " + net_db[i].node_description + tx_info + " = Uplink:" + net_db[i].ul_node_id.ToString();
                WriteSnapshot();
                snapshot_form.NetSnapshotAppendText(NetworkSnapshotString);
            }

            OSDMessage("Net Snapshot Saved.", Color.Green, osd_point);
        }

        /// <summary>
        /// Opens the snapshot file in append mode for each line and closes it again, so lines build
        /// up across calls and across snapshots instead of replacing the file.
        /// </summary>
        private void WriteSnapshot()
        {
            using (StreamWriter writer = new StreamWriter(NetworkSnapshotFileName, true))
            {
                writer.WriteLine(NetworkSnapshotString);
            }
        }

        private void buttonConnectRequestHoldoff_Click(object sender, EventArgs e)
        {
            int old_rate;
            int new_rate;

            old_rate = ConnectionRequestHoldoff;

            // Same pattern as SetNetworkPollingRate, but accepting 50 to 5000. A value out of
            // range restores the previous holdoff in the text box.
            new_rate = Convert.ToInt32(textBoxConnectRequestHoldoff.Text);

            if ((new_rate >= 50) & (new_rate <= 5000))
            {
                ConnectionRequestHoldoff = new_rate;
            }
            else
            {
                new_rate = old_rate;
            }

            textBoxConnectRequestHoldoff.Text = new_rate.ToString();
        }


        private void buttonIAMPGainSend_Click(object sender, EventArgs e)
        {
            sbyte gain;
         
            // ToSByte only accepts -128 to 127. The check then narrows this to -59 through 24,
            // both ends exclusive of -60 and 25, before the gain is broadcast.
            gain = System.Convert.ToSByte(textBoxIAMPGain.Text);
            if(gain > -60 && gain < 25)
                SetBroadcastIAMPGain(gain);
        }

        private void buttonNetworkAudioThresh_Click(object sender, EventArgs e)
        {
            int threshold;
         
            // Integer division by 10 truncates toward zero, so entries from -9 through 6009 pass
            // the 0 to 600 check. For example, 1234 is sent as 123.
            threshold = System.Convert.ToInt32(textBoxAudioDetThresh.Text);
            threshold /= 10;
            if(threshold >= 0 && threshold <= 600)
                SetBroadcastAudioDetThresh((UInt16)threshold);
        }

        private void textBoxLocalAudioDetThresh_Validated(object sender, EventArgs e)
        {
            int threshold;

            // Same scaling and range as the broadcast threshold, but applied to the local device
            // when the text box is validated.
            threshold = System.Convert.ToInt32(textBoxLocalAudioDetThresh.Text);
            threshold /= 10;
            if (threshold >= 0 && threshold <= 600)
            {
                SetLocalAudioDetThresh((UInt16)threshold);
            }
        }




        private void switchLedAutoSleep_Click(object sender, EventArgs e)
        {
            // Only the switch caption changes here. A value of true shows the text for turning
            // auto sleep off.
            if (switchLedAutoSleep.Value == true)
            {
                switchLedAutoSleep.Text = "Auto Sleep OFF";
            }
            else
            {
                switchLedAutoSleep.Text = "Auto Sleep ON";
            }

        }

        private void SearchForAttachedDevices()
        {
            // previous_op_mode is reset only when at least one device is found. A failed search
            // leaves it as it was.
            if (FindWeldaRiaDevices()) // yes, found one or more attached WeldaRia USB devices
            {
                previous_op_mode = op_mode.NONE;
            }
        }

        private void AddMainLabel()
        {
            MainLabel.Location = new Point(120, 60);
            MainLabel.Font = new Font("Arial", 24, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            MainLabel.Multiline = true;
            MainLabel.Text = "Device Registration";
        }

        private void InitStartupView()
        {
            // InitializingSystem is true only while the computer node is being built.
            InitializingSystem = true;

            // Starting point that AddNewUSBNode uses for the first device node; each added node
            // moves it down by 100.
            old_location = new Point(320, 180);

            node_pc = new GoIconicNode();
            node_pc.Initialize(Properties.Resources.ResourceManager, "pc1", "This Computer");
            node_pc.Label.TextColor = Color.Black;
            node_pc.LabelOffset = new SizeF(15, 110);
            node_pc.Size = new SizeF(150, 100);
            node_pc.Location = new PointF(100, 180);
            node_pc.Movable = false;

            InitializingSystem = false;
        }

        private void ClearStartupView()
        {
        }

        private void CheckUSBConnection()
        {
            // This method only ever sets myDeviceDetected; it does not clear it.
            SearchForAttachedDevices();         //Look for attached devices

            if (NumberOfWeldaRiaDevicesFound > 0)
                myDeviceDetected = true;
        }

        private void RefreshMasterView()
        {
            // While a device is present, the tab and mode follow the default-mode radio button.
            // FirstPassAfterMasterLoss is set again each time, so a later loss of the device
            // triggers one reset.
            if (myDeviceDetected)
            {
                if (radioButtonDefaultModeMaster.Checked)
                {

                    MainTabs.SelectedIndex = MASTER_MODE_TAB;                                   //Master mode tab
                    Master_mode();
                }
                else
                {
                    MainTabs.SelectedIndex = RELAY_MODE_TAB;                                    //Relay mode tab
                    Relay_mode();
                }
                FirstPassAfterMasterLoss = true;

            }
            else if (FirstPassAfterMasterLoss)
            {
                //We were polling a device when it went away, do a first pass reset
                LogUCCMessage("=============== First pass after Master loss =================");
                // Device polling restarts, and network polling and layout stop, before the map is
                // rebuilt, so nothing polls or lays out a network that is being cleared.
                timerPollDeviceTimer.Start();
                timerPollNetworkTimer.Stop();
                timerLayout.Enabled = false;

                FOTAMasterFileLoaded = false;       //Clear file loaded so the firmware is checked again when reconnected

                // NetworkMonitor_init clears the diagram and puts back a master node only, so the
                // map starts empty of relays and links.
                NetworkMonitor_init();
                Master_Reset();

                // Clearing the flag here means later ticks without a device fall into the last
                // branch and search again.
                FirstPassAfterMasterLoss = false;   //You can only come down here once after the Master is removed.

                tabControlMasterMode.SelectedTab = MasterMap;

                SetAlarm(7, 0);    //Network Error
            }
            else
                SearchForAttachedDevices();     //No Master device found, look again
            
        }

        private void AddNewUSBNode(int node_no)
        {
            //Align Network object text over side of network object

            string strVID = " ";
            string strPID = " ";
            char major;
            char minor;
            string firmware_version;
            string node_str;

            GoText txtNetObjGUID = new GoText();
            Point new_point;
            new_point = new Point();

            if (STS200IDU_Connected)
            {
                major = (char)0;
                minor = (char)0;
            }
            else
            {
                // Without the STS200IDU the version comes from the device's first two Version
                // bytes. With it, both parts are zero.
                strVID = MyHid.DeviceAttributes.VendorID.ToString();
                strPID = MyHid.DeviceAttributes.ProductID.ToString();
                major = (char)myWeldaRiaDevice[node_no].Version[0];
                minor = (char)myWeldaRiaDevice[node_no].Version[1];
            }

            firmware_version = major.ToString() + "." + minor.ToString();

            // The GUID text is placed 75 pixels left of and 100 pixels below the node's position.
            new_point.X = old_location.X - 75;
            new_point.Y = old_location.Y + 100;

            txtNetObjGUID.Font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            txtNetObjGUID.Text = "GUID: " + myWeldaRiaDevice[node_no].GUID;
            txtNetObjGUID.Location = new_point;
            txtNetObjGUID.TextColor = Color.White;

            SizeF node_size = new SizeF(30, 170);

            ARLIconicNode myStation1 = new ARLIconicNode();

            // node_number is the index into myWeldaRiaDevice. startupView_ObjectGotSelection later
            // reads it back to choose which device to open.
            myStation1.node_number = node_no;

            node_str = (node_no + 1).ToString();

            //Initialize net object with its description
            if (GUIDexists(myWeldaRiaDevice[node_no].GUID))
                myStation1.Initialize(Properties.Resources.ResourceManager, STSActiveImage, current_description);
            else
                myStation1.Initialize(Properties.Resources.ResourceManager, STSActiveImage, "Net ID " + node_no.ToString());

            myStation1.Size = new SizeF(100, 170);
            myStation1.Movable = false;
            myStation1.Location = old_location;
            myStation1.Shadowed = true;
            myStation1.Label.TextColor = Color.White;

            // Moves the next node 100 pixels down, so devices are stacked in a column in the order
            // they are added.
            old_location.Y = old_location.Y + 100;
            GoLabeledLink link = new GoLabeledLink();
            Color linkColor = Color.Black;

            // The link runs from the computer node's port to this device node's port.
            link.FromPort = node_pc.Port;
            link.ToPort = myStation1.Port;
            link.PenColor = linkColor;
            link.PenWidth = 2;
            link.BrushColor = linkColor;
        }

        private void startupView_ObjectGotSelection(object sender, GoSelectionEventArgs e)
        {
            ARLIconicNode myStatNode = new ARLIconicNode();

            // send the event argument's object only if it really is a Node
            if (e.GoObject.GetType() == myStatNode.GetType())
            {
                previous_op_mode = op_mode.NONE;
                myStatNode = e.GoObject as ARLIconicNode;
                selected_node = myStatNode.node_number;
                // The device list is searched again before the selected index is used, so the
                // index refers to a fresh list. Firmware and GUID are read next, and then device
                // polling is enabled.
                FindWeldaRiaDevices();
                SelectWeldaRiaDevice(selected_node);
                Get_FWVER_GUID();
                PollingDevice = true;
                timerPollDeviceTimer.Enabled = true;
            }
        }

        private void NetworkMonitor_init()
        {
            myView.BackgroundImage = null;
            if (myView.BackgroundImage == null)
            {
                // These sizes, colours and StaticMap are read later by CreateNewNetworkNode,
                // SleepNodeImage, AddTXStub, CreateLink and ChangeLinkChannelNumber. StaticMap
                // decides whether nodes get shadows.
                RoverSize = new SizeF(70, 70);
                NodeSize = new SizeF(31, 90);
                NodeTextColor = Color.White;
                LinkTextColor = Color.White;
                StaticMap = false;
            }
            else
            {
                RoverSize = new SizeF(70, 70);
                NodeSize = new SizeF(35, 57);
                NodeTextColor = Color.Green;
                LinkTextColor = Color.Green;
                StaticMap = true;
            }

            //create layout with minimum amount of layout bells and whistles!
            myView.Document.Clear();
            // The master is always placed on the map with net id 255, and the lookups below treat
            // 255 as the master.
            node_master = CreateNewNetworkNode(pt_master, node_type.MASTER, 255, 0, polling_mode.REAL_TIME);
            myLayout.Document = myView.Document;
            // Force-directed settings. MaxIterations is also the limit that timerLayout_Tick uses
            // to decide whether another pass is needed.
            myLayout.DefaultElectricalCharge = 0.5f;                //0.5f default
            myLayout.DefaultGravitationalMass = 1.0f;               //1.0f default
            myLayout.DefaultSpringStiffness = 0.01f;                //0.01 default
            myLayout.MaxIterations = 5000;                          //5000
            timerLayout.Enabled = true;

            // The scale is computed after the master is added, so the document bounds include at
            // least that node. It is the ratio of the view's height to the document's height.
            original_scale = myView.Bounds.Size.Height / myView.Document.Bounds.Size.Height;
        }


        private void DeleteRelayNode(int net_id)
        {
            // The node's monitor window is closed before its map node is removed.
            CloseRelayMonitorWindow(net_id);

            foreach (var doc in myView.Document)
            {
                ARLIconicNode x = doc as ARLIconicNode;
                if (x != null)
                {
                    if (x.node_number == net_id)
                    {
                        // The break ends the loop right after Remove, so enumeration does not go
                        // on over a document that has just changed. Only the first node with this
                        // number is removed.
                        myView.Document.Remove(x);
                        break;
                    }
                }
            }
        }

        private void UpdateMasterMapNodeDescription(int net_id, string description)
        {
            // The master lives on the map as 255, so an id of 0 is translated to 255 for matching
            // and back to 0 for the label. A call with id 0 therefore updates node 255 and shows
            // "(Net ID 0)".
            if (net_id == 0)
                net_id = 255;

            // There is no break here, so every node with a matching number gets the new label.
            foreach (var doc in myView.Document)
            {
                ARLIconicNode x = doc as ARLIconicNode;
                if (x != null)
                {
                    if (x.node_number == net_id)
                    {
                        if (x.node_number == 255)
                            net_id = 0;

                        x.Label.Text = description + "\n (Net ID " + net_id.ToString() + ")";
                        x.Label.TextColor = Color.White;
                    }
                }
            }

        }

        /// <summary>
        /// Builds one map node, adds it to myView.Document and returns it. The label text and the
        /// image depend on the node type and on whether GUIDexists accepts the GUID held in net_db.
        /// Unregistered relays and rovers get a red label.
        /// </summary>
        private ARLIconicNode CreateNewNetworkNode(Point pt, node_type nt, int net_id, int tx_channel, polling_mode polling_Mode)
        {
            string temp_channel = "";

            ARLIconicNode iconic_node = new ARLIconicNode();
            SizeF srover_size = new SizeF(0, 0);

            if (tx_channel == 0)
                temp_channel = "";

            if (nt == node_type.MASTER)
            {
                // A master node always checks net_db[0], whatever net_id is passed. Callers pass
                // 255 for the master.
                if (GUIDexists(net_db[0].GUIDstring))
                    iconic_node.Initialize(Properties.Resources.ResourceManager, STSMasterImage, current_description + "\n(Node 0)");
                else
                    iconic_node.Initialize(Properties.Resources.ResourceManager, STSMasterImage, "Unregistered Master\n(Node 0)");

                iconic_node.IsMaster = true;
                iconic_node.Label.TextColor = NodeTextColor;
                iconic_node.Size = NodeSize;
            }

            else if (nt == node_type.RELAY)
            {
                if (GUIDexists(net_db[net_id].GUIDstring))
                {
                    // Registered relays show the active image when polled in real time and the
                    // inactive image otherwise. SleepNodeImage swaps between the same two images
                    // later.
                    if (polling_Mode == polling_mode.REAL_TIME)
                    {
                        iconic_node.Initialize(Properties.Resources.ResourceManager, STSActiveImage, null);
                        iconic_node.Image.Name = STSActiveImage;
                    }
                    else
                    {
                        iconic_node.Initialize(Properties.Resources.ResourceManager, STSInactiveImage, null);
                        iconic_node.Image.Name = STSInactiveImage;
                    }
                    iconic_node.Image.LoadImage();
                    // The label is replaced by a new GoText built from net_db's description. Font
                    // and Multiline are set on it further down, after the branches.
                    iconic_node.Label = new GoText()
                    {
                        Text = net_db[net_id].node_description + "\n (Net ID " + net_id.ToString() + ")",
                        TextColor = NodeTextColor
                    };
                    iconic_node.TopLabel.TextColor = NodeTextColor;
                    iconic_node.TopLabel.Text = temp_channel;
                    iconic_node.Size = NodeSize;
                }
                else
                {
                    iconic_node.Initialize(Properties.Resources.ResourceManager, STSActiveImage, "Unregistered\n(Node " + net_id.ToString() + ")");
                    iconic_node.Label.TextColor = System.Drawing.Color.Red;
                    iconic_node.TopLabel.TextColor = NodeTextColor;
                    iconic_node.TopLabel.Text = temp_channel;
                    iconic_node.Size = NodeSize;
                }
            }

            else if (nt == node_type.ROVER)
            {
                if (GUIDexists(net_db[net_id].GUIDstring))
                {
                    iconic_node.Initialize(Properties.Resources.ResourceManager, RoverImage, net_db[net_id].node_description + "\n (Node " + net_id.ToString() + ")");
                    iconic_node.Label.TextColor = NodeTextColor;
                    iconic_node.Size = RoverSize;
                }
                else
                {
                    iconic_node.Initialize(Properties.Resources.ResourceManager, RoverImage, "Unregistered\n(Node " + net_id.ToString() + ")");
                    iconic_node.Label.TextColor = System.Drawing.Color.Red;
                    iconic_node.Size = RoverSize;
                }
            }


            // These common settings apply to every node type. node_number is the key that every
            // lookup in this file matches on.
            iconic_node.node_number = net_id;

            iconic_node.Label.Font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            iconic_node.Label.Multiline = true;
            iconic_node.Location = pt;
            // Shadows are drawn only when the map is not static.
            iconic_node.Shadowed = !StaticMap;
            myView.Document.Add(iconic_node);

            return iconic_node;
        }


        private void AddNewRoverNode(int net_id)
        {
            // Turning auto layout off stops timerLayout_Tick from moving nodes until the
            // auto-layout switch turns it back on.
            AutoLayoutEnabled = false;
            
            Point new_point;
            new_point = new Point(60, 60);
        }


        private void AddNewRelayNode(int net_id, int tx_channel, polling_mode polling_Mode)
        {
            AutoLayoutEnabled = false;

            Point new_point;
            // A new relay is placed at x 350, 60 pixels below the current top of the document's
            // bounds.
            int my_y = (int)myView.Document.Bounds.Y + 60;
            new_point = new Point(350, my_y);

            new_relay_node = CreateNewNetworkNode(new_point, node_type.RELAY, net_id, tx_channel, polling_Mode);
        }


        private void ChangeLinkChannelNumber(int link_id, int channel_no1, bool tx_diversity_enabled, int channel_no2, link_dir dir)
        {
            GoText NetworkChannelStubLabel = new GoText();

            // Only a downlink with transmit diversity shows two channels. For example, DL with
            // channels 5 and 9 shows "5/9", while UL with the same values shows "5".
            if(dir == link_dir.DL && tx_diversity_enabled==true)
                NetworkChannelStubLabel.Text = channel_no1.ToString() + "/" + channel_no2.ToString();
            else
                NetworkChannelStubLabel.Text = channel_no1.ToString();

            NetworkChannelStubLabel.Font = new Font("Arial", 11, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            NetworkChannelStubLabel.TextColor = LinkTextColor;
            

            foreach (var doc in myView.Document)
            {
                ARLLink x = doc as ARLLink;
                if (x != null)
                {
                    // The match needs both link_id and direction, because CreateLink may tag links
                    // with the same id as DL or UL. Only the first matching link gets the new
                    // label.
                    if (x.link_id == link_id && x.link_dir == dir)
                    {
                        x.MidLabel = NetworkChannelStubLabel;
                        break;
                    }
                }
            }
        }

        private void AddTXStub(int downlink_node, int channel1, int channel2, bool enabled, node_role role)
        {
            foreach (var doc in myView.Document)
            {
                ARLIconicNode x = doc as ARLIconicNode;
                
                if (x != null)
                {
                    // Rovers never get a transmit stub. The node found is the first one whose
                    // number equals downlink_node.
                    if (x.node_number == downlink_node && role != node_role.ROVER)
                    {
                        x.TopLabel.Font = new Font("Arial", 11, FontStyle.Regular, GraphicsUnit.Pixel, 0);

                        // Whether two channels are shown follows net_db's TXDiversityEnabled for
                        // that node, not a parameter. Channels 3 and 7 with diversity give
                        // "^3/7^".
                        if (net_db[downlink_node].TXDiversityEnabled)
                            x.TopLabel.Text = "^" + channel1.ToString() + "/" + channel2.ToString() + "^";
                        else
                            x.TopLabel.Text = "^" + channel1.ToString() + "^";

                        //Turn TX RF power On(green label)/Off(red label).
                        if (enabled)
                            x.TopLabel.TextColor = LinkTextColor;
                        else
                            x.TopLabel.TextColor = Color.Red;

                        break;
                    }
                }
            }
        }

        private void RemoveTXStub(int downlink_node)
        {
            foreach (var doc in myView.Document)
            {
                ARLIconicNode x = doc as ARLIconicNode;
                if (x != null)
                {
                    if (x.node_number == downlink_node)
                    {
                        x.TopLabel.Text = "";
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Removes at most two links: the one whose id is the downlink entry that ParseDownLinkList
        /// returns for node_id, then the one whose id is that entry's uplink node. Links are
        /// matched by id only, so the first link with each id is removed whatever its direction.
        /// </summary>
        private void RemoveLinks(int node_id)
        {
            int dl_d = 0;   //Downlink
            int ul_d = 0;   //Uplink

            dl_d = ParseDownLinkList(node_id);

            foreach (var doc in myView.Document)
            {
                ARLLink x = doc as ARLLink;
                if (x != null)
                {
                    if (x.link_id == dl_d)
                    {
                        myView.Document.Remove(x);
                        break;
                    }
                }
            }
            
            // dl_d is used as an index into link_db, so ParseDownLinkList must return a valid
            // index. An uplink of 255 (the master) is matched as id 0.
            ul_d = link_db[dl_d].UplinkNode;

            if (ul_d == 255)                            // Master conversion
                ul_d = 0;

            foreach (var doc in myView.Document)
            {
                ARLLink x = doc as ARLLink;
                if (x != null)
                {
                    if (x.link_id == ul_d)
                    {
                        myView.Document.Remove(x);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a green, rounded, arrowed link tagged with link_id. It is added only when both
        /// endpoint nodes are found by node_number; otherwise nothing is added.
        /// </summary>
        private void CreateLink(int link_id, int uplink_node, int downlink_node, updown up_down,
                                    int channel_no1, bool tx_diversity_enabled, int channel_no2)
        {
            ARLIconicNode uplink = null;
            ARLIconicNode downlink = null;

            ARLLink myLink = new ARLLink();
            GoText NetworkChannelStubLabel = new GoText();

            myLink.Style = GoStrokeStyle.RoundedLine;
            Color linkColor = Color.MediumSeaGreen;
            myLink.PenColor = linkColor;
            myLink.BrushColor = linkColor;

            // The label rule is the same as in ChangeLinkChannelNumber: two channels only for a
            // downlink with transmit diversity.
            if (up_down.Equals(updown.DOWN))
            {
                if (tx_diversity_enabled)
                    NetworkChannelStubLabel.Text = channel_no1.ToString() + "/" + channel_no2.ToString();
                else
                    NetworkChannelStubLabel.Text = channel_no1.ToString();
            }
            else
            {
                NetworkChannelStubLabel.Text = channel_no1.ToString();
            }
            NetworkChannelStubLabel.Font = new Font("Arial", 11, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            NetworkChannelStubLabel.TextColor = LinkTextColor;
            myLink.MidLabel = NetworkChannelStubLabel;
           
            myLink.ToArrow = true;
            myLink.link_id = link_id;

            //Search Network Node List for this node
            foreach (var doc in myView.Document)
            {
                ARLIconicNode x = doc as ARLIconicNode;
                if (x != null)
                {
                    if (x.node_number == uplink_node)
                    {
                        uplink = x;
                        break;
                    }
                }
            }

            foreach (var doc in myView.Document)
            {
                ARLIconicNode x = doc as ARLIconicNode;
                if (x != null)
                {
                    if (x.node_number == downlink_node)
                    {
                        downlink = x;
                        break;
                    }
                }
            }
            
            if (uplink != null && downlink != null)
            {
                // Both directions run from the uplink node to the downlink node. Direction shows
                // in pen width (4 for down, 2 for up) and in link_dir, which
                // ChangeLinkChannelNumber matches on.
                if (up_down.Equals(updown.DOWN))
                {
                    myLink.PenWidth = 4;
                    myLink.FromPort = uplink.Port;
                    myLink.ToPort = downlink.Port;
                    myLink.link_dir = link_dir.DL;
                }
                else
                {
                    myLink.PenWidth = 2;
                    myLink.FromPort = uplink.Port;
                    myLink.ToPort = downlink.Port;
                    myLink.link_dir = link_dir.UL;
                }
                
                myView.Document.Add(myLink);
            }
        }

        private void myView_ObjectGotSelection(object sender, GoSelectionEventArgs e)
        {
            ARLIconicNode node = e.GoObject as ARLIconicNode;

            if (node != null)
            {
                node = e.GoObject as ARLIconicNode;
                selected_node = node.node_number;
            }

            // While a node is selected its layout node is fixed, so the force-directed passes do
            // not move it away from under the user. Losing selection releases it.
            if (myLayout.Network != null)
            {
                GoLayoutForceDirectedNode sn = myLayout.Network.FindNode(e.GoObject);
                if (sn != null)
                {
                    sn.IsFixed = true;
                }
            }
        }

        private void myView_ObjectLostSelection(object sender, GoSelectionEventArgs e)
        {
            if (myLayout.Network != null)
            {
                GoLayoutForceDirectedNode sn = myLayout.Network.FindNode(e.GoObject);
                if (sn != null)
                {
                    sn.IsFixed = false;
                }
            }
        }

        private void myViewObjectDoubleClicked(object sender, GoObjectEventArgs e)
        {
            // ParentNode is used so that a double-click on a node's image or label resolves to the
            // node. If no node is found, the previously selected node is used.
            ARLIconicNode node = e.GoObject.ParentNode as ARLIconicNode;

            if (node != null)
                selected_node = node.node_number;

            CreateRelayMonitorWindow(selected_node);

            // The window lookup maps 255 itself; the net_db index needs the same 255-to-0 mapping
            // here.
            if (selected_node == 255)
                selected_node = 0;

            // Opening the window on a node polled in non-real-time mode switches it to real time
            // and sends a wake command.
            if (net_db[selected_node].PollingMode == polling_mode.NON_REAL_TIME)
            {
                net_db[selected_node].PollingMode = polling_mode.REAL_TIME;
                SetNetworkSleep(selected_node, (int)nodestate.WAKE);
            }

        }

        void myView_DocumentChanged(object sender, GoChangedEventArgs e)
        {
            if (e.Hint == HintLayerChangedObject)
            {
                // Changes caused by the layout's own node moves are ignored, so a layout pass does
                // not request another layout.
                if (myPerformingLayout)
                    return;
                // A node whose bounds change outside a layout pass is taken as a user drag. It is
                // fixed at the spot where it was dropped, and a layout is requested so the other
                // nodes settle around it.
                if (e.SubHint == SubHintChangedBounds && e.GoObject is ARLIconicNode)
                {
                    NeedLayout();
                    if (myLayout.Network != null)
                    {
                        GoLayoutForceDirectedNode sn = myLayout.Network.FindNode(e.GoObject);
                        if (sn != null)
                        {
                            sn.IsFixed = true;  // done blocking user movement
                            sn.Center = e.GoObject.SelectionObject.Center;  // make sure layout gives it back where the user dropped it
                        }
                    }
                }
                else if (e.SubHint == SubHintAddedLink || e.SubHint == SubHintRemovedLink)
                {
                    // When links change, the layout network is dropped so it does not keep the old
                    // links, and a layout is requested.
                    myLayout.Network = null;
                    NeedLayout();   // adding links requires layout
                }
            }
            else if (e.Hint == HintLayerInsertedObject)
            {
                // Every insertion drops the layout network, but only inserted links request a
                // layout. A new node alone waits for a link or a drag.
                myLayout.Network = null;
                if (e.GoObject is IGoLink || e.GoObject is ARLLink)
                {
                    NeedLayout();
                }
            }
            else if (e.Hint == HintLayerRemovedObject)
            {
                myLayout.Network = null;
                NeedLayout();   // removing objects requires layout
            }
        }

        void NeedLayout()
        {
            // Only sets the flag and starts the timer. The layout itself runs on the next
            // timerLayout tick.
            myNeedsLayout = true;

            timerLayout.Enabled = true;
        }

        void timerLayout_Tick(object sender, EventArgs e)
        {
            // A pass runs only when a layout is requested, auto layout is on, and not every
            // document object is selected. With everything selected, all nodes would be fixed.
            if (myNeedsLayout && myView.Selection.Count != myView.Document.Count && AutoLayoutEnabled)
            {
                myPerformingLayout = true;
                // Layout moves skip the undo manager, so they are not recorded as user edits.
                myView.Document.SkipsUndoManager = true;
                myLayout.PerformLayout();
                myView.Document.SkipsUndoManager = false;
                // Another pass is requested only when this pass used up all its iterations without
                // settling. With 5000 iterations, reaching 5000 schedules a further pass; stopping
                // earlier ends the requests. The timer keeps ticking but does nothing until a new
                // request.
                myNeedsLayout = (myLayout.CurrentIteration >= myLayout.MaxIterations
                  && myLayout.MaxIterations > 1);
                myPerformingLayout = false;
            }
        }

        private void myView_KeyDown(object sender, KeyEventArgs e)
        {
            // stop the layout timer
            if (e.KeyData == Keys.Escape)
            {
                // Escape stops the layout timer only. The request flag and AutoLayoutEnabled are
                // left as they are, so NeedLayout can start the timer again.
                timerLayout.Enabled = false;
            }
        }

        private void switchLedAutoLayout_ValueChanged(object sender, ValueBooleanEventArgs e)
        {

            // The switch toggles from AutoLayoutEnabled, not from the event's value. Turning it on
            // also sets the layout request so a pass starts at once.
            if (AutoLayoutEnabled == true)
            {
                switchLedAutoLayout.Text = "Auto Layout OFF";
                AutoLayoutEnabled = false;
                myNeedsLayout = false;
                timerLayout.Enabled = false; //Stop layout timer loop
            }
            else
            {
                switchLedAutoLayout.Text = "Auto Layout ON";
                AutoLayoutEnabled = true;
                myNeedsLayout = true;           //Start layout timer loop
                timerLayout.Enabled = true;
            }
        }


        private void SleepNodeImage(int node, polling_mode polling_Mode)
        {
            foreach (var doc in myView.Document)
            {
                ARLIconicNode x = doc as ARLIconicNode;
                if (x != null)
                {
                    if (x.node_number == node)
                    {
                        // Real-time nodes show the active image and others the inactive one. The
                        // image is resized to NodeSize and reloaded, because only its name
                        // changes.
                        if (polling_Mode == polling_mode.REAL_TIME)
                            x.Image.Name = STSActiveImage;
                        else
                            x.Image.Name = STSInactiveImage;

                        x.Image.Size = NodeSize;
                        x.Image.LoadImage();
                        break;
                    }
                }
            }
        }

        public void CreateRelayMonitorWindow(int node)
        {
            string guid_text = "";

            bool window_found = false;

            // 255 is the map's number for the master and is mapped to 0, which is both the net_db
            // index and the window number.
            if(node == 255)
                node = 0;

            // Each node has at most one window: an existing one with the same number is focused
            // instead of a second one being opened.
            foreach (RelayMonitorForm monitor_window in window_list)
            {
                if (monitor_window.window_number == node)
                {
                    window_found = true;
                    monitor_window.Focus();
                    break;
                }
            }

            if (!window_found)          //Simply check the flag variable
            {
                //New window to add into the list
                RelayMonitorForm new_window = new RelayMonitorForm(this);
                new_window.window_number = node;
                new_window.NodeID = node;
                new_window.NodeNumber = node;
                // The GUID is shown as four groups of two bytes in two-digit upper-case hex. Bytes
                // 0x1F and 0x02 give "1F02" as the first group.
                guid_text = net_db[node].guid_byte0.ToString("X2") + net_db[node].guid_byte1.ToString("X2") + "-" +
                    net_db[node].guid_byte2.ToString("X2") + net_db[node].guid_byte3.ToString("X2") + "-" +
                    net_db[node].guid_byte4.ToString("X2") + net_db[node].guid_byte5.ToString("X2") + "-" +
                    net_db[node].guid_byte6.ToString("X2") + net_db[node].guid_byte7.ToString("X2");


                new_window.NodeGUID = guid_text;
                // When GUIDexists is true the description is current_description; otherwise the
                // text says unregistered master or node, followed by the net id.
                if (GUIDexists(net_db[node].GUIDstring))
                    new_window.NodeDescription = current_description;
                else if (node == 0)
                    new_window.NodeDescription = "Unregistered Master " + net_db[node].net_id.ToString();
                else
                    new_window.NodeDescription = "Unregistered Node " + net_db[node].net_id.ToString();

                new_window.RadioTemperature = net_db[node].RadioTemperature;
                new_window.ProductModel = net_db[node].ProductModel;
                new_window.MSPFWVersion = "V" + Convert.ToString(net_db[node].msp_firmware_version_major) + "." + Convert.ToString(net_db[node].msp_firmware_version_minor);
                // The numeric version is major plus minor divided by 10, so major 2 and minor 3
                // give 2.3.
                new_window.FWVersion = (float)net_db[node].msp_firmware_version_major + ((float)net_db[node].msp_firmware_version_minor) / 10;
                new_window.BootFWVersion = "V" + Convert.ToString(net_db[node].boot_firmware_version_major) + "." + Convert.ToString(net_db[node].boot_firmware_version_minor);

                if (net_db[node].gen1)
                    new_window.Gen1 = true;
                else
                    new_window.Gen1 = false;
                if (net_db[node].PollingMode == polling_mode.REAL_TIME)
                    new_window.IdleModeButtonText = "Active";
                else
                    new_window.IdleModeButtonText = "Idle";
                // The window is added to window_list before it is shown, so a repeated
                // double-click finds it and focuses it.
                window_list.Add(new_window);                                                    //Add the new window object to the list
                new_window.DisplayFOTAFileStatusLED(false, Color.Green);

                new_window.StartPosition = FormStartPosition.CenterScreen;
                new_window.Show();
            }
        }
    }   
}
