/*
 * Starts the program, builds the in-memory node, link and DSP tables, and switches the form
 * between master, relay, spectrum, setup and rover modes as tabs change. frmMain_Load calls
 * Startup once a same-name process check passes, and TabChange reaches each mode method.
 * Master_Reset is reached from the channel 1 buttons. Throughout, the code reads inputReportBuffer
 * by fixed byte position right after each call to the device, so the order of calls decides which
 * reply a read sees. Mode methods and Master_Reset stop the poll timers with TimersOff before
 * rebuilding state and re-enable some of them at the end. The channel and power buttons pause the
 * device poll timer around each command.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using System.Security;
using System.Drawing.Text;
using System.Timers;

using Iocomp;
using Iocomp.Classes;
using Iocomp.Instrumentation.Standard;


namespace BriveNia
{
	internal partial class FrmMain : Form, BriveNia.IFormAdministrator
	{
        /// <summary>
        /// Master_mode sets this true together with PollingDevice once master setup finishes;
        /// nothing else in this code writes or reads it.
        /// </summary>
        public Boolean PollingActiveNodes { get; set; }

		#region "Main Program"
	     
		/// <summary>
		/// Windows Forms needs the main thread in a single-threaded apartment. Application.Run
		/// shows FrmMain and pumps messages until that form closes, so Main returns only then.
		/// </summary>
		[STAThread]
		internal static void Main()
		{
			System.Windows.Forms.Application.Run(new FrmMain());
		}
		
        /// <summary>
        /// Shuts down the USB link after the form has closed. A failure is shown to the user and
        /// then rethrown, so it still leaves this handler as an exception.
        /// </summary>
        private void frmMain_Closed(Object eventSender, EventArgs eventArgs)
		{
			try
			{
				USBShutdown();    //close out ODU USB communications
			}
			catch (Exception ex)
			{
				DisplayException(Name, ex);
                throw;
				
			}
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : form load initializations
		//
		// Parameters    : none
		// Return Value  : none
		//----------------------------------------------------------------------------------------
		
		private void frmMain_Load(Object eventSender, EventArgs eventArgs)
		{
			try
			{
                // Assigned before the instance check, so FrmMy is already set on both the exit
                // path and the Startup path.
                FrmMy = this;

                // Counts processes with this executable's process name, the current one included.
                // A count of 2 or more means another copy is running: two open copies give 2 and
                // take the exit branch.
                if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
                {
                    SystemSounds.Hand.Play();
                    instances = 2;          // Keep this at start of boot - otherwise crashes will occur.
                    OSDMessage("Sorry, NMS is already running.", System.Drawing.Color.Red);
                    // Blocks for three seconds so the red message can be seen before the process
                    // is killed.
                    Thread.Sleep(3000);
                    Process.GetCurrentProcess().Kill();
                    Application.Exit();
                }
                else
                {
                    // Only a process that found no other copy of itself reaches Startup.
                    Startup();
                }
            }
			
			catch (Exception ex)
			{
                // Errors from the duplicate check or from Startup are shown, then rethrown out of
                // Load.
                DisplayException(Name, ex);
                throw;
			}
		}
		
		#endregion "Main Program"
		
		
		
		#region "Initialization"
		
		//----------------------------------------------------------------------------------------
		// Description   : empty the DSP list of one node
		//
		// Parameters    : node
		// Return Value  : none
		//----------------------------------------------------------------------------------------
		
		private void InitializeRemoteNodeDSPList(int node)
		{
			// Clears the ten DSP entries kept for one node. node must be a valid first index of
			// dsp_list, or the write throws IndexOutOfRangeException.
			for(int i=0; i<10; i++) dsp_list[node,i] = 0x00;
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : empty the DSP array
		//
		// Parameters    : none
		// Return Value  : none
		//----------------------------------------------------------------------------------------
		
		private void InitializeDSPList()
		{
			
			// Same clearing as InitializeRemoteNodeDSPList, applied to every node from 0 to
			// MAX_NETWORK_NODES - 1.
			for(int i=0; i<MAX_NETWORK_NODES; i++)
			{
				for(int j=0; j<10; j++) dsp_list[i,j] = 0x00;
			}
		}

		//----------------------------------------------------------------------------------------
		// Description : intitialize the outputReportBuffer for communications with ODU
		//
		// Parameters    : none
		// Return Value  : none
		//----------------------------------------------------------------------------------------
		
		private void InitializeOutputReportBuffer()
		{
			
			
			outputReportBuffer[0] = 63;				//report number
			outputReportBuffer[1] = 62;				//number of valid bytes
			
			// Copies command_buffer[0..61] into outputReportBuffer[2..63], matching the count of
			// 62 in byte 1. command_buffer needs at least 62 bytes and outputReportBuffer at least
			// 64, or the copy throws.
			for(int i=0; i<62; i++)
			{
			
				outputReportBuffer[i+2] = command_buffer[i];
				
			}
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : initialize the inputReportBuffer for communications with ODU
		//
		// Parameters    : none
		// Return Value  : none
		//----------------------------------------------------------------------------------------
		
		private void InitializeInputReportBuffer()
		{
			// Zeroes positions 0 to 63, the range the reads elsewhere in this class index into;
			// Master_mode does the same clearing inline.
			for(int i=0; i<64; i++)
			{
				inputReportBuffer[i] = 0;
			}
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : gives some initial values to the link data base
		//
		// Parameters    : none
		// Return Value  : none
		//----------------------------------------------------------------------------------------
		
		private void CreateLinkDatabase()
		{
			
			// Unlike ClearLinkDatabase, this puts a new LinkRecord in every slot from 0 to
			// MAX_NETWORK_NODES - 1, discarding previous records. Startup calls it before any mode
			// method can reach ClearLinkDatabase.
			for(int i = 0; i < MAX_NETWORK_NODES; i++)
			{
				link_db[i] = new LinkRecord();
				link_db[i].UplinkNode = 0;
				link_db[i].DownlinkNode = 0;
				link_db[i].LinkType = LinkType.NONE;
			}
			
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : clear the link data base
		//
		// Parameters    : none
		// Return Value  : none
		//----------------------------------------------------------------------------------------
		
		private void ClearLinkDatabase()
		{
			
			// Resets, in the existing slots, the same three fields that CreateLinkDatabase sets.
			// Master_mode and Master_Reset call it when the network starts over.
			for(int i = 0; i < MAX_NETWORK_NODES; i++)
			{
				link_db[i].UplinkNode = 0;
				link_db[i].DownlinkNode = 0;
				link_db[i].LinkType = LinkType.NONE;
			}
			
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : sets the size of the connected relay network to zero
		//
		// Parameters    : none
		// Return Value  : none
		//----------------------------------------------------------------------------------------
		
		private void InitNetDB()
		{
			// InitNetDBNode gives every node the RELAY role, so node 0 can only be made MASTER
			// after the loop; the reverse order would leave no master entry.
			for(int i = 0; i < MAX_NETWORK_NODES; i++) InitNetDBNode(i);
			
			net_db[0].node_role = node_role.MASTER;
			
			// Zero connected nodes marks the table as empty, even though every slot now holds
			// default values.
			NumberOfConnectedNodes = 0;
		}
		
		/// <summary>
		/// Writes the default of every tracked field into net_db[i]. DSPList and target_DSPList get
		/// new 10-byte arrays on each call, so any reference kept to the old arrays no longer
		/// follows this node's entry.
		/// </summary>
		private void InitNetDBNode(int i)
		{
			
			net_db[i].net_name = "STS Netork";
			net_db[i].net_id = 0;
			net_db[i].guid_byte0 = 0x00;
			net_db[i].guid_byte1 = 0x00;
			net_db[i].guid_byte2 = 0x00;
			net_db[i].guid_byte3 = 0x00;
			net_db[i].guid_byte4 = 0x00;
			net_db[i].guid_byte5 = 0x00;
			net_db[i].guid_byte6 = 0x00;
			net_db[i].guid_byte7 = 0x00;
			net_db[i].missed_polls = 0;
			net_db[i].boot_firmware_version_major = 0x00;
			net_db[i].boot_firmware_version_minor = 0x00;
			net_db[i].boot_firmware_version = 0.0F;
			net_db[i].msp_firmware_version_major = 0x00;
			net_db[i].msp_firmware_version_minor = 0x00;
			net_db[i].msp_firmware_version = 0.0F;
			net_db[i].GUIDstring = "";
			net_db[i].node_description = "";
            net_db[i].ProductModel = "";
			net_db[i].missed_polls = 0;
			net_db[i].node_role = node_role.RELAY;
			net_db[i].TxEnabled = false;
			// Pre-poll defaults are channel select mode 1, downlink channels 2 and 7, downlink
			// power 20, and receive channels 1 and 2. For node 0, UpdateMasterNetDB later
			// overwrites the channels from the device and sets the mode to 0.
			net_db[i].ChannelSelectMode = 1;
			net_db[i].tx_dl_channel1 = 2;
			net_db[i].tx_dl_channel2 = 7;
			net_db[i].tx_dl_power = 20;
			net_db[i].rx_channel1 = 1;
			net_db[i].rx_channel2 = 2;
			// -99 stands as the signal reading on both antennas and the UCC until a poll supplies
			// a real value.
			net_db[i].rx_rssi_left_ant = -99;
			net_db[i].rx_rssi_right_ant = -99;
            net_db[i].ucc_rssi = -99;
			net_db[i].current_ant = 1;
			net_db[i].dropped_packets = 0.0F;
			net_db[i].packet_error_rate = 0.0F;
			// 0x14 is 20, the same figure as tx_dl_power above, written in hex.
			net_db[i].tx_ul_power = 0x14;
			net_db[i].tx_ul_channel = 1;
            net_db[i].ul_node_id = 0;
			net_db[i].audio_mute = false;
            net_db[i].target_audio_mute = false;
            net_db[i].audio_mute_command_pending = false;
            net_db[i].audio_delay = 0;
            net_db[i].target_audio_delay = 0;
            net_db[i].audio_delay_mode = 0;
            net_db[i].audio_output_gain = 0;
            net_db[i].target_audio_output_gain = 0;

            net_db[i].audio_clip = 0;
            net_db[i].audio_peak = 0;
            net_db[i].audio_average = 0.0F;
            net_db[i].audio_average_zero_count = 0;      // zero out when volume changes and every time updated display           

            net_db[i].audio_out_mode = 0;

			net_db[i].Burst2_per_sec = 0.0F;

            net_db[i].audio_mode = 0x01;      // default to left audio (MMST, FMST), analog (STARX, TXRX200)
            net_db[i].target_audio_out_mode = 0x01;

            // Ten bytes each, the same count of entries per node that InitializeRemoteNodeDSPList
            // clears in dsp_list.
            net_db[i].DSPList = new byte[10];
            net_db[i].target_DSPList = new byte[10];
            net_db[i].DSPListString = "";
            net_db[i].DSPUpdatePending = false;

            // Temperatures and PAADC are kept as text and start at "0.0".
            net_db[i].RadioTemperature = "0.0";
            net_db[i].RSAScanRequestPending = false;
            net_db[i].RSAPlotDataAvailable = false;
            net_db[i].PollCounter = 0;
            net_db[i].RxLeftAntEnabled = true;
            net_db[i].RxRightAntEnabled = true;
            net_db[i].TXDiversityEnabled = true;
            net_db[i].ULTXDiversityEnabled = true;
            net_db[i].PSUTemperature = "0.0";
            net_db[i].PATemperature = "0.0";
            net_db[i].PAADC = "0.0";

        
            net_db[i].zone1 = false;
            net_db[i].zone2 = false;
            net_db[i].zone3 = false;
            net_db[i].zone4 = false;
            net_db[i].zone5 = false;
            net_db[i].zone6 = false;
            net_db[i].Alarm1Registered = false;
            net_db[i].Alarm2Registered = false;
            net_db[i].Alarm3Registered = false;
            net_db[i].Alarm4Registered = false;
            net_db[i].Alarm5Registered = false;
            net_db[i].Alarm6Registered = false;
            net_db[i].Alarm7Registered = false;
            net_db[i].AlarmLED = false;
            net_db[i].FOTARemoteSessionActive = false;
            net_db[i].FOTAFileValid = false;

            net_db[i].IAMPMuted = false;
            net_db[i].IAMPEnabled = false;
            net_db[i].IAMPFault = false;
            net_db[i].CompressorEnabled = false;
            net_db[i].BassBoostEnabled = false;
            net_db[i].IAMPGain = 0;
            net_db[i].FirstPass = true;

            net_db[i].LeftAntennaType = AntennaType.AntTypeOmni;
            net_db[i].RightAntennaType = AntennaType.AntTypeOmni;

            net_db[i].FOTATransferError = false;

            // 0x13 and 19 are the same number, in hex and in decimal.
            net_db[i].fem_cal_block = 0x13;
            net_db[i].FEMGain = 19;

            net_db[i].ChargerState = 0;
            net_db[i].ChargeStatus = 0;
            net_db[i].TabsorbTimer = 0;

            net_db[i].LTCVin = 0.0F;
            net_db[i].LTCVout = 0.0F;
            net_db[i].LTCVbat = 0.0F;
            net_db[i].LTCIin = 0.0F;
            net_db[i].LTCIbat = 0.0F;
            net_db[i].LTCPbat = 0.0F;
            net_db[i].LTCIbatString = "0.0";
            net_db[i].LTCIout = 0.0F;
            net_db[i].LTCPout = 0.0F;
            net_db[i].LTCPin = 0.0F;
            net_db[i].StateOfCharge = 0.0F;
            net_db[i].ACPowerON = false;
            net_db[i].LTCVthermistor = 0.0F;
            net_db[i].SolarPanelCapacity = 0;
            net_db[i].ChargeCurrent = 0;
            net_db[i].BatteryCount = 0;
            net_db[i].LTCConfigBits = 0;
            net_db[i].gen1 = false;
            net_db[i].DMTEnable = 0;

            // Current and target polling modes both start as REAL_TIME, with no poll or sleep
            // command pending.
            net_db[i].PollingMode = polling_mode.REAL_TIME;
            net_db[i].TargetPollingMode = polling_mode.REAL_TIME;
            net_db[i].PollPending = false;

            net_db[i].SleepCommandPending = false;


        }
		
		//----------------------------------------------------------------------------------------
		// Description   : initialize the program at startup
		// Parameters    : 
		// Return Value  :
		//----------------------------------------------------------------------------------------
		private void Startup()
		{
			
			try
			{
				// Settings load first. Then the wait and fade timer handlers are attached, config
				// files are read, and the tables and screens are built. After that the starting
				// tab is chosen and devices are searched for. The network poll timer is switched
				// on last.
				LoadProgramSettings();

				ColdStart = true;

				SetNetworkPollingRate();

				
				// Attached on every Startup call; a second call would attach each handler again,
				// and each Elapsed event would then run it twice.
				timerWaitTimer.Elapsed += timerWaitTimer_Tick;


                timerFadeTimer.Elapsed += timerFadeTimer_Tick;
                
				
				InitDateTimePickerArray();
				
				// Node and scheduler configuration are read from file before the link table, node
				// descriptions and scheduler are built below.
				STSconfig.LoadNodeConfigFile(STSconfig.DefaultNodeConfigFileName);
				
				STSconfig.LoadSchedulerConfigFile();


                CreateLinkDatabase();	//create the link data base (deletes any existing data)
				
				// Stops the five poll and scan timers before the analyzer, scheduler and alarm
				// setup below.
				TimersOff();
				
				InitSpectrumAnalyzer();
				
				InitializeNodeDescriptions();
				
				InitScheduler();
				
				InitMessageScheduler();
				
				InitAlarms();
				
				FOTAMasterSessionActive = false;
				
				// The slot checksums must exist before any mode reads the slot headers.
				FOTAFileInit();
				
				// NONE means no mode has been entered yet, so the first Master_mode call passes
				// its previous-mode check.
				previous_op_mode = op_mode.NONE;


                // myWeldaRiaDevice must have every slot filled before FindWeldaRiaDevices runs.
                for (int i = 0; i < myWeldaRiaDevice.Length; i++)
                    myWeldaRiaDevice[i] = new WeldaRiaDevice();

				// Shows the product version that Application.ProductVersion reports for this
				// program.
				labelNMSVersion.Text = "NMS Version: " + 	System.Windows.Forms.Application.ProductVersion.ToString();
				
				// Three bytes, all zero when created.
				active_channel_mask = new byte[3];

                txtVendorID.Text = "29F5";
								
				InitSummaryScreen2();

				AppFWUpgradeInProgress = false;
				BootFWUpgradeInProgress = false;

				// Cleared before the device search, so it is true afterwards only if something
				// during or after FindWeldaRiaDevices sets it.
				myDeviceDetected = false;
				
				// The starting tab follows the default-mode radio button: master when it is
				// checked, relay otherwise. Setting SelectedIndex raises the tab control's
				// SelectedIndexChanged event only when the index actually changes.
				if (radioButtonDefaultModeMaster.Checked) MainTabs.SelectedIndex = MASTER_MODE_TAB;
				else MainTabs.SelectedIndex = RELAY_MODE_TAB;


                FindWeldaRiaDevices();

				FOTAMasterFileLoaded = false;

                FirstPassAfterMasterLoss = false;

                // TimersOff earlier in Startup stopped this timer; it is turned on again only
                // after every table and screen above exists.
                timerPollNetworkTimer.Enabled = true;

			}
			
			catch (Exception ex)
			{
				// A startup failure is shown here and rethrown into frmMain_Load, which shows it
				// again and rethrows.
				DisplayException(Name, ex);
                throw;
			}
		}
		
		#endregion "Initialization"
		

		private void timerUSBScan_Tick(System.Object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Asks the device for its GUID and firmware versions. Only when myDeviceDetected is still
		/// true afterwards does it read the reply: bytes 2 to 9 form the GUID, 10 and 11 the app
		/// version, and 12 and 13 the boot version. Results go to current_guid, MSPFWVersionString,
		/// node 0 and four labels.
		/// </summary>
		private void Get_FWVER_GUID()
		{
			GetMSPGUIDandFirmwareVersion();


            if (myDeviceDetected)
            {
                // Each byte becomes two upper-case hex digits, and the pairs are joined by
                // hyphens: bytes 01 02 0A 0B 10 20 A0 FF give "0102-0A0B-1020-A0FF".
                current_guid = inputReportBuffer[2].ToString("X2") + inputReportBuffer[3].ToString("X2") + "-" + inputReportBuffer[4].ToString("X2") + inputReportBuffer[5].ToString("X2") + "-" + inputReportBuffer[6].ToString("X2") + inputReportBuffer[7].ToString("X2") + "-" + inputReportBuffer[8].ToString("X2") + inputReportBuffer[9].ToString("X2");

                MSPFWVersionString = Convert.ToString(inputReportBuffer[10]) + "." + Convert.ToString(inputReportBuffer[11]);
                net_db[0].msp_firmware_version_major = inputReportBuffer[10];
                net_db[0].msp_firmware_version_minor = inputReportBuffer[11];
                // Minor is divided by 10 and added to major, so major 3 and minor 4 give 3.4F.
                // Master_mode compares this value with 3.2 to choose its byte layout.
                net_db[0].msp_firmware_version = net_db[0].msp_firmware_version_major + (net_db[0].msp_firmware_version_minor / 10.0F);

                labelFWVer.Text = "App V" + MSPFWVersionString;

                labelMSPFWVER.Text = "App V" + MSPFWVersionString;

                net_db[0].boot_firmware_version_major = inputReportBuffer[12];
                net_db[0].boot_firmware_version_minor = inputReportBuffer[13];
                net_db[0].boot_firmware_version = net_db[0].boot_firmware_version_major + (net_db[0].boot_firmware_version_minor / 10.0F);
                
                // Boot text comes from the float, so major 1 and minor 0 print as "Boot V1". The
                // app labels use the raw bytes and print "App V1.0".
                labelBootFWVer.Text = "Boot V" + net_db[0].boot_firmware_version.ToString();

                labelBootVer.Text = "Boot V" + net_db[0].boot_firmware_version.ToString();

            }
        }
		


        private void UpdatePollListString()
        {
        }
		
		/// <summary>
		/// Copies the channel and diversity bits of a type-1 poll reply into node 0; any poll_no
		/// other than 1 changes nothing. It reads inputReportBuffer, so it must run right after the
		/// poll it decodes, as PollLocalDevice arranges.
		/// </summary>
		private void UpdateMasterNetDB(int poll_no)
		{
			int channel;
			
			if (poll_no == 1)
			{
			
                net_db[0].TxEnabled = true;
				
                // Byte 6 packs both channels: the high nibble is channel 1 and the low nibble
                // channel 2. For example, 0x27 gives channel 1 = 2 and channel 2 = 7, and each
                // value is used for both receive and downlink transmit.
                channel = inputReportBuffer[6] >> 4;
                net_db[0].rx_channel1 = (byte)channel;
                net_db[0].tx_dl_channel1 = (byte)channel;

				
                channel = inputReportBuffer[6] & 0x0F;
                net_db[0].rx_channel2 = (byte)channel;
                net_db[0].tx_dl_channel2 = (byte)channel;
				
                // Bit 4 (mask 0x10) of byte 16 is the transmit diversity flag; 0x30 sets it true
                // and 0x20 sets it false.
                if (Convert.ToBoolean(inputReportBuffer[16] & 0x10))
                    net_db[0].TXDiversityEnabled = true;
                else
                    net_db[0].TXDiversityEnabled = false;

                net_db[0].ChannelSelectMode = 0;

			}
			
		}
		
		
		/// <summary>
		/// Runs one device poll cycle: a type-1 poll decoded into node 0, a screen update, and a
		/// GUID and firmware refresh. On every fifth cycle it also runs a type-2 poll, whose bytes
		/// 3 to 8 fill the poll list box. Nothing after the first poll runs if myDeviceDetected is
		/// false after it.
		/// </summary>
		private void PollLocalDevice()
		{
			GetLocalSystemPoll(1);
			
			if (myDeviceDetected)
			{
				// Decodes the type-1 reply now, before Get_FWVER_GUID below asks the device again.
				UpdateMasterNetDB(1);
				UpdateDisplay();
				
				Get_FWVER_GUID();
				
				// The counter resets to 0 here and is then incremented to 1, so type-2 polls come
				// on calls 6, 11, 16 and so on when counting starts from 0.
				if (LocalNodePollCounter == 5)
				{
					GetLocalSystemPoll(2);
					
					// The list is shown only when PollListActive is set and the device is still
					// detected after the type-2 poll; otherwise the box is blanked to one space.
					if (PollListActive && myDeviceDetected)
					{
						// Byte plus string concatenates, so each byte appears as a decimal number
						// on its own line.
						PollListString = inputReportBuffer[3] + "\r\n" +
										inputReportBuffer[4] + "\r\n" +
										inputReportBuffer[5] + "\r\n" +
										inputReportBuffer[6] + "\r\n" +
										inputReportBuffer[7] + "\r\n" +
										inputReportBuffer[8] + "\r\n";

						textBoxPollList1.Text = PollListString;
					}
					else textBoxPollList1.Text = " ";
					
					LocalNodePollCounter = 0;
				}
				
				LocalNodePollCounter++;
			}
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : background device scanner and polling processes
		//
		// Parameters    : 
		// Return Value  :
		//----------------------------------------------------------------------------------------
		
		private void timerPollDeviceTimer_Tick(System.Object sender, EventArgs e)
		{
			
			// While the device is missing, each tick logs the loss and refreshes both views, so
			// the log line repeats on every tick until detection returns. Polling happens only
			// while the device is present and PollingDevice is set.
			if (!myDeviceDetected)
			{
				LogUCCMessage("==== ODU Lost");
				UpdateDisplay();
				RefreshMasterView();

			}
			else if (myDeviceDetected && PollingDevice)
			{
				PollLocalDevice();
				
				// In master mode the network poll timer is switched on again after every device
				// poll, so any stop of that timer lasts only until the next polling tick.
				if (current_op_mode == op_mode.MASTER) timerPollNetworkTimer.Enabled = true;
			}
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : master mode tx chan 1 up
		//
		// Parameters    : 
		// Return Value  :
		//----------------------------------------------------------------------------------------
		
		private void buttonTXchan1UP_Click(System.Object sender, EventArgs e)
		{
			// Channel buttons do nothing while AutoChannelSelect is set. The device poll timer is
			// stopped for the command and enabled again afterwards, whether or not the device was
			// found.
			if (!AutoChannelSelect)
			{
				timerPollDeviceTimer.Enabled = false;
				if (myDeviceDetected)
				{
                    PollLocalDevice();

                    // Channel 1 steps with transmit switched off (0) and switched on again (1)
                    // afterwards; the channel 2 and receive buttons step without this.
                    SetLocalRadioTXEnable(0);
					SetLocalRadioTXChannel1UP();
					SetLocalRadioTXEnable(1);

                    // In master mode a channel 1 change restarts the whole network through
                    // Master_Reset, which deletes every relay node and rebuilds the tables.
                    // Master_Reset stops and restarts the timers itself before the enable just
                    // below.
                    if (current_op_mode == op_mode.MASTER)
                    {
                        LogUCCMessage("==================== Channel Change ======================");
                        Master_Reset();
                    }
                }
				timerPollDeviceTimer.Enabled = true;
			}
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : master mode tx chan 1 down
		//
		// Parameters    : 
		// Return Value  :
		//----------------------------------------------------------------------------------------
		
		private void buttonTXchan1DN_Click(System.Object sender, EventArgs e)
		{
			// Mirror of buttonTXchan1UP_Click with a downward step: the same AutoChannelSelect
			// guard, transmit off and on around the step, and Master_Reset in master mode.
			if (!AutoChannelSelect)
			{
				timerPollDeviceTimer.Enabled = false;
				if (myDeviceDetected)
				{
					PollLocalDevice();

                    SetLocalRadioTXEnable(0);
					SetLocalRadioTXChannel1DN();
					SetLocalRadioTXEnable(1);

                    if (current_op_mode == op_mode.MASTER)
                    {
                        LogUCCMessage("==================== Channel Change ======================");
                        Master_Reset();
                    }
                }
				timerPollDeviceTimer.Enabled = true;
			}
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : master mode tx chan 2 up
		//
		// Parameters    : 
		// Return Value  :
		//----------------------------------------------------------------------------------------
		
		private void buttonTXchan2UP_Click(System.Object sender, EventArgs e)
		{
			// Channel 2 steps up without toggling transmit and without a master reset, unlike the
			// channel 1 buttons.
			if (!AutoChannelSelect)
			{
				timerPollDeviceTimer.Enabled = false;
				if (myDeviceDetected)
				{
					PollLocalDevice();
					SetLocalRadioTXChannel2UP();
				}
				timerPollDeviceTimer.Enabled = true;
			}
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : master mode tx chan 2 down
		//
		// Parameters    : 
		// Return Value  :
		//----------------------------------------------------------------------------------------
		
		private void buttonTXchan2DN_Click(System.Object sender, EventArgs e)
		{
			// Downward counterpart of the channel 2 up button, with the same guard and timer
			// pause.
			if (!AutoChannelSelect)
			{
				timerPollDeviceTimer.Enabled = false;
				if (myDeviceDetected)
				{
					PollLocalDevice();
					SetLocalRadioTXChannel2DN();
				}
				timerPollDeviceTimer.Enabled = true;
			}
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : master mode rx channel up
		//
		// Parameters    : 
		// Return Value  :
		//----------------------------------------------------------------------------------------
		
		private void buttonRXchanUP_Click(System.Object sender, EventArgs e)
		{
			// The receive channel buttons follow the channel 2 pattern: AutoChannelSelect guard,
			// poll timer paused, a refresh poll, then the step.
			if (!AutoChannelSelect)
			{
				timerPollDeviceTimer.Enabled = false;
				if (myDeviceDetected)
				{
					PollLocalDevice();
					SetLocalRadioRXChannelUP();
				}
				timerPollDeviceTimer.Enabled = true;
			}
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : master mode rx channel down
		//
		// Parameters    : 
		// Return Value  :
		//----------------------------------------------------------------------------------------
		
		private void buttonRXchanDN_Click(System.Object sender, EventArgs e)
		{
			// Downward receive channel step, with the same guard and timer pause as the up button.
			if (!AutoChannelSelect)
			{
				timerPollDeviceTimer.Enabled = false;
				if (myDeviceDetected)
				{
					PollLocalDevice();
					SetLocalRadioRXChannelDN();
				}
				timerPollDeviceTimer.Enabled = true;
			}
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : master mode tx power up
		//
		// Parameters    : 
		// Return Value  :
		//----------------------------------------------------------------------------------------
		
		private void buttonPApowerUP_Click(System.Object sender, EventArgs e)
		{
			// Power buttons have no AutoChannelSelect guard, so they also work in automatic
			// channel mode. The poll timer is paused around the refresh poll and the power step.
			timerPollDeviceTimer.Enabled = false;
			if (myDeviceDetected)
			{
				PollLocalDevice();
				SetLocalRadioPAPowerUP();
			}
			timerPollDeviceTimer.Enabled = true;
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : master mode tx power down
		//
		// Parameters    : 
		// Return Value  :
		//----------------------------------------------------------------------------------------
		
		private void buttonPApowerDN_Click(System.Object sender, EventArgs e)
		{
			// Same as the power up button, with a downward step.
			timerPollDeviceTimer.Enabled = false;
			if (myDeviceDetected)
			{
				PollLocalDevice();
				SetLocalRadioPAPowerDN();
			}
			timerPollDeviceTimer.Enabled = true;
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : controls tab changes
		//
		// Parameters    : 
		// Return Value  :
		//----------------------------------------------------------------------------------------
		
		private void TabChange(System.Object sender, EventArgs e)
		{
			// With previous_op_mode set to NONE, Master_mode's previous-mode check always passes
			// from here, so every selection of the master tab reinitializes master state. An index
			// matching no case still clears the mode but leaves PreviousTab unchanged.
			previous_op_mode = op_mode.NONE;
			
            switch (MainTabs.SelectedIndex)
            {
				
                case MASTER_MODE_TAB:
                    Master_mode();
                    PreviousTab = MASTER_MODE_TAB;
					break;
				
				
                case RELAY_MODE_TAB:
                    Relay_mode();
                    PreviousTab = RELAY_MODE_TAB;
                    radioButtonDefaultModeRelay.Checked = true;   //added this since it was not getting set on startup with RSA tab
                    break;
				
                case SPECTRUM_ANALYZER_TAB:
                    SpectrumAnalyzer_mode();
                    PreviousTab = SPECTRUM_ANALYZER_TAB;
					break;
				
				
                case SYSTEM_SETUP_TAB:
                    SystemSetupMode();
                    PreviousTab = SYSTEM_SETUP_TAB;
					break;

                case ROVER_TAB:
                    RoverMode();
                    PreviousTab = ROVER_TAB;
					break;

			}
		}
		
        /// <summary>
        /// Timers stop, relay monitor windows close and the mode becomes ROVER even with no device.
        /// Node counting and the device poll timer start only when the device is detected.
        /// </summary>
        private void RoverMode()
        {
			TimersOff();
			
			CloseAllRelayMonitorWindows();

            previous_op_mode = current_op_mode = op_mode.ROVER;
			
			if (myDeviceDetected)
			{
				RoverGetNumberOfActiveNodes();
				timerPollDeviceTimer.Enabled = true;
			}
		}
		//----------------------------------------------------------------------------------
		// Description : Turn off all polling timers 
		// 
		// Parameters : 
		// Return Value :
		//----------------------------------------------------------------------------------
		private void TimersOff()
		{
			// Stops the device poll, sweep, network poll, USB scan and layout timers;
			// timerWaitTimer and timerFadeTimer are not touched. Master_Reset and the master,
			// relay, spectrum and rover mode methods call this before changing state.
			timerPollDeviceTimer.Enabled = false;
			timerSweepTimer.Enabled = false;
			timerPollNetworkTimer.Enabled = false;
			timerUSBScan.Enabled = false;
            timerLayout.Enabled = false;
        }
		/// <summary>
		/// Put network back at square one
		/// </summary>
		/// <remarks></remarks>
		private void Master_Reset()
		{
			
			// Timers stop first so no poll runs on a half-cleared table. The network is then
			// disconnected, and InitNetDB zeroes the versions before Get_FWVER_GUID reads them
			// back from the device.
			TimersOff();
			SetNetworkDisconnectAll();
			InitNetDB();
			Get_FWVER_GUID()	;
			GUIDexists(current_guid);
			
			// An empty or null description left after GUIDexists becomes "New Master" before it is
			// stored in node 0.
			if (current_description == "" | current_description == null) current_description = "New Master";
			net_db[0].node_description = current_description;
			net_db[0].GUIDstring = current_guid;
			// The eight GUID bytes come from the same buffer positions, 2 to 9, that
			// Get_FWVER_GUID formats into current_guid.
			net_db[0].guid_byte0 = inputReportBuffer[2];
			net_db[0].guid_byte1 = inputReportBuffer[3];
			net_db[0].guid_byte2 = inputReportBuffer[4];
			net_db[0].guid_byte3 = inputReportBuffer[5];
			net_db[0].guid_byte4 = inputReportBuffer[6];
			net_db[0].guid_byte5 = inputReportBuffer[7];
			net_db[0].guid_byte6 = inputReportBuffer[8];
			net_db[0].guid_byte7 = inputReportBuffer[9];
			net_db[0].net_id = 0x00;
            ClearLinkDatabase();
            SetClearUCCbuffer();
			InitializeDSPList();
			CloseAllRelayMonitorWindows();
            ClearAllNodesSummaryScreen2();
            RebuildSummaryScreen2();
            UpdateSummaryScreen2Node(0);

            // Deletes every relay node from 1 to MAX_NETWORK_NODES - 1; node 0, the master, keeps
            // the entry just rebuilt.
            for (int i = 1; i < MAX_NETWORK_NODES; i++)
                DeleteRelayNode(i);

            LogUCCMessage("");
			LogUCCMessage("=================== Master Reset ======================");
			LogUCCMessage("================= Initializing Master Mode ====================");
			
			// The device poll timer, WaitTimerTimeout and the network poll timer are set in this
			// order at the very end, once the tables and screens are rebuilt.
			timerPollDeviceTimer.Enabled = true;
			WaitTimerTimeout = true;
			timerPollNetworkTimer.Enabled = true;
		}

        /// <summary>
        /// Does nothing unless the device is detected and the mode is not already MASTER. When it
        /// runs, it stops the timers, resets the tables and switches the device to master. It then
        /// reads node 0's identity, firmware, gain and mute state. Finally it rebuilds the screens
        /// and DSP list and re-enables network polling.
        /// </summary>
        private void Master_mode()
        {
            if (myDeviceDetected & !(previous_op_mode == op_mode.MASTER))
            {
                TimersOff();

                current_gen1_node = 0x00;
                
                previous_op_mode = current_op_mode = op_mode.MASTER;
                
                radioButtonDefaultModeMaster.Checked = true;
                
                SaveProgramSettings();
                
                mod_cw = false;
                
                WaitTimerTimeout = true;

                //clear() and initialize the net_db, link_db, ucc_com_buffer
                InitNetDB();
                ClearLinkDatabase();
                
                // Same clearing as InitializeInputReportBuffer, so no earlier reply bytes survive
                // into the reads below.
                for (int i = 0; i < 64; i++)       //InitializeInputReportBuffer
					inputReportBuffer[i] = 0x00;
				
                // Cleared so that the only value stored for node 0 is the name GUIDexists yields
                // or "New Master".
                current_description = "";
                
                SetOperatingMode((byte)OPERATING_MODE.MASTER);
                
                // Reads GUID and firmware after the switch to master, since InitNetDB above set
                // the firmware versions to zero.
                Get_FWVER_GUID();
                
                GUIDexists(current_guid);
                
                if (current_description == "" | current_description == null) current_description = "New Master";
                net_db[0].node_description = current_description;
                net_db[0].GUIDstring = current_guid;
                net_db[0].guid_byte0 = inputReportBuffer[2];
                net_db[0].guid_byte1 = inputReportBuffer[3];
                net_db[0].guid_byte2 = inputReportBuffer[4];
                net_db[0].guid_byte3 = inputReportBuffer[5];
                net_db[0].guid_byte4 = inputReportBuffer[6];
                net_db[0].guid_byte5 = inputReportBuffer[7];
                net_db[0].guid_byte6 = inputReportBuffer[8];
                net_db[0].guid_byte7 = inputReportBuffer[9];
                net_db[0].net_id = 0x00;

                // must check to see which device is connected to properly interpret the status bytes
                //  0 - None
                //  1 - RAMP
                //  2 - MMST
                //  3 - FMST
                //  4 - STARX
                //  5 - MRAMP
                //  6 - ARX
                //  7 - SOLAR
                //  8 - NANOA
                //  9 - NANOB
                //  10 - NANORAMP
                //  11 - RAMP270
                //	12 - TXRX200
                //	13 - RAMP220

                // The poll list count starts over, so this first poll ends with the system details
                // read whose bytes are taken below, not with the poll list read of every fifth poll.
                LocalNodePollCounter = 0;
                PollLocalDevice();

                sbyte audioGain;

                // The firmware version picks the byte layout. In the newer branch, gain, model
                // code, net mute and audio mute are bytes 17, 14, 15 and 16; in the older branch
                // they are 15, 12, 13 and 14.
                if (net_db[0].msp_firmware_version > 3.2)
                {
                    sliderMasterAudioGainLeft.Value = inputReportBuffer[17];
                    // In the 3.2-and-later layout the signed gain is byte 17, the byte the
                    // slider above takes; the cast to sbyte reads values 128 to 255 as
                    // negative, so 0xF6 becomes -10.
                    audioGain = (sbyte)inputReportBuffer[17];
                    sevenSegmentIntegerMasterAudioGain.Value.AsInteger = audioGain;
                    net_db[0].audio_output_gain = audioGain;

                    // The model code sets DeviceType. Only codes 2, 3, 4 and 12 also take an audio
                    // mute flag from byte 16, and a code outside 1 to 13 leaves DeviceType as it
                    // was.
                    switch (inputReportBuffer[14])
                    {

                        case 1:
                            DeviceType = ProductModel.RAMP;
                            break;

                        case 2:
                            DeviceType = ProductModel.MMST;
                            if (inputReportBuffer[16] != 0)
                            {
                                switchLedMasterAudioMute.Value = true;
                                net_db[0].audio_mute = true;
                            }
                            else
                            {
                                switchLedMasterAudioMute.Value = false;
                                net_db[0].audio_mute = false;
                            }
                            break;

                        case 3:
                            DeviceType = ProductModel.FMST;
                            if (inputReportBuffer[16] != 0)
                            {
                                switchLedMasterAudioMute.Value = true;
                                net_db[0].audio_mute = true;
                            }
                            else
                            {
                                switchLedMasterAudioMute.Value = false;
                                net_db[0].audio_mute = false;
                            }
                            break;

                        case 4:
                            DeviceType = ProductModel.STARX;
                            if (inputReportBuffer[16] != 0)
                            {
                                switchLedMasterAudioMute.Value = true;
                                net_db[0].audio_mute = true;
                            }
                            else
                            {
                                switchLedMasterAudioMute.Value = false;
                                net_db[0].audio_mute = false;
                            }
                            break;

                        case 5:
                            DeviceType = ProductModel.MRAMP;
                            break;

                        case 6:
                            DeviceType = ProductModel.ARX;
                            break;

                        case 7:
                            DeviceType = ProductModel.SOLAR;
                            break;

                        case 8:
                            DeviceType = ProductModel.NANOA;
                            break;

                        case 9:
                            DeviceType = ProductModel.NANOB;
                            break;

                        case 10:
                            DeviceType = ProductModel.NANORAMP;
                            break;

                        case 11:
                            DeviceType = ProductModel.RAMP270;
                            break;

                        case 12:
                            DeviceType = ProductModel.TXRX200;
                            if (inputReportBuffer[16] != 0)
                            {
                                switchLedMasterAudioMute.Value = true;
                                net_db[0].audio_mute = true;
                            }
                            else
                            {
                                switchLedMasterAudioMute.Value = false;
                                net_db[0].audio_mute = false;
                            }
                            break;

                        case 13:
                            DeviceType = ProductModel.RAMP220;
                            break;
                    }

                    // Any nonzero byte 15 turns net auto mute on in the switch, its caption and
                    // node 0.
                    if (inputReportBuffer[15] != 0)
                    {
                        switchLedNetMute.Value = true;
                        switchLedNetMute.Text = "Auto Mute ON";
                        net_db[0].audio_net_mute = true;
                    }
                    else
                    {
                        switchLedNetMute.Value = false;
                        switchLedNetMute.Text = "Auto Mute OFF";
                        net_db[0].audio_net_mute = false;
                    }
                }
                else
                {
                    // The same sbyte reading applies to byte 15 in this layout, so 0xFB becomes
                    // -5.
                    sliderMasterAudioGainLeft.Value = inputReportBuffer[15];
                    audioGain = (sbyte)inputReportBuffer[15];
                    sevenSegmentIntegerMasterAudioGain.Value.AsInteger = audioGain;
                    net_db[0].audio_output_gain = audioGain;

                    // This layout knows codes 1 to 10 only. Codes 2, 3 and 4 take their mute flag
                    // from byte 14 and set LedAudioMute as well as the master mute switch; any
                    // other code leaves DeviceType unchanged.
                    switch (inputReportBuffer[12])
                    {

                        case 1:
                            DeviceType = ProductModel.RAMP;
                            break;

                        case 2:
                            DeviceType = ProductModel.MMST;
                            if (inputReportBuffer[14] != 0)
                            {
                                LedAudioMute.Value = switchLedMasterAudioMute.Value = true;
                                net_db[0].audio_mute = true;
                            }
                            else
                            {
                                LedAudioMute.Value = switchLedMasterAudioMute.Value = false;
                                net_db[0].audio_mute = false;
                            }
                            break;

                        case 3:
                            DeviceType = ProductModel.FMST;
                            if (inputReportBuffer[14] != 0)
                            {
                                LedAudioMute.Value = switchLedMasterAudioMute.Value = true;
                                net_db[0].audio_mute = true;
                            }
                            else
                            {
                                LedAudioMute.Value = switchLedMasterAudioMute.Value = false;
                                net_db[0].audio_mute = false;
                            }
                            break;

                        case 4:
                            DeviceType = ProductModel.STARX;
                            if (inputReportBuffer[14] != 0)
                            {
                                LedAudioMute.Value = switchLedMasterAudioMute.Value = true;
                                net_db[0].audio_mute = true;
                            }
                            else
                            {
                                LedAudioMute.Value = switchLedMasterAudioMute.Value = false;
                                net_db[0].audio_mute = false;
                            }
                            break;

                        case 5:
                            DeviceType = ProductModel.MRAMP;
                            break;

                        case 6:
                            DeviceType = ProductModel.ARX;
                            break;

                        case 7:
                            DeviceType = ProductModel.SOLAR;
                            break;

                        case 8:
                            DeviceType = ProductModel.NANOA;
                            break;

                        case 9:
                            DeviceType = ProductModel.NANOB;
                            break;

                        case 10:
                            DeviceType = ProductModel.NANORAMP;
                            break;
                    }

                    // Byte 13 holds the net auto mute flag in this layout; nonzero means on.
                    if (inputReportBuffer[13] != 0)
                    {
                        switchLedNetMute.Value = true;
                        switchLedNetMute.Text = "Auto Mute ON";
                        net_db[0].audio_net_mute = true;
                    }
                    else
                    {
                        switchLedNetMute.Value = false;
                        switchLedNetMute.Text = "Auto Mute OFF";
                        net_db[0].audio_net_mute = false;
                    }
                }

                // After the device reads, the network monitor, UCC buffer, DSP list, node
                // assignments and summary screen are reset before network polling resumes.
                NetworkMonitor_init();

                SetClearUCCbuffer();

				InitializeDSPList();

				// Writes zero to every slot of NetworkNodeAssignmentArray from 0 to
				// MAX_NETWORK_NODES - 1.
				for (int i = 0; i < MAX_NETWORK_NODES; i++) NetworkNodeAssignmentArray[i] = 0;
				
                ClearAllNodesSummaryScreen2();
                RebuildSummaryScreen2();

                LogUCCMessage("");
                LogUCCMessage("================= Initializing Master Mode ====================");

                // Sends node 0's DSP poll list, then reads the temperature, the left and right
                // antenna configuration, and a type-4 poll.
                SendDSPPollList(0);
                
                GetLocalSystemTemperature();
                
                GetLocalRadioAntennaConfig((int)SIDE.LEFT);
                GetLocalRadioAntennaConfig((int)SIDE.RIGHT);
                
                GetLocalSystemPoll(4);


                // The FOTA master state is reset: both transfer flags are cleared, the slots are
                // set up again, the host session is closed and the loaded files are checked again.
                FOTAFileTransferToMasterRAMCompleted = false;
                FOTAMasterFileLoaded = false;
                
                FOTAFileInit();

                FOTA_HostSessionClose();

                ValidateLoadedSTUFiles();

                // PollingDevice and PollingActiveNodes become true only after every master setup
                // step; the device poll tick polls only while PollingDevice is true.
                PollingDevice = true;
                PollingActiveNodes = true;
                
                // Only the network poll timer is restarted here; timerPollDeviceTimer keeps the
                // state TimersOff gave it.
                timerPollNetworkTimer.Enabled = true;
                
                UpdateSummaryScreen2Node(0);
				
			}
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : relay mode
		//
		// Parameters    : 
		// Return Value  :
		//----------------------------------------------------------------------------------------
		
		private void Relay_mode()
		{
			
			// Without a detected device nothing changes, not even current_op_mode. With one, it
			// stops timers, closes relay monitor windows, marks RELAY, saves settings and switches
			// the device to relay. It then reads volume, delay, GUID and temperature and restarts
			// the device poll timer.
			if (myDeviceDetected)
			{
				TimersOff();

                CloseAllRelayMonitorWindows();
                previous_op_mode = current_op_mode = op_mode.RELAY;
				
				radioButtonDefaultModeRelay.Checked = true;
				
				SaveProgramSettings();
				
				mod_cw = false;

                // Set before the mode switch, so the device timer polls as soon as it is enabled
                // at the end.
                PollingDevice = true;

				SetOperatingMode((byte)OPERATING_MODE.RELAY);
				
				// These bytes are read from the buffer left by SetOperatingMode above. The delay byte
				// is doubled for the slider, so a byte of 5 gives 10.
				sliderAudioVolume.Value = (sbyte)inputReportBuffer[12];
                sliderAudioDelay.Value = inputReportBuffer[10] * 2;
				
				// Get_FWVER_GUID reads buffer bytes 2 to 13 as its own reply, so the volume and
				// delay bytes have to be taken before it runs.
				Get_FWVER_GUID();
				
				// Temperature is read only when GUIDexists returns true for the GUID just read.
				if (GUIDexists(current_guid)) GetLocalSystemTemperature();
				
                timerPollDeviceTimer.Enabled = true;
            }
			
		}
		
		//----------------------------------------------------------------------------------------
		// Description   : spectrum mode
		//
		// Parameters    : 
		// Return Value  :
		//----------------------------------------------------------------------------------------
		
		private void SpectrumAnalyzer_mode()
		{
            // Stops timers, closes relay monitor windows and records SPECTRUM even with no device.
            // Only with a device does it clear the channel scan array, switch the device to
            // spectrum and start the sweep timer, leaving every poll timer off.
            TimersOff();
			
			CloseAllRelayMonitorWindows();
			
            previous_op_mode = current_op_mode = op_mode.SPECTRUM;
			
			if (myDeviceDetected)
			{
				// Stops the timers a second time now that the device is known to be present; the
				// sweep timer is the only one turned back on below.
				TimersOff();
				mod_cw = false;
				// The scan array is emptied before the mode switch and before the sweep timer
				// starts.
				ClearChannelScanArray();
				
				SetOperatingMode((byte)OPERATING_MODE.SPECTRUM);
				
				timerSweepTimer.Enabled = true;
			}
		}
 
	} //end class FrmMain

} //end namespace
