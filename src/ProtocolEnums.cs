// Protocol codes for the frames the program exchanges with the USB unit (command_buffer[0..n]
// out, inputReportBuffer in). The values follow the byte constants and literal frames found
// elsewhere in FrmMain (GET_/SET_LOCAL_NODE_*, SET_NETWORK_NODE_*, SET_BROADCAST_NODE_*, OPMODE_*).
// Frame layering: byte 0 direction/destination, byte 1 subsystem (or a node's net id on the
// network path), byte 2 item, then arguments.

namespace BriveNia
{
    // Byte 0 of a frame.
    public enum USB_CMD_DIR : byte
    {
        DIR_IN = 0x01,      // = GET_LOCAL_NODE
        DIR_OUT = 0x02,     // = SET_LOCAL_NODE
        DIR_API = 0x04      // = SET_NETWORK_NODE (byte 1 is then the node's net id)
    }

    // Byte 1 of a local-node frame.
    public enum USB_CMD_TYPE : byte
    {
        SYSTEM = 0x01,      // = GET_/SET_LOCAL_NODE_SYSTEM
        RADIO = 0x02,       // = GET_/SET_LOCAL_NODE_RADIO
        AUDIO = 0x03        // = GET_/SET_LOCAL_NODE_AUDIO
    }

    // Byte 2 of a local-node frame. Get and set items are numbered separately inside each
    // subsystem, so values repeat across groups.
    public enum USB_COMMAND : byte
    {
        // DIR_IN, SYSTEM
        CMD_SYS_DETAILS = 0x01,             // = GET_LOCAL_NODE_SYSTEM_MSP_CONFIG
        CMD_SYS_GETDSPMSPVERSION = 0x02,    // = GET_LOCAL_NODE_SYSTEM_DSP_FW_VER
        CMD_SYS_POLL = 0x04,                // = GET_LOCAL_NODE_SYSTEM_POLL
        CMD_SYS_UCCDETAILS = 0x05,          // = GET_LOCAL_NODE_SYSTEM_UCC_BUFFER
        CMD_SYS_TEMPERATURE = 0x06,         // = GET_LOCAL_NODE_SYSTEM_TEMPERATURE
        CMD_SYS_DCCDETAILS = 0x07,          // = GET_LOCAL_NODE_SYSTEM_DCC_BUFFER
        CMD_SYS_GETFILEHEADER = 0x08,       // = GET_LOCAL_NODE_SYSTEM_FOTA_HEADER

        // DIR_OUT, SYSTEM
        CMD_SYS_UCCRESET = 0x03,            // = SET_LOCAL_NODE_SYSTEM_RESET_UCC
        CMD_SYS_FIRMWAREUPDATE = 0x04,      // = SET_LOCAL_NODE_SYSTEM_FIRMWARE_UPDATE
        CMD_SYS_MODE = 0x05,                // = SET_LOCAL_NODE_SYSTEM_OP_MODE
        CMD_SYS_APPMODE = 0x06,             // = SET_LOCAL_NODE_SYSTEM_NETWORK_TYPE
        CMD_SYS_SECURITY = 0x07,            // = SET_LOCAL_NODE_SYSTEM_NETWORK_SECURITY
        CMD_SYS_STOREPOLLLIST = 0x09,       // = SET_LOCAL_NODE_SYSTEM_POLL_LIST
        CMD_SYS_SETALO = 0x0A,              // = SET_LOCAL_NODE_SYSTEM_ALO
        CMD_SYS_RESET = 0x0C,               // = SET_LOCAL_NODE_SYSTEM_RESET_PARAMS
        CMD_SYS_SETTXDIV = 0x0D,            // = SET_LOCAL_NODE_SYSTEM_TX_DIVERSITY
        CMD_SYS_SETRXDIV = 0x0E,            // = SET_LOCAL_NODE_SYSTEM_RX_DIVERSITY

        // DIR_IN, RADIO
        CMD_RAD_GETFEMGAIN = 0x06,          // = GET_LOCAL_NODE_RADIO_FEM_GAIN
        CMD_RAD_GETANTSEL = 0x07,           // = GET_LOCAL_NODE_RADIO_ANT_SEL_MODE
        CMD_RAD_GETCURRENTANT = 0x08,       // = GET_LOCAL_NODE_RADIO_CURRENT_ANT
        CMD_RAD_GETANTCUR = 0x09,           // = GET_LOCAL_NODE_RADIO_CURRENT_TX_ANT
        CMD_RAD_GETANTCONFIG = 0x0A,        // = GET_LOCAL_NODE_RADIO_ANTENNA_CONFIG

