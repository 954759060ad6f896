/*
 * Lets other windows hold the main form through this type alone. FrmMain implements it, and most
 * of its FT_ members there simply forward to local radio and DSP commands.
 */
using System.Windows.Forms;

namespace BriveNia
{
    /// <summary>
    /// Radio, DSP and amplifier controls that the main form exposes to the factory test screen,
    /// and the commands it offers the node monitor, FOTA and AGC windows.
    /// </summary>
    public partial interface IFormAdministrator
    {
        void FT_StartUp();
        /// <summary>
        /// FrmMain implements this as a toggle, not a setter: each call flips the state, and only
        /// turning loopback on starts the loopback test.
        /// </summary>
        void FT_SetDSPLoopbackEnabled();
        bool FT_GetDSPLoopbackEnabled();
        void FT_SetDSPLoopbackTest();
        void FT_SetChannelSelectMode(byte mode);
        void FT_SetTXCHUp();
        void FT_SetTXCHDn();
        /// <summary>
        /// In FrmMain, the TX channel and TX power getters return what the form's displays show
        /// after a fresh poll.
        /// </summary>
        int FT_GetTxCh();
        void FT_SetTXPowerUP();
        void FT_SetTXPowerDN();
        int FT_GetTXPower();
        /// <summary>
        /// FrmMain's implementation passes 1 to the radio for right and 0 for left.
        /// </summary>
        void FT_SetAntRight();
        void FT_SetAntLeft();
        int FT_GetTXAnt();
        void FT_SetModCW();
        void FT_SetModPackets();
        void FT_SetModFHSS();
        void FT_SetModOff();
        void FT_SetFEMGain(byte gain);
        byte FT_GetFEMGain();
        /// <summary>
        /// FrmMain's implementation needs the factory test form to be the active form when this is
        /// called.
        /// </summary>
        void FT_ToggleMCLKOut();
        void FT_SetIAMPEnable();
        void FT_SetIAMPDisable();
        void FT_SetIAMPMute();
        void FT_SetIAMPUnMute();
        void FT_SetStandbyMode();

        // Node monitor window: network commands to one node
        void OSDMessage(string text, System.Drawing.Color textColor);
        /// <summary>
        /// Node identifiers are typed int on some members and byte on others, so a caller holding
        /// an int node must cast it for the byte ones.
        /// </summary>
        void SetNetworkALO_OFF(int node);
        void SetNetworkALO_ON(int node);
        void SetNetworkALO_RescanRequest(int node);
        void SetNetworkALO_threshold(byte thresh, int node);
        void SetNetworkAudioDelay(int audio_delay, int node);
        void SetNetworkAudioGain(sbyte audio_volume, int node);
        void SetNetworkAudioOutConnector(int Mode, int node);
        void SetNetworkBassBoostDisable(byte node);
        void SetNetworkBassBoostEnable(byte node);
        void SetNetworkBatteryCount(int myNodeID, int count);
        void SetNetworkBeep(byte node);
        void SetNetworkChannelSelectMode(int node, int mode);
        void SetNetworkChargeCurrent(int myNodeID, int index);
        void SetNetworkDMTEnable(int myNodeID, int state);
        void SetNetworkDelayMode(int DelayMode, int node);
        void SetNetworkIAMPDisable(byte node);
        void SetNetworkIAMPEnable(byte node);
        void SetNetworkIAMPGain(sbyte gain, byte node);
        void SetNetworkLeftAntConfig(int node, AntennaType AntType);
        void SetNetworkLeftAntEnable(int node, bool enabled);
        void SetNetworkLogTelemetry(int myNodeID);
        void SetNetworkNodeLogTemperature(int myNodeID);
        void SetNetworkPAPowerDN(int node);
        void SetNetworkPAPowerUP(int node);
        void SetNetworkRPT(int node, bool enabled);
        void SetNetworkRadioCW(int node);
        void SetNetworkRadioFEMGain(int node, int gain);
        void SetNetworkRadioPRBS(int node);
        void SetNetworkReScan(int node);
        void SetNetworkRegisterNode(string guid, string description, int net_id);
        void SetNetworkResetParams(int node);
        void SetNetworkRightAntConfig(int node, AntennaType AntType);
        void SetNetworkRightAntEnable(int node, bool enabled);
        void SetNetworkSleep(int myNodeID, int state);
        void SetNetworkTXChanDOWN(byte TXchan, int node);
        void SetNetworkTXChanUP(byte TXchan, int node);
        void SetNetworkTXEnable(bool Enabled, int node);
        void SetNetworkTXTEST(byte node, byte PAPower, byte TXChannel, byte Modulation);
        void SetNetworkToggleCharger(int myNodeID);
        void ToggleNetworkAudioMute(int node);

        // Firmware update (FOTA) windows
        void FOTA_Host_LoadSTUFile(string STU_FileName);
        void FOTA_Host_TransferFileToMasterRAMThread(string fileName);
        void FOTA_HostSessionClose();
        void FOTA_RemoteLoadFirmware(int nodeID, int SourceSector, int DestinationSector);
        void FOTA_RemoteProgramFirmware(byte nodeID);
        /// <summary>
        /// Four fixed file-name slots, one accessor for each.
        /// </summary>
        string stuFile1Name();
        string stuFile2Name();
        string stuFile3Name();
        string stuFile4Name();

        // AGC (compressor) window
        void AGC_SetTargetGain(int value);
        void AGC_SetMaxGain(int value);
        void AGC_SetAttackTime(int value);
        void AGC_SetAttackTimeMult(int value);
        void AGC_SetDecayTime(int value);
        void AGC_SetDecayTimeMult(int value);
        void AGC_FormClosed();
    }
}
