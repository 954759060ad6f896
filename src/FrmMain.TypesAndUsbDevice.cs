  using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using FTD2XX_NET;
using System.Globalization;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using System.Diagnostics;
using Iocomp.Instrumentation.Standard;
using System.Collections.Generic;
using Northwoods.Go.Layout;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Timers;
using Northwoods.Go;
using System.Media;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using AxWMPLib;

namespace BriveNia
{
    /// <summary>
    /// Master software for network management and monitor
    /// </summary>
    /// 
    
    // Implements IFormAdministrator interface.
    //  IFormAdministrator is used to link Universal Communications Controller (UCC)
    //  events to a form function for responding to those events. WeldaRia master.cs
    //  is currently the only software that supports UCC.
    
    internal partial class FrmMain : Form, IFormAdministrator
    {
        public static bool Zone1NotificationPending = false;
        public static bool Zone2NotificationPending = false;
        public static bool Zone3NotificationPending = false;
        public static bool Zone4NotificationPending = false;
        public static bool Zone5NotificationPending = false;
        public static bool Zone6NotificationPending = false;
        public static string SchedulerEventNotificationMessage = "";
       

        // --- AGC popup windows ----------------------------------------
        private static List<CompressorForm> AGCWindowList = new List<CompressorForm>();

        /// <summary>
        /// Shared by all users of the machine, unlike AppDataPath, which is per user.
        /// </summary>
        static string LogDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        /// <summary>
        /// FOTA application firmware file structure
        /// </summary>
        /// 
        /// 

        public class STUFile
        {
            public string STUFileID;
            public string STUIDVersion;
            public string STUFileName;
            public string STUFileProductType;
            public string STUFileVersion;
            public int STUFileSize;
            public byte[] STUFileChecksum;
            public int STUTargetSector;
            public string STUFileDate;            
        }

        public static STUFile stuFile1 = new STUFile();
        public static STUFile stuFile2 = new STUFile();
        public static STUFile stuFile3 = new STUFile();
        public static STUFile stuFile4 = new STUFile();
        public static bool FOTAMasterFileLoaded = false;
        public static bool FOTAMasterSessionActive = false;
        private static List<FOTAFindMasterFileForm> FOTAFormList = new List<FOTAFindMasterFileForm>();
        public static XmlDocument xmlMessageSchedulerConfig = new XmlDocument();

        private static string xmlSchedulerConfigFileName = STSconfig.AppDataPath + "\\WeldaRia\\STSMessageSchedulerConfig.xml";
        public static string DefaultMessageSchedulerConfigFileName = STSconfig.AppDataPath + "\\WeldaRia\\STSMessageSchedulerConfig.xml";

        /// <summary>
        /// net_db, myNodeConfig and SS2Array are sized from this value when the class is
        /// initialized. Changing it later does not resize them.
        /// </summary>
        public static int MAX_NETWORK_NODES = 50;
        public static Control[,] SS2Array = new Control[MAX_NETWORK_NODES, 18];

        static Iocomp.Instrumentation.Standard.Led LedAudioMute = new Iocomp.Instrumentation.Standard.Led();
        
        public static bool Zone1AudioON = false;
        public static bool Zone2AudioON = false;
        public static bool Zone3AudioON = false;
        public static bool Zone4AudioON = false;
        public static bool Zone5AudioON = false;
        public static bool Zone6AudioON = false;

        static int COLUMNS = 6;
        static int ROWS = 10;

        public static int SchedulerRows = 14;
        public static int Zones = 6;
        /// <summary>
        /// Sized at initialization from SchedulerRows and Zones, 14 by 6. Later changes to either
        /// value do not resize it.
        /// </summary>
        public static myDTP[,] DTPArray = new myDTP[SchedulerRows, Zones];

        //Windows Plotter toggle
        public static bool PlottingEnabled = true;

        static string AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        public static byte[] inputReportBuffer = new Byte[64];
        public static byte[] outputReportBuffer = new Byte[64];

        private enum AddRemove
        {
            ADD = 0,
            REMOVE = 1
        }

        public enum AudioMode
        {
            MONO = 0,
            STEREO = 1
        }

        public enum ChannelSelectMode
        {
            MANUAL = 0,
            AUTO = 1
        }