        // DIR_OUT, RADIO
        CMD_RAD_TXCHANGE = 0x01,            // = SET_LOCAL_NODE_RADIO_TX_CHANNEL
        CMD_RAD_RXCHANGE = 0x02,            // = SET_LOCAL_NODE_RADIO_RX_CHANNEL
        CMD_RAD_PA = 0x03,                  // = SET_LOCAL_NODE_RADIO_PA_POWER
        CMD_RAD_RXMODCW = 0x04,             // = SET_LOCAL_NODE_RADIO_MOD_CW
        CMD_RAD_RXMODEM = 0x05,             // = SET_LOCAL_NODE_RADIO_MOD_PACKETS
        CMD_RAD_TXON = 0x06,                // = SET_LOCAL_NODE_RADIO_TX_ON
        CMD_RAD_TXOFF = 0x07,               // = SET_LOCAL_NODE_RADIO_TX_OFF
        CMD_RAD_ANTSEL = 0x08,              // = SET_LOCAL_NODE_RADIO_ANT
        CMD_RAD_ACTANTCONFIG = 0x09,        // = SET_LOCAL_NODE_RADIO_ANTENNA_CONFIG
        CMD_RAD_TXENABLE = 0x0A,            // = SET_LOCAL_NODE_RADIO_TXENABLE
        CMD_RAD_CHANMODE = 0x0B,            // = SET_LOCAL_NODE_RADIO_CHANNEL_SEL_MODE
        CMD_RAD_RXRESCAN = 0x0C,            // = SET_LOCAL_NODE_RADIO_RX_RESCAN
        CMD_RAD_ALORESCAN = 0x0D,           // = SET_LOCAL_NODE_RADIO_ALO_RESCAN
        CMD_RAD_SETFEMGAIN = 0x0E,          // = SET_LOCAL_NODE_RADIO_FEM_GAIN
        CMD_RAD_SETHOP = 0x10,              // = SET_LOCAL_NODE_RADIO_FHSS

        // DIR_OUT, AUDIO
        CMD_AUD_GAIN = 0x01,                // = SET_LOCAL_NODE_AUDIO_INPUT_GAIN
        CMD_AUD_OUTGAIN = 0x02,             // = SET_LOCAL_NODE_AUDIO_OUTPUT_GAIN
        CMD_AUD_DELAY = 0x03,               // = SET_LOCAL_NODE_AUDIO_DELAY
        CMD_AUD_SETAGC = 0x04,              // = SET_LOCAL_NODE_AUDIO_AGC
        CMD_AUD_SETMUTE = 0x05,             // = SET_LOCAL_NODE_AUDIO_MUTE
        CMD_AUD_SETOUTMODE = 0x07,          // = SET_LOCAL_NODE_AUDIO_OUT_MODE
        CMD_AUD_SETMODE = 0x08              // = SET_LOCAL_NODE_AUDIO_MODE
    }

    // Byte 2 of a network-node frame (DIR_API, net id, command).
    public enum API_COMMAND : byte
    {
        API_STOREPOLLLIST = 0x01,   // = SET_NETWORK_NODE_UPDATE_DSP_LIST
        API_POLL = 0x02,            // = SET_NETWORK_NODE_POLL
        API_SET_ALO = 0x03,         // = SET_NETWORK_NODE_ALO
        API_SET_AUDIO = 0x04,       // = SET_NETWORK_NODE_AUDIO
        API_SET_RADIO = 0x05,       // = SET_NETWORK_NODE_RADIO
        API_SET_SYSTEM = 0x06       // = SET_NETWORK_NODE_SYSTEM
    }

    // Poll type after API_POLL; the same numbers go out raw in PollAllNodes.
    public enum API_POLL : byte
    {
        POLL_GENERAL = 0x01,
        POLL_AUDIO = 0x02,
        POLL_RADIO = 0x03,
        POLL_NET = 0x06,
        POLL_ALO = 0x08,
        POLL_DSP_LIST = 0x09
    }

    // Item after API_SET_AUDIO.
    public enum API_AUDIO : byte
    {
        AUDIO_OUT_GAIN = 0x01,      // = SET_NETWORK_NODE_AUDIO_GAIN
        AUDIO_DELAY = 0x02,         // = SET_NETWORK_NODE_AUDIO_DELAY
        AUDIO_OUT_MODE = 0x04,      // = SET_NETWORK_NODE_AUDIO_OUT_MODE
        AUDIO_DELAY_MODE = 0x05,    // = SET_NETWORK_NODE_AUDIO_DELAY_MODE
        AUDIO_MUTE = 0x06,          // = SET_NETWORK_NODE_AUDIO_MUTE
        AUDIO_NET_MUTE = 0x07       // = SET_NETWORK_NODE_AUDIO_NET_MUTE
    }

