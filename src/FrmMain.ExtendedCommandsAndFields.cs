/*
 * Builds command frames in the shared command_buffer and sends each one with
 * SendReceiveUSBTransaction. Frames come in three layouts. A frame for one network node starts
 * with LINK_EXT_CMD and the node's net_id from net_db. A broadcast frame starts with
 * SET_BROADCAST_NODE, and a local frame for the attached device starts with LOCAL_CMD. Several
 * node setters then store the node in current_polled_node and call PollNetworkDevice, so a reply
 * is requested right after the change; SetNetworkSleep also updates the node's polling mode, the
 * poll list and its image. The rest declares the form's state fields, the constructor and Dispose.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Instrumentation.Standard;
using FTD2XX_NET;
using Quartz;
using Quartz.Impl;
using Northwoods.Go;
using Label = System.Windows.Forms.Label;

namespace BriveNia {

  internal partial class FrmMain : Form, IFormAdministrator

{
    /// <summary>
    /// Frame layout: LINK_EXT_CMD, the node's net_id, LOCAL_CMD, RPT_CONTROL, then 0x01 for enabled
    /// or 0x00 for disabled in byte 4. node is an int used directly as the net_db index.
    /// </summary>
    public void SetNetworkRPT(int node, bool enabled) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[node].net_id;
      command_buffer[2] = (byte)LINK_EXT_COMMANDS.LOCAL_CMD;
      command_buffer[3] = (byte)LOCAL_COMMANDS.RPT_CONTROL;
      if(enabled) {
        command_buffer[4] = (byte)0x01; // RPT Enabled
      }
      else {
        command_buffer[4] = (byte)0x00;
      }
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// Power, channel and modulation are copied unchanged into bytes 3 to 5 after the TX_TEST
    /// sub-command; no range check is made here.
    /// </summary>
    public void SetNetworkTXTEST(byte node,byte PAPower,byte TXChannel,byte Modulation) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[node].net_id;
      command_buffer[2] = (byte)LINK_EXT_COMMANDS.TX_TEST;
      command_buffer[3] = PAPower;
      command_buffer[4] = TXChannel;
      command_buffer[5] = Modulation;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// The IAMP and bass-boost setters share one layout: SET_NETWORK_NODE_AUDIO in byte 2, the
    /// setting selector in byte 3 and 0x01 or 0x00 in byte 4. Mute writes 0x01 under the IAMP_MUTE
    /// selector and unmute writes 0x00.
    /// </summary>
    public void SetNetworkIAMPMute(byte node) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[node].net_id;
      command_buffer[2] = SET_NETWORK_NODE_AUDIO;
      command_buffer[3] = SET_NETWORK_NODE_AUDIO_IAMP_MUTE;
      command_buffer[4] = 0x01;
      SendReceiveUSBTransaction();
    }
    public void SetNetworkIAMPUnmute(byte node) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[node].net_id;
      command_buffer[2] = SET_NETWORK_NODE_AUDIO;
      command_buffer[3] = SET_NETWORK_NODE_AUDIO_IAMP_MUTE;
      command_buffer[4] = 0x00;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// Enable and disable both use the IAMP_SHDN selector, with enable sending 0x01 and disable
    /// 0x00.
    /// </summary>
    public void SetNetworkIAMPEnable(byte node) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[node].net_id;
      command_buffer[2] = SET_NETWORK_NODE_AUDIO;
      command_buffer[3] = SET_NETWORK_NODE_AUDIO_IAMP_SHDN;
      command_buffer[4] = 0x01;
      SendReceiveUSBTransaction();
    }
    public void SetNetworkIAMPDisable(byte node) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[node].net_id;
      command_buffer[2] = SET_NETWORK_NODE_AUDIO;
      command_buffer[3] = SET_NETWORK_NODE_AUDIO_IAMP_SHDN;
      command_buffer[4] = 0x00;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// Same layout under the BBOOST_ENABLE selector; SetNetworkBassBoostDisable below differs only
    /// in sending 0x00.
    /// </summary>
    public void SetNetworkBassBoostEnable(byte node) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[node].net_id;
      command_buffer[2] = SET_NETWORK_NODE_AUDIO;
      command_buffer[3] = SET_NETWORK_NODE_AUDIO_BBOOST_ENABLE;
      command_buffer[4] = 0x01;
      SendReceiveUSBTransaction();
    }
    public void SetNetworkBassBoostDisable(byte node) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[node].net_id;
      command_buffer[2] = SET_NETWORK_NODE_AUDIO;
      command_buffer[3] = SET_NETWORK_NODE_AUDIO_BBOOST_ENABLE;
      command_buffer[4] = 0x00;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// The attenuation is read from textBoxBeepAtten. byte.TryParse rejects empty text, non-numbers
    /// and values outside 0 to 255, such as "300" or "-1". The method then returns before
    /// command_buffer is touched, so nothing is sent. Text "12" sends 12 in byte 4.
    /// </summary>
    public void SetNetworkBeep(byte node) {
      byte atten;
      if(!byte.TryParse(textBoxBeepAtten.Text, out atten))
        return;
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[node].net_id;
      command_buffer[2] = SET_NETWORK_NODE_AUDIO;
      command_buffer[3] = SET_NETWORK_NODE_AUDIO_BEEP;
      command_buffer[4] = atten;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// gain is signed; the cast to byte keeps its two's-complement bit pattern, so -3 goes out as
    /// 0xFD and 5 as 0x05.
    /// </summary>
    public void SetNetworkIAMPGain(sbyte gain, byte node) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[node].net_id;
      command_buffer[2] = SET_NETWORK_NODE_AUDIO;
      command_buffer[3] = SET_NETWORK_NODE_AUDIO_IAMP_GAIN;
      command_buffer[4] = (byte)gain;
      SendReceiveUSBTransaction();
      // The node is recorded in current_polled_node after the send and before the LINK_STATUS_CMD
      // poll, which asks for the applied gain.
      current_polled_node = node;
      PollNetworkDevice((byte)MDSDEV_LINK_MSG_TYPE.LINK_STATUS_CMD); // Get the new gain back immediately

    }
    /// <summary>
    /// Broadcast frames put SET_BROADCAST_NODE where node frames carry a net_id, so no net_db
    /// lookup is made. gain is narrowed with the same signed-to-byte cast as in SetNetworkIAMPGain.
    /// </summary>
    public void SetBroadcastIAMPGain(sbyte gain) {
      command_buffer[0] = SET_BROADCAST_NODE;
      command_buffer[1] = (byte)LINK_EXT_COMMANDS.BROADCAST_CMD;
      command_buffer[2] = (byte)BROADCAST_COMMANDS.AUDIO_CMD;
      command_buffer[3] = (byte)0x0D;
      command_buffer[4] = (byte)gain;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// thresh is an int narrowed to one byte. In C#'s default unchecked context only the low eight
    /// bits survive, so 300 is sent as 44.
    /// </summary>
    public void SetBroadcastAudioDetThresh(int thresh) {
      command_buffer[0] = SET_BROADCAST_NODE;
      command_buffer[1] = (byte)LINK_EXT_COMMANDS.BROADCAST_CMD;
      command_buffer[2] = (byte)BROADCAST_COMMANDS.AUDIO_CMD;
      command_buffer[3] = (byte)0x0E;
      command_buffer[4] = (byte)thresh;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// Local frames carry no net_id, so the argument sits in byte 3 rather than byte 4. The int
    /// threshold is narrowed to a byte as in SetBroadcastAudioDetThresh.
    /// </summary>
    public void SetLocalAudioDetThresh(int thresh) {
      command_buffer[0] = (byte)COMMANDS.LOCAL_CMD;
      command_buffer[1] = (byte)LOCAL_COMMANDS.AUDIO_CMD;
      command_buffer[2] = (byte)LOCAL_AUDIO_COMMANDS.AUDIO_THRESH;
      command_buffer[3] = (byte)thresh;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// enabled maps to 0x01 and disabled to 0x00 in byte 4 under the DRC selector.
    /// </summary>
    public void SetNetworkAudioDRC(byte node, bool enabled) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[node].net_id;
      command_buffer[2] = SET_NETWORK_NODE_AUDIO;
      command_buffer[3] = SET_NETWORK_NODE_AUDIO_DRC;
      if(enabled) {
        command_buffer[4] = (byte)0x01; // DRC Enabled
      }
      else {
        command_buffer[4] = (byte)0x00; // DRC Disabled
      }

      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// value is sent as given under the DET_THRESH selector; compare SetLocalAudioDetThresh, which
    /// addresses the attached device instead of a network node.
    /// </summary>
    public void SetNetworkAudioDetectThreshold(byte node, byte value) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[node].net_id;
      command_buffer[2] = SET_NETWORK_NODE_AUDIO;
      command_buffer[3] = SET_NETWORK_NODE_AUDIO_DET_THRESH;
      command_buffer[4] = value;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// CW, PRBS and FEM gain all use RADIO_CMD in byte 2 and differ only in the selector byte 3.
    /// node is narrowed to a byte before indexing net_db, so only its low eight bits pick the
    /// entry.
    /// </summary>
    public void SetNetworkRadioCW(int node) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[(byte)node].net_id;
      command_buffer[2] = (byte)LINK_EXT_COMMANDS.RADIO_CMD;
      command_buffer[3] = (byte)0xFF;
      SendReceiveUSBTransaction();
    }
    public void SetNetworkRadioPRBS(int node) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[(byte)node].net_id;
      command_buffer[2] = (byte)LINK_EXT_COMMANDS.RADIO_CMD;
      command_buffer[3] = (byte)0xFE;
      SendReceiveUSBTransaction();
    }
    public void SetNetworkRadioFEMGain(int node, int gain) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[(byte)node].net_id;
      command_buffer[2] = (byte)LINK_EXT_COMMANDS.RADIO_CMD;
      command_buffer[3] = (byte)0xFD;
      // Any gain outside 17 to 21 is replaced by 19 before sending, so 25 or 0 both send 19, while
      // 20 is sent as 20.
      if(gain < 17 || gain > 21)
        gain = 19;
      command_buffer[4] = (byte)gain;
      SendReceiveUSBTransaction();
    }

    // Private methods

    private void SetStandbyMode() {
      // Three-byte local test frame: LOCAL_CMD, TEST_CMD, STANDBY_MODE. It takes no argument and
      // no reply is polled for.
      command_buffer[0] = (byte)COMMANDS.LOCAL_CMD;
      command_buffer[1] = (byte)LOCAL_COMMANDS.TEST_CMD;
      command_buffer[2] = (byte)LOCAL_TEST_COMMANDS.STANDBY_MODE;
      SendReceiveUSBTransaction();
    }
    private void SetMCLKOut(int state) {
      command_buffer[0] = (byte)COMMANDS.LOCAL_CMD;
      command_buffer[1] = (byte)LOCAL_COMMANDS.TEST_CMD;
      command_buffer[2] = SET_LOCAL_NODE_SYSTEM_MCLK;
      // Only ON_OFF.ON gives 0x01; every other state value, not just ON_OFF.OFF, gives 0x00.
      if(state == (int)ON_OFF.ON)
        command_buffer[3] = 0x01;
      else
        command_buffer[3] = 0x00;
      SendReceiveUSBTransaction();
    }
    private void SetIAMPEnable(int ON) {
      command_buffer[0] = (byte)COMMANDS.LOCAL_CMD;
      command_buffer[1] = (byte)LOCAL_COMMANDS.AUDIO_CMD;
      command_buffer[2] = (byte)LOCAL_AUDIO_COMMANDS.IAMP_ENABLE;
      // ON == 1 selects IAMP_ON, and 0 or any other value, such as 2 or -1, selects IAMP_OFF.
      // SetIAMPMute and SetNMSMute use the same test.
      if(ON == 1)
        command_buffer[3] = SET_LOCAL_NODE_AUDIO_IAMP_ON;
      else
        command_buffer[3] = SET_LOCAL_NODE_AUDIO_IAMP_OFF;
      SendReceiveUSBTransaction();
    }
    private void SetIAMPMute(int ON) {
      command_buffer[0] = (byte)COMMANDS.LOCAL_CMD;
      command_buffer[1] = (byte)LOCAL_COMMANDS.AUDIO_CMD;
      command_buffer[2] = (byte)LOCAL_AUDIO_COMMANDS.IAMP_MUTE;
      if(ON == 1)
        command_buffer[3] = SET_LOCAL_NODE_AUDIO_IAMP_MUTE_ON;
      else
        command_buffer[3] = SET_LOCAL_NODE_AUDIO_IAMP_MUTE_OFF;
      SendReceiveUSBTransaction();
    }
    private void SetNMSMute(int ON) {
      command_buffer[0] = (byte)COMMANDS.LOCAL_CMD;
      command_buffer[1] = (byte)LOCAL_COMMANDS.AUDIO_CMD;
      // NMS mute is carried by the AMP_MUTE command code with the NMS on and off values.
      command_buffer[2] = (byte)LOCAL_AUDIO_COMMANDS.AMP_MUTE;
      if(ON == 1)
        command_buffer[3] = SET_LOCAL_NODE_AUDIO_NMS_MUTE_ON;
      else
        command_buffer[3] = SET_LOCAL_NODE_AUDIO_NMS_MUTE_OFF;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// Broadcast mute for all nodes: AUDIO_CMD in byte 2, MUTE_CMD in byte 3 and the mute-on value
    /// in byte 4.
    /// </summary>
    private void SetNetworkMuteAll() {
      command_buffer[0] = SET_BROADCAST_NODE;
      command_buffer[1] = (byte)LINK_EXT_COMMANDS.BROADCAST_CMD;
      command_buffer[2] = (byte)BROADCAST_COMMANDS.AUDIO_CMD;
      command_buffer[3] = (byte)BROADCAST_COMMANDS.MUTE_CMD;
      command_buffer[4] = SET_BROADCAST_NODE_AUDIO_MUTE_ON;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// Broadcast macro frames put MACRO_CMD in byte 1, zero in byte 2, SAVE_MACRO or LOAD_MACRO in
    /// byte 3 and the macro number in byte 4. The number is not range-checked.
    /// </summary>
    private void SetBroadcastMacroSave(byte macro) {
      command_buffer[0] = SET_BROADCAST_NODE;
      command_buffer[1] = (byte)LINK_EXT_COMMANDS.MACRO_CMD;
      command_buffer[2] = (byte)0x00;
      command_buffer[3] = (byte)MACRO_COMMANDS.SAVE_MACRO;
      command_buffer[4] = macro;
      SendReceiveUSBTransaction();
    }
    private void SetBroadcastMacroLoad(byte macro) {
      command_buffer[0] = SET_BROADCAST_NODE;
      command_buffer[1] = (byte)LINK_EXT_COMMANDS.MACRO_CMD;
      command_buffer[2] = (byte)0x00;
      command_buffer[3] = (byte)MACRO_COMMANDS.LOAD_MACRO;
      command_buffer[4] = macro;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// Master macro operations go out as local frames under SET_LOCAL_NODE_SYSTEM. They select save
    /// or load with 0 or 1 in byte 3, as the inline comments say, rather than with MACRO_COMMANDS
    /// values.
    /// </summary>
    private void SetMasterMacroSave(byte macro) {
      command_buffer[0] = (byte)COMMANDS.LOCAL_CMD;
      command_buffer[1] = SET_LOCAL_NODE_SYSTEM;
      command_buffer[2] = (byte)CONFIG_COMMANDS.MACRO_OPERATIONS;
      command_buffer[3] = (byte)0x00; // 0 = Save
      command_buffer[4] = macro;
      SendReceiveUSBTransaction();
    }
    private void SetMasterMacroLoad(byte macro) {
      command_buffer[0] = (byte)COMMANDS.LOCAL_CMD;
      command_buffer[1] = SET_LOCAL_NODE_SYSTEM;
      command_buffer[2] = (byte)CONFIG_COMMANDS.MACRO_OPERATIONS;
      command_buffer[3] = (byte)0x01; // 1 = Load
      command_buffer[4] = macro;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// index is narrowed to one byte as the LTC_CMD argument, and an OCS_ACK_CMD poll to the same
    /// node follows. SetNetworkBatteryCount and SetNetworkSuspendCharger repeat this shape with
    /// BATT_CMD and CHARGER_CMD.
    /// </summary>
    public void SetNetworkChargeCurrent(int myNodeID, int index) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[(byte)myNodeID].net_id;
      command_buffer[2] = (byte)LINK_EXT_COMMANDS.LOCAL_CMD;
      command_buffer[3] = (byte)LOCAL_COMMANDS.LTC_CMD;
      command_buffer[4] = (byte)index;
      SendReceiveUSBTransaction();
      // Assigned after the send and before the poll, so the poll request is issued with this node
      // recorded as the polled one.
      current_polled_node = myNodeID;
      PollNetworkDevice((byte)MDSDEV_LINK_MSG_TYPE.OCS_ACK_CMD);

    }
    public void SetNetworkBatteryCount(int myNodeID, int count) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[(byte)myNodeID].net_id;
      command_buffer[2] = (byte)LINK_EXT_COMMANDS.LOCAL_CMD;
      command_buffer[3] = (byte)LOCAL_COMMANDS.BATT_CMD;
      command_buffer[4] = (byte)count;
      SendReceiveUSBTransaction();
      current_polled_node = myNodeID;
      PollNetworkDevice((byte)MDSDEV_LINK_MSG_TYPE.OCS_ACK_CMD);
    }
    /// <summary>
    /// Two complete transactions run in order: first ON_OFF.ON, then ON_OFF.OFF. Each is followed
    /// by its own OCS_ACK_CMD poll, so the node receives the ON frame before the OFF frame.
    /// </summary>
    public void SetNetworkToggleCharger(int myNodeID) {
      SetNetworkSuspendCharger(myNodeID, (int)ON_OFF.ON);
      SetNetworkSuspendCharger(myNodeID, (int)ON_OFF.OFF);
    }
    public void SetNetworkSuspendCharger(int myNodeID, int state) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[(byte)myNodeID].net_id;
      command_buffer[2] = (byte)LINK_EXT_COMMANDS.LOCAL_CMD;
      command_buffer[3] = (byte)LOCAL_COMMANDS.CHARGER_CMD;
      command_buffer[4] = (byte)state;
      SendReceiveUSBTransaction();
      current_polled_node = myNodeID;
      PollNetworkDevice((byte)MDSDEV_LINK_MSG_TYPE.OCS_ACK_CMD);
    }
    /// <summary>
    /// Same LOCAL_CMD layout with DMT_CMD, but the follow-up poll requests COMDEV_ID_PROD_CMD
    /// instead of an acknowledgement.
    /// </summary>
    public void SetNetworkDMTEnable(int myNodeID, int state) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[(byte)myNodeID].net_id;
      command_buffer[2] = (byte)LINK_EXT_COMMANDS.LOCAL_CMD;
      command_buffer[3] = (byte)LOCAL_COMMANDS.DMT_CMD;
      command_buffer[4] = (byte)state;
      SendReceiveUSBTransaction();
      current_polled_node = myNodeID;
      PollNetworkDevice((byte)MDSDEV_LINK_MSG_TYPE.COMDEV_ID_PROD_CMD);
    }
    /// <summary>
    /// SET_DISCONNECT carries no argument byte, and no poll follows it.
    /// </summary>
    public void SetNetworkDisconnectNode(int myNodeID) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[(byte)myNodeID].net_id;
      command_buffer[2] = (byte)LINK_EXT_COMMANDS.LOCAL_CMD;
      command_buffer[3] = (byte)LOCAL_COMMANDS.SET_DISCONNECT;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// Sends SLEEP_CMD with state in byte 4, then polls the node through PollNetworkDeviceNode. Its
    /// missed_polls count is then reset to 0, so counting restarts after the state change.
    /// </summary>
    public void SetNetworkSleep(int myNodeID, int state) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[(byte)myNodeID].net_id;
      command_buffer[2] = (byte)LINK_EXT_COMMANDS.LOCAL_CMD;
      command_buffer[3] = (byte)LOCAL_COMMANDS.SLEEP_CMD;
      command_buffer[4] = (byte)state;
      SendReceiveUSBTransaction();
        PollNetworkDeviceNode(myNodeID, 0x01);

        net_db[myNodeID].missed_polls = 0;
      
      // Only nodestate.WAKE takes this branch; any other state value is treated as sleep. Both
      // branches set TargetPollingMode and SleepCommandPending and redraw the node image for the
      // new mode.
      if(state == (int)nodestate.WAKE) {
        net_db[myNodeID].TargetPollingMode = polling_mode.REAL_TIME;
        net_db[myNodeID].SleepCommandPending = true;
        // Waking re-adds the node to the poll list, keyed by its ul_node_id as well as its index.
        AddNodeToPollList(net_db[myNodeID].ul_node_id, myNodeID);
        SleepNodeImage(myNodeID, polling_mode.REAL_TIME);
        LogUCCMessage("Waking node " + myNodeID.ToString() + " from sleep.");
      }
      else
      {
        net_db[myNodeID].TargetPollingMode = polling_mode.NON_REAL_TIME;
        net_db[myNodeID].SleepCommandPending = true;
        // Sleeping closes the node's relay monitor window before removing the node from the poll
        // list.
        CloseRelayMonitorWindow(myNodeID);
        RemoveNodeFromPollList(myNodeID);
        SleepNodeImage(myNodeID, polling_mode.NON_REAL_TIME);
        LogUCCMessage("Putting node " + myNodeID.ToString() + " to sleep.");
      }

      // Runs after either branch, so the DSP is sent the poll list as it stands after the add or
      // remove.
      SendDSPPollList(net_db[myNodeID].ul_node_id);
    }
    /// <summary>
    /// Broadcast system frame: SET_BROADCAST_NODE_SYSTEM in byte 1, zero in byte 2,
    /// SET_POLL_TIMEOUT in byte 3 and the timeout byte in byte 4.
    /// </summary>
    private void SetNetworkPollTimeout(byte TimeOut) {
      command_buffer[0] = SET_BROADCAST_NODE;
      command_buffer[1] = SET_BROADCAST_NODE_SYSTEM;
      command_buffer[2] = (byte)0x00;
      command_buffer[3] = (byte)BROADCAST_COMMANDS.SET_POLL_TIMEOUT;
      command_buffer[4] = TimeOut; 
      SendReceiveUSBTransaction();
    }

    /// <summary>
    /// port and state are copied into bytes 3 and 4 of a local TEST_OUT frame without checks.
    /// </summary>
    private void SetLocalTestPort(byte port, byte state) {
      command_buffer[0] = (byte)COMMANDS.LOCAL_CMD;
      command_buffer[1] = (byte)LOCAL_COMMANDS.TEST_CMD;
      command_buffer[2] = (byte)LOCAL_TEST_COMMANDS.TEST_OUT;
      command_buffer[3] = port;
      command_buffer[4] = state;
      SendReceiveUSBTransaction();
    }

    /// <summary>
    /// Disconnects all nodes in one broadcast frame with no argument; SetNetworkDisconnectNode
    /// addresses one net_id instead.
    /// </summary>
    private void SetNetworkDisconnectAll() {
      command_buffer[0] = SET_BROADCAST_NODE;
      command_buffer[1] = SET_BROADCAST_NODE_SYSTEM;
      command_buffer[2] = (byte)0x00;
      command_buffer[3] = (byte)BROADCAST_COMMANDS.SET_DISCONNECT;
      SendReceiveUSBTransaction();
    }
    /// <summary>
    /// LOG_TELEM_CMD takes no argument and is followed by an OCS_ACK_CMD poll.
    /// SetNetworkNodeLogTemperature polls LINK_STATUS_CMD instead.
    /// </summary>
    public void SetNetworkLogTelemetry(int myNodeID) {
      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[(byte)myNodeID].net_id;
      command_buffer[2] = (byte)LINK_EXT_COMMANDS.LOCAL_CMD;
      command_buffer[3] = (byte)LOCAL_COMMANDS.LOG_TELEM_CMD;
      SendReceiveUSBTransaction();
      current_polled_node = myNodeID;
      PollNetworkDevice((byte)MDSDEV_LINK_MSG_TYPE.OCS_ACK_CMD);
    }
    public void SetNetworkNodeLogTemperature(int myNodeID) {

      command_buffer[0] = (byte)COMMANDS.LINK_EXT_CMD;
      command_buffer[1] = net_db[(byte)myNodeID].net_id;
      command_buffer[2] = (byte)LINK_EXT_COMMANDS.LOCAL_CMD;
      command_buffer[3] = (byte)LOCAL_COMMANDS.LOG_TEMP_CMD;
      SendReceiveUSBTransaction();
      current_polled_node = myNodeID;
      PollNetworkDevice((byte)MDSDEV_LINK_MSG_TYPE.LINK_STATUS_CMD);
    }
    

    /// <summary>
    /// Returns the current value of myDeviceDetected as is.
    /// </summary>
    public bool DSPDeviceDetected() {
        if (myDeviceDetected == true)
            return true;
        else
            return false;
    }


    // Alarm reporting 
    private bool Alarm1Pending = false;
    private bool Alarm2Pending = false;
    private bool Alarm3Pending = false;
    private bool Alarm4Pending = false;
    private bool Alarm5Pending = false;
    private bool Alarm6Pending = false;
    private bool Alarm7Pending = false;

    /// <summary>
    /// One sent flag per alarm number, paired with the seven pending flags above; all fourteen
    /// start false.
    /// </summary>
    private bool Alarm1MessageSent = false;
    private bool Alarm2MessageSent = false;
    private bool Alarm3MessageSent = false;
    private bool Alarm4MessageSent = false;
    private bool Alarm5MessageSent = false;
    private bool Alarm6MessageSent = false;
    private bool Alarm7MessageSent = false;

    /// <summary>
    /// All three notification strings start empty rather than null.
    /// </summary>
    private string AlarmNotificationMessage = "";
    private string TransientAlarmNotificationMessage = "";
    private string StaticAlarmNotificationMessage = "";


    private bool AlarmsArmed = false;
    private bool NotificationsArmed = false;
    /// <summary>
    /// Both stopwatches are created stopped; Elapsed stays at zero until Start is called.
    /// </summary>
    private Stopwatch AlarmPendingStopwatch = new Stopwatch();
    private Stopwatch MasterSilenceDetectionStopwatch = new Stopwatch();
    /// <summary>
    /// Instance field initializers may only use static or const members, so LogDataPath is one of
    /// those. The path is fixed once, when FrmMain is constructed. The other log file names below
    /// are built the same way.
    /// </summary>
    string AlarmLogFileName = LogDataPath + "\\WeldaRia\\alarm_log.txt";
    private bool EmailBusy = false;
    private bool PendingZoneNotification = false;

    
    
    // AGC parameter values
    byte AGCAttackTime = 0;
    /// <summary>
    /// AGC values start at zero and the AGC flags start false.
    /// </summary>
    byte AGCAttackTimeMult = 0;
    byte AGCDecayTime = 0;
    byte AGCDecayTimeMult = 0;
    byte AGCTargetGain = 0;
    byte AGCAppliedGain = 0;
    byte AGCMaxGain = 0;
    bool AGCNoiseThresholdFlag = false;
    bool AGCSaturationFlag = false;
    bool ADCSaturationFlag = false;

    private int FadeDelayTime = 250;

    private bool WebPlayerActive = false;
    public bool STS200IDU_Connected = false;
    public bool STS200ODU_Connected = false;
    

    // FTDI specific variables
    FTD2XX_NET.FTDI myFtdiDevice = new FTD2XX_NET.FTDI();
    FTDI.FT_STATUS ftStatus = new FTDI.FT_STATUS();
    UInt32 numBytesRead = 0; 

    /***********************************************************/
    // Polling subroutine variables
    int WaitTime = 1;

    // Parameter Logging
    int LogCountdownCounter = 0;
     int LoggingSampleIntervalMin = 0;

    // FW Upgrade
    int STUFilePointer = 0;
    int STUPacketCount = 1;
    int STUFileSize = 0;
    int FOTATargetSector = 5;
    bool FOTAFileTransferToMasterRAMCompleted = true;
    int STUBytesToSend = 0;
    int STUUSBPacketSize = 50;
    string FOTALogFileName = LogDataPath + "\\WeldaRia\\fota_log.txt";
    string STUFileName = "";
    string newLine = Environment.NewLine;
    byte ActiveMasterSector = 6;
    /// <summary>
    /// Public 64-byte buffer, zero-filled when created.
    /// </summary>
    public byte[] FOTAHeaderArray = new byte[64];

    float percentComplete = 0;
    private bool FOTARemoteSessionActive = false;
    

    private string SpectrumLogFileName = LogDataPath + "\\WeldaRia\\spectrum_log.txt";

    // Message Manager
    string MessageLogFileName = LogDataPath + "\\WeldaRia\\message_log.txt";
    
    /// <summary>
    /// NumberOfMessages sizes the array, so it must be static or const. The array holds null
    /// references until text boxes are stored in it.
    /// </summary>
    private MaskedTextBox[,] MessageTextArray = new MaskedTextBox[NumberOfMessages, 13];
    DoubleBufferedTableLayoutPanel MessageLayoutPanel = new DoubleBufferedTableLayoutPanel();
    /// <summary>
    /// GetDefaultScheduler returns a Task, and .Result blocks the constructing thread until it
    /// completes. As a field initializer this runs before the constructor body. The scheduler field
    /// further down is obtained the same way.
    /// </summary>
    private IScheduler MessageScheduler = StdSchedulerFactory.GetDefaultScheduler().Result;
    private bool MessagesEnabled = false;
    private bool MessagePlaying = false;
    private bool MessageQueued = false;
    private string SelectedAudioFileName = "";
    System.Drawing.Point NextLocation = new System.Drawing.Point(150, 250);

    /**********************************************************/
    private DoubleBufferedTableLayoutPanel SummaryScreen2Header = new DoubleBufferedTableLayoutPanel();
    private DoubleBufferedTableLayoutPanel SummaryScreen2 = new DoubleBufferedTableLayoutPanel();
    
    /// <summary>
    /// Six color sections and a border control are created with the form, ready for gauge setup.
    /// </summary>
    ColorSection colorSectionRSSI1  = new ColorSection();
    ColorSection colorSectionRSSI2  = new ColorSection();
    ColorSection colorSectionRSSI3  = new ColorSection();
    ColorSection colorSectionVol1   = new ColorSection();
    ColorSection colorSectionVol2   = new ColorSection();
    ColorSection colorSectionVol3   = new ColorSection();
    BorderControl LEDBorder = new BorderControl();
    private  float RowSize = 25;
    private  Font RowFont = new Font("Arial", 9.0f, FontStyle.Bold);

    private Led LedTxEn = new Led();
    private LedBar LedBarRSSIL = new LedBar();
    private LedBar LedBarRSSIR = new LedBar();
    private Led LedPktLoss = new Led();
    private LedBar LedBarVolume = new LedBar();
    private Led LedAudioClip = new Led();
    private Slider VolumeSlider = new Slider();

    /// <summary>
    /// One int per network node, zero-filled; MAX_NETWORK_NODES also sizes dsp_list,
    /// NodeDescriptionArray and link_db.
    /// </summary>
    int[] NetworkNodeAssignmentArray = new int[MAX_NETWORK_NODES] ;

    private Label LabelPollLoss = new Label();
    
    private Color SleepingNodeColor = Color.CornflowerBlue;
    private Color MasterColor = Color.LightGreen;
    /********************************************************************************/
    // Rover Mode setup

    private bool SliderEnabled = true;
    private float L_MasterAudioAverage = 0;
    private float R_MasterAudioAverage = 0;
    private int BlinkCount = 0;
    private bool BlinkON = true;
    private DoubleBufferedTableLayoutPanel RoverNodeList = new DoubleBufferedTableLayoutPanel();
    /// <summary>
    /// ROWS rows of three text boxes each. Like the other control arrays here, its slots are null
    /// until filled.
    /// </summary>
    private TextBox[,] RoverNodeArray = new TextBox[ROWS, 3];
    private DoubleBufferedTableLayoutPanel RoverForm = new DoubleBufferedTableLayoutPanel();
    
    private Label[,] LabelArray = new Label[ROWS, 2];
    private RadioButton[] RadioButtonArray = new RadioButton[ROWS];
    private Iocomp.Instrumentation.Standard.Led[] LedArray = new Iocomp.Instrumentation.Standard.Led[ROWS];
    private TrackBar[,] SliderArray = new TrackBar[ROWS, 2];
    
    private Label[,] BlankLabelArray = new Label[ROWS, COLUMNS];
    private ProgressBar[] RSSIArray = new ProgressBar[ROWS];
      /********************************************************************************/
      // rover UL comms
    private bool RoverTransactionPending = false;
    private bool RoverTransactionSuccessful = false;
    /********************************************************************************/
    // Scheduler Window
    private DoubleBufferedTableLayoutPanel SchedulerMatrix = new DoubleBufferedTableLayoutPanel();
    Size ClockSize = new Size(150, 40);
    /// <summary>
    /// One job key string per scheduler row and zone, null until a job is assigned.
    /// </summary>
    String[,] JobKeyArray = new String[SchedulerRows,Zones];
    bool ZoneON = false;
    bool SchedulerChanged = false;
    /********************************************************************************/
    // On-Screen Display
    private FloatingOSDWindow OSD = new FloatingOSDWindow();
    System.Drawing.Point OSDMsgLoc = new System.Drawing.Point(450, 300);
    private bool DEMO = false;
    private bool SummaryScreenEnabled = true;
      private bool UpdateDisplayEnabled = true;
    private bool USBPollingEnabled = true ;
    private bool NetworkPollingEnabled = true;
    private bool PollUCCEnabled = true;
    private DeviceManagement MyDeviceManagement = new DeviceManagement();
    private Hid MyHid = new Hid();

    /// <summary>
    /// Ten int slots per network node, zero-filled.
    /// </summary>
    int[,] dsp_list = new int[MAX_NETWORK_NODES, 10];
    /// <summary>
    /// No array is allocated here; the field stays null until assigned.
    /// </summary>
    byte[] active_channel_mask = null;
    bool PollingDevice = true;
    bool PollingRadio = false;
    int counter = 0;
    int counter1 = 0;
    int counterMissedPolls = 0;
    private bool first_pass = true;

    private bool AutoLayoutEnabled = true;
    private int antenna_selected = 1;
    
    #region USB pending flags

    private bool WaitTimerTimeout = false;
    int instances = 0;
    /// <summary>
    /// Second scheduler reference, obtained the same blocking way as MessageScheduler.
    /// </summary>
    IScheduler scheduler = StdSchedulerFactory.GetDefaultScheduler().Result;
    int LocalNodePollCounter = 0;
    bool audio_volume_command_pending = false;
    bool audio_delay_mode_command_pending = false;
    bool audio_delay_command_pending = false;
    bool audio_out_connector_command_pending = false;
    bool audio_mute_command_pending = false;
    #endregion

    private bool AppFWUpgradeInProgress = false;
    private bool BootFWUpgradeInProgress = false;
    
    
    bool USBTransactionTimeout = false;
    bool PollListActive = false;
    #region WeldaRia UCC2 external mode control flags
    bool AutoChannelSelect = true;
    bool TXEnabled = true;
    bool ALOEnabled = true;
    byte DemoNodeID = 0;
    #endregion
  
    #region UI Scaling Parameters
    private bool FadeTimerTimeout = false;
    /// <summary>
    /// Two separate 64-byte header buffers, both zero-filled at construction.
    /// </summary>
    private byte[] FOTAFileHeader1 = new byte[64];
    private byte[] FOTAFileHeader = new byte[64];
    private string NetworkSnapshotFileName = LogDataPath + "\\WeldaRia\\net_snapshot.txt";
    private int ConnectionRequestHoldoff = 5000;
    #endregion

    WeldaRiaFDAL myLayout = new WeldaRiaFDAL();
    WeldaRiaFDAL ln = new WeldaRiaFDAL();
    bool myPerformingLayout = false;
    bool myNeedsLayout = false;
    Point old_location = new Point();

    Northwoods.Go.GoText MainLabel = new GoText();
    bool InitializingSystem = false;
    bool NodeDescriptionWindowOpen = false;
    bool FWUpgradeWarningPending = false;
    bool FirstPassAfterMasterLoss = true;
    
    string STSActiveImage = "STS_270";
    string STSInactiveImage = "STS_270_inactive2";
    string STSMasterImage = "STS_270_MST";
    string RoverImage = "Rover";

    Point pt_master = new Point(350, 470);

    #region ICON ASSIGNMENTS
    ARLIconicNode nodeTwoLabel = new ARLIconicNode();
    #endregion
    bool neg = false;

    float ltc_vin_scale = 0.001649f;
    float ltc_vbat_scale = 0.0003848f;
    float ltc_vout_scale = 0.001653f;
    float ltc_iin_scale = 0.000001466f;
    float ltc_ibat_scale = 0.000001466f;
    
    DoubleBufferedTableLayoutPanel NodeDescriptions1 = new DoubleBufferedTableLayoutPanel();
    DoubleBufferedTableLayoutPanel NodeDescriptions2 = new DoubleBufferedTableLayoutPanel();
    private TextBox[,] NodeDescriptionArray = new TextBox[MAX_NETWORK_NODES, 10];
    bool Gen1Active = false;
    byte[] PlotValues = new byte[10];
    byte[,] ChannelScanArray = new byte[10, 4];
    double[] ChannelScanPeakValues = new double[10];
    double[] ChannelScanAverageValues = new double[10];
    double[] InterferenceDensity = new double[10];
    Font LabelFont = new Font("Arial", 9.0f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
    int poll_no = 1;
    int count = 0;
    private NodeRecord RequestingNode;
    private int current_sleeping_node = 0;
    private int WaitCount = 5;
    private float avg_burst2 = 0;
    private float avg_per = 0;
    private int scaleMax = 50;
    /// <summary>
    /// ExpectedPollList and ReceivedPollList are ten bytes each, zero-filled.
    /// </summary>
    private byte[] ExpectedPollList = new byte[10];
    private int MaxMissedPollsAllowed = 0;
    private int RSAScanAttempts = 0;
    private int PollCycleCount = 0;
    private byte PollType = 0;
    private bool SleepingNodeFound = false;
    private Stopwatch PollIntervalStopwatch = new Stopwatch();
    private LinkRecord[] link_db = new LinkRecord[MAX_NETWORK_NODES];
    private bool LinkChanged = false;
    /// <summary>
    /// current_link and previous_link are two separate objects created here.
    /// </summary>
    private LinkRecord current_link = new LinkRecord();
    private LinkRecord previous_link = new LinkRecord();
    private int LogCounter = 0;
    
    byte[] ReceivedPollList = new byte[10];
     
    private byte[] USBResponse = new byte[64];


    
    #region Unregistered Node Collection
    private bool UnregisteredNodesAllowed = true;
    private string UCCLogFileName = LogDataPath + "\\WeldaRia\\ucc_log.txt";

    #endregion
    #region USB API parameters
    /// <summary>
    /// 128 device path slots; every string starts null.
    /// </summary>
    string[] devicePathName = new string[128];
    WeldaRiaDevice[] myWeldaRiaDevice = new WeldaRiaDevice[100];

    /// <summary>
    /// Starts as Guid.Empty until a value is assigned.
    /// </summary>
    private Guid hidGuid = Guid.Empty;
    #endregion



    /// <summary>
    /// Sets GoView.LicenseKey before InitializeComponent creates the designer controls.
    /// </summary>
    public  FrmMain() {
      
      Northwoods.Go.GoView.LicenseKey = "YOUR_GODIAGRAM_LICENSE_KEY";
      InitializeComponent();
      // Set after InitializeComponent, so this value replaces any start position set by the
      // designer code.
      this.StartPosition = FormStartPosition.CenterScreen;
    }

    /// Clean up any resources being used.
    protected override void Dispose(bool Disposing)
    {
        // Designer components are disposed only when Disposing is true. base.Dispose runs in both
        // cases.
        if (Disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(Disposing);
    }

    }

}