        /// <summary>
        /// A description of the kind of radio link represented by a LinkRecord entry
        /// </summary>
        public enum LinkType
        {
            MR = 0, // Master-to-relay link
            RR = 1, // Relay-to-relay link            
            NONE = 2  // Not a valid link
        }

        /// <summary>
        /// Potential roles of an WeldaRia node in a master-relay network
        /// </summary>
        public enum node_role
        {
            MASTER = 0,

            RELAY = 1,

            ROVER = 2,

            /// <summary>
            /// Demo mode
            /// </summary>
            DEMO = 3
        }

        /// <summary>
        /// Master Software WeldaRia product models
        /// </summary>
        public enum ProductModel
        {
            RAMP = 0,
            MMST = 1,
            FMST = 2,
            FCC = 3,
            STARX = 4,
            MRAMP = 5,
            ARX = 6,
            SOLAR = 7,
            NANOA = 8,
            NANOB = 9,
            NANORAMP = 10,
            RAMP270 = 11,
            TXRX200 = 12,
            RAMP220 = 13
        }

        private enum RXDiversity
        {
            ENABLED = 0,
            DISABLED = 1
        }

        /// <summary>
        /// A structure for a record in the master software network database
        /// </summary>
        public struct NodeRecord
        {

            /// <summary>
            /// Text name used in command line netwrok list index
            /// </summary>
            public string net_name;

            /// <summary>
            /// Network ID used for indexing within a data set and communication
            /// </summary>
            public byte net_id;            
        
            public byte guid_byte0;
            public byte guid_byte1;
            public byte guid_byte2;
            public byte guid_byte3;
            public byte guid_byte4;
            public byte guid_byte5;
            public byte guid_byte6;
            public byte guid_byte7;
            public byte boot_firmware_version_major;
            public byte boot_firmware_version_minor;
            public float boot_firmware_version;
            public byte msp_firmware_version_major;
            public byte msp_firmware_version_minor;
            public float msp_firmware_version;
            public string GUIDstring;
            public string node_description;
            public string ProductModel;
            public int missed_polls;
            
            /// <summary>
            /// What kind of network node this node is: MASTER, RELAY or ROVER
            /// </summary>
            public node_role node_role; // 0=MASTER, 1=RELAY, 2=ROVER

            /// <summary>
            /// The RF transmitter for this node has been disabled by setting DL channels to 0
            /// </summary>
            public bool TxEnabled;

            /// <summary>
            /// Manual or AUTO channel selection mode
            /// </summary>
            public int ChannelSelectMode;

            /// <summary>
            /// This node's 1st DL channel
            /// / </summary>
            public int tx_dl_channel1;

            /// <summary>
            /// This node's 2nd down link channel
            /// </summary>
            public int tx_dl_channel2;
            
            /// <summary>
            /// This node's transmit power, 0-30 decimal
            /// </summary>
            public int tx_dl_power;
            
            public int rx_channel1;
            public int rx_channel2;
            public int rx_rssi_left_ant;
            public int rx_rssi_right_ant;
            public int ucc_rssi;
            public int current_ant;
            public float dropped_packets;
            public float packet_error_rate;

            /// <summary>
            /// This node's transmit power
            /// </summary>
            public int tx_ul_power;
            public int tx_ul_channel;
            public int ul_node_id;

            /// <summary>
            /// Audio mute status of this node
            /// </summary>
            public bool audio_mute;

            /// <summary>
            /// The audio mute value expected to be reported by the target node when polled in the future
            /// </summary>
            public bool target_audio_mute;

            /// <summary>
            /// The receiving node is in the process of responding to a command to change the audio mute state
            /// </summary>
            public bool audio_mute_command_pending;
            
            /// <summary>
            /// The audio mute status of the corresponding net_db entry that represents all nodes
            /// </summary>
            public bool audio_net_mute;
            
            /// <summary>
            /// audio_delay has a range of 0-2000ms in 100ms intervals
            /// </summary>
            public int audio_delay;
            
            /// <summary>
            /// The target value of audio_delay the node is expected to report when polled in the future
            /// </summary>
            public int target_audio_delay; 
            
            /// <summary>
            /// Audio delay Mode 0: Manual Mode 1: Auto
            /// </summary>
            public int audio_delay_mode; 

            /// <summary>
            /// Amount of audio out attenuation in dB: -20.0dB to 10.0dB
            /// </summary>
            public int audio_output_gain;

