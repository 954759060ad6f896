/*
 * Decodes reply packets held in the shared USBResponse buffer and folds them into the per-node
 * net_db table. In poll replies byte 4 names the reporting node; in connect requests bytes 4 to 11
 * carry the joining node's GUID. Poll replies update telemetry, raise or clear alarms, and send a
 * command whenever a node's reported state differs from the target state kept on the form. Connect
 * requests pick a net_db slot through ParseNetDB, fill it, add the node to its uplink's DSP poll
 * list and build its links, and DeAssignNetID undoes that work. Poll lists are ten-entry lists per
 * node, and the UCC log records each change only while PollListActive is true.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using Iocomp.Instrumentation.Standard;
using Iocomp.Classes;

namespace BriveNia
{
    internal partial class FrmMain : Form, IFormAdministrator
    {
        #region "Real-Time Polling Mode"

        /// <summary>
        /// Handles the temperature, gain, antenna and version poll reply for one node. It can
        /// suspend or resume the node's charger from the PA temperature.
        /// </summary>
        private void ProcessPollResponse3()
        {
            int node_id;

            // Byte 4 is the reporting node's id, which also serves as its index into net_db.
            node_id = USBResponse[4];

            switch (node_id)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                    break;
            }

            // An id at or above MAX_NETWORK_NODES, or a slot NodeExists rejects, makes the whole
            // packet be ignored, so no field below is written.
            if (node_id < MAX_NETWORK_NODES && NodeExists(node_id))
            {
                // Any valid reply resets the missed poll count this node has built up.
                net_db[node_id].missed_polls = 0;

                // Bytes 5 and 6 are signed Celsius readings. For example 0xEC casts to -20 and
                // becomes -20 × 1.8 + 32 = -4.0 °F.
                sbyte celsius = (sbyte)USBResponse[5];
                double fahrenheit = (celsius * 1.8) + 32.0;

                // Temperatures are stored as one-decimal text and parsed back further down, so the
                // threshold checks compare the rounded values.
                net_db[node_id].PSUTemperature = fahrenheit.ToString("N1");
                celsius = (sbyte)USBResponse[6];
                fahrenheit = (celsius * 1.8) + 32.0;
                net_db[node_id].PATemperature = fahrenheit.ToString("N1");

                // Only bit 0 of byte 7 is read, and it alone sets LogTemperature.
                if ((USBResponse[7] & 0x01) == 0)
                    net_db[node_id].LogTemperature = false;
                else
                    net_db[node_id].LogTemperature = true;


                double pa_temperature = Convert.ToDouble(net_db[node_id].PATemperature);
                double psu_temperature = Convert.ToDouble(net_db[node_id].PSUTemperature);
                double dbl_hi_temp = Convert.ToDouble(textBoxHighTemperatureThreshold.Text);
                double dbl_lo_temp = Convert.ToDouble(textBoxLowTemperatureThreshold.Text);

                // LogTemperature runs on every valid reply, before the alarm and charger checks.
                LogTemperature(node_id);

                // Alarm 5 is set when either reading lies outside the low-to-high band, for
                // example 130.0 °F against a high threshold of 120. Nothing in this method clears
                // it.
                if (psu_temperature > dbl_hi_temp || pa_temperature > dbl_hi_temp || psu_temperature < dbl_lo_temp || pa_temperature < dbl_lo_temp)
                    SetAlarm(5, node_id);

                // Only the PA reading is compared with the battery limits. Bit 0x20 of
                // LTCConfigBits is read as the suspend state, so a suspend goes out only while the
                // bit is clear and a resume only while it is set. Repeated replies therefore do
                // not resend the same command once the bit matches.
                if (pa_temperature > Convert.ToDouble(textBoxBatteryHiTempLimit.Text) || pa_temperature < Convert.ToDouble(textBoxBatteryLoTempLimit.Text))
                {
                    if ((net_db[node_id].LTCConfigBits & 0x20) == 0x00)
                        SetNetworkSuspendCharger(node_id, 1);
                }
                else if ((net_db[node_id].LTCConfigBits & 0x20) == 0x20)
                    SetNetworkSuspendCharger(node_id, 0);

                // IAMPGain is stored signed here, so byte 0xFE becomes -2.
                net_db[node_id].IAMPGain = (sbyte)USBResponse[8];
                net_db[node_id].msp_firmware_version_major = USBResponse[11];
                net_db[node_id].msp_firmware_version_minor = USBResponse[12];
                // Version is major plus minor over ten, so major 4 and minor 3 give 4.3. Other
                // code compares this float against 4 to choose polling and sleep behaviour.
                net_db[node_id].msp_firmware_version = net_db[node_id].msp_firmware_version_major + ((float)net_db[node_id].msp_firmware_version_minor / 10);
                net_db[node_id].boot_firmware_version_major = USBResponse[14];
                net_db[node_id].boot_firmware_version_minor = USBResponse[17];
                // The boot version uses the same formula, taking its major from byte 14 and its
                // minor from byte 17.
                net_db[node_id].boot_firmware_version = net_db[node_id].boot_firmware_version_major + ((float)net_db[node_id].boot_firmware_version_minor / 10);
                // Antenna types are cast straight from bytes 9 and 10 with no range check, so a
                // byte with no named AntennaType value is still stored.
                net_db[node_id].LeftAntennaType = (AntennaType)USBResponse[9];
                net_db[node_id].RightAntennaType = (AntennaType)USBResponse[10];
                // Byte 13 supplies both tx_dl_power and tx_ul_power.
                net_db[node_id].tx_dl_power = USBResponse[13];
                net_db[node_id].tx_ul_power = USBResponse[13];
                net_db[node_id].fem_cal_block = USBResponse[15];
                net_db[node_id].FEMGain = USBResponse[16];

            }
        }

        /// <summary>
        /// Compares the ten-entry poll list a node reports with the DSPList held for it. On any
        /// difference it logs both lists and resends the stored one.
        /// </summary>
        private void ProcessPollResponse2()
        {
            int node_id;

            // These strings are built only when the lists differ, and only for the log lines.
            string expected_text = "";
            string received_text = "";

            node_id = USBResponse[4];
            if (node_id < MAX_NETWORK_NODES && NodeExists(node_id))
            {
                // Bytes 6 to 15 carry the ten poll list entries in order.
                ReceivedPollList[0] = USBResponse[6];
                ReceivedPollList[1] = USBResponse[7];
                ReceivedPollList[2] = USBResponse[8];
                ReceivedPollList[3] = USBResponse[9];
                ReceivedPollList[4] = USBResponse[10];
                ReceivedPollList[5] = USBResponse[11];
                ReceivedPollList[6] = USBResponse[12];
                ReceivedPollList[7] = USBResponse[13];
                ReceivedPollList[8] = USBResponse[14];
                ReceivedPollList[9] = USBResponse[15];

                ExpectedPollList = net_db[node_id].DSPList;

                // SequenceEqual compares element by element in order, so the same ids in a
                // different order still count as a mismatch and trigger a resend.
                if (!Enumerable.SequenceEqual(ExpectedPollList, ReceivedPollList))
                {
                    // Each entry is prefixed with a space, so stored entries 3, 7 and 0 give " 3 7
                    // 0" and so on to ten values.
                    for (int i = 0; i < 10; i++)
                    {
                        expected_text = expected_text + " " + net_db[node_id].DSPList[i].ToString();
                        received_text = received_text + " " + ReceivedPollList[i].ToString();
                    }

                    LogUCCMessage("");
                    LogUCCMessage("Poll list mis-match. Received: " + net_db[node_id].node_description);
                    LogUCCMessage("Expected: " + expected_text);
                    LogUCCMessage("Received: " + received_text);

                    // Send out a DSP list if a poll list response does not match
                    LogUCCMessage("Re-sending poll list to " + net_db[node_id].node_description);
                    // Resending on every mismatch keeps retrying on later replies until the node
                    // reports the stored list.
                    SendDSPPollList(node_id);
                }
            }
        }

        /// <summary>
        /// Decodes the main status reply for one node: antenna and TX flags, RSSI, channels,
        /// smoothed packet error and burst rates, audio level, mute, gain, delay and polling mode.
        /// It then sends a command wherever the node differs from its target, keeps the uplink,
        /// links and TX stub in step, and feeds the summary screens and plots.
        /// </summary>
        private void ProcessPollResponse1()
        {
            int node_id;

            node_id = USBResponse[4];
            switch (node_id)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                    break;
            }

            // change_pending records a change in the reported UL TX channel. ULTxDChange records a
            // change in UL diversity or in the packed RX channels. Both start false.
            bool change_pending = false;
            int index;
            float audio_level;
            bool ULTxDChange = change_pending;
            // Byte 16 is the uplink the node reports. It is kept in current_link and tested
            // against the stored ul_node_id further down.
            current_link.UplinkNode = USBResponse[16];
            current_link.DownlinkNode = node_id;
            // PollPending is cleared on current_polled_node, not on node_id, and this happens
            // before the range check, so even a rejected reply clears it.
            net_db[current_polled_node].PollPending = false;
            if (node_id < MAX_NETWORK_NODES && NodeExists(node_id))
            {
                net_db[node_id].missed_polls = 0;
                net_db[node_id].PollCounter++;
                // Byte 5 is a flag byte read from the top bit down: antenna select, audio delay
                // mode, channel select mode, TX, left RX, right RX, TX diversity and UL TX
                // diversity.
                if ((USBResponse[5] & 128) != 0)
                    net_db[node_id].current_ant = 2;
                else
                    net_db[node_id].current_ant = 1;
                if ((USBResponse[5] & 64) != 0)
                    net_db[node_id].audio_delay_mode = 1;
                else
                    net_db[node_id].audio_delay_mode = 0;
                if ((USBResponse[5] & 32) != 0)
                    net_db[node_id].ChannelSelectMode = 1;
                else
                    net_db[node_id].ChannelSelectMode = 0;
                if ((USBResponse[5] & 16) != 0)
                    net_db[node_id].TxEnabled = true;
                else
                    net_db[node_id].TxEnabled = false;
                if ((USBResponse[5] & 8) != 0)
                    net_db[node_id].RxLeftAntEnabled = true;
                else
                    net_db[node_id].RxLeftAntEnabled = false;
                if ((USBResponse[5] & 4) != 0)
                    net_db[node_id].RxRightAntEnabled = true;
                else
                    net_db[node_id].RxRightAntEnabled = false;
                if ((USBResponse[5] & 2) != 0)
                    net_db[node_id].TXDiversityEnabled = true;
                else
                    net_db[node_id].TXDiversityEnabled = false;
                // The UL diversity bit is compared with the stored value before it is overwritten,
                // so only a real change sets ULTxDChange.
                bool reported_ul_tx_diversity = false;
                if ((USBResponse[5] & 1) == 1)
                    reported_ul_tx_diversity = true;
                else
                    reported_ul_tx_diversity = false;
                if (reported_ul_tx_diversity != net_db[node_id].ULTXDiversityEnabled) ULTxDChange = true;
                net_db[node_id].ULTXDiversityEnabled = reported_ul_tx_diversity;
                net_db[node_id].rx_rssi_left_ant = USBResponse[6];
                net_db[node_id].rx_rssi_right_ant = USBResponse[7];
                // Alarm 6 is set when an enabled antenna's RSSI byte is above the threshold. The
                // non-short-circuit & and | evaluate every operand, so Convert.ToInt32 always runs
                // and throws on non-numeric threshold text.
                if ((net_db[node_id].RxLeftAntEnabled & net_db[node_id].rx_rssi_left_ant > Convert.ToInt32(textBoxRSSIThreshold.Text))
                    | (net_db[node_id].RxRightAntEnabled & net_db[node_id].rx_rssi_right_ant > Convert.ToInt32(textBoxRSSIThreshold.Text)))
                    SetAlarm(6, node_id);
                
                // Byte 9 packs two DL channels into nibbles, so 0x35 gives channel1 3 and channel2
                // 5.
                net_db[node_id].tx_dl_channel1 = (byte)(USBResponse[9] >> 4);
                net_db[node_id].tx_dl_channel2 = (byte)(USBResponse[9] & 0X0f);
                // The old RX channels are repacked the same way and compared with byte 10 before
                // being overwritten. For example a stored 3 and 5 repack to 0x35.
                if (USBResponse[10] != ((net_db[node_id].rx_channel1 << 4) | net_db[node_id].rx_channel2)) ULTxDChange = true;
                net_db[node_id].rx_channel1 = (byte)(USBResponse[10] >> 4);
                net_db[node_id].rx_channel2 = (byte)(USBResponse[10] & 0X0f);
                // avg_per is a form-wide working value. The running average itself lives in each
                // node's packet_error_rate.
                avg_per = net_db[node_id].packet_error_rate;
                // The raw byte is divided by 1.5. A rise adds half the new value and a fall halves
                // the average. From 0, byte 3 gives new_per 2.0 and an average of 1.0; a following
                // byte 0 halves it to 0.5.
                float new_per = USBResponse[11];
                new_per = new_per / 1.5F;
                if (new_per > avg_per)
                    avg_per = avg_per + (0.5F * new_per);
                else if (new_per < avg_per)
                    avg_per = avg_per - (0.5F * avg_per);
                net_db[node_id].packet_error_rate = avg_per;
                // Alarm 4 is set once the smoothed rate exceeds 0.01. It is not cleared here.
                if (avg_per > 0.01)
                    SetAlarm(4, node_id);
                // PER logging tests the raw scaled value from this reply, not the average.
                if (net_db[node_id].LogPER == true)
                {
                    if (new_per > .1)
                    {
                        LogPER(node_id);
                    }
                }
                // The burst count in byte 8 uses the same 1.5 divisor and the same rise and fall
                // rule as the packet error rate.
                avg_burst2 = net_db[node_id].Burst2_per_sec;
                float new_burst2 = USBResponse[8];
                new_burst2 = new_burst2 / 1.5F;
                if (new_burst2 > avg_burst2)
                    avg_burst2 = avg_burst2 + (0.5F * new_burst2);
                else if (new_burst2 < avg_burst2)
                    avg_burst2 = avg_burst2 - (0.5F * avg_burst2);
                net_db[node_id].Burst2_per_sec = avg_burst2;
                // The audio byte is scaled so that 122 maps to 100. For example 61 gives 50, and
                // audio_peak keeps the truncated integer.
                audio_level = USBResponse[12];
                audio_level = (audio_level * 100.0F) / 122;
                net_db[node_id].audio_peak = (int)audio_level;
                // A louder reply adds 0.7 of the level, silence halves the average, and a quieter
                // non-zero reply subtracts 0.7 of the level. From 10, level 20 gives 24, and a
                // following 0 gives 12.
                if (audio_level > net_db[node_id].audio_average)
                    net_db[node_id].audio_average = net_db[node_id].audio_average + (float)(0.7 * audio_level);
                else if (audio_level == 0)
                    net_db[node_id].audio_average = net_db[node_id].audio_average - (float)(0.5 * net_db[node_id].audio_average);
                else
                    net_db[node_id].audio_average = net_db[node_id].audio_average - (float)(0.7 * audio_level);
                // Subtracting 0.7 of the level can take the average below zero. Anything under
                // 0.05 is pinned to exactly 0, so the zero test below can match.
                if (net_db[node_id].audio_average < 0.05)
                    net_db[node_id].audio_average = 0;
                // The count tracks consecutive replies with a zero average, so the silence timeout
                // is measured in replies from this node.
                if (net_db[node_id].audio_average == 0)
                    net_db[node_id].audio_average_zero_count++;
                else
                    net_db[node_id].audio_average_zero_count = 0;
                int silenceTimeout;
                // With a timeout of 30, alarm 2 is set on the 31st silent reply in a row.
                // Unparsable timeout text clears the alarm instead.
                if (int.TryParse(textBoxAudioSilenceTimeoutPeriod.Text, out silenceTimeout) && net_db[node_id].audio_average_zero_count > silenceTimeout)
                    SetAlarm(2, node_id);
                else
                    ClearAlarm(2, node_id);
                // The UL TX channel is the low nibble of byte 14. It is compared before being
                // stored, so only a real change sets change_pending.
                if ((USBResponse[14] & 15) != net_db[node_id].tx_ul_channel) change_pending = true;
                net_db[node_id].tx_ul_channel = (byte)(USBResponse[14] & 0X0f);
                // Bit 6 of byte 14 gives the reported polling mode, but the block below can
                // override it.
                if ((USBResponse[14] & 64) != 0)
                    net_db[node_id].PollingMode = polling_mode.REAL_TIME;
                else
                    net_db[node_id].PollingMode = polling_mode.NON_REAL_TIME;
                // A node with TX on, firmware version 4 or lower, or the gen1 flag is always
                // treated as real-time, whatever it reported.
                if (((net_db[node_id].TxEnabled == true) || (net_db[node_id].msp_firmware_version <= 4)) || net_db[node_id].gen1)
                {
                    net_db[node_id].TargetPollingMode = polling_mode.REAL_TIME;
                    net_db[node_id].PollingMode = polling_mode.REAL_TIME;
                }
                // Only nodes above version 4 that are not gen1 get sleep or wake commands. The
                // command is sent on each reply for as long as the reported mode differs from the
                // target.
                if ((net_db[node_id].msp_firmware_version > 4) && !net_db[node_id].gen1)
                {
                    if (net_db[node_id].TargetPollingMode != net_db[node_id].PollingMode)
                    {
                        if (net_db[node_id].TargetPollingMode == polling_mode.REAL_TIME)
                            SetNetworkSleep(node_id, (int)nodestate.WAKE);
                        else
                            SetNetworkSleep(node_id, 0);
                    }
                }
                if ((USBResponse[14] & 16) != 0)
                    net_db[node_id].FOTAFileValid = true;
                else
                    net_db[node_id].FOTAFileValid = false;
                // With manual mute off, the first zone flag that is set decides the mute target
                // from that zone's audio switch. A node in no zone keeps its current target.
                if (ManualMuteEnabled == false)
                {
                    if (net_db[node_id].zone1 == true)
                        net_db[node_id].target_audio_mute = !Zone1AudioON;
                    else if (net_db[node_id].zone2 == true)
                        net_db[node_id].target_audio_mute = !Zone2AudioON;
                    else if (net_db[node_id].zone3 == true)
                        net_db[node_id].target_audio_mute = !Zone3AudioON;
                    else if (net_db[node_id].zone4 == true)
                        net_db[node_id].target_audio_mute = !Zone4AudioON;
                    else if (net_db[node_id].zone5 == true)
                        net_db[node_id].target_audio_mute = !Zone5AudioON;
                    else if (net_db[node_id].zone6 == true)
                        net_db[node_id].target_audio_mute = !Zone6AudioON;
                }
                // Byte 17 packs the mute bit at 0x80, the output mode in bits 4 to 6, and the IAMP
                // muted, enabled and fault bits plus the net mute bit below that.
                if ((USBResponse[17] & 0x80) != 0)
                    net_db[node_id].audio_mute = true;
                else
                    net_db[node_id].audio_mute = false;
                // The mute command is resent on every reply until the node reports the target
                // state, and only then is the pending flag cleared.
                if (net_db[node_id].audio_mute != net_db[node_id].target_audio_mute)
                {
                    if (net_db[node_id].target_audio_mute == true)
                        SetNetworkAudioMuteState(node_id, 1);
                    else
                        SetNetworkAudioMuteState(node_id, 0);
                }
                else net_db[node_id].audio_mute_command_pending = false;
                // Bits 4 to 6 of byte 17 give the output mode, so 0x35 yields mode 3.
                net_db[node_id].audio_out_mode = (USBResponse[17] >> 4) & 7;
                if ((USBResponse[17] & 2) != 0)
                    net_db[node_id].IAMPMuted = true;
                else
                    net_db[node_id].IAMPMuted = false;
                if ((USBResponse[17] & 4) != 0)
                    net_db[node_id].IAMPEnabled = true;
                else
                    net_db[node_id].IAMPEnabled = false;
                if ((USBResponse[17] & 8) != 0)
                    net_db[node_id].IAMPFault = true;
                else
                    net_db[node_id].IAMPFault = false;
                if ((USBResponse[17] & 0x01) != 0)
                    net_db[node_id].audio_net_mute = true;
                else
                    net_db[node_id].audio_net_mute = false;
                // Net mute is compared with switchLedNetMute on every reply. A node reporting net
                // mute on is sent MuteState.OFF, otherwise MuteState.ON, until the two agree.
                if (net_db[node_id].audio_net_mute != switchLedNetMute.Value)
                {
                    if (net_db[node_id].audio_net_mute == true)
                        SetNetworkAudioNetMuteState(node_id, MuteState.OFF);
                    else
                        SetNetworkAudioNetMuteState(node_id, MuteState.ON);
                }
                if (!PollListActive)
                    net_db[node_id].DSPListString = "";
                net_db[node_id].audio_output_gain = USBResponse[15];
                // Gain is retried only while it differs from the target and a volume command is
                // pending; otherwise the reported gain becomes the new target. Both sides are cast
                // to sbyte, so byte 0xFF matches a target of -1.
                if ((sbyte)net_db[node_id].audio_output_gain != (sbyte)net_db[node_id].target_audio_output_gain & net_db[node_id].audio_volume_command_pending == true)
                    SetNetworkAudioGain((sbyte)net_db[node_id].target_audio_output_gain, node_id);
                else
                {
                    net_db[node_id].target_audio_output_gain = net_db[node_id].audio_output_gain = USBResponse[15];
                    net_db[node_id].audio_volume_command_pending = false;
                }
                net_db[node_id].audio_delay = USBResponse[13];
                // The delay and output-connector pending flags are single form fields shared by
                // all nodes, unlike the per-node volume flag, so any reply that takes the else
                // branch clears them.
                if (net_db[node_id].audio_delay != (byte)net_db[node_id].target_audio_delay & audio_delay_command_pending == true)
                    SetNetworkAudioDelay(net_db[node_id].target_audio_delay, node_id);
                else
                {
                    net_db[node_id].target_audio_delay = USBResponse[13];
                    audio_delay_command_pending = false;
                }
                if (net_db[node_id].audio_out_mode != (byte)net_db[node_id].target_audio_out_mode & audio_out_connector_command_pending == true)
                    SetNetworkAudioOutConnector(net_db[node_id].target_audio_out_mode, node_id);
                else
                {
                    net_db[node_id].target_audio_out_mode = net_db[node_id].audio_out_mode;
                    audio_out_connector_command_pending = false;
                }
                // WaitCount is one form-wide countdown. Starting at 0, the scan request goes out
                // at once and the count is set to 5, so while the request stays pending it is
                // repeated on every fifth such reply.
                if (net_db[node_id].RSAScanRequestPending == true)
                {
                    if (WaitCount > 0)
                        WaitCount--;
                    if (WaitCount == 0)
                    {
                        SetNetworkRSAScanRequest(node_id);
                        WaitCount = 5;
                    }
                }
                // Any index other than MAX_NETWORK_NODES - 1 removes this node's TX stub; that
                // value adds one built from its DL channels, TX state and role. The same index
                // then picks the link that is retuned below.
                index = ParseUpLinkList(node_id);
                if (index != MAX_NETWORK_NODES - 1)
                    RemoveTXStub(net_db[node_id].net_id);
                else
                    AddTXStub(net_db[node_id].net_id, net_db[node_id].tx_dl_channel1, net_db[node_id].tx_dl_channel2, net_db[node_id].TxEnabled, net_db[node_id].node_role);
                // A reported uplink that is nonzero and differs from the stored one disconnects
                // the node through DeAssignNetID, and no channel changes are made for it in that
                // reply.
                if (current_link.UplinkNode != net_db[node_id].ul_node_id & current_link.UplinkNode != 0)
                {
                    LogUCCMessage("");
                    LogUCCMessage(net_db[node_id].node_description + ": My uplink changed.");
                    LogUCCMessage("Removing my node " + node_id.ToString() + " from previous uplink.");
                    LogUCCMessage("Old uplink: " + link_db[index].UplinkNode.ToString() + " Newly reported uplink: " + current_link.UplinkNode.ToString());
                    DeAssignNetID(node_id);
                }
                else
                {
                    if (ULTxDChange == true)    //Change diversity to match node's receiver
                    {
                        // The DL side of the link is retuned to the node's RX channels, with the
                        // diversity the node reported.
                        ChangeLinkChannelNumber(
                            index,
                            net_db[node_id].rx_channel1, net_db[node_id].ULTXDiversityEnabled,
                            net_db[node_id].rx_channel2,
                            link_dir.DL
                            );
                    }

                    if (change_pending == true)
                    {
                        // conditional to method to retain channel parity DL and UL of same channel
                        ChangeLinkChannelNumber(
                            index,
                            net_db[node_id].tx_ul_channel, true,
                            net_db[node_id].tx_ul_channel,
                            link_dir.UL
                            );
                    }
                }
                // Auto layout is only switched on here, never off.
                if (switchLedAutoLayout.Value == true)
                    AutoLayoutEnabled = true;
                // The larger of the two smoothed rates sets the plot span as 2, 5, 20 or 50; for
                // example a PER of 3.2 above a burst rate of 1.0 gives 5. A value of exactly 2, 5
                // or 20, or one of 50 or more, matches no branch and leaves scaleMax unchanged.
                if (net_db[node_id].packet_error_rate > net_db[node_id].Burst2_per_sec)
                {
                    if (net_db[node_id].packet_error_rate < 2.0F)
                        scaleMax = 2;
                    else if (net_db[node_id].packet_error_rate > 2.0F & net_db[node_id].packet_error_rate < 5.0F)
                        scaleMax = 5;
                    else if (net_db[node_id].packet_error_rate > 5.0F & net_db[node_id].packet_error_rate < 20.0F)
                        scaleMax = 20;
                    else if (net_db[node_id].packet_error_rate > 20.0F & net_db[node_id].packet_error_rate < 50.0F)
                        scaleMax = 50;
                }
                else
                {
                    if (net_db[node_id].Burst2_per_sec < 2.0F)
                        scaleMax = 2;
                    else if (net_db[node_id].Burst2_per_sec > 2.0F & net_db[node_id].Burst2_per_sec < 5.0F)
                        scaleMax = 5;
                    else if (net_db[node_id].Burst2_per_sec > 5.0F & net_db[node_id].Burst2_per_sec < 20.0F)
                        scaleMax = 20;
                    else if (net_db[node_id].Burst2_per_sec > 20.0F & net_db[node_id].Burst2_per_sec < 50.0F)
                        scaleMax = 50;
                }
                // The summary and relay windows are refreshed only while no volume command is
                // pending for this node.
                if (net_db[node_id].audio_volume_command_pending == false)
                {
                    UpdateSummaryScreen2Node(node_id);
                    UpdateRelayMonitorWindow(node_id);
                }

                // Only the selected node advances counter1, which serves as the x value shared by
                // the RSSI and PER plots.
                if (selected_node == node_id)
                {
                    counter1++;

                    if (PlottingEnabled == true)
                    {
                        // RSSI bytes are negated, so a larger byte plots lower.
                        plotMasterRSSI.Channels.Trace[0].AddXY(counter1, -net_db[node_id].rx_rssi_left_ant);
                        plotMasterRSSI.Channels.Trace[1].AddXY(counter1, -net_db[node_id].rx_rssi_right_ant);
                        ((PlotAxis)plotMasterPER.Channels.Trace[0].YAxis).Span = scaleMax;
                        plotMasterPER.Channels.Trace[0].AddXY(counter1, net_db[node_id].packet_error_rate);
                        plotMasterPER.Channels.Trace[1].AddXY(counter1, net_db[node_id].Burst2_per_sec);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the missed-poll readout and plot for one node. The label shows selected_node,
        /// while the counts come from the node argument.
        /// </summary>
        private void UpdateNodeParameters(int node)
        {
            labelNodeID.Text = "Node " + selected_node.ToString();
            missed_polls = net_db[node].missed_polls;
            missed_polls_percent = (float)(missed_polls / MaxMissedPollsAllowed) * 100;
            // A zero percentage is raised to 1, so the plotted trace never sits at zero.
            if (missed_polls_percent == 0)
                missed_polls_percent = 1;
            // counterMissedPolls advances on every call and serves as the plot's x value.
            counterMissedPolls++;
            if (PlottingEnabled == true)
                plotMissedPolls.Channels.Trace[0].AddXY(counterMissedPolls, missed_polls_percent);
        }

        /// <summary>
        /// Handles a node's request to join: it identifies the node by GUID, fills its net_db slot,
        /// links it under its reported uplink and polls it. A request from a node already in the
        /// table instead disconnects that node.
        /// </summary>
        private void ProcessConnectionRequest()
        {
            int node_id;

            string guid_string;

            int link_id;
            sbyte celsius;
            double fahrenheit;

            // The packet is copied into a local 64-byte array, so USBResponse must hold at least
            // 64 bytes.
            byte[] responsebytes = new byte[64];

            for (int x = 0; x < 64; x++)
                responsebytes[x] = USBResponse[x];

            if (WaitTimerTimeout == true)   // only service connect request after timer has elapsed. aka prevents duplicate packets from attempting to connect multiple times
            {
                // Bytes 4 to 11 are the GUID that ParseNetDB matches against the table.
                RequestingNode.guid_byte0 = responsebytes[4];
                RequestingNode.guid_byte1 = responsebytes[5];
                RequestingNode.guid_byte2 = responsebytes[6];
                RequestingNode.guid_byte3 = responsebytes[7];
                RequestingNode.guid_byte4 = responsebytes[8];
                RequestingNode.guid_byte5 = responsebytes[9];
                RequestingNode.guid_byte6 = responsebytes[10];
                RequestingNode.guid_byte7 = responsebytes[11];

                // ParseNetDB also sets new_node, which the checks below rely on.
                node_id = ParseNetDB();

                // Bytes 01 through 08 format as "0102-0304-0506-0708", four groups of two bytes
                // each in uppercase hex.
                guid_string = RequestingNode.guid_byte0.ToString("X2") + RequestingNode.guid_byte1.ToString("X2") + "-" + RequestingNode.guid_byte2.ToString("X2") + RequestingNode.guid_byte3.ToString("X2")
                    + "-" + RequestingNode.guid_byte4.ToString("X2") + RequestingNode.guid_byte5.ToString("X2") + "-" + RequestingNode.guid_byte6.ToString("X2") + RequestingNode.guid_byte7.ToString("X2");


                // A GUID listed by GUIDexists with a free or matching slot is admitted, and so is
                // any GUID when UnregisteredNodesAllowed is true. A full table can still enter
                // here, but the check below then rejects it.
                if ((GUIDexists(guid_string) == true & node_id < MAX_NETWORK_NODES) | (UnregisteredNodesAllowed == true))
                {
                    LogUCCMessage("");
                    // Byte 12 is the requested uplink, where 0xFF stands for slot 0 as
                    // AddNodeToPollList and DeAssignNetID read it.
                    RequestingNode.ul_node_id = responsebytes[12];

                    // A slot is filled only for a new node whose uplink is nonzero and is either a
                    // valid slot or 0xFF. Non-short-circuit & and | evaluate every part.
                    if ((new_node == true) & (RequestingNode.ul_node_id != 0) & (node_id < MAX_NETWORK_NODES)
                        & ((RequestingNode.ul_node_id < MAX_NETWORK_NODES) | (RequestingNode.ul_node_id == 0xFF)))
                    {
                        net_db[node_id].ul_node_id = responsebytes[12];
                        // ADDED TO ACCOMMODATE FOR THE RAMP GEN1 WHICH DOES NOT HAVE A VALID PRODUCT CODE.
                        if (myNodeConfig[NodeConfigArrayPointer].gen1)
                        {
                            net_db[node_id].ProductModel = "STS-70";
                            net_db[node_id].gen1 = true;
                        }
                        else
                        {
                            // Byte 13 is a product code. Codes 1 to 13 map to model names and any
                            // other value stores "?".
                            switch (responsebytes[13])
                            {
                                case 1:
                                    net_db[node_id].ProductModel = "RAMP";
                                    break;
                                case 2:
                                    net_db[node_id].ProductModel = "MMST";
                                    break;
                                case 3:
                                    net_db[node_id].ProductModel = "FMST";
                                    break;
                                case 4:
                                    net_db[node_id].ProductModel = "STARX";
                                    break;
                                case 5:
                                    net_db[node_id].ProductModel = "MiniRAMP";
                                    break;
                                case 6:
                                    net_db[node_id].ProductModel = "ARX";
                                    break;
                                case 7:
                                    net_db[node_id].ProductModel = "SOLAR";
                                    break;
                                case 8:
                                    net_db[node_id].ProductModel = "NANO-A";
                                    break;
                                case 9:
                                    net_db[node_id].ProductModel = "NANO-B";
                                    break;
                                case 10:
                                    net_db[node_id].ProductModel = "RAMP-NANO";
                                    break;
                                case 11:
                                    net_db[node_id].ProductModel = "RAMP270";
                                    break;
                                case 12:
                                    net_db[node_id].ProductModel = "TXRX200";
                                    break;
                                case 13:
                                    net_db[node_id].ProductModel = "RAMP220";
                                    break;
                                default:
                                    net_db[node_id].ProductModel = "?";
                                    break;
                            }
                        }
                        // Byte 16 is the signed PSU temperature, converted to °F in the same way
                        // as in the temperature poll reply.
                        celsius = (sbyte)responsebytes[16];
                        fahrenheit = (celsius * 1.8) + 32.0;
                        net_db[node_id].PSUTemperature = fahrenheit.ToString("N1");

                        net_db[node_id].IAMPGain = responsebytes[17];
                        net_db[node_id].GUIDstring = guid_string;
                        net_db[node_id].node_description = current_description;        // from the config file
                        // Counters, rates and FOTA flags are reset here so nothing carries over
                        // from a previous occupant of the slot.
                        net_db[node_id].missed_polls = 0;
                        net_db[node_id].RSAScanRequestPending = false;
                        net_db[node_id].packet_error_rate = 0;
                        net_db[node_id].Burst2_per_sec = 0;

                        net_db[node_id].node_role = node_role.RELAY;
                        net_db[node_id].FirstPass = true;
                        net_db[node_id].FOTATransferError = false;
                        net_db[node_id].FOTARemoteSessionActive = false;
                        net_db[node_id].FOTAFileValid = false;

                        // Zone membership and the alarm setting come from the myNodeConfig entry
                        // at NodeConfigArrayPointer.
                        net_db[node_id].zone1 = myNodeConfig[NodeConfigArrayPointer].zone1;
                        net_db[node_id].zone2 = myNodeConfig[NodeConfigArrayPointer].zone2;
                        net_db[node_id].zone3 = myNodeConfig[NodeConfigArrayPointer].zone3;
                        net_db[node_id].zone4 = myNodeConfig[NodeConfigArrayPointer].zone4;
                        net_db[node_id].zone5 = myNodeConfig[NodeConfigArrayPointer].zone5;
                        net_db[node_id].zone6 = myNodeConfig[NodeConfigArrayPointer].zone6;
                        net_db[node_id].alarmEnabled = myNodeConfig[NodeConfigArrayPointer].alarm;
                        // All six alarm-registered flags start false for a newly joined node.
                        net_db[node_id].Alarm1Registered = false;
                        net_db[node_id].Alarm2Registered = false;
                        net_db[node_id].Alarm3Registered = false;
                        net_db[node_id].Alarm4Registered = false;
                        net_db[node_id].Alarm5Registered = false;
                        net_db[node_id].Alarm6Registered = false;

                        // A nonzero net_id marks the slot as in use; ParseNetDB treats 0 as free.
                        // Slot 0 is never handed out, so this is always nonzero.
                        net_db[node_id].net_id = (byte)node_id;
                        // The version is stored before the auto-sleep test below, which needs it.
                        net_db[node_id].msp_firmware_version_major = responsebytes[14];
                        net_db[node_id].msp_firmware_version_minor = responsebytes[15];
                        net_db[node_id].msp_firmware_version = net_db[node_id].msp_firmware_version_major + ((float)net_db[node_id].msp_firmware_version_minor / 10);
                        // Auto sleep makes non-real-time the target only for nodes above version 4
                        // that are not gen1. The relay node is still added as real-time below, and
                        // later poll replies move it towards the target.
                        if (switchLedAutoSleep.Value == true && net_db[node_id].msp_firmware_version > 4 && !net_db[node_id].gen1)
                            net_db[node_id].TargetPollingMode = polling_mode.NON_REAL_TIME;
                        else
                            net_db[node_id].TargetPollingMode = polling_mode.REAL_TIME;
                        LogUCCMessage("Connect request from NEW node " + guid_string);
                        // Order matters: the node's own list is initialised first, then it joins
                        // its uplink's DSPList, gets its net id, and only then is the updated list
                        // sent to the uplink.
                        InitializeRemoteNodeDSPList(node_id);
                        AddNodeToPollList(RequestingNode.ul_node_id, node_id);
                        AssignNetID(node_id);
                        LogUCCMessage("Assigned Node " + net_db[node_id].node_description + " to node " + node_id.ToString());
                        // The uplink is sent its updated list so that it starts polling the new
                        // node.
                        SendDSPPollList(RequestingNode.ul_node_id);
                        AddNewRelayNode(node_id, 0, polling_mode.REAL_TIME);
                        link_id = AssignLinkID();

                        // The DL link runs uplink to downlink on both DL channels, with diversity
                        // on.
                        CreateLink(link_id, link_db[link_id].UplinkNode,
                            link_db[link_id].DownlinkNode, updown.DOWN,
                            link_db[link_id].DLChannel1, true,
                            link_db[link_id].DLChannel2);

                        // The uplink direction passes link_id as an index into net_db, not into
                        // link_db, to get tx_ul_channel.
                        CreateLink(link_id, link_db[link_id].DownlinkNode,
                            link_db[link_id].UplinkNode, updown.UP,
                            link_db[link_id].DLChannel1, false, net_db[link_id].tx_ul_channel);

                        // Four polls of different types fill in the remaining state for the node
                        // right after it joins.
                        PollNetworkDeviceNode(node_id, uint_polltype.P_ALL);
                        PollNetworkDeviceNode(node_id, uint_polltype.P_ASSOCIATION);
                        PollNetworkDeviceNode(node_id, uint_polltype.P_RSSI_BER);
                        PollNetworkDeviceNode(node_id, uint_polltype.P_VERSION);
                        LogNetDb();
                        // The holdoff timer restarts only after a successful join, so duplicate
                        // request packets arriving in that window are ignored.
                        WaitTimerStart(ConnectionRequestHoldoff);
                    }
                    else
                    {
                        // A node already in the table that asks to join again is disconnected. A
                        // new node with an unusable uplink is dropped with only a blank log line.
                        if (new_node == false)
                        {
                            LogUCCMessage("Connect request from EXISTING node " + net_db[node_id].node_description);
                            DeAssignNetID(node_id);
                        }
                    }                           //end of if newnode.
                }
            }
        }

        /// <summary>
        /// Writes one UCC log line per net_db slot with net id, GUID, description, TX channel when
        /// TX is on, and uplink.
        /// </summary>
        private void LogNetDb()
        {
            int counter = 0;
            string tx_info;

            LogUCCMessage(" ");
            LogUCCMessage("====NetDB====");
            GetNumberOfActiveNodes();
            // The bound is inclusive, so with 3 connected nodes slots 0 to 3 are logged, master
            // slot included.
            for (counter = 0; counter < (NumberOfConnectedNodes + 1); counter++)
            {
                tx_info = "";
                if (net_db[counter].TxEnabled == true)
                    tx_info = " = TX Ch" + net_db[counter].tx_dl_channel1.ToString();
                LogUCCMessage(net_db[counter].net_id.ToString() + ": " + net_db[counter].GUIDstring + "   " + net_db[counter].node_description + "   " + tx_info + " = Uplink:" + net_db[counter].ul_node_id.ToString());
            }
        }

        /// <summary>
        /// Returns the slot of the matching GUID with new_node set to false. Otherwise it returns
        /// the first free slot, found where net_id is 0, with new_node set to true. It returns
        /// MAX_NETWORK_NODES when the table is full. Slot 0 is never searched. Free slots do not
        /// end the scan, so a GUID stored after a hole in the table is still found.
        /// </summary>
        private int ParseNetDB()
        {
            int counter;

            int EmptyArrayLocation = MAX_NETWORK_NODES;

            // new_node is a form field that the caller reads after this returns, so it is reset to
            // true at the start of each call.
            new_node = true;

            //Parse array looking for existing node or find an empty array location.

            for (counter = 1; counter < MAX_NETWORK_NODES; counter++)
            {
                // Only the first free slot is kept; later holes are skipped while the GUID search
                // carries on.
                if (net_db[counter].net_id == 0)
                {
                    if (EmptyArrayLocation == MAX_NETWORK_NODES)
                        EmptyArrayLocation = counter;
                }
                else if ((net_db[counter].guid_byte0 == RequestingNode.guid_byte0) &
                         (net_db[counter].guid_byte1 == RequestingNode.guid_byte1) &
                         (net_db[counter].guid_byte2 == RequestingNode.guid_byte2) &
                         (net_db[counter].guid_byte3 == RequestingNode.guid_byte3) &
                         (net_db[counter].guid_byte4 == RequestingNode.guid_byte4) &
                         (net_db[counter].guid_byte5 == RequestingNode.guid_byte5) &
                         (net_db[counter].guid_byte6 == RequestingNode.guid_byte6) &
                         (net_db[counter].guid_byte7 == RequestingNode.guid_byte7))
                {
                    // A GUID match replaces any free slot found earlier and ends the scan.
                    new_node = false;
                    EmptyArrayLocation = counter;
                    break;
                }
            }

            return EmptyArrayLocation;
        }

        /// <summary>
        /// Clears one node's entry in NetworkNodeAssignmentArray.
        /// </summary>
        private void RemoveNodeFromNetworkNodeAssignmentArray(int node_id)
        {
            int counter = 0;

            // The scan stops at index MAX_NETWORK_NODES - 1. If node_id is absent, that last entry
            // is the one zeroed.
            while ((NetworkNodeAssignmentArray[counter] != node_id) && (counter < (MAX_NETWORK_NODES - 1)))
                counter++;

            NetworkNodeAssignmentArray[counter] = 0;

        }

        /// <summary>
        /// Disconnects a node and releases everything tied to it: its link id, relay entry,
        /// assignment entry, poll list entry and FOTA session. It then resends the parent's poll
        /// list and reinitialises the slot.
        /// </summary>
        private void DeAssignNetID(int node_id)
        {
            // A slot whose net_id is already 0 is skipped, so a second call for the same node does
            // nothing.
            if (net_db[node_id].net_id != 0)            // THIS IF STOPS DOUBLE-DELETING.
            {
                LogUCCMessage("De-Assigned Node " + net_db[node_id].node_description + ": " + node_id.ToString());
                // A disconnect command goes out first, and alarm 3 is raised to report the loss.
                SetNetworkDisconnectNode(node_id);
                SetAlarm(3, node_id);
                DeAssignLinkID(node_id);

                DeleteRelayNode(node_id);
                RemoveNodeFromNetworkNodeAssignmentArray(node_id);
                // RemoveNodeFromPollList records the parent in previous_link.UplinkNode, so it
                // must run before the resend below.
                RemoveNodeFromPollList(node_id);

                // 0xFF is treated as slot 0 before it is used as an index.
                if (previous_link.UplinkNode == 0xFF) previous_link.UplinkNode = 0;
                // The parent gets its shortened list so that it stops polling the removed node.
                if (net_db[previous_link.UplinkNode].net_id != 0)   // if uplink is in db, resend it's new poll list
                {
                    SendDSPPollList(previous_link.UplinkNode);
                }
                else
                {
                    // A parent slot that is no longer in use still triggers a resend to slot 0
                    // when its role is MASTER.
                    if (net_db[previous_link.UplinkNode].node_role == node_role.MASTER)  SendDSPPollList(0);
                    else LogUCCMessage("Previous uplink no longer in database.");
                }
                // If this node held the remote FOTA session, both the node flag and the form-wide
                // flag are cleared.
                if (net_db[node_id].FOTARemoteSessionActive)    // was this a FOTA parent node.
                {
                    net_db[node_id].FOTARemoteSessionActive = false;    // clear remote session flag..
                    FOTARemoteSessionActive = false;
                }

                GetNumberOfActiveNodes();
                // The slot is reinitialised last, after everything above has read its fields.
                InitNetDBNode(node_id);
            }
        }



        /// <summary>
        /// Finds the first node whose DSPList holds dl_node_id in positions 0..9, then shifts the
        /// later entries down one place and zeroes the last one. target_DSPList is then copied to
        /// match. Only the first list that holds the node is changed, because counter1 is forced
        /// past the end.
        /// </summary>
        private void RemoveNodeFromPollList(int dl_node_id)
        {
            int counter1 = 0;
            int counter2 = 0;
            while (counter1 < MAX_NETWORK_NODES - 1)
            {
                while ((counter2 < 10) && ((net_db[counter1].DSPList[counter2] != dl_node_id)))
                    counter2++;
                if (counter2 < 10)
                {
                    // The parent found here is left in previous_link for DeAssignNetID.
                    previous_link.UplinkNode = counter1;
                    // Shifting down turns a list of 3, 7, 9 with 7 removed into 3, 9, 0.
                    while (counter2 < 9)
                    {
                        net_db[counter1].DSPList[counter2] = net_db[counter1].DSPList[counter2 + 1];
                        counter2++;
                    }
                    net_db[counter1].DSPList[9] = 0;
                    counter2 = 0;
                    while (counter2 < 10)
                    {
                        // target_DSPList is made an exact copy, so target and current do not
                        // differ after the removal.
                        net_db[counter1].target_DSPList[counter2] = net_db[counter1].DSPList[counter2];
                        counter2++;
                    }
                    // Setting counter1 to MAX_NETWORK_NODES, then incrementing it, ends the outer
                    // loop after the first list that held the node.
                    counter1 = MAX_NETWORK_NODES;
                }
                counter1++;
                counter2 = 0;
            }

        }



        /// <summary>
        /// Adds dl_node_id to the DSPList and target_DSPList of this_node_id, filling the first
        /// empty place among entries 0 to 8. If those are full, it puts another node to sleep and
        /// takes its place.
        /// </summary>
        private void AddNodeToPollList(int this_node_id, int dl_node_id)
        {
            try
            {
                int counter1 = 0;
                int counter2 = 0;

                // 0xFF stands for slot 0 as the uplink.
                if (this_node_id == 0xFF) this_node_id = 0;

                // The scan stops at the first zero, at a matching id, or at index 9. For example
                // 2, 5, 0 with node 8 stops at index 2, giving 2, 5, 8.
                while ((counter1 < 9) && (net_db[this_node_id].DSPList[counter1] != 0) && ((net_db[this_node_id].DSPList[counter1] != dl_node_id)))
                    counter1++;

                // A node already on the list is left alone, which makes repeated joins harmless.
                if (net_db[this_node_id].DSPList[counter1] == dl_node_id)
                {

                }
                else
                {
                    // Only places 0 to 8 are filled directly. Once they are taken, place 9 is only
                    // checked for a duplicate, and a new node goes through the replacement path.
                    if (counter1 < 9)
                        net_db[this_node_id].target_DSPList[counter1] = net_db[this_node_id].DSPList[counter1] = (byte)dl_node_id;
                    else if (counter1 >= 9)
                    {
                        // The scan passes entries whose node reports msp_firmware_version 4 or
                        // lower, and the entry where it stops is the one replaced.
                        while (((counter2 < 10) && (net_db[net_db[this_node_id].DSPList[counter2]].msp_firmware_version <= 4)) | (net_db[counter2].net_id == this_node_id))
                        {
                            counter2++;
                        }
                        if (counter2 < 10)  // if 10 == counter2, there were not enough inactive nodes in polling list to support new node. Alert user.
                        {
                            // The replaced node is sent a sleep command before its place is
                            // overwritten.
                            SetNetworkSleep(net_db[this_node_id].DSPList[counter2], 0);
                            net_db[this_node_id].target_DSPList[counter2] = net_db[this_node_id].DSPList[counter2] = (byte)dl_node_id;
                            LogUCCMessage("Replaced last active node with new node");
                        }
                        else LogUCCMessage("No room on DSP list for new node");
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends a timestamped line to the UCC log file and mirrors it to UCCForm when that form
        /// exists. Nothing is written while PollListActive is false.
        /// </summary>
        private void LogUCCMessage(string text)
        {
            if (PollListActive == true)
            {
                CurrentTime = DateTime.Now.ToString("M/d/yy h:mm:ss tt");
                LogMessage = CurrentTime + ": " + text;
                // The file is opened in append mode and closed on every call, so each line is on
                // disk once the call returns.
                using (StreamWriter w = new StreamWriter(UCCLogFileName, true))
                {
                    w.WriteLine(LogMessage);
                }
                if (UCCForm != null)
                    UCCForm.UCCMonAppendText(LogMessage);
            }
        }

        /// <summary>
        /// Like LogUCCMessage, but it writes without a line break and with a trailing space, so
        /// later text continues the same line, and it is not mirrored to UCCForm.
        /// </summary>
        private void LogUCCLine(string text)
        {
            if (PollListActive == true)
            {
                CurrentTime = DateTime.Now.ToString("M/d/yy h:mm:ss tt");
                LogMessage = CurrentTime + ": " + text + " ";
                using (StreamWriter w = new StreamWriter(UCCLogFileName, true))
                {
                    w.Write(LogMessage);
                }
            }
        }

        /// <summary>
        /// Looks for HID devices with a fixed vendor and product id and selects the first one
        /// found. It returns FindHIDdevices' result, and NumberOfMSPBSLDevicesFound takes the
        /// shared USB device count.
        /// </summary>
        public bool FindMSPBSLDevices()
        {
            int myvid = 0x483;
            int mypid = 0xDF11;
            bool DeviceFound = false;

            NumberOfMSPBSLDevicesFound = 0;
            DeviceFound = FindHIDdevices(myvid, mypid);
            NumberOfMSPBSLDevicesFound = NumberOfUSBDevicesFound;

            if (NumberOfMSPBSLDevicesFound > 0)
            {
                // Device 0 is selected whenever at least one is found, so the first match is the
                // one used.
                SelectWeldaRiaDevice(0);
            }

            return DeviceFound;
        }

        /// <summary>
        /// Stops device-change notifications for the handle held in deviceNotificationHandle.
        /// </summary>
        public void CloseMSPBSLDevice()
        {
            MyDeviceManagement.StopReceivingDeviceNotifications(deviceNotificationHandle);
        }
        #endregion
    }


}