    // Item after API_SET_RADIO.
    public enum API_RADIO : byte
    {
        RADIO_RESCAN_REQUEST = 0x05,    // = SET_NETWORK_NODE_RADIO_RX_RESCAN
        RADIO_TX_ENABLE = 0x06,         // = SET_NETWORK_NODE_RADIO_TX_ENABLE
        RADIO_RSA_SCAN = 0x07,          // = SET_NETWORK_NODE_RADIO_RSA_SCAN
        RADIO_CHAN_MODE = 0x08          // = SET_NETWORK_NODE_RADIO_CHAN_SELECT_MODE
    }

    // Item after API_SET_SYSTEM.
    public enum API_SYSTEM : byte
    {
        SYSTEM_RESET = 0x01     // = SET_NETWORK_NODE_SYSTEM_RESET_PARAMS
    }

    // Byte 0 of a frame, as named by the extended-command builders.
    public enum COMMANDS : byte
    {
        LOCAL_CMD = 0x02,       // = SET_LOCAL_NODE
        LINK_EXT_CMD = 0x04     // = SET_NETWORK_NODE
    }

    // Byte 2 of a LINK_EXT_CMD frame (after the net id); byte 1 of a broadcast (0x05) frame.
    public enum LINK_EXT_COMMANDS : byte
    {
        BROADCAST_CMD = 0x02,   // = SET_BROADCAST_NODE_AUDIO
        MACRO_CMD = 0x04,       // = SET_BROADCAST_NODE_SYSTEM
        RADIO_CMD = 0x05,       // = SET_NETWORK_NODE_RADIO
        LOCAL_CMD = 0x06,       // = SET_NETWORK_NODE_SYSTEM
        TX_TEST = 0xFE          // = SET_NETWORK_NODE_TXTEST
    }

    // Network-node system items (after LINK_EXT_COMMANDS.LOCAL_CMD), and the local subsystem
    // byte after COMMANDS.LOCAL_CMD (TEST_CMD, AUDIO_CMD).
    public enum LOCAL_COMMANDS : byte
    {
        TEST_CMD = 0x01,        // = SET_LOCAL_NODE_SYSTEM
        RPT_CONTROL = 0x02,     // = SET_NETWORK_NODE_SYSTEM_RPT
        AUDIO_CMD = 0x03,       // = SET_LOCAL_NODE_AUDIO
        LOG_TELEM_CMD = 0x05,   // = SET_NETWORK_NODE_SYSTEM_LOG_TELEMETRY
        LTC_CMD = 0x06,         // = SET_NETWORK_NODE_SYSTEM_CHARGE_CURRENT
        BATT_CMD = 0x07,        // = SET_NETWORK_NODE_SYSTEM_BATTERY_COUNT
        CHARGER_CMD = 0x08,     // = SET_NETWORK_NODE_SYSTEM_SUSPEND_CHARGER
        DMT_CMD = 0x09,         // = SET_NETWORK_NODE_SYSTEM_DMT_ENABLE
        SLEEP_CMD = 0x0A,       // = SET_NETWORK_NODE_SYSTEM_SLEEP
        SET_DISCONNECT = 0x0B,  // = SET_NETWORK_NODE_SYSTEM_DISCONNECT
        LOG_TEMP_CMD = 0x0D     // = SET_NETWORK_NODE_SYSTEM_LOG_TEMPERATURE
    }

    // Local audio items (SET_LOCAL_NODE, SET_LOCAL_NODE_AUDIO, item).
    public enum LOCAL_AUDIO_COMMANDS : byte
    {
        IAMP_ENABLE = 0x09,     // = SET_LOCAL_NODE_AUDIO_IAMP_ENABLE
        IAMP_MUTE = 0x0A,       // = SET_LOCAL_NODE_AUDIO_IAMP_MUTE
        AMP_MUTE = 0x0B,        // = SET_LOCAL_NODE_AUDIO_NMS_MUTE
        AUDIO_THRESH = 0x0D     // = SET_LOCAL_NODE_AUDIO_DET_THRESH
    }

    // Local system test items (SET_LOCAL_NODE, SET_LOCAL_NODE_SYSTEM, item).
    public enum LOCAL_TEST_COMMANDS : byte
    {
        STANDBY_MODE = 0x0F,    // = SET_LOCAL_NODE_SYSTEM_MCLK, sent by SetStandbyMode with no argument
        TEST_OUT = 0x10         // = SET_LOCAL_NODE_SYSTEM_SET_TEST_PORT
    }