            /// <summary>
            /// The target value of audio_output_gain the node is expected to report when polled in the future
            /// </summary>
            public int target_audio_output_gain;

            public bool audio_volume_command_pending;
            public int audio_clip;
            public int audio_peak;
            public float audio_average;
            public int audio_average_zero_count;
            
            /// <summary>
            /// Return the audio out mode 0: Mono 1: Stereo
            /// </summary>
            public int audio_out_mode; // 0: Mono  1: Stereo

            /// <summary>
            /// Audio In/Out modes
            /// 0: 2ch (L/R) Line In// Line Out
            /// 1: 2ch Hybrid Audio In // 1ch Mono Out, MSPGWBP-510
            /// </summary>
            public int audio_mode; // 0: 2ch (L/R) Line In// Line Out 1: 2ch Hybrid Audio In // 1ch Mono Out, MSPGWBP-510

            public int target_audio_out_mode;
            public float Burst2_per_sec;
            public byte[] DSPList;
            public byte[] target_DSPList;
            public string DSPListString;
            public bool DSPUpdatePending;
            public string RadioTemperature;
            public byte[,] RSAPlotData;
            public bool RSAScanRequestPending;
            public bool RSAPlotDataAvailable;
            public int PollCounter;
            public bool RxLeftAntEnabled;
            public bool RxRightAntEnabled;
            public bool TXDiversityEnabled;
            public bool ULTXDiversityEnabled;
            public string PSUTemperature;
            public string PATemperature;
            public string PAADC;
            public bool zone1;
            public bool zone2;
            public bool zone3;
            public bool zone4;
            public bool zone5;
            public bool zone6;
            public bool alarmEnabled;
            public bool Alarm1Registered; //VSWR
            public bool Alarm2Registered; //PSU1 Voltage
            public bool Alarm3Registered; //PSU2 Voltage
            public bool Alarm4Registered; //Temperature
            public bool Alarm5Registered; //Audio Mute
            public bool Alarm6Registered; //PER
            public bool Alarm7Registered; //FEM Power
            public bool AlarmLED;
            public bool FOTARemoteSessionActive;
            public bool FOTAFileValid;
            public bool IAMPMuted;
            public bool IAMPEnabled;
            public bool IAMPFault;
            public bool CompressorEnabled;
            public bool BassBoostEnabled;
            public float IAMPGain;
            public bool FirstPass;
            public AntennaType LeftAntennaType;
            public AntennaType RightAntennaType;
            public bool FOTATransferError;
            public int fem_cal_block;
            public int FEMGain;
            public int ChargerState; //0:Discharging 1:Trickle Charge 2:Charging 3: Fault 
            public int ChargeStatus; //0:OFF 1:MPPT 2:Absorb Timer 3:Fault 4:Absorb Timer 5:Bulk
            public int TabsorbTimer;
            public float LTCVin;
            public float LTCVout;
            public float LTCVbat;
            public float LTCIin;
            public float LTCIbat;
            public float LTCPbat;
            public string LTCIbatString;
            public float LTCIout;
            public float LTCPout;
            public float LTCPin;
            public float StateOfCharge;
            public bool ACPowerON;
            public float LTCVthermistor;
            public int SolarPanelCapacity; //0=10Ah, 1=20Ah, 2=30Ah For solar products only.
            public int ChargeCurrent; //0=500mA, 1=1A, 2=1.5A
            public int BatteryCount; // 1, 2, or 4 batteries
            public byte LTCConfigBits;
            public bool gen1;
            public int DMTEnable; //0=ON, 1=OFF
            public bool LogTelemetry; //Enable telemetry logging data periodically to file.
            public bool LogPER;
            public bool LogTemperature;
            public bool LogIntervalTriggerTemp; //Log Radio Temperature following remote sensor update event.
            public bool LogIntervalTriggerPER;  //Log Packet Error Rate following remote sensor update event
            public bool LogIntervalTriggerTelemetry; //Log telemetry following remote sensor update event
            public polling_mode PollingMode;
            public polling_mode TargetPollingMode;
            public bool PollPending;
            public bool SleepCommandPending;
        }
        
        /// <summary>
        /// Potential polling modes, 0: Real time mode 1: Non-real time mode
        /// </summary>
        public enum polling_mode
        {
            REAL_TIME = 0,
            NON_REAL_TIME = 1
        }

