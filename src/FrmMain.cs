/*
 * Declares the state of the main Windows Forms window: byte constants that build command frames
 * for the local radio node, for remote network nodes and for broadcasts, sizes for grid columns
 * and alarm text boxes, fields for e-mail and text alarms, Windows audio sessions, USB handles,
 * polling counters and spectrum plots, and the control fields for its tabs. The command constants
 * nest: a first byte picks a group such as GET_LOCAL_NODE or SET_NETWORK_NODE, and each following
 * byte picks a sub-command or argument inside that group. Because of that nesting the same small
 * values recur at every level, so a byte means something only together with the bytes before it.
 * Most fields are per instance; the few public statics are shared by every FrmMain instance and
 * can be read without one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices; // required for SetupDiGetClassDevs
using System.Threading; // used for threading sleep and wait
using System.IO; // used for file handling
using System.IO.Ports;
using FTD2XX_NET;       // this is the original driver for the Serial to USB bridge
using CoreAudio;        // used for handling wasapi and associate Windows audio API
using Northwoods.Go;
using System.Diagnostics; // for method EventLog
using System.Net.Mail;      // used for SMTP email
using System.Net;           // Used for TCPconfig class

using System.Runtime.CompilerServices;

namespace BriveNia
{
    partial class FrmMain : Form, IFormAdministrator
    {
        private String FOTALogMessage;
        /// <summary>
        /// Set to 5, the same as the number of static Message1Triggered to Message5Triggered flags
        /// declared below. It is a const, so its value is fixed when the code is built.
        /// </summary>
        private const Int32 NumberOfMessages = 5;
        /// <summary>
        /// Held in milliseconds. It is a plain instance field, not a const, so it can be changed
        /// while the form runs; until then it holds 2000, which is two seconds.
        /// </summary>
        private int TimeoutPeriod = 2000; // default to 2000 mS

        /// <summary>
        /// MailMessage comes from System.Net.Mail and implements IDisposable. Each of these fields
        /// keeps its message object alive until the field is given a new value.
        /// </summary>
        String mtoEmail1;
        String mtoEmail2;
        MailMessage message1;
        MailMessage message2;
        MailMessage message4;
        MailMessage message5;

        String mToText1 = "";
        String mToText2 = "";

        /// <summary>
        /// MMDevice comes from the CoreAudio library, which wraps the Windows audio endpoint
        /// (WASAPI) interfaces. Each field can refer to one audio endpoint.
        /// </summary>
        MMDevice device1;
        MMDevice device2;

        /// <summary>
        /// SimpleAudioVolume wraps one Windows audio session's volume control, whose master volume
        /// is a scalar from 0.0 (silent) to 1.0 (full). StartVolume is a float so that it can hold
        /// a value on that same scale.
        /// </summary>
        SimpleAudioVolume ChromeAppVolume;
        SimpleAudioVolume IEAppVolume;
        float StartVolume;

        bool Logging = false;

        /// <summary>
        /// These flags are public and static, so they belong to the class rather than to one
        /// window, and any code that can reach FrmMain can set or clear them without a form
        /// reference. Together with Message3Triggered to Message5Triggered below they make five
        /// flags, matching NumberOfMessages.
        /// </summary>
        static public Boolean Message1Triggered;    // Used to control emails and text messages
        static public Boolean Message2Triggered;

        static public Boolean Message3Triggered;
        static public Boolean Message4Triggered;
        static public Boolean Message5Triggered;

        bool Playback;

        /// <summary>
        /// Stays null until a byte array is assigned, so any code that reads it has to handle the
        /// null case first.
        /// </summary>
        Byte[] STUFileArray;

        private String CurrentTime;
        private byte STUFileSize1;
        private byte STUFileSize2;
        private byte STUFileSize3;

        #region CLASSES
        // =========================================================================
        // CLASS DECLARATIONS
        // =========================================================================

        // Used to determine device type detected
        private enum ProductModelCode
        {
            /// <summary>
            /// Each member has an explicit value, so the codes do not depend on declaration order.
            /// The largest, 0x1002, fits in 16 bits, so every member can be cast to or from a
            /// ushort without loss. Two codes, 0x0001 and 0x0003, are both listed as a master.
            /// </summary>
            ARNMS_MASTER_MODEL             = 0x0001,       // MASTER
            ARNMS_MASTER_MODEL_NO_SCABBLED = 0x0003,       // MASTER
            ARNMS_GUEST_MODEL              = 0x1001,       // GATEWAY or RELAY node
            ARNMS_GUEST_MODEL_AUDIO        = 0x1002        // RELAY node without spectrum analyzer
        };

        #endregion // CLASSES

        #region  CONSTANTS
        // =========================================================================
        // CONSTANTS
        // =========================================================================

        // Constants specific to the alarm tab individual text boxes
        private const Int32 COL1 = 25;
        /// <summary>
        /// The thirteen COL values, COL1 through COL13, add up to 935 (25 + 390 + 70 + 70 + 100 +
        /// 70 + seven times 30), which is their total span if all thirteen are laid side by side.
        /// COL7 through COL13 share the value 30.
        /// </summary>
        private const Int32 COL2 = 390;
        private const Int32 COL3 = 70;
        private const Int32 COL4 = 70;
        private const Int32 COL5 = 100;
        private const Int32 COL6 = 70;
        private const Int32 COL7 = 30;
        private const Int32 COL8 = 30;
        private const Int32 COL9 = 30;
        private const Int32 COL10 = 30;
        private const Int32 COL11 = 30;
        private const Int32 COL12 = 30;
        private const Int32 COL13 = 30;

        /// <summary>
        /// Public and mutable, so any code holding a FrmMain reference can change it. It starts at
        /// 0 and nothing in this declaration limits how large it can grow.
        /// </summary>
        public Int32 NumberOfRegisteredNodes = 0;          // URT list number of active nodes in the network
        // Contants used for dataGridViewNetwork DataGridView in Master Mode
        private const Int32 SS2Cols = 18;

        /// <summary>
        /// SS2Cols is 18, which matches the number of Col* constants declared from here through
        /// ColMuteLED. If a column constant is added or removed, this count no longer matches the
        /// list.
        /// </summary>
        private const Int32 ColNetID = 30;
        private const Int32 ColNodeName = 120;
        private const Int32 ColGuid = 120;

        private const Int32 ColAppFW = 38;
        private const Int32 ColBootFW = 40;
        private const Int32 ColAutoMan = 47;
        private const Int32 ColRxCh = 40;
        private const Int32 ColTxCh = 40;
        private const Int32 ColMyUplink = 120;

        /// <summary>
        /// The left and right RSSI columns share one value (90), so the two sides are given equal
        /// room. ColAudioAvgLEDBar below uses the same number.
        /// </summary>
        private const Int32 ColRSSILeft = 90;
        private const Int32 ColRSSIRight = 90;

        private const Int32 ColPktLoss = 40;
        private const Int32 ColPollLoss = 35;
        private const Int32 ColVolSlider = 80;

        /// <summary>
        /// These four values cover the audio columns: a level bar, its text, and two indicator
        /// columns (clip and mute) that share the value 35.
        /// </summary>
        private const Int32 ColAudioAvgLEDBar = 90;
        private const Int32 ColAudioAvgText = 35;
        private const Int32 ColClipLED = 35;
        private const Int32 ColMuteLED = 35;

        string triggerString;


        // Command byte to remote rover node
        public const byte SET_RNMS_NODE = 0x05;

        // Data bytes next follow
        public const byte SET_RNMS_NODE_AUDIO_VOLUME = 0x01; // get audio volume
        /// <summary>
        /// Both audio sub-bytes sit under SET_RNMS_NODE (0x05). That group value equals
        /// SET_BROADCAST_NODE and SET_NETWORK_NODE_RADIO, so C# does not allow two of these
        /// constants as case labels in the same switch over one byte.
        /// </summary>
        public const byte SET_RNMS_NODE_AUDIO_DELAY = 0x02;  // get audio delay

        // Following commands sent only to built-in rover node
        public const byte GET_RNMS_SYSTEM_UPDATE = 0x03;    // NMS service command

        // Following commands sent only to built-in rover node
        public const byte SET_RNMS_SYSTEM_UPDATE = 0x06;    // NMS service command

        /// <summary>
        /// A public const is copied into every assembly that uses it when that assembly is built.
        /// Changing this value therefore means rebuilding all code that refers to it, not just this
        /// form.
        /// </summary>
        public const int MAX_ROVER_NODES = 10;              // Master can only talk to this number of nodes

        /// <summary>
        /// All three flags start false, so scheduling, zone mute and manual mute are off until code
        /// turns them on.
        /// </summary>
        private bool SchedulerEnabled = false;
        private bool ZoneMuteEnabled = false;
        private bool ManualMuteEnabled = false;
        // CONSTANTS
        // =========================================================================

        // Following commands to Radio Core
        private const byte NO_RESPONSE_MSP	= 0xFE;
        /// <summary>
        /// NO_RESPONSE_MSP and NO_RESPONSE_DSP have the same value, 0xFE. A byte equal to 0xFE
        /// cannot, on its own, tell which of the two names it came from; the same value is also
        /// used by SET_NETWORK_NODE_ASSIGN_NODE_ID and SET_NETWORK_NODE_TXTEST.
        /// </summary>
        private const byte NO_RESPONSE_DSP	= 0xFE; 

        // GET commands
        private const byte GET_LOCAL_NODE = 0x01;

        // next data byte following above command
        private const byte GET_LOCAL_NODE_SYSTEM = 0x01;

        // next data byte following above command
        private const byte GET_LOCAL_NODE_SYSTEM_MSP_CONFIG = 0x01;

        // next data byte following above command
        private const byte GET_LOCAL_NODE_SYSTEM_DSP_FW_VER = 0x02;

        // next data byte following above command
        private const byte GET_LOCAL_NODE_SYSTEM_POLL = 0x04;

        // next data byte following above command
        private const byte GET_LOCAL_NODE_SYSTEM_POLL1 = 0x01;

        // next data byte following above command
        private const byte GET_LOCAL_NODE_SYSTEM_POLL2 = 0x02;

        // Get the ICM (Inter-core messaging) UCC from the buffer
        private const byte GET_LOCAL_NODE_SYSTEM_UCC_BUFFER = 0x05;

        // Get the temperature
        private const byte GET_LOCAL_NODE_SYSTEM_TEMPERATURE = 0x06;

        /// <summary>
        /// Following the nesting that the comments above describe, reading the DCC buffer is the
        /// byte sequence GET_LOCAL_NODE 0x01, GET_LOCAL_NODE_SYSTEM 0x01, then 0x07. Reading the
        /// FOTA header is 0x01, 0x01, 0x08.
        /// </summary>
        private const byte GET_LOCAL_NODE_SYSTEM_DCC_BUFFER = 0x07;

        private const byte GET_LOCAL_NODE_SYSTEM_FOTA_HEADER = 0x08;

        // next data byte following above command
        private const byte GET_LOCAL_NODE_RADIO = 0x02;

        // next data bytes following above command.. specfically GET RADIO settings

        // 3. Get channel status in RAM table.. i.e. return RSSI, Noise, Interference
        //      arguments.  LSB channel number, Highest, 1 = channel in RAM table is valid,
        //      0 = channel in RAM is not measured and therefore invalid.  0x0B or 11 requires
        //      header packet too..  which makes the total bytes 12 next..
        private const byte GET_LOCAL_NODE_RADIO_CHANNEL_SCAN = 0x01;
        /// <summary>
        /// Radio reads sit under GET_LOCAL_NODE_RADIO (0x02). Reading the TX register set is
        /// therefore 0x01, 0x02, 0x02, and reading the RX register set is 0x01, 0x02, 0x03.
        /// </summary>
        private const byte GET_LOCAL_NODE_RADIO_TX_REGS = 0x02;
        private const byte GET_LOCAL_NODE_RADIO_RX_REGS = 0x03;
        // 4. GET TX LOAD ARRAY.. so dont use above command
        private const byte GET_LOCAL_NODE_RADIO_TX_REGLIST = 0x04;
        // 5. GET RX LOAD ARRAY.. so dont use above command
        private const byte GET_LOCAL_NODE_RADIO_RX_REGLIST = 0x05;

        /// <summary>
        /// The matching SET_LOCAL_NODE_RADIO sub-bytes use different numbers: FEM gain is 0x0E
        /// there, antenna selection mode is 0x0F and antenna config is 0x09. A GET sub-byte cannot
        /// be reused to build the SET frame for the same setting.
        /// </summary>
        private const byte GET_LOCAL_NODE_RADIO_FEM_GAIN = 0x06;
        private const byte GET_LOCAL_NODE_RADIO_ANT_SEL_MODE = 0x07;
        private const byte GET_LOCAL_NODE_RADIO_CURRENT_ANT = 0x08;
        private const byte GET_LOCAL_NODE_RADIO_CURRENT_TX_ANT = 0x09;

        private const byte GET_LOCAL_NODE_RADIO_ANTENNA_CONFIG = 0x0A;

        // next data bytes following above command
        private const byte GET_LOCAL_NODE_AUDIO = 0x03;

        /// <summary>
        /// These two sub-bytes sit under GET_LOCAL_NODE_AUDIO (0x03): an AGC config read is 0x01,
        /// 0x03, 0x01. Switching AGC on or off uses a different value on the SET side,
        /// SET_LOCAL_NODE_AUDIO_AGC (0x04).
        /// </summary>
        private const byte GET_LOCAL_NODE_AUDIO_AGC_CONFIG = 0x01;
        private const byte GET_LOCAL_NODE_AUDIO_AGC_FLAGS = 0x02;

        // SET commands
        private const byte SET_LOCAL_NODE = 0x02;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_SYSTEM = 0x01;

        /// <summary>
        /// Following the nesting that the comments above describe, a boot firmware update starts
        /// with SET_LOCAL_NODE 0x02, SET_LOCAL_NODE_SYSTEM 0x01, this 0x04, then 0x00. An
        /// application firmware update ends with 0x01 instead.
        /// </summary>
        private const byte SET_LOCAL_NODE_SYSTEM_FIRMWARE_UPDATE = 0x04;
        private const byte SET_LOCAL_NODE_SYSTEM_BOOT_FIRMWARE_UPDATE = 0x00;
        private const byte SET_LOCAL_NODE_SYSTEM_APP_FIRMWARE_UPDATE = 0x01;

        /// <summary>
        /// The session sub-command follows 0x0E and takes one of five values. END is 0x00, START
        /// 0x01, INIT 0x02 and TXFILE 0x03, while ABORT sits apart at 0xFF. Starting a session
        /// would be 0x02, 0x01, 0x0E, 0x01.
        /// </summary>
        private const byte SET_LOCAL_NODE_SYSTEM_FOTA_FIRMWARE_SESSION = 0x0E;
        private const byte SET_LOCAL_NODE_SYSTEM_FOTA_FIRMWARE_SESSION_END = 0x00;
        private const byte SET_LOCAL_NODE_SYSTEM_FOTA_FIRMWARE_SESSION_START = 0x01;
        private const byte SET_LOCAL_NODE_SYSTEM_FOTA_FIRMWARE_SESSION_INIT = 0x02;     // NMS S-Command 2 Images
        private const byte SET_LOCAL_NODE_SYSTEM_FOTA_FIRMWARE_SESSION_TXFILE = 0x03;   // NMS S-Command 3 Clients

        private const byte SET_LOCAL_NODE_SYSTEM_FOTA_FIRMWARE_SESSION_ABORT = 0xFF;

        /// <summary>
        /// These values are separate from SET_LOCAL_NODE_FOTA_SAVE_TO_FLASH (0xFC) further down.
        /// The two save-to-flash names carry different bytes, so the right one must be picked for
        /// the frame being built.
        /// </summary>
        private const byte SET_LOCAL_NODE_SYSTEM_FOTA_FIRMWARE_PACKET = 0x02;
        private const byte SET_LOCAL_NODE_SYSTEM_FOTA_SAVE_TO_FLASH = 0x08;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_SYSTEM_RESET_UCC = 0x03;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_SYSTEM_DSP_GUID = 0x04;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_SYSTEM_OP_MODE = 0x05;

        // next data byte following above command
        // op_mode = 0 is reserved, Boot Mode
        private const byte OPMODE_MASTER = 0x01;
        /// <summary>
        /// These op-mode bytes do not match the tab index constants below. OPMODE_RELAY is 3 while
        /// RELAY_MODE_TAB is 1, and tab index 3 is SYSTEM_SETUP_TAB, so an op mode cannot be used
        /// directly as a tab index.
        /// </summary>
        private const byte OPMODE_RELAY = 0x03;
        private const byte OPMODE_SPECTRUM_ANALYZER = 0x04;
        private const byte OPMODE_SET_UP = 0x05;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_SYSTEM_NETWORK_TYPE = 0x06;

        // Arguments
        private const byte SET_LOCAL_NODE_SYSTEM_NETWORK_TYPE_UNMANAGED = 0x00;
        /// <summary>
        /// These are the argument bytes that follow SET_LOCAL_NODE_SYSTEM_NETWORK_TYPE (0x06): 0x00
        /// for unmanaged and 0x01 for managed.
        /// </summary>
        private const byte SET_LOCAL_NODE_SYSTEM_NETWORK_TYPE_MANAGED = 0x01;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_SYSTEM_NETWORK_SECURITY = 0x07;

        // Arguments
        private const byte SET_LOCAL_NODE_SYSTEM_NETWORK_SECURITY_OPEN = 0x00;
        /// <summary>
        /// Following the nesting that the comments above describe, choosing secure networking is
        /// 0x02, 0x01, 0x07, 0x01, and choosing open networking ends with 0x00 instead.
        /// </summary>
        private const byte SET_LOCAL_NODE_SYSTEM_NETWORK_SECURITY_SECURE = 0x01;
        // next data byte following above command
        private const byte SET_LOCAL_NODE_SYSTEM_POLL_LIST = 0x09;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_SYSTEM_ALO = 0x0A;

        // Arguments
        private const byte SET_LOCAL_NODE_SYSTEM_ALO_OFF = 0x00;
        /// <summary>
        /// OFF 0x00, ON 0x01 and THRESHOLD 0x02 are the same argument values as
        /// SET_NETWORK_NODE_ALO_OFF, _ON and _THRESHOLD. A local frame and a remote frame therefore
        /// carry the same argument byte for the same ALO choice.
        /// </summary>
        private const byte SET_LOCAL_NODE_SYSTEM_ALO_ON = 0x01;
        private const byte SET_LOCAL_NODE_SYSTEM_ALO_THRESHOLD = 0x02;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_SYSTEM_RESET_PARAMS = 0x0C;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_SYSTEM_TX_DIVERSITY = 0x0D;

        // Arguments
        private const byte SET_LOCAL_NODE_SYSTEM_TX_DIVERSITY_OFF = 0x00;
        /// <summary>
        /// As with the ALO arguments, 0x00 means off and 0x01 means on. RXDiversityState below uses
        /// these same two numbers.
        /// </summary>
        private const byte SET_LOCAL_NODE_SYSTEM_TX_DIVERSITY_ON = 0x01;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_SYSTEM_RX_DIVERSITY = 0x0E;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_SYSTEM_MCLK = 0x0F;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_SYSTEM_MACRO = 0x0A;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_SYSTEM_SET_TEST_PORT = 0x10;
 
        // END - next data byte following above command

        // next data byte following above command
        private const byte SET_LOCAL_NODE_RADIO = 0x02;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_RADIO_TX_CHANNEL = 0x01;

        // Arguments
        private const byte SET_LOCAL_NODE_RADIO_TX_CHANNEL1 = 0x01;

        // Arguments
        private const byte SET_LOCAL_NODE_RADIO_TX_CHANNEL1_DN = 0x00;
        /// <summary>
        /// Following the nesting that the comments above describe, stepping TX channel 1 up is
        /// SET_LOCAL_NODE 0x02, SET_LOCAL_NODE_RADIO 0x02, TX_CHANNEL 0x01, TX_CHANNEL1 0x01, then
        /// UP 0x01.
        /// </summary>
        private const byte SET_LOCAL_NODE_RADIO_TX_CHANNEL1_UP = 0x01;

        // Arguments
        private const byte SET_LOCAL_NODE_RADIO_TX_CHANNEL2 = 0x02;

        // Arguments
        private const byte SET_LOCAL_NODE_RADIO_TX_CHANNEL2_DN = 0x00;
        /// <summary>
        /// Stepping TX channel 2 down follows the same path as channel 1 but ends 0x01, 0x02, 0x00.
        /// In every channel group here, down is 0x00 and up is 0x01.
        /// </summary>
        private const byte SET_LOCAL_NODE_RADIO_TX_CHANNEL2_UP = 0x01;

        // Arguments
        private const byte SET_LOCAL_NODE_RADIO_RX_CHANNEL = 0x02;

        // Arguments
        private const byte SET_LOCAL_NODE_RADIO_RX_CHANNEL_DN = 0x00;
        /// <summary>
        /// The RX channel arguments keep the same rule as both TX channels: 0x00 steps down and
        /// 0x01 steps up.
        /// </summary>
        private const byte SET_LOCAL_NODE_RADIO_RX_CHANNEL_UP = 0x01;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_RADIO_PA_POWER = 0x03;
        /// <summary>
        /// Transmission is switched by two separate sub-bytes, TX_ON 0x06 and TX_OFF 0x07, rather
        /// than by one sub-byte followed by an on or off argument. MOD_CW and MOD_PACKETS likewise
        /// each have their own sub-byte.
        /// </summary>
        private const byte SET_LOCAL_NODE_RADIO_MOD_CW = 0x04;
        private const byte SET_LOCAL_NODE_RADIO_MOD_PACKETS = 0x05;
        private const byte SET_LOCAL_NODE_RADIO_TX_ON = 0x06;
        private const byte SET_LOCAL_NODE_RADIO_TX_OFF = 0x07;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_RADIO_ANT = 0x08;      // antenna selection

        // next data byte following above command
        private const byte SET_LOCAL_NODE_RADIO_ANTENNA_CONFIG = 0x09;          // Antenna config

        // next data byte following above command
        private const byte SET_LOCAL_NODE_RADIO_TXENABLE = 0x0A;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_RADIO_CHANNEL_SEL_MODE = 0x0B;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_RADIO_RX_RESCAN = 0x0C;
        /// <summary>
        /// From 0x0C to 0x11 the radio sub-bytes keep rising by one each, continuing after
        /// SET_LOCAL_NODE_RADIO_CHANNEL_SEL_MODE (0x0B).
        /// </summary>
        private const byte SET_LOCAL_NODE_RADIO_ALO_RESCAN = 0x0D;
        private const byte SET_LOCAL_NODE_RADIO_FEM_GAIN = 0x0E;
        private const byte SET_LOCAL_NODE_RADIO_ANT_SEL_MODE = 0x0F;
        private const byte SET_LOCAL_NODE_RADIO_FHSS = 0x10;

        private const byte SET_LOCAL_NODE_RADIO_RESET = 0x11;
 
        // END - next data byte following above command

        // next data byte following above command
        private const byte SET_LOCAL_NODE_AUDIO = 0x03;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_AUDIO_INPUT_GAIN = 0x01;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_AUDIO_OUTPUT_GAIN = 0x02;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_AUDIO_DELAY = 0x03;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_AUDIO_AGC = 0x04;

        // Arguments
        private const byte SET_LOCAL_NODE_AUDIO_AGC_OFF = 0x00;
        /// <summary>
        /// These are the arguments that follow SET_LOCAL_NODE_AUDIO_AGC (0x04), so turning AGC on
        /// is 0x02, 0x03, 0x04, 0x01.
        /// </summary>
        private const byte SET_LOCAL_NODE_AUDIO_AGC_ON = 0x01;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_AUDIO_MUTE = 0x05;

        // Arguments
        private const byte SET_LOCAL_NODE_AUDIO_MUTE_OFF = 0x00;
        /// <summary>
        /// Three different local mute sub-bytes exist: AUDIO_MUTE 0x05, IAMP_MUTE 0x0A and NMS_MUTE
        /// 0x0B. Each takes 0x00 for off and 0x01 for on, so the sub-byte, not the argument, picks
        /// which mute changes.
        /// </summary>
        private const byte SET_LOCAL_NODE_AUDIO_MUTE_ON = 0x01;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_AUDIO_OUT_MODE = 0x07;

        // Arguments
        private const byte SET_LOCAL_NODE_AUDIO_OUT_MODE_LEFT_AND_RIGHT = 0x01;
        /// <summary>
        /// These output-mode values match SET_NETWORK_NODE_AUDIO_OUT_LEFT_AND_RIGHT (0x01), _LEFT
        /// (0x02) and _RIGHT (0x03). Only the network set adds LEFT_PLUS_RIGHT (0x04), which has no
        /// local counterpart here.
        /// </summary>
        private const byte SET_LOCAL_NODE_AUDIO_OUT_MODE_LEFT = 0x02;
        private const byte SET_LOCAL_NODE_AUDIO_OUT_MODE_RIGHT = 0x03;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_AUDIO_MODE = 0x08;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_AUDIO_IAMP_ENABLE = 0x09;

        // Arguments
        private const byte SET_LOCAL_NODE_AUDIO_IAMP_OFF = 0x00;
        /// <summary>
        /// These are the arguments for SET_LOCAL_NODE_AUDIO_IAMP_ENABLE (0x09): 0x00 for off and
        /// 0x01 for on.
        /// </summary>
        private const byte SET_LOCAL_NODE_AUDIO_IAMP_ON = 0x01;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_AUDIO_IAMP_MUTE = 0x0A;

        // Arguments
        private const byte SET_LOCAL_NODE_AUDIO_IAMP_MUTE_OFF = 0x00;
        /// <summary>
        /// These are the arguments for SET_LOCAL_NODE_AUDIO_IAMP_MUTE (0x0A): 0x00 to clear the
        /// mute and 0x01 to set it.
        /// </summary>
        private const byte SET_LOCAL_NODE_AUDIO_IAMP_MUTE_ON = 0x01;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_AUDIO_NMS_MUTE = 0x0B;

        // Arguments
        private const byte SET_LOCAL_NODE_AUDIO_NMS_MUTE_OFF = 0x00;
        /// <summary>
        /// The local detection threshold below is 0x0D, while the remote
        /// SET_NETWORK_NODE_AUDIO_DET_THRESH is 0x0E, so the same setting uses different sub-bytes
        /// locally and remotely.
        /// </summary>
        private const byte SET_LOCAL_NODE_AUDIO_NMS_MUTE_ON = 0x01;

        // next data byte following above command
        private const byte SET_LOCAL_NODE_AUDIO_DET_THRESH = 0x0D;

        // end SET commands to Radio Core

        // Next argument following this command specifies how many 128 byte packets to write to file on MASTER
        // This command is sent to RELAY node by MASTER when saving an array of packets received from RELAY node
        // This command is sent to MASTER node by GUI when saving an array of packets
        private const byte SET_LOCAL_NODE_FOTA_SAVE_TO_FLASH        = 0xFC;                                      
        /// <summary>
        /// SAVE_TO_FLASH (0xFC) has the same value as SET_NETWORK_WIDE_POLL. If its packet count
        /// travels as one byte, one save covers at most 255 × 128 = 32,640 bytes.
        /// </summary>
        private const byte SET_LOCAL_NODE_FOTA_SEND_PACKET		    = 0xFB;			// This command is sent from MASTER to RELAY

        // Next argument following this command specifies which network node
        private const byte GET_NETWORK_NODE = 0x03;                 // sent from GCS/HOST ---> MASTER --> NETWORK

        // Command byte sent to remote rover node
        public const byte SET_NETWORK_NODE = 0x04;

        //Following command sent to remote rover node
        public const byte SET_NETWORK_WIDE_POLL = 0xFC;

        //Following command sent to nearest rover node
        public const byte SET_NETWORK_NODE_ASSIGN_NODE_ID = 0xFE;

        // next data byte following above command
        public const byte SET_NETWORK_NODE_UPDATE_DSP_LIST = 0x01;

        // next data byte following above command
        public const byte SET_NETWORK_NODE_POLL = 0x02;

        // next data byte following above command
        public const byte SET_NETWORK_NODE_POLL_1 = 0x01;
        /// <summary>
        /// These are sub-bytes after SET_NETWORK_NODE_POLL (0x02). POLL_9 jumps to 0x09, which
        /// leaves 0x04 to 0x06 free for the RSA scan polls below.
        /// </summary>
        public const byte SET_NETWORK_NODE_POLL_2 = 0x02;
        public const byte SET_NETWORK_NODE_POLL_3 = 0x03;
        public const byte SET_NETWORK_NODE_POLL_9 = 0x09;

        /// <summary>
        /// The RSA scan polls take 0x04 to 0x06 in the same numbering as the node polls. Together
        /// with POLL_1 to POLL_3 and POLL_9 that gives seven distinct values: 1, 2, 3, 4, 5, 6 and
        /// 9.
        /// </summary>
        public const byte SET_RSA_CHANNEL_SCAN_POLL_1 = 0x04;
        public const byte SET_RSA_CHANNEL_SCAN_POLL_2 = 0x05;
        public const byte SET_RSA_CHANNEL_SCAN_POLL_3 = 0x06;

        /// <summary>
        /// The remote ALO group reuses the local OFF, ON and THRESHOLD numbers and adds
        /// RESCAN_REQUEST as 0x03.
        /// </summary>
        public const byte SET_NETWORK_NODE_ALO = 0x03;
        public const byte SET_NETWORK_NODE_ALO_OFF = 0x00;
        public const byte SET_NETWORK_NODE_ALO_ON = 0x01;
        public const byte SET_NETWORK_NODE_ALO_THRESHOLD = 0x02;
        public const byte SET_NETWORK_NODE_ALO_RESCAN_REQUEST = 0x03;

        /// <summary>
        /// Under the remote audio group (0x04), the fourteen sub-bytes from GAIN 0x01 to DET_THRESH
        /// 0x0E each appear once. The IN_MODE and OUT_MODE names that follow are the argument bytes
        /// for those two sub-bytes, not further sub-commands.
        /// </summary>
        public const byte SET_NETWORK_NODE_AUDIO = 0x04;
        public const byte SET_NETWORK_NODE_AUDIO_GAIN = 0x01;
        public const byte SET_NETWORK_NODE_AUDIO_DELAY = 0x02;
        public const byte SET_NETWORK_NODE_AUDIO_IN_MODE = 0x03;
        public const byte SET_NETWORK_NODE_AUDIO_IN_MODE_BALANCED_MONO = 0x01;
        public const byte SET_NETWORK_NODE_AUDIO_IN_MODE_UNBALANCED_MONO = 0x02;
        public const byte SET_NETWORK_NODE_AUDIO_IN_MODE_UNBALANCED_STEREO = 0x03;
        public const byte SET_NETWORK_NODE_AUDIO_OUT_MODE = 0x04;
        public const byte SET_NETWORK_NODE_AUDIO_OUT_LEFT_AND_RIGHT = 0x01;
        public const byte SET_NETWORK_NODE_AUDIO_OUT_LEFT = 0x02;
        /// <summary>
        /// LEFT_PLUS_RIGHT (0x04) is declared before RIGHT (0x03), so declaration order is not
        /// numeric order. Read the values rather than the order of the lines.
        /// </summary>
        public const byte SET_NETWORK_NODE_AUDIO_OUT_LEFT_PLUS_RIGHT = 0x04;
        public const byte SET_NETWORK_NODE_AUDIO_OUT_RIGHT = 0x03;
        public const byte SET_NETWORK_NODE_AUDIO_DELAY_MODE = 0x05;
        /// <summary>
        /// The remote mute sub-byte here is 0x06, while the local SET_LOCAL_NODE_AUDIO_MUTE is
        /// 0x05. The same action uses a different number depending on whether the frame goes to the
        /// local node or to a network node.
        /// </summary>
        public const byte SET_NETWORK_NODE_AUDIO_MUTE = 0x06;
        public const byte SET_NETWORK_NODE_AUDIO_NET_MUTE = 0x07;
        public const byte SET_NETWORK_NODE_AUDIO_DRC = 0x08;
        public const byte SET_NETWORK_NODE_AUDIO_IAMP_MUTE = 0x09;
        public const byte SET_NETWORK_NODE_AUDIO_IAMP_SHDN = 0x0A;
        public const byte SET_NETWORK_NODE_AUDIO_BBOOST_ENABLE = 0x0B;
        public const byte SET_NETWORK_NODE_AUDIO_BEEP = 0x0C;
        public const byte SET_NETWORK_NODE_AUDIO_IAMP_GAIN = 0x0D;
        public const byte SET_NETWORK_NODE_AUDIO_DET_THRESH = 0x0E;
    
        /// <summary>
        /// Unlike the local radio set, where one channel sub-byte takes an up or down argument, the
        /// remote radio group gives each direction its own sub-byte: PA power up 0x01, down 0x02,
        /// TX channel up 0x03, down 0x04.
        /// </summary>
        public const byte SET_NETWORK_NODE_RADIO = 0x05;
        public const byte SET_NETWORK_NODE_RADIO_PA_POWER_UP = 0x01;
        public const byte SET_NETWORK_NODE_RADIO_PA_POWER_DOWN = 0x02;
        public const byte SET_NETWORK_NODE_RADIO_TX_CHAN_UP = 0x03;
        public const byte SET_NETWORK_NODE_RADIO_TX_CHAN_DOWN = 0x04;
        public const byte SET_NETWORK_NODE_RADIO_RX_RESCAN = 0x05;
        public const byte SET_NETWORK_NODE_RADIO_TX_ENABLE = 0x06;
        public const byte SET_NETWORK_NODE_RADIO_RSA_SCAN = 0x07;
        public const byte SET_NETWORK_NODE_RADIO_CHAN_SELECT_MODE = 0x08;
        /// <summary>
        /// RX_ANT is followed by LEFT 0x01 or RIGHT 0x02, while current_antenna uses 0 for left and
        /// 1 for right. The two codings differ by one: left 0 maps to 0x01 and right 1 maps to
        /// 0x02.
        /// </summary>
        public const byte SET_NETWORK_NODE_RADIO_RX_ANT = 0x09;
        public const byte SET_NETWORK_NODE_RADIO_LEFT_ANT = 0x01;
        public const byte SET_NETWORK_NODE_RADIO_RIGHT_ANT = 0x02;
        /// <summary>
        /// The per-side antenna configuration uses two separate sub-bytes, 0x0A for the left
        /// antenna and 0x0B for the right.
        /// </summary>
        public const byte SET_NETWORK_NODE_RADIO_LEFT_ANT_CONFIG = 0x0A;
        public const byte SET_NETWORK_NODE_RADIO_RIGHT_ANT_CONFIG = 0x0B;

        /// <summary>
        /// Within the remote system group (0x06), the sub-bytes used are 0x01, 0x02, 0x05 to 0x0B,
        /// and 0x0D for LOG_TEMPERATURE.
        /// </summary>
        public const byte SET_NETWORK_NODE_SYSTEM = 0x06;
        public const byte SET_NETWORK_NODE_SYSTEM_RESET_PARAMS = 0x01;
        public const byte SET_NETWORK_NODE_SYSTEM_RPT = 0x02;
        public const byte SET_NETWORK_NODE_SYSTEM_LOG_TELEMETRY = 0x05;
        public const byte SET_NETWORK_NODE_SYSTEM_CHARGE_CURRENT = 0x06;
        public const byte SET_NETWORK_NODE_SYSTEM_BATTERY_COUNT = 0x07;
        public const byte SET_NETWORK_NODE_SYSTEM_SUSPEND_CHARGER = 0x08;
        public const byte SET_NETWORK_NODE_SYSTEM_DMT_ENABLE = 0x09;
        public const byte SET_NETWORK_NODE_SYSTEM_SLEEP = 0x0A;
        public const byte SET_NETWORK_NODE_SYSTEM_DISCONNECT = 0x0B;
        
        // next data byte following above command
        public const byte SET_NETWORK_NODE_SYSTEM_LOG_TEMPERATURE = 0x0D;

        /// <summary>
        /// TXTEST 0xFE, PAENABLE 0xFD and FOTA_COMMAND 0xFF sit at the top of the byte range. They
        /// do not clash with the remote group bytes 0x01 to 0x06 used alongside them.
        /// </summary>
        public const byte SET_NETWORK_NODE_TXTEST = 0xFE;
        public const byte SET_NETWORK_NODE_PAENABLE = 0xFD;
        public const byte SET_NETWORK_NODE_SYSTEM_FOTA_COMMAND = 0xFF;
        /// <summary>
        /// START 0x01, END 0x00 and ABORT 0xFF match the local FOTA session values. The value 0x02
        /// differs, though: here it means RESTART, while the local
        /// SET_LOCAL_NODE_SYSTEM_FOTA_FIRMWARE_SESSION_INIT is also 0x02.
        /// </summary>
        public const byte SET_NETWORK_NODE_SYSTEM_FOTA_SESSION_START = 0x01;
        public const byte SET_NETWORK_NODE_SYSTEM_FOTA_SESSION_RESTART = 0x02;
        public const byte SET_NETWORK_NODE_SYSTEM_FOTA_SESSION_END = 0x00;
        public const byte SET_NETWORK_NODE_SYSTEM_FOTA_SESSION_ABORT = 0xFF;

        /// <summary>
        /// The broadcast audio group is 0x02, while the remote network audio group is 0x04. The
        /// mute sub-byte 0x06 matches SET_NETWORK_NODE_AUDIO_MUTE, but the group byte in front of
        /// it differs.
        /// </summary>
        public const byte SET_BROADCAST_NODE = 0x05;
        public const byte SET_BROADCAST_NODE_AUDIO = 0x02;
        public const byte SET_BROADCAST_NODE_AUDIO_MUTE = 0x06;

        // Arguments
        public const byte SET_BROADCAST_NODE_AUDIO_MUTE_OFF = 0x00;
        public const byte SET_BROADCAST_NODE_AUDIO_MUTE_ON = 0x01;

        /// <summary>
        /// The broadcast system group is 0x04, while the remote network system group is 0x06.
        /// POLL_TIMEOUT at 0x0C is separate from the macro save (0x03) and load (0x04) sub-bytes.
        /// </summary>
        public const byte SET_BROADCAST_NODE_SYSTEM = 0x04;
        public const byte SET_BROADCAST_NODE_SYSTEM_MACRO_SAVE = 0x03;
        public const byte SET_BROADCAST_NODE_SYSTEM_MACRO_LOAD = 0x04;
        public const byte SET_BROADCAST_NODE_SYSTEM_POLL_TIMEOUT = 0x0C;
        #endregion

        #region TYPES
        // =========================================================================
        // TYPES
        // =========================================================================

        private enum RXDiversityState : byte
	{
		/// <summary>
		/// The underlying type is byte and no values are given, so DIVERSITY_OFF is 0 and
		/// DIVERSITY_ON is 1. A cast to byte therefore gives the same values as the TX diversity
		/// OFF and ON arguments.
		/// </summary>
		DIVERSITY_OFF,
		DIVERSITY_ON
	}

        /// <summary>
        /// A struct is a value type, so assigning or passing a DSP_NODE copies it. Changing a copy
        /// leaves the original unchanged, and its single byte limits a node id to 0 to 255.
        /// </summary>
        public struct DSP_NODE
        {
            public byte node; // node id
        }

        #endregion // TYPES

        private RXDiversity RXDiversityMode;
        private int current_polled_node;

        private AudioMode current_audio_mode;

        /// <summary>
        /// A long gives this countdown a far wider range than int if it counts in small units such
        /// as milliseconds.
        /// </summary>
        private long TimeRemaining;
        private bool BroadcastPollingEnabled;
        private bool IndividualPollingEnabled;
        private bool NetPWEnabled;
        private string NetworkPassword;

        // USB device handles
        private IntPtr deviceNotificationHandle;
        /// <summary>
        /// SafeFileHandle releases its operating-system handle when it is disposed or finalized.
        /// deviceNotificationHandle above is a raw IntPtr, which gets no such automatic release.
        /// </summary>
        private Microsoft.Win32.SafeHandles.SafeFileHandle hidHandle;
        public static bool myDeviceDetected;
        private string myDevicePathName;
        private Microsoft.Win32.SafeHandles.SafeFileHandle readHandle;
        private Microsoft.Win32.SafeHandles.SafeFileHandle writeHandle;
        /// <summary>
        /// A second reference of the form's own type. It is null until code assigns it.
        /// </summary>
        private FrmMain FrmMy;

        /// <summary>
        /// Static, so one TCPConfig is shared by every FrmMain instance and stays reachable after a
        /// form closes.
        /// </summary>
        public static TCPConfig myTCPConfig;

        #region Members

        // Transaction using USB or RS485 in progress
        private bool transaction_in_progress = false;
        bool mod_cw = false;
        bool mod_packets = false;

        private op_mode current_op_mode;
        private op_mode previous_op_mode;

        /// <summary>
        /// It starts at 255, outside the stated 1 to 40 range, so a range check sees the initial
        /// value as not yet a valid uplink.
        /// </summary>
        private  int MyNetID = 255;       // Hold Uplink NetID .. valid range 1-40

        private int current_antenna = 0;        // 0 is left, 1 is right
        /// <summary>
        /// An sbyte holds only -128 to 127, so a temperature reading outside that range cannot be
        /// stored here without wrapping or conversion.
        /// </summary>
        public sbyte current_temperature = 0;

        // Static Members

        // The Network Type is either managed or un-managed normally
        static public network_type my_network_type;

        // This is the address of the remote connection such as NMS#100
        static public string IPAddrString;

        // The port on this device I gather
        public int port;
   
        public Boolean ColdStart = false;

        private string current_guid;

        /// <summary>
        /// current_description is static and shared by all instances, while current_guid above
        /// belongs to one form, so the two can refer to different nodes.
        /// </summary>
        public static string current_description;

        public string MSPFWVersionString;
        public string BOOTFWVersionString;

        private ProductModel DeviceType;

        private String PollListString;

        #endregion

        #region Tab Pages

        /// <summary>
        /// These are plain integers with no link to the TabPage objects. Reordering the pages does
        /// not update them, and they differ from the OPMODE_* byte values.
        /// </summary>
        private const Int32 MASTER_MODE_TAB     = 0;
        private const Int32 RELAY_MODE_TAB      = 1;
        private const Int32 SPECTRUM_ANALYZER_TAB = 2;
        private const Int32 SYSTEM_SETUP_TAB    = 3;
        private const Int32 ROVER_TAB           = 4;

        /// <summary>
        /// Starts at 0, which equals MASTER_MODE_TAB.
        /// </summary>
        int PreviousTab = 0;

        #endregion

        int audio_volume_target = 0;
        int audio_delay_target = 0;
        int audio_delay_target_value = 0;            // default to no delay

        /// <summary>
        /// Each step is 500 / 160 ms. Step 80 gives 250 ms, and converting 100 ms back gives 100 ×
        /// 160 / 500 = 32 steps. In integer arithmetic 10 ms gives 1600 / 500 = 3, because the 0.2
        /// is dropped.
        /// </summary>
        public const int MAX_AUDIO_DELAY = 500;         // 500 mS delay over 160 steps gives 3.125 mS resolution
        public const int MAX_AUDIO_DELAY_COUNT = 160;

        private string BackgroundImagePath;

        //====================================================//

        public static bool UCCMON_ACTIVE;                 // Set to true if UCCMON is active (nettool running)

        /// <summary>
        /// It has the same value as MAX_ROVER_NODES but is a separate constant, so changing one
        /// does not change the other.
        /// </summary>
        private const int MAX_DOWNSTREAM_NODES = 10;    // was 12 CFC-100=12	CFC-200 = 7

        int NetworkPollingInterval;

        string NetworkSnapshotString;

        /// <summary>
        /// These node fields are Northwoods Go diagram nodes. They stay null until nodes are
        /// created and placed into the GoView document.
        /// </summary>
        ARLIconicNode new_relay_node;
        ARLIconicNode node_master;
        GoIconicNode node_pc;

        int selected_node; // used to highlight physical device on screen

        bool NodeDescriptionChanged;

        USBLostForm usbLostForm;
            
        /// <summary>
        /// Both start as 20 by 20, so rover and ordinary nodes begin the same size.
        /// </summary>
        SizeF RoverSize = new SizeF(20, 20);
        SizeF NodeSize = new SizeF(20, 20);

        Color NodeTextColor = Color.White;
        Color LinkTextColor = Color.White;

        bool StaticMap;       // static generated map.. not auto generated
        /// <summary>
        /// A scale of 1.0f means no zoom, which makes it a neutral starting value to restore later.
        /// </summary>
        float original_scale = 1.0f;

        // Indicates to SetupDialogBox that users has closed all forms by hitting the X bar
        // this allows the program to continue to start fresh
        public static bool ClosingAllWindows = false;               

        //**************************//

        int NodeConfigArrayPointer = 0;

        #region Spectrum Analyzer Members

        /// <summary>
        /// A const of 10, the same value as MAX_ROVER_NODES and MAX_DOWNSTREAM_NODES but kept
        /// separately.
        /// </summary>
        const int MAX_CHANNELS = 10;
        Iocomp.Classes.PlotFill SignalPlotFill;
        Iocomp.Classes.PlotFill NoisePlotFill;
        Iocomp.Classes.PlotFill InterferenceDensityFill;

        /// <summary>
        /// Unlike the PlotFill fields above, which stay null until assigned, this annotation object
        /// is created when the form object is constructed, before the constructor body runs.
        /// </summary>
        Iocomp.Classes.AnnotationText PlotText = new Iocomp.Classes.AnnotationText();

        /// <summary>
        /// first_pass_sa starts true and sequence_no starts at 0, so the first spectrum pass can be
        /// told apart from later ones.
        /// </summary>
        bool first_pass_sa = true;
        int sequence_no = 0;

        int i;

        int ScanArrayPointer = 0;

        int ArrayOffset = 0;
        const int MATCH_THRESHOLD = 3;      // rssi 3 and counting on calibration


        #endregion

        #region DSP Async Monitor constants and variables

        /// <summary>
        /// Declared as a byte const, so it can never exceed 255. Fifty bytes fits within that.
        /// </summary>
        const byte UCC_BUFFER_SIZE = 50; // 50 bytes were defined in IDU transceiver and idu_common

        /// <summary>
        /// The network-wide limit, MAX_MISSED_NRT_POLLS_ALLOWED at 25, is five times the per-node
        /// limit of 5 below it.
        /// </summary>
        const int MAX_MISSED_POLLS_ALLOWED = 5;
        const int MAX_MISSED_NRT_POLLS_ALLOWED = 25;

        int current_gen1_node;

        int unread_ucc_packet_count = 0;

        bool new_node = false;                  // search UCC queue for new node

        /// <summary>
        /// Declared as float rather than int, so fractional results such as averages and
        /// percentages keep their decimals instead of being truncated.
        /// </summary>
        float missed_polls = 0;
        int NumberOfConnectedNodes = 0;
        int NumberOfSleepingNodes = 0;

        int scaleRange;          // 1 equals 0-1, 2 equals 0 - 2, 3 = 0 - 4,....18 = 0 - 128
        string ChargerStateString;
        string ChargeStatusString;

        float missed_polls_percent = 0;
        /// <summary>
        /// Starts null rather than empty, so code that reads it before assigning it has to handle
        /// null.
        /// </summary>
        string LogMessage = null;

        // Holds the number of NMS devices found using USB (all interfaces)
        int NumberOfWeldaRiaDevicesFound;

        // Holds the number of MSP BSL (boot loader) devices found using USB (all interfaces)
        int NumberOfMSPBSLDevicesFound;
        int NumberOfUSBDevicesFound;
        #endregion
        /// <summary>
        /// These are two separate success flags, one for USB and one general. Setting one does not
        /// set the other.
        /// </summary>
        bool USBTransactionSuccessful;
        bool transaction_successful;

        #region Controls
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// System.Windows.Forms.Timer raises Tick on the UI thread, so its handlers can touch
        /// controls directly. A slow handler freezes the window, and its ticks never run at the
        /// same time as each other.
        /// </summary>
        private System.Windows.Forms.Timer timerUSBTransactionTimeout;
        private Iocomp.Instrumentation.Standard.LedBar ledBarAudioPeakRelay;
        private Iocomp.Instrumentation.Standard.Led ledRightOnlyRelay;
        private Iocomp.Instrumentation.Standard.Led ledLeftOnlyRelay;
        private Iocomp.Instrumentation.Standard.Led ledLeftAndRightRelay;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label labelPollList;
        private System.Windows.Forms.TextBox textBoxPollList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem Delete;
        private System.Windows.Forms.Label labelTemp;
        private System.Windows.Forms.Label labelRadioTemp;
        private System.Windows.Forms.Label labelDegreesF;
        private System.Windows.Forms.RadioButton radioButtonPollingOn;
        private System.Windows.Forms.RadioButton radioButtonPollingOff;
        private System.Windows.Forms.Label labelPollListOff;
        private System.Windows.Forms.Label labelPollListON;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.RadioButton radioButtonAutoChanSel;
        private System.Windows.Forms.RadioButton radioButtonManualChanSel;
        private System.Windows.Forms.Button buttonUCCChanUP;
        private System.Windows.Forms.Button buttonUCCChanDN;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label labelRelayTemp;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button buttonChSelModeManual;
        private System.Windows.Forms.Button buttonChSelModeAuto;
        private System.Windows.Forms.Label label45;
        private Iocomp.Instrumentation.Standard.Led ledChSelAuto;
        private Iocomp.Instrumentation.Standard.Led ledChSelManual;
        private System.Windows.Forms.Button buttonTXEnable;
        private Iocomp.Instrumentation.Standard.Led ledTXEnable;
        private Iocomp.Instrumentation.Standard.Label label46;
        private System.Windows.Forms.Button buttonRescan;
        private Iocomp.Instrumentation.Standard.Led ledRelayAudioClip;
        private System.Windows.Forms.Button buttonRightOnlyRelay;
        private System.Windows.Forms.Button buttonLeftOnlyRelay;
        private System.Windows.Forms.Button buttonLeftAndRightRelay;
        private System.Windows.Forms.GroupBox groupBoxResetParameters;
        private System.Windows.Forms.Button buttonResetParams;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private Iocomp.Instrumentation.Standard.Led ledTXDiversity;
        private System.Windows.Forms.Button buttonTXDiversity;
        private System.Windows.Forms.Button buttonTxCh2UpMaster;
        private System.Windows.Forms.Button buttonTxCh2DnMaster;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerTxCh2Master;
        private System.Windows.Forms.Button buttonTxCh1UpMaster;
        private System.Windows.Forms.Button buttonTxCh1DnMaster;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerTXchannel2;
        private System.Windows.Forms.Label label11;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerRXchannel2;
        private System.Windows.Forms.Label labelGUIDMaster;
        private Iocomp.Instrumentation.Standard.Label label14;
        private System.Windows.Forms.Button buttonTXchan2UP;
        private System.Windows.Forms.Button buttonTXchan2DN;
        private System.Windows.Forms.Button buttonTXDiversityRelay;
        private Iocomp.Instrumentation.Standard.Led ledTXDiversityRelay;
        private Iocomp.Instrumentation.Standard.Label label15;
        private System.Windows.Forms.Timer timerConnectRequestDelay;
        private System.Windows.Forms.GroupBox groupBoxDemo;
        private System.Windows.Forms.OpenFileDialog openFileDialogConfigFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialogConfigFile;
        private System.Windows.Forms.TextBox textBoxLogInterval;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBoxNetPollingRate;
        private System.Windows.Forms.RadioButton radioButtonPPS3;
        private System.Windows.Forms.RadioButton radioButtonPPS5;
        private System.Windows.Forms.RadioButton radioButtonPPS10;
        private System.Windows.Forms.GroupBox groupBoxRemoteAccess;
        private System.Windows.Forms.Button buttonEnableServer;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Timer timerRoverPollTimer;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem enableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableToolStripMenuItem;
        private System.Windows.Forms.Label labelAudioAverageLeft;
        private System.Windows.Forms.Label labelAlarmPendingTimer;
        private Iocomp.Instrumentation.Standard.Led ledMasterAlarmPending;
        private System.Windows.Forms.Label labelAudioPeak;
        private System.Windows.Forms.Label labelAlarmPending;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.GroupBox groupBox18;
        /// <summary>
        /// The Northwoods Go view that draws the network map. The node fields above are the diagram
        /// parts meant for it.
        /// </summary>
        private Northwoods.Go.GoView myView;
        private System.Windows.Forms.TabControl tabControlMasterMode;
        private System.Windows.Forms.TabPage MasterMap;
        private System.Windows.Forms.TabPage subScheduler;
        private System.Windows.Forms.TabPage Alarms;
        private System.Windows.Forms.GroupBox groupBoxAlarms;
        private System.Windows.Forms.Label labelAlarmNotificationPending;
        private Iocomp.Instrumentation.Standard.Label label98;
        private System.Windows.Forms.Label labelNotificationPending;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedAlarmsEnable;
        private System.Windows.Forms.GroupBox groupBoxAlarmParameters;
        private System.Windows.Forms.TextBox textBoxRSSIThreshold;
        private System.Windows.Forms.TextBox textBoxHighTemperatureThreshold;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox textBoxTimeoutPeriod;
        private System.Windows.Forms.GroupBox groupBox17;
        private Iocomp.Instrumentation.Standard.Led ledRemoteRSSIAlarm;
        private Iocomp.Instrumentation.Standard.Led ledRemoteTemperatureAlarm;
        private Iocomp.Instrumentation.Standard.Led ledRemotePacketLossAlarm;
        private Iocomp.Instrumentation.Standard.Led ledRemoteLockLostAlarm;
        private Iocomp.Instrumentation.Standard.Led ledRemoteAudioAlarm;
        private Iocomp.Instrumentation.Standard.Led ledMasterAudioAlarm;
        private System.Windows.Forms.CheckBox checkBoxRemoteRSSIAlarm;
        private System.Windows.Forms.CheckBox checkBoxRemoteTempAlarm;
        private System.Windows.Forms.CheckBox checkBoxRemotePacketLossAlarm;
        private System.Windows.Forms.CheckBox checkBoxRemoteLostLockAlarm;
        private System.Windows.Forms.CheckBox checkBoxRemoteAudioOutputAlarm;
        private System.Windows.Forms.CheckBox checkBoxMasterAudioInputAlarm;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.CheckBox checkBoxEmailAddress2;
        private System.Windows.Forms.CheckBox checkBoxEmailAddress1;
        private System.Windows.Forms.TextBox textBoxEmailAddress2;
        private System.Windows.Forms.TextBox textBoxEmailAddress1;
        private Iocomp.Instrumentation.Standard.Led ledAlarmNotificationPending;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.TextBox textBoxAlarmNetworkLocation;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox checkBoxSMTPEnable;
        private System.Windows.Forms.TextBox textBoxSMTPPassword;
        private System.Windows.Forms.TextBox textBoxSMTPEmail;
        private System.Windows.Forms.TextBox textBoxSMTPPort;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.TextBox textBoxEmailServer;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox textBoxSenderEmailAddress;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.ComboBox comboBoxCarriers2;
        private System.Windows.Forms.TextBox textBoxRecipientPhone2;
        private System.Windows.Forms.CheckBox checkBoxEnableText2;
        private System.Windows.Forms.CheckBox checkBoxEnableText1;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox comboBoxCarriers1;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBoxRecipientPhone1;
        private System.Windows.Forms.Button buttonResetClocks;
        private Iocomp.Instrumentation.Standard.Label label91;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedSchedulerEnable;
        private System.Windows.Forms.Label label88;
        private Iocomp.Instrumentation.Standard.Label label87;
        private Iocomp.Instrumentation.Standard.SevenSegmentClock sevenSegmentClock1;
        private Iocomp.Instrumentation.Professional.ClockAnalog clockAnalog1;
        private System.Windows.Forms.GroupBox groupBoxScheduler;
        private Iocomp.Instrumentation.Standard.Led ledZone6;
        private Iocomp.Instrumentation.Standard.Led ledZone5;
        private Iocomp.Instrumentation.Standard.Led ledZone4;
        private Iocomp.Instrumentation.Standard.Led ledZone3;
        private Iocomp.Instrumentation.Standard.Led ledZone2;
        private Iocomp.Instrumentation.Standard.Led ledZone1;
        private Iocomp.Instrumentation.Standard.Label label90;
        private Iocomp.Instrumentation.Standard.Label label89;
        private Iocomp.Instrumentation.Standard.Label label85;
        private Iocomp.Instrumentation.Standard.Label label86;
        private Iocomp.Instrumentation.Standard.Label label83;
        private Iocomp.Instrumentation.Standard.Label label84;
        private Iocomp.Instrumentation.Standard.Label label81;
        private Iocomp.Instrumentation.Standard.Label label82;
        private Iocomp.Instrumentation.Standard.Label label79;
        private Iocomp.Instrumentation.Standard.Label label80;
        private Iocomp.Instrumentation.Standard.Label label77;
        private Iocomp.Instrumentation.Standard.Label label78;
        private Iocomp.Instrumentation.Standard.Label label75;
        private Iocomp.Instrumentation.Standard.Label label76;
        private Iocomp.Instrumentation.Standard.Label label74;
        private Iocomp.Instrumentation.Standard.Label label73;
        private Iocomp.Instrumentation.Standard.Label label72;
        private Iocomp.Instrumentation.Standard.Label label71;
        private Iocomp.Instrumentation.Standard.Label label70;
        private Iocomp.Instrumentation.Standard.Label label69;
        private Iocomp.Instrumentation.Standard.Label label68;
        private Iocomp.Instrumentation.Standard.Label label67;
        private Iocomp.Instrumentation.Standard.Label label50;
        private Iocomp.Instrumentation.Standard.Label label49;
        private Iocomp.Instrumentation.Standard.Label label47;
        private Iocomp.Instrumentation.Standard.Label label44;
        private Iocomp.Instrumentation.Standard.Label labelZone1;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedSendTestEmail;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedResetAlarms;
        private System.Windows.Forms.GroupBox groupBoxAlarmNotifications;
        private System.Windows.Forms.TextBox textBoxAlarmNotificationMessage;
        private System.Windows.Forms.TextBox textBoxLowTemperatureThreshold;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.CheckBox checkBoxEnableSchedulerEvents;
        private Iocomp.Instrumentation.Standard.Led ledSchedulerEventAlarm;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.GroupBox groupBoxSchedulerNotifications;
        private System.Windows.Forms.TextBox textBoxSchedulerNotificationMessage;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox textBoxSubjectLine;
        private System.Windows.Forms.DateTimePicker dateTimePickerDefaultStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerDefaultStop;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.CheckBox checkBoxSendOnce;
        private System.Windows.Forms.Button buttonLoadConfigFile;
        private System.Windows.Forms.Button buttonSaveConfigFile;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedNetMute;
        private System.Windows.Forms.Label labelMSPFWVER;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBoxSelfHeatLimit;
        internal System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox textBoxVolAtLimit;
        internal System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox textBoxVolTempLimit;
        private System.Windows.Forms.Label label105;
        internal System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox textBoxSpkrNoiseLimit;
        private System.Windows.Forms.Label label39;
        internal System.Windows.Forms.Label label38;
        internal System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox textBoxNoiseVolAtLimit;
        internal System.Windows.Forms.Label label109;
        private System.Windows.Forms.TextBox textBoxTempMuteLimit;
        internal System.Windows.Forms.Label labelStartupTempMuteLimit;
        private System.Windows.Forms.TextBox textBoxStartupMuteTemp;
        private System.Windows.Forms.GroupBox groupBoxPollingPeriod;
        private System.Windows.Forms.Button buttonNetPollingRate;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.TextBox textBoxNetworkPollingRate;
        private System.Windows.Forms.OpenFileDialog openFileDialogMessageFileName;
        private System.Windows.Forms.TabPage Messages;
        private System.Windows.Forms.GroupBox groupBoxRecordMessage;
        private System.Windows.Forms.GroupBox groupBoxMessageSchedule;
        private Iocomp.Instrumentation.Standard.Label label118;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedMessageEnable;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAudioPlayer;
        private System.Windows.Forms.ToolStripMenuItem playToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.TabPage MasterSummary;
        private System.Windows.Forms.Timer timerFOTAImageTransferCheck;
        private System.Windows.Forms.Label labelNMSVersion;
        /// <summary>
        /// A Windows Forms wrapper around the Windows Media Player ActiveX control. It needs that
        /// COM component registered on the machine where it runs.
        /// </summary>
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.Button buttonMessageJobsList;
        private Iocomp.Instrumentation.Standard.Label label126;
        private Iocomp.Instrumentation.Standard.SevenSegmentClock sevenSegmentClock2;
        private Iocomp.Instrumentation.Professional.ClockAnalog clockAnalog2;
        private System.Windows.Forms.Label labelAudioFileName;
        private Iocomp.Instrumentation.Standard.Label labelWebPlayer;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TextBox textBoxMessageSchedule;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radioButtonDefaultModeRelay;
        private System.Windows.Forms.RadioButton radioButtonDefaultModeMaster;
        private System.Windows.Forms.OpenFileDialog openFileDialogFOTAFile;
        private Iocomp.Instrumentation.Standard.Label label115;
        private System.Windows.Forms.GroupBox groupBoxLocateSettings;
        private System.Windows.Forms.TextBox textBoxBeepAtten;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private Iocomp.Instrumentation.Standard.LedBar ledBarAudioLevelRight;
        private System.Windows.Forms.Label labelAudioAverageRight;
        private System.Windows.Forms.Timer timerSchedulerTimeCheck;
        private System.Windows.Forms.Label labelFWVer;
        private Iocomp.Instrumentation.Standard.Label label131;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedManualMuteEnabled;
        private Iocomp.Instrumentation.Standard.Label label130;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedZoneMuteEnabled;
        private Iocomp.Instrumentation.Standard.Label label92;
        private System.Windows.Forms.Label label132;
        private Iocomp.Instrumentation.Standard.Label labelSTUFileLoaded;
        private Iocomp.Instrumentation.Standard.Label labelFOTAFileLoadedMaster;
        private System.Windows.Forms.Timer timerLogTimer;
        private System.Windows.Forms.Button buttonMuteAll;
        private System.Windows.Forms.ToolStripMenuItem MoveUp;
        private System.Windows.Forms.ToolStripMenuItem MoveDown;
        private System.Windows.Forms.GroupBox groupBoxFOTAUpgrades;
        private Iocomp.Instrumentation.Standard.Label label12;
        private Iocomp.Instrumentation.Standard.Label label114;
        private Iocomp.Instrumentation.Standard.Led ledFOTAFile4;
        private Iocomp.Instrumentation.Standard.Led ledFOTAFile3;
        private Iocomp.Instrumentation.Standard.Led ledFOTAFile2;
        private Iocomp.Instrumentation.Standard.Led ledFOTAFile1;
        private System.Windows.Forms.Button buttonSTUFile1;
        private System.Windows.Forms.Button buttonSTUFile4;
        private System.Windows.Forms.Button buttonSTUFile3;
        private System.Windows.Forms.Button buttonSTUFile2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panelAntConfig;
        private System.Windows.Forms.Label labelAntConfigDDS;
        private System.Windows.Forms.Label labelAntConfigOmni;
        private System.Windows.Forms.Label labelAntConfigNone;
        private System.Windows.Forms.Panel panelRghtAntConfig;
        private Iocomp.Instrumentation.Standard.Led ledRightAntDDS;
        private Iocomp.Instrumentation.Standard.Led ledRightAntOmni;
        private Iocomp.Instrumentation.Standard.Led ledRightAntNone;
        private System.Windows.Forms.Panel panelLeftAntConfig;
        private Iocomp.Instrumentation.Standard.Led ledLeftAntDDS;
        private Iocomp.Instrumentation.Standard.Led ledLeftAntOmni;
        private Iocomp.Instrumentation.Standard.Led ledLeftAntNone;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Label labelBootFWVer;
        private System.Windows.Forms.Label labelBootVer;
        private System.Windows.Forms.TextBox textBoxAudioSilenceTimeoutPeriod;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timerAlarmProcessor;
        private System.Windows.Forms.GroupBox groupBox20;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedNotificationReset;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedNotificationsEnable;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.CheckBox checkBoxMasterUSB;
        private Iocomp.Instrumentation.Standard.Led ledMasterUSB;
        private System.Windows.Forms.Label label134;
        internal System.Windows.Forms.Label label136;
        private System.Windows.Forms.TextBox textBoxBatteryLoTempLimit;
        internal System.Windows.Forms.Label label135;
        private System.Windows.Forms.TextBox textBoxBatteryHiTempLimit;
        private Iocomp.Instrumentation.Standard.Label label137;
        private System.Windows.Forms.Button buttonConnectRequestHoldoff;
        private System.Windows.Forms.TextBox textBoxConnectRequestHoldoff;
        private Iocomp.Instrumentation.Standard.Led ledPeakHold;
        private System.Windows.Forms.Button buttonPeakHold;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.GroupBox groupBoxNetPassword;
        private System.Windows.Forms.TextBox textBoxNetPassword;
        internal System.Windows.Forms.Label label96;
        private Iocomp.Instrumentation.Standard.Led led1;
        private System.Windows.Forms.CheckBox checkBoxAGC;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedAutoSleep;
        private System.Windows.Forms.Timer timerUARTTimeout;
        /// <summary>
        /// A separate TabControl from MainTabs below, so its page indices are not the
        /// MASTER_MODE_TAB to ROVER_TAB constants.
        /// </summary>
        private System.Windows.Forms.TabControl PER_CMD;
        private System.Windows.Forms.TabPage PER;
        private System.Windows.Forms.TabPage CMD;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button buttonIAMPGainSend;
        private System.Windows.Forms.TextBox textBoxIAMPGain;
        private System.Windows.Forms.Label labelIAMPGain;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Button buttonAudioThresh;
        private System.Windows.Forms.TextBox textBoxAudioDetThresh;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.TextBox textBoxLocalAudioDetThresh;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Button buttonNetPWEnable;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.Label labelPollIntervalValue;
        private System.Windows.Forms.GroupBox groupBoxUSBConnection;
        private System.Windows.Forms.Label label1ODUConnection;
        private System.Windows.Forms.Label label1IDUCon;
        private Iocomp.Instrumentation.Standard.Led ledODU;
        private Iocomp.Instrumentation.Standard.Led ledIDU;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedBootFWUpgrade;
        private Iocomp.Instrumentation.Standard.Label label13;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBoxRXWait;
        private Iocomp.Instrumentation.Standard.Label label19;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBoxSpectAnalSweepTime;
        private System.Windows.Forms.CheckBox checkBoxLogCommands;
        private System.Windows.Forms.Timer timerPollDeviceTimer;
        private Iocomp.Instrumentation.Plotting.Plot plotRSSI;
        /// <summary>
        /// The top-level tab set; its pages include MasterMode, RelayMode, SpectrumMonitor and
        /// SystemSetup.
        /// </summary>
        private System.Windows.Forms.TabControl MainTabs;
        private System.Windows.Forms.TabPage RelayMode;
        private System.Windows.Forms.TabPage SpectrumMonitor;
        private System.Windows.Forms.Timer timerSweepTimer;
        private Iocomp.Instrumentation.Plotting.Plot plotPER;
        private System.Windows.Forms.TabPage SystemSetup;
        private Iocomp.Instrumentation.Plotting.Plot plot1SpectrumAnalyzer;
        private System.Windows.Forms.TabPage MasterMode;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button buttonPAPowUpMaster;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerTxCh1Master;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerPAPowMaster;
        private System.Windows.Forms.Button buttonPAPowDnMaster;
        private System.Windows.Forms.Label label25;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerUCC_master;
        private System.Windows.Forms.Timer timerPollNetworkTimer;
        /// <summary>
        /// A force-directed layout from the Northwoods Go library, which places diagram nodes by
        /// simulating forces between linked nodes.
        /// </summary>
        private Northwoods.Go.Layout.GoLayoutForceDirected goLayoutForceDirected;
        private System.Windows.Forms.Timer timerUSBScan;
        private Iocomp.Instrumentation.Plotting.Plot plotMasterPER;
        private Iocomp.Instrumentation.Plotting.Plot plotMasterRSSI;
        private System.Windows.Forms.Timer timerLayout;
        private Iocomp.Instrumentation.Plotting.Plot plotMissedPolls;
        private Iocomp.Instrumentation.Standard.Label labelNodeID;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.GroupBox groupBox3;
        internal System.Windows.Forms.Label lblVendorID;
        internal System.Windows.Forms.TextBox txtVendorID;
        internal System.Windows.Forms.Label lblProductID;
        internal System.Windows.Forms.TextBox txtProductID;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox7;
        internal System.Windows.Forms.Label labelODU;
        internal System.Windows.Forms.Label labelMSP;
        private Iocomp.Instrumentation.Standard.Led ledODUConnected;
        private Iocomp.Instrumentation.Standard.Led ledIDUConnected;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label24;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerNetID;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label labelGUIDRelay;
        private System.Windows.Forms.GroupBox groupBox2;
        private Iocomp.Instrumentation.Standard.Label label5;
        private Iocomp.Instrumentation.Standard.Label label6;
        private System.Windows.Forms.Button buttonPApowerUP;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerTXchannel1;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerPApower;
        private System.Windows.Forms.Button buttonPApowerDN;
        private System.Windows.Forms.Button buttonTXchan1UP;
        private System.Windows.Forms.Button buttonTXchan1DN;
        private System.Windows.Forms.GroupBox groupBoxAudio;
        private System.Windows.Forms.Label label36;
        private Iocomp.Instrumentation.Standard.Slider sliderAudioVolume;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerAudioVolume;
        private Iocomp.Instrumentation.Standard.Slider sliderAudioDelay;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label17;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerAudioDelay;
        private System.Windows.Forms.GroupBox groupBox1;
        private Iocomp.Instrumentation.Standard.Label label7;
        private Iocomp.Instrumentation.Standard.Label label4;
        private Iocomp.Instrumentation.Standard.Label label1;
        private Iocomp.Instrumentation.Standard.Label label2;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerUCC;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerRSSI2;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerRSSI1;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerDroppedPackets;
        private Iocomp.Instrumentation.Standard.SevenSegmentAnalog sevenSegmentAnalogPER;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerRXchannel1;
        private Iocomp.Instrumentation.Standard.GaugeLinear gaugeRSSI_Ant2;
        private System.Windows.Forms.Label label8;
        private Iocomp.Instrumentation.Standard.GaugeLinear gaugeRSSI_Ant1;
        private System.Windows.Forms.Label label16;
        private Iocomp.Instrumentation.Standard.Led ledAnt1_sel;
        private Iocomp.Instrumentation.Standard.Led ledAnt2_sel;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedAutoLayout;
        private Iocomp.Instrumentation.Standard.Label label27;
        private Iocomp.Instrumentation.Standard.Slider sliderMasterAudioGainLeft;
        private System.Windows.Forms.GroupBox groupBoxMasterAudio;
        private Iocomp.Instrumentation.Standard.Led ledMasterAudioClip;
        private Iocomp.Instrumentation.Standard.Label label37;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerUplinkNode;
        private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerMasterAudioGain;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedMasterAudioMute;
        private Iocomp.Instrumentation.Standard.Led ledAudioMute;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedCreateMonitorWindow;
        private Iocomp.Instrumentation.Standard.LedBar ledBarAudioLevelLeft;
        private System.Windows.Forms.Button buttonResetPeaks;
        /// <summary>
        /// The last of the form's control fields.
        /// </summary>
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedMSPFirmwareUpgrade;
        #endregion

        #region  FUNCTIONS
        // =========================================================================
        // FUNCTIONS
        // =========================================================================

        #endregion
    }
}