    // Broadcast frame: 0x05, group, byte 2, item, argument.
    public enum BROADCAST_COMMANDS : byte
    {
        AUDIO_CMD = 0x02,           // = SET_BROADCAST_NODE_AUDIO
        MUTE_CMD = 0x06,            // = SET_BROADCAST_NODE_AUDIO_MUTE
        SET_DISCONNECT = 0x0B,      // = SET_NETWORK_NODE_SYSTEM_DISCONNECT
        SET_POLL_TIMEOUT = 0x0C     // = SET_BROADCAST_NODE_SYSTEM_POLL_TIMEOUT
    }

    // Local system item for macro save/load (argument 0 save, 1 load, then the macro number).
    public enum CONFIG_COMMANDS : byte
    {
        MACRO_OPERATIONS = 0x0A     // = SET_LOCAL_NODE_SYSTEM_MACRO
    }

    // Broadcast system items for macros.
    public enum MACRO_COMMANDS : byte
    {
        SAVE_MACRO = 0x03,      // = SET_BROADCAST_NODE_SYSTEM_MACRO_SAVE
        LOAD_MACRO = 0x04       // = SET_BROADCAST_NODE_SYSTEM_MACRO_LOAD
    }

    // Session step after SET_LOCAL_NODE_SYSTEM_FOTA_FIRMWARE_SESSION (0x0E).
    public enum FOTA_COMMAND : byte
    {
        FOTA_END = 0x00,        // = SET_LOCAL_NODE_SYSTEM_FOTA_FIRMWARE_SESSION_END
        FOTA_START = 0x01,      // = SET_LOCAL_NODE_SYSTEM_FOTA_FIRMWARE_SESSION_START
        FOTA_SIZE = 0x02,       // = SET_LOCAL_NODE_SYSTEM_FOTA_FIRMWARE_SESSION_INIT
        FOTA_ERASE = 0x03       // = SET_LOCAL_NODE_SYSTEM_FOTA_FIRMWARE_SESSION_TXFILE
    }

    // Argument after SET_LOCAL_NODE_SYSTEM_OP_MODE; read back in the low three bits of poll 1.
    public enum OPERATING_MODE : byte
    {
        MASTER = 0x01,      // = OPMODE_MASTER
        RELAY = 0x03,       // = OPMODE_RELAY
        SPECTRUM = 0x04,    // = OPMODE_SPECTRUM_ANALYZER
        SETUP = 0x05        // = OPMODE_SET_UP
    }

    // Used as poll types: the poll whose reply carries what the preceding command changed.
    public enum MDSDEV_LINK_MSG_TYPE : byte
    {
        LINK_STATUS_CMD = 0x03,     // poll 3: reply 0x08 (IAMP gain, temperature logging)
        COMDEV_ID_PROD_CMD = 0x06,  // poll 6: reply 0x0A (GUID, DMT enable)
        OCS_ACK_CMD = 0x09          // poll 9: reply 0x0D (charge current, batteries, LTC bits)
    }

    // Network audio output mode (argument after API_AUDIO.AUDIO_OUT_MODE), values 1-4.
    public enum AUDIO_OUT_MODES_ENUM : byte
    {
        AUDIO_MODE_RX_ONLY = 0x01,
        AUDIO_MODE_RX_TX = 0x02,
        AUDIO_MODE_MONITOR = 0x03,
        AUDIO_MODE_DAW = 0x04
    }

    // Poll types sent to a node that has just joined. Constants, not an enum, because they are
    // passed straight to an int parameter.
    public static class uint_polltype
    {
        public const int P_ALL = 1;             // POLL_GENERAL
        public const int P_ASSOCIATION = 2;     // POLL_AUDIO: reply 0x03 is the poll list
        public const int P_VERSION = 3;         // POLL_RADIO: reply 0x08 has the firmware versions
        public const int P_RSSI_BER = 6;        // POLL_NET
    }

    // Antenna port argument for the local radio antenna commands.
    public enum SIDE : byte
    {
        LEFT = 0x00,
        RIGHT = 0x01
    }

    // Antenna type in the local antenna config reply.
    public enum ANT_TYPE : byte
    {
        NONE = 0x00,
        OMNI = 0x01,
        DDS = 0x02
    }

    public enum ON_OFF
    {
        OFF = 0,
        ON = 1
    }

    // Argument of the network sleep command.
    public enum nodestate
    {
        WAKE = 1
    }

    // Byte 1 of the broadcast poll.
    public enum NET_MGR_ADDR : byte
    {
        ALL_NODES = 0xFC    // = SET_NETWORK_WIDE_POLL
    }
}