        /// <summary>
        /// Radio link record, representing possible and active radio link states
        /// </summary>
        public class LinkRecord
        {
            /// <summary>
            /// The up link node number
            /// </summary>
            public int UplinkNode;

            /// <summary>
            /// The down link node number
            /// </summary>
            public int DownlinkNode;

            /// <summary>
            /// The down link 1 channel used for this link record
            /// </summary>
            public int DLChannel1;
            
            /// <summary>
            /// The down link 2 channel used for this link record
            /// </summary>
            public int DLChannel2;

            /// <summary>
            /// The up link channel used for this link record
            /// </summary>
            public int ULChannel;

            /// <summary>
            /// The link type <see cref="LinkType"/>
            /// </summary>
            public LinkType LinkType;
        }

        /// <summary>
        /// A USB HID device found on this computer
        /// </summary>
        public class WeldaRiaDevice
        {
            public string PathName;
            public string GUID;
            public string Version;
            public int Node_no;
        }

        /// <summary>
        /// NodeRecord is a struct, so fields must be set through net_db[i] directly. Copying an
        /// element to a local and changing the copy leaves the table unchanged. Array and string
        /// fields start null in every element.
        /// </summary>
        public static NodeRecord[] net_db = new NodeRecord[MAX_NETWORK_NODES];

        public static byte[] command_buffer = new byte[550];
        public static byte[] response_buffer = new byte[62];
        public static byte[] burst_array = new byte[2];

        public static STSconfig STSconfig = new STSconfig();

        public static STSconfig.NodeConfigRecord nodeConfigRecord = new STSconfig.NodeConfigRecord();
        public static STSconfig.NodeConfigRecord[] myNodeConfig = new STSconfig.NodeConfigRecord[MAX_NETWORK_NODES];

        /// <summary>
        /// The audio is muted by schedule on that zone
        /// </summary>
        public enum ZoneState
        {
            AUDIO_ON = 0,
            AUDIO_OFF = 1
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread unless a SynchronizingObject
        /// is set. Handlers that touch controls must marshal to the UI thread.
        /// </summary>
        static System.Timers.Timer timerWaitTimer = new System.Timers.Timer();

        static System.Timers.Timer timerFadeTimer = new System.Timers.Timer();

        public static UCC_mon UCCForm = new UCC_mon();

        // --- node message forms for popup node message modals ----------------------------------------
        static List<NodeDescriptionForm> NodeDescriptionList = new List<NodeDescriptionForm>();

        // --- RSA popup windows ----------------------------
        static List<RelayMonitorForm> window_list = new List<RelayMonitorForm>();
        
        /// <summary>
        /// This node's up-link antenna port
        /// </summary>
        public enum ant_port
        {
            LEFT = 0,
            RIGHT = 1
        }

        public enum node_status
        {
            ACTIVE = 0,
            IDLE = 1
        }

        private enum op_mode
        {
            NONE = 0,
            MASTER = 1,
            MASTER_SUMMARY = 2,
            RELAY = 3,
            INSTRUMENTATION = 4,
            TX_TEST = 5,
            ROVER = 6,
            SCHEDULER = 7,
            REMOTE_ACCESS = 8,
            SPECTRUM = 9,
            SETUP = 10,
            MASTER_RELAY = 11
        }

        public enum network_type
        {
            UNMANAGED = 0,
            MANAGED = 1
        }

        private enum node_type
        {
            MASTER = 0,
            RELAY = 1,
            ROVER = 2
        }

        /// <summary>
        /// Amplitude representation potential measurement units, up or down
        /// </summary>
        private enum updown
        {
            UP = 0,
            DOWN = 1
        }

        /// <summary>
        /// TCP configuration structure      
        /// </summary>
        /// <remarks>WeldaRia terminal server </remarks>
        [System.Serializable()]
        public struct TCPConfig
        {
            /// <summary>
            /// IPV4 Address
            /// </summary>
            public string IPAddrString;

            /// <summary>
            /// TCP port
            /// </summary>
            public int port;
        }

        /// <summary>
        /// Matches the input report Read method, so a read can be started with BeginInvoke and
        /// finished with EndInvoke.
        /// </summary>
        private delegate void ReadInputReportDelegate(SafeFileHandle hidHandle, SafeFileHandle readHandle, SafeFileHandle writeHandle, ref bool myDeviceDetected, ref byte[] readBuffer, ref bool success);

        private delegate void delFadeOut();

        // --- WeldaRia FDAL customization ----------------------------------------
        public class WeldaRiaFDAL : GoLayoutForceDirected
        {
            private float mygravfieldX = 0f;
            private float mygravfieldY = -0.05f;

            /// <summary>
            /// Master nodes stay put while the layout runs and all other nodes move. The hard cast
            /// requires each layout node's GoObject to be an ARLIconicNode or null; any other type
            /// throws.
            /// </summary>
            protected override bool IsFixed(GoLayoutForceDirectedNode pNode)
            {
                ARLIconicNode ARLNode = ((ARLIconicNode)pNode.GoObject);
                if (ARLNode != null)
                    return ARLNode.IsMaster;
                return base.IsFixed(pNode);
            }

            /// <summary>
            /// The field is constant, the same at every point: no horizontal pull, and a small
            /// negative Y component on each movable node.
            /// </summary>
            protected override float GravitationalFieldX(PointF xy)
            {
                return mygravfieldX; 
            }

            protected override float GravitationalFieldY(PointF xy)
            {
                return mygravfieldY;
            }
        }

        /// <summary>
        /// Searches the HID devices for those matching the vendor and product IDs
        /// </summary>
        private bool FindHIDdevices(int VID, int PID)
        {
            bool deviceFound = false;
            int memberIndex = 0;
            bool success = false;

            NumberOfUSBDevicesFound = 0;

            // Clears 128 slots, so devicePathName must hold at least 128 entries here.
            for (int i = 0; i < 128; i++)
                devicePathName[i] = "";

            // Every slot is reset, so slots past the number found keep empty strings and a Node_no
            // equal to their index.
            for (int i = 0; i < myWeldaRiaDevice.Length; i++)
            {
                myWeldaRiaDevice[i].PathName = "";
                myWeldaRiaDevice[i].GUID = "";
                myWeldaRiaDevice[i].Version = "";
                myWeldaRiaDevice[i].Node_no = i;
            }

            try
            {
                // hidGuid is also used by SelectWeldaRiaDevice to register for device
                // notifications, so this search must run before a device is selected.
                Hid.HidD_GetHidGuid(ref hidGuid);

                deviceFound = MyDeviceManagement.FindDeviceFromGuid(hidGuid, ref devicePathName);

                if (deviceFound)
                {
                    memberIndex = 0;

                    do
                    {
                        // Access 0 with read/write sharing opens the device for attribute queries
                        // only. Such a handle cannot read or write reports.
                        hidHandle = FileIO.CreateFile(devicePathName[memberIndex], 0, 3, IntPtr.Zero, 3, 0, 0);

                        if (!hidHandle.IsInvalid)
                        {
                            // HIDD_ATTRIBUTES must have Size set to the structure's size before
                            // HidD_GetAttributes is called.
                            MyHid.DeviceAttributes.Size = Marshal.SizeOf(MyHid.DeviceAttributes);

                            success = Hid.HidD_GetAttributes(hidHandle, ref MyHid.DeviceAttributes);

                            if (success)
                            {
                                // Matches fill myWeldaRiaDevice from slot 0 upward in enumeration
                                // order, so Node_no always equals the slot index.
                                if (MyHid.DeviceAttributes.VendorID == VID && MyHid.DeviceAttributes.ProductID == PID)
                                {
                                    myWeldaRiaDevice[NumberOfUSBDevicesFound].PathName = devicePathName[memberIndex];
                                    // VersionNumber is written as hex with at least two digits,
                                    // e.g. 0x0105 gives "105" and 0x12 gives "12".
                                    myWeldaRiaDevice[NumberOfUSBDevicesFound].Version = MyHid.DeviceAttributes.VersionNumber.ToString("X2");
                                    myWeldaRiaDevice[NumberOfUSBDevicesFound].Node_no = NumberOfUSBDevicesFound;
                                    NumberOfUSBDevicesFound++;
                                    myDeviceDetected = true;
                                    hidHandle.Close();
                                }
                                else
                                {
                                    hidHandle.Close();
                                }
                            }
                            else
                            {
                                hidHandle.Close();
                            }
                        }

                        memberIndex++;
                    }
                    while (memberIndex < devicePathName.Length);

                    hidHandle.Close();
                }

                // myDeviceDetected is set on a match but never cleared here. The return value
                // depends only on the match count.
                return NumberOfUSBDevicesFound > 0;
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Reads the GUID of each device found
        /// </summary>
        private void GetWeldaRiaGUIDs()
        {
            // The loop is bounded by NumberOfWeldaRiaDevicesFound, a counter separate from the
            // NumberOfUSBDevicesFound that FindHIDdevices sets.
            for (int deviceIndex = 0; deviceIndex < NumberOfWeldaRiaDevicesFound; deviceIndex++)
            {
                SelectWeldaRiaDevice(deviceIndex);
                Get_FWVER_GUID();
                // The GUID is copied only while myDeviceDetected is still set after the query.
                // Otherwise the slot keeps its previous GUID.
                if (myDeviceDetected)
                    myWeldaRiaDevice[deviceIndex].GUID = current_guid;
            }
        }

        /// <summary>
        /// Opens the read and write handles of the selected device
        /// </summary>
        private void SelectWeldaRiaDevice(int memberIndex)
        {
            // With STS200IDU_Connected set, no HID handles are opened and the device is simply
            // marked present. DeviceHasChanged returns early in the same case.
            if (STS200IDU_Connected)
            {
                myDeviceDetected = true;
            }
            else
            {
                // The handles and notification of a device selected before are closed first.
                USBShutdown();

                // This handle has no read or write access. It serves capability queries and is
                // passed to the asynchronous read.
                hidHandle = FileIO.CreateFile(myWeldaRiaDevice[memberIndex].PathName, 0, 3, IntPtr.Zero, 3, 0, 0);

                myDevicePathName = myWeldaRiaDevice[memberIndex].PathName;

                MyDeviceManagement.RegisterForDeviceNotifications(myDevicePathName, FrmMy.Handle, hidGuid, ref deviceNotificationHandle);

                MyHid.Capabilities = MyHid.GetDeviceCapabilities(hidHandle);

                // The report buffers are resized to the selected device's report lengths,
                // replacing the 64-byte arrays. Any reference taken to the old arrays no longer
                // points at the live buffer.
                inputReportBuffer = new byte[MyHid.Capabilities.InputReportByteLength];
                outputReportBuffer = new byte[MyHid.Capabilities.OutputReportByteLength];

                // Generic read, overlapped
                readHandle = FileIO.CreateFile(myDevicePathName, 0x80000000, 3, IntPtr.Zero, 3, 0x40000000, 0);

                // Generic write
                writeHandle = FileIO.CreateFile(myDevicePathName, 0x40000000, 3, IntPtr.Zero, 3, 0, 0);

                MyHid.FlushQueue(readHandle);

                myDeviceDetected = true;
            }
        }

        private void DeviceHasChanged()
        {
            if (STS200IDU_Connected)
                return;

            try
            {
                // Notifications are stopped only if a device was registered. myDeviceDetected is
                // cleared in every case.
                if (myDeviceDetected)
                {
                    MyDeviceManagement.StopReceivingDeviceNotifications(deviceNotificationHandle);
                }
                myDeviceDetected = false;
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        private void SendOutputReport()
        {
            bool success = false;

            try
            {
                success = false;
                // This path only writes. The timeout timer is stopped and not restarted, no input
                // report is awaited, and transaction_successful reflects the write alone.
                transaction_in_progress = true;
                USBTransactionTimeout = false;
                timerUSBTransactionTimeout.Interval = 2000;
                timerUSBTransactionTimeout.Stop();

                if (!readHandle.IsInvalid && !writeHandle.IsInvalid)
                {
                    if (MyHid.Capabilities.OutputReportByteLength > 0)
                    {
                        Hid.OutputReportViaInterruptTransfer myOutputReport = new Hid.OutputReportViaInterruptTransfer();
                        success = myOutputReport.Write(outputReportBuffer, writeHandle);

                        if (success)
                            transaction_successful = true;
                        else
                            transaction_successful = false;
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions are absorbed here: the device is marked lost and notifications
                // stopped, with no message shown.
                myDeviceDetected = false;
                MyDeviceManagement.StopReceivingDeviceNotifications(deviceNotificationHandle);
                transaction_successful = false;
            }
        }

        private void ExchangeInputAndOutputReports()
        {
            bool success = false;
            // Cleared first because it gates the wait loop below. If either handle is invalid it
            // stays false and no wait happens.
            USBTransactionSuccessful = false;

            try
            {
                success = false;
                transaction_in_progress = true;
                USBTransactionTimeout = false;
                // The timeout flag is cleared and the timer restarted with a fresh 2000 ms
                // interval before the write. This keeps a timeout left over from an earlier
                // exchange from ending this wait early.
                timerUSBTransactionTimeout.Stop();
                timerUSBTransactionTimeout.Interval = 2000;
                timerUSBTransactionTimeout.Start();

                if (!readHandle.IsInvalid && !writeHandle.IsInvalid)
                {
                    if (MyHid.Capabilities.OutputReportByteLength > 0)
                    {
                        Hid.OutputReportViaInterruptTransfer myOutputReport = new Hid.OutputReportViaInterruptTransfer();
                        success = myOutputReport.Write(outputReportBuffer, writeHandle);
                    }

                    // The read starts only after a successful write. If the device reports an
                    // output report length of 0, success stays false and the exchange is handled
                    // as a device loss.
                    if (MyHid.Capabilities.InputReportByteLength > 0 && success)
                    {
                        Hid.InputReportViaInterruptTransfer myInputReport = new Hid.InputReportViaInterruptTransfer();
                        ReadInputReportDelegate myReadInputReportDelegate = new ReadInputReportDelegate(myInputReport.Read);

                        // The read runs on a thread-pool thread. The ref arguments given to
                        // BeginInvoke are not written back here. Results come back only through
                        // EndInvoke in GetInputReportData, which also clears
                        // transaction_in_progress to end the wait below.
                        myReadInputReportDelegate.BeginInvoke(hidHandle, readHandle, writeHandle, ref myDeviceDetected, ref inputReportBuffer, ref success, new AsyncCallback(GetInputReportData), myReadInputReportDelegate);
                    }

                    if (!success)
                    {
                        myDeviceDetected = false;
                        USBTransactionSuccessful = false;
                        MyDeviceManagement.StopReceivingDeviceNotifications(deviceNotificationHandle);

                        // Returns the UI to the tab of the default mode: master selects tab 0,
                        // relay tab 1, and otherwise the tab stays. TabChange is called directly
                        // so its work runs even when the index did not change.
                        if (radioButtonDefaultModeMaster.Checked)
                            MainTabs.SelectedIndex = MASTER_MODE_TAB;
                        else if (radioButtonDefaultModeRelay.Checked)
                            MainTabs.SelectedIndex = RELAY_MODE_TAB;

                        TabChange(this, EventArgs.Empty);
                    }
                    else
                    {
                        USBTransactionSuccessful = true;
                    }
                }

                // Wait for the input report, a timeout or a failure
                while (transaction_in_progress && !USBTransactionTimeout && USBTransactionSuccessful)
                {
                }

                // The wait above ends when the callback clears transaction_in_progress, when the
                // timeout flag is raised, or when USBTransactionSuccessful is false. It is false
                // when a handle was invalid or the write failed, so those paths never wait.
                timerUSBTransactionTimeout.Stop();
            }
            catch (Exception)
            {
                myDeviceDetected = false;
                USBTransactionSuccessful = false;
                timerUSBTransactionTimeout.Stop();
                MyDeviceManagement.StopReceivingDeviceNotifications(deviceNotificationHandle);

                if (radioButtonDefaultModeMaster.Checked)
                    MainTabs.SelectedIndex = MASTER_MODE_TAB;
                else if (radioButtonDefaultModeRelay.Checked)
                    MainTabs.SelectedIndex = RELAY_MODE_TAB;

                TabChange(this, EventArgs.Empty);
            }
        }

        private void GetInputReportBufferSize()
        {
            int numberOfInputBuffers = 0;

            try
            {
                MyHid.GetNumberOfInputBuffers(hidHandle, ref numberOfInputBuffers);
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Callback for the asynchronous read of an input report
        /// </summary>
        private void GetInputReportData(IAsyncResult ar)
        {
            byte[] inputReportData = null;
            bool success = false;

            try
            {
                // Runs on the thread-pool thread that completed the read. transaction_in_progress
                // is cleared on both the success path and the exception path, so the waiting loop
                // in ExchangeInputAndOutputReports always ends.
                transaction_successful = false;

                ReadInputReportDelegate myReadInputReportDelegate = (ReadInputReportDelegate)ar.AsyncState;
                myReadInputReportDelegate.EndInvoke(ref myDeviceDetected, ref inputReportData, ref success, ar);

                if (ar.IsCompleted && success)
                {
                    transaction_successful = true;
                }
                else
                {
                    transaction_successful = false;
                }

                transaction_in_progress = false;
            }
            catch (Exception ex)
            {
                // A failed read marks the device lost, like a failed exchange. Nothing is rethrown
                // on this thread-pool thread, where no caller could catch it.
                transaction_in_progress = false;
                myDeviceDetected = false;
                DisplayException(this.Name, ex);
            }
        }

        private void GetVendorAndProductIDsFromTextBoxes(ref int myVendorID, ref int myProductID)
        {
            try
            {
                // Both IDs are parsed as hex digits without a 0x prefix, e.g. "1A2B" gives 6699. A
                // parse failure is ignored and leaves the unparsed ref values as they were. If the
                // vendor ID fails, the product ID is not parsed.
                myVendorID = int.Parse(txtVendorID.Text, NumberStyles.AllowHexSpecifier);
                myProductID = int.Parse(txtProductID.Text, NumberStyles.AllowHexSpecifier);
            }
            catch (Exception)
            {
            }
        }

        private void ReadAndWriteToDevice()
        {
            try
            {
                if (!myDeviceDetected)
                {
                    MyDeviceManagement.StopReceivingDeviceNotifications(deviceNotificationHandle);
                }
                else if (myDeviceDetected)
                {
                    SendReceiveUSBTransaction();
                }
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        private void SetInputReportBufferSize()
        {
            int numberOfInputBuffers = 0;

            try
            {
                MyHid.SetNumberOfInputBuffers(hidHandle, numberOfInputBuffers);
                GetInputReportBufferSize();
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Closes the device handles and stops device notifications
        /// </summary>
        private void USBShutdown()
        {
            try
            {
                // Each handle is closed only if it exists and is valid, so shutdown can run when
                // no device was ever selected. Notifications are stopped last.
                if (hidHandle != null)
                {
                    if (!hidHandle.IsInvalid)
                    {
                        hidHandle.Close();
                    }
                }

                if (readHandle != null)
                {
                    if (!readHandle.IsInvalid)
                    {
                        readHandle.Close();
                    }
                }

                if (writeHandle != null)
                {
                    if (!writeHandle.IsInvalid)
                    {
                        writeHandle.Close();
                    }
                }

                MyDeviceManagement.StopReceivingDeviceNotifications(deviceNotificationHandle);
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        private void txtProductID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DeviceHasChanged();
                // Only a product ID edit re-enables the USB scan timer. A vendor ID edit only
                // drops the current device.
                timerUSBScan.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        private void txtVendorID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DeviceHasChanged();
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        ~FrmMain()
        {
        }

        protected override void WndProc(ref Message m)
        {
            try
            {
                // WM_DEVICECHANGE
                if (m.Msg == 0x219)
                {
                    // Device-change messages are handled here and never passed to base.WndProc.
                    // Every other message goes to the base handler.
                    OnDeviceChange(m);
                }
                else
                {
                    base.WndProc(ref m);
                }
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        internal static void DisplayException(string moduleName, Exception e)
        {
            string message = null;
            string caption = null;

            // Shows the module, the exception message and the failing method name in a modal box,
            // and writes the same text to debug output. Callers other than the read callback
            // rethrow after this returns.
            message = "Exception: " + e.Message + "\nModule: " + moduleName + "\nMethod: " + e.TargetSite.Name;
            caption = "Unexpected Exception";

            MessageBox.Show(message, caption, MessageBoxButtons.OK);
            Debug.Write(message);
        }

        internal void OnDeviceChange(Message m)
        {
            try
            {
                // DBT_DEVICEREMOVECOMPLETE
                if (m.WParam.ToInt32() == 0x8004)
                {
                    // Only removal of the selected device resets state, matched against the path
                    // stored by SelectWeldaRiaDevice. Removal of any other HID device, and arrival
                    // events, are ignored.
                    if (MyDeviceManagement.DeviceNameMatch(m, myDevicePathName))
                    {
                        myDeviceDetected = false;
                        MyDeviceManagement.StopReceivingDeviceNotifications(deviceNotificationHandle);
                        NetworkMonitor_init();
                        MainTabs.SelectedIndex = MASTER_MODE_TAB;
                        TabChange(this, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }
    }
}
