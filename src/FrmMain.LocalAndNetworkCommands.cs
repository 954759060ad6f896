/*
 * Builds command frames in the shared command_buffer and passes each one to
 * SendReceiveUSBTransaction. Methods that expect an answer read it from inputReportBuffer after
 * that call returns. Local frames hold a direction byte at index 0, a category (SYSTEM, RADIO or
 * AUDIO) at index 1 and a command code at index 2, with arguments from index 3. Network frames
 * hold DIR_API at index 0, the target's net_id taken from net_db at index 1 and an API command at
 * index 2. Most methods overwrite only the bytes they use, so bytes from an earlier frame stay in
 * the buffer unless ClearCommandBuffer runs first. Several network setters also record target
 * values or pending flags in net_db or on the form, which later polling compares with the node's
 * reply.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using FTD2XX_NET;
using System.Security;
using Microsoft.Win32;
using System.Threading;
using System.Timers;

using System.Drawing.Text;
using System.Drawing.Drawing2D;
using Northwoods.Go;
using Northwoods.Go.Layout;

using System.Collections.Generic;
using Iocomp.Classes;

using System.Runtime.InteropServices.ComTypes;


namespace BriveNia
{
     partial class FrmMain : IFormAdministrator
    {
        /// <summary>
        /// Passes 1 to SetIAMPMute to mute; the unmute wrapper below passes 0, so these two differ
        /// only in that argument.
        /// </summary>
        public void FT_SetIAMPMute()
        {
            SetIAMPMute(1);
        }

        public void FT_SetIAMPUnMute()
        {
            SetIAMPMute(0);
        }
        /// <summary>
        /// Forwards to SetStandbyMode and sets no command bytes itself.
        /// </summary>
        public void FT_SetStandbyMode()
        {
            SetStandbyMode();
        }
        /// <summary>
        /// Zeroes every byte of the shared command_buffer so that argument bytes from a previous
        /// frame are not carried into the next one. SendDSPPollList and PollSpecificNetworkDevice
        /// call this first; the other builders here overwrite only the positions they need.
        /// </summary>
        public void ClearCommandBuffer()
        {
            for (int i = 0; i < command_buffer.Length; i++) command_buffer[i] = (byte)0;
        }

        /// <summary>
        /// Asks for confirmation before the reset. Only a Yes answer sends the frame; No, Cancel or
        /// closing the box sends nothing and leaves the buffer untouched.
        /// </summary>
        public void SetLocalSystemResetParams()
        {
            DialogResult dialogResult = MessageBox.Show(" Are you sure you want to reset all parameter? ", "Reset Parameters", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

            if (dialogResult == DialogResult.Yes)
            {
                // Local frame layout: direction, category, then command code. The reset carries no
                // argument bytes.
                command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
                command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
                command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_RESET;
                SendReceiveUSBTransaction();
            }
        }
        /// <summary>
        /// Sends the app-mode command with the managed-network value in byte 3.
        /// </summary>
        public void SetLocalSystemNetworkTypeManaged()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_APPMODE;
            command_buffer[3] = SET_LOCAL_NODE_SYSTEM_NETWORK_TYPE_MANAGED;
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// An IN request with no arguments. Nothing here parses the answer, so whoever needs the
        /// GUID or version reads inputReportBuffer after this returns.
        /// </summary>
        public void GetMSPGUIDandFirmwareVersion()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_IN;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_DETAILS;
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// Reads the local temperature and writes it to labelTemp in Fahrenheit. The value is also
        /// kept in current_temperature as signed Celsius.
        /// </summary>
        public void GetLocalSystemTemperature()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_IN;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_TEMPERATURE;
            SendReceiveUSBTransaction();
            // Reply byte 2 is cast to sbyte so that readings below zero come out negative; for
            // example 0xF6 becomes -10 rather than 246.
            current_temperature = (sbyte)inputReportBuffer[2];
            // Celsius to Fahrenheit conversion: 25 gives 25 * 1.8 + 32 = 77, and -10 gives 14.
            double temp_F = current_temperature * 1.8 + 32;
            labelTemp.Text = temp_F.ToString();
        }

        /// <summary>
        /// The poll number goes in byte 3. SetOperatingMode calls this with 1 and reads the active
        /// mode from the low three bits of reply byte 2.
        /// </summary>
        public void GetLocalSystemPoll(byte PollNo)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_IN;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_POLL;
            command_buffer[3] = PollNo;
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// The reply stays in inputReportBuffer for the caller to read.
        /// </summary>
        public void GetLocalSystemDCC()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_IN;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_DCCDETAILS;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// The file number goes in byte 3, and the header comes back in inputReportBuffer for the
        /// caller to read.
        /// </summary>
        private void GetLocalSTUFileHeader(byte FileNo)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_IN;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_GETFILEHEADER;
            command_buffer[3] = FileNo;
            SendReceiveUSBTransaction();
        }
        public void GetLocalSystemUCC()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_IN;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_UCCDETAILS;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Builds the same frame as SetClearUCCbuffer further down.
        /// </summary>
        public void SetLocalSystemUCCReset()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_UCCRESET;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// For TX channel steps, byte 3 picks channel 1 or 2 and byte 4 gives the direction. The
        /// four TX methods differ only in those two bytes.
        /// </summary>
        public void SetLocalRadioTXChannel1UP()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_TXCHANGE;
            command_buffer[3] = SET_LOCAL_NODE_RADIO_TX_CHANNEL1;
            command_buffer[4] = SET_LOCAL_NODE_RADIO_TX_CHANNEL1_UP;
            SendReceiveUSBTransaction();
        }
        public void SetLocalRadioTXChannel1DN()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_TXCHANGE;
            command_buffer[3] = SET_LOCAL_NODE_RADIO_TX_CHANNEL1;
            command_buffer[4] = SET_LOCAL_NODE_RADIO_TX_CHANNEL1_DN;
            SendReceiveUSBTransaction();
        }
        public void SetLocalRadioTXChannel2UP()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_TXCHANGE;
            command_buffer[3] = SET_LOCAL_NODE_RADIO_TX_CHANNEL2;
            command_buffer[4] = SET_LOCAL_NODE_RADIO_TX_CHANNEL2_UP;
            SendReceiveUSBTransaction();
        }
        public void SetLocalRadioTXChannel2DN()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_TXCHANGE;
            command_buffer[3] = SET_LOCAL_NODE_RADIO_TX_CHANNEL2;
            command_buffer[4] = SET_LOCAL_NODE_RADIO_TX_CHANNEL2_DN;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// For an RX channel step, byte 3 alone carries the direction, with the same command code
        /// for up and down.
        /// </summary>
        public void SetLocalRadioRXChannelUP()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_RXCHANGE;
            command_buffer[3] = SET_LOCAL_NODE_RADIO_RX_CHANNEL_UP;
            SendReceiveUSBTransaction();
        }
        public void SetLocalRadioRXChannelDN()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_RXCHANGE;
            command_buffer[3] = SET_LOCAL_NODE_RADIO_RX_CHANNEL_DN;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Steps the channel one up; byte 3 is the direction, as for the RX channel.
        /// </summary>
        public void SetLocalRadioUCCChannelUP()
        {
            // Sends exactly the frame that SetLocalRadioRXChannelUP sends, so the device receives
            // the same request from either method.
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_RXCHANGE;
            command_buffer[3] = SET_LOCAL_NODE_RADIO_RX_CHANNEL_UP;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Steps the channel one down.
        /// </summary>
        public void SetLocalRadioUCCChannelDN()
        {
            // Same frame as SetLocalRadioRXChannelDN.
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_RXCHANGE;
            command_buffer[3] = SET_LOCAL_NODE_RADIO_RX_CHANNEL_DN;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Sends an absolute PA level, not a step code. It is worked out from the value shown on
        /// the seven-segment display, so a displayed 5 sends 6.
        /// </summary>
        public void SetLocalRadioPAPowerUP()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_PA;
            command_buffer[3] = (byte)((int)sevenSegmentIntegerPApower.Value + 1);
            SendReceiveUSBTransaction();
        }
        public void SetLocalRadioPAPowerDN()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_PA;
            // A displayed 0 gives (byte)(-1), which is 255, because the cast does not clamp.
            command_buffer[3] = (byte)((int)sevenSegmentIntegerPApower.Value - 1);
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// The mode byte is passed through unchecked.
        /// </summary>
        public void SetLocalRadioChannelSelectMode(byte mode)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_CHANMODE;
            command_buffer[3] = mode;
            SendReceiveUSBTransaction();
        }
        public void SetLocalRadioALORescan()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_ALORESCAN;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// The switch copies mode into byte 3 only for the four known operating modes. For any
        /// other value, byte 3 keeps whatever the previous frame left there, and the frame is still
        /// sent.
        /// </summary>
        public void SendOperatingModeCommand(byte mode)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_MODE;

            switch (mode)
            {
                case (byte)OPERATING_MODE.MASTER:
                    command_buffer[3] = (byte)OPERATING_MODE.MASTER;
                    break;
                case (byte)OPERATING_MODE.RELAY:
                    command_buffer[3] = (byte)OPERATING_MODE.RELAY;
                    break;
                case (byte)OPERATING_MODE.SPECTRUM:
                    command_buffer[3] = (byte)OPERATING_MODE.SPECTRUM;
                    break;
                case (byte)OPERATING_MODE.SETUP:
                    command_buffer[3] = (byte)OPERATING_MODE.SETUP;
                    break;
            }
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Switches the device's operating mode and confirms it by reading the mode back. It makes
        /// at most three attempts, then logs the mode name.
        /// </summary>
        public void SetOperatingMode(byte mode)
        {
            string strOperatingMode = "";
            // Purges the FTDI receive buffer before the attempts begin, so bytes already waiting
            // from earlier traffic are dropped. The returned status goes to ftStatus.
            ftStatus = myFtdiDevice.Purge(FTDI.FT_PURGE.FT_PURGE_RX);

            // The loop runs at most three times. A failed send, or a poll whose mode does not
            // match, moves on to the next attempt.
            for (int i = 0; i < 3; i++)
            {
                SendOperatingModeCommand(mode);

                if (USBTransactionSuccessful == true)
                {
                    GetLocalSystemPoll(1);
                    // Setting i to 3 ends the loop once poll 1 confirms the mode. For example,
                    // with mode 2 a reply byte of 0x0A masks to 2 and stops the retries.
                    if (USBTransactionSuccessful) if ((inputReportBuffer[2] & 0x07) == (byte)mode) i = 3;
                }
            }

            // Maps the mode to display text only. An unknown mode leaves the text empty.
            switch (mode)
            {
                case (byte)OPERATING_MODE.MASTER:
                    strOperatingMode = "Master";
                    break;
                case (byte)OPERATING_MODE.RELAY:
                    strOperatingMode = "Relay";
                    break;
                case (byte)OPERATING_MODE.SPECTRUM:
                    strOperatingMode = "Spectrum Monitor";
                    break;
                case (byte)OPERATING_MODE.SETUP:
                    strOperatingMode = "System Setup";
                    break;

            }
            // The log line is written whether or not any attempt was confirmed.
            LogUCCMessage("============ Operating Mode switched to " + strOperatingMode);
        }
        /// <summary>
        /// Same frame as SetLocalSystemUCCReset.
        /// </summary>
        public void SetClearUCCbuffer()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_UCCRESET;
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// The reply is left in inputReportBuffer.
        /// </summary>
        public void GetDSPFWVersion()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_IN;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_GETDSPMSPVERSION;
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// Returns reply byte 2 as the gain. With no device detected it returns 0 without sending,
        /// so a caller cannot tell a real gain of 0 from a missing device.
        /// </summary>
        public byte GetLocalRadioFEMGain()
        {
            if (myDeviceDetected)
            {
                command_buffer[0] = (byte)USB_CMD_DIR.DIR_IN;
                command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
                command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_GETFEMGAIN;
                SendReceiveUSBTransaction();
                return inputReportBuffer[2];
            }
            else
                return 0;
        }

        /// <summary>
        /// A zero reply byte sets RX diversity to DISABLED and any other value to ENABLED. With no
        /// device detected, RXDiversityMode keeps its previous value.
        /// </summary>
        public void GetLocalRadioAntSelMode()
        {
            if (myDeviceDetected)
            {
                command_buffer[0] = (byte)USB_CMD_DIR.DIR_IN;
                command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
                command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_GETANTSEL;
                SendReceiveUSBTransaction();
                if (inputReportBuffer[2] == 0)
                    RXDiversityMode = RXDiversity.DISABLED;
                else
                    RXDiversityMode = RXDiversity.ENABLED;
            }
        }

        /// <summary>
        /// Nothing here reads the reply; it is left in inputReportBuffer.
        /// </summary>
        public void GetLocalRadioCurrentAnt()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_IN;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_GETCURRENTANT;
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// Returns reply byte 2 widened to int.
        /// </summary>
        public int GetLocalRadioCurrentTXAnt()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_IN;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_GETANTCUR;
            SendReceiveUSBTransaction();
            return inputReportBuffer[2];
        }
        /// <summary>
        /// Port 0 requests the LEFT configuration and any other value requests RIGHT. The switch
        /// below compares port itself with the SIDE values, so the LEDs change only when port
        /// equals (int)SIDE.LEFT or (int)SIDE.RIGHT.
        /// </summary>
        public void GetLocalRadioAntennaConfig(int port)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_IN;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_GETANTCONFIG;
            if (port == 0)
                command_buffer[3] = (byte)SIDE.LEFT;
            else
                command_buffer[3] = (byte)SIDE.RIGHT;
            SendReceiveUSBTransaction();
            switch (port)
            {
                case (int)SIDE.LEFT:
                    // Each known antenna type lights exactly one of the three left LEDs. A reply
                    // byte that matches no ANT_TYPE leaves all three unchanged.
                    switch (inputReportBuffer[2])
                    {
                        case (byte)ANT_TYPE.NONE:
                            ledLeftAntNone.Value = true;
                            ledLeftAntOmni.Value = false;
                            ledLeftAntDDS.Value = false;
                            break;
                        case (byte)ANT_TYPE.OMNI:
                            ledLeftAntNone.Value = false;
                            ledLeftAntOmni.Value = true;
                            ledLeftAntDDS.Value = false;
                            break;
                        case (byte)ANT_TYPE.DDS:
                            ledLeftAntNone.Value = false;
                            ledLeftAntOmni.Value = false;
                            ledLeftAntDDS.Value = true;
                            break;
                    }
                    break;
                case (int)SIDE.RIGHT:

                    // The right LEDs follow the same one-of-three rule as the left ones.
                    switch (inputReportBuffer[2])
                    {
                        case (byte)ANT_TYPE.NONE:
                            ledRightAntNone.Value = true;
                            ledRightAntOmni.Value = false;
                            ledRightAntDDS.Value = false;
                            break;
                        case (byte)ANT_TYPE.OMNI:
                            ledRightAntNone.Value = false;
                            ledRightAntOmni.Value = true;
                            ledRightAntDDS.Value = false;
                            break;
                        case (byte)ANT_TYPE.DDS:
                            ledRightAntNone.Value = false;
                            ledRightAntOmni.Value = false;
                            ledRightAntDDS.Value = true;
                            break;
                    }

                    break;
            }
        }
        public void SetLocalRadioTXOFF()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_TXOFF;
            SendReceiveUSBTransaction();
        }
        public void SetLocalRadioTXON()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_TXON;
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// The gain byte is passed through as given.
        /// </summary>
        public void SetLocalRadioFEMGain(byte gain)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_SETFEMGAIN;
            command_buffer[3] = gain;
            SendReceiveUSBTransaction();
        }


        /// <summary>
        /// Each of the three modulation setters is a bare command with no argument bytes.
        /// </summary>
        public void SetLocalRadioModulationCW()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_RXMODCW;
            SendReceiveUSBTransaction();
        }
        public void SetLocalRadioModulationPackets()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_RXMODEM;
            SendReceiveUSBTransaction();
        }
        public void SetLocalRadioModulationFHSS()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_SETHOP;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// An ant value of 1 selects RIGHT; every other value, including 0, selects LEFT.
        /// </summary>
        public void SetLocalRadioAntenna(byte ant)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_ANTSEL;
            if (ant == 1)
                command_buffer[3] = (byte)SIDE.RIGHT;
            else
                command_buffer[3] = (byte)SIDE.LEFT;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Port and config are sent exactly as given, with no mapping to SIDE values as in
        /// GetLocalRadioAntennaConfig.
        /// </summary>
        public void SetLocalRadioAntennaConfig(byte port, byte config)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_ACTANTCONFIG;
            command_buffer[3] = port;
            command_buffer[4] = config;
            SendReceiveUSBTransaction();
        }
        public void SetLocalRadioTXEnable(byte mode)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_TXENABLE;
            command_buffer[3] = mode;
            SendReceiveUSBTransaction();
        }
        public void SetLocalRadioRXRescan()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.RADIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_RAD_RXRESCAN;
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// The slider's integer value is cast to byte, so values outside 0 to 255 wrap.
        /// </summary>
        public void SetLocalAudioInputGain()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.AUDIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_AUD_GAIN;
            command_buffer[3] = (byte)sliderMasterAudioGainLeft.Value.AsInteger;
            SendReceiveUSBTransaction();
        }
        public void SetLocalAudioOutputGain()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.AUDIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_AUD_OUTGAIN;
            command_buffer[3] = (byte)sliderAudioVolume.Value.AsInteger;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Sends half the slider value using integer division; a slider at 45 sends 22.
        /// </summary>
        public void SetLocalAudioDelay()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.AUDIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_AUD_DELAY;
            command_buffer[3] = (byte)(sliderAudioDelay.Value.AsInteger / 2);
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Byte 3 holds the AGC on/off flag taken from the checkbox. Bytes 4 and up are not written
        /// here, which SetCompressor relies on.
        /// </summary>
        public void SetLocalAudioAGC()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.AUDIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_AUD_SETAGC;
            if (checkBoxAGC.Checked)
            {
                command_buffer[3] = SET_LOCAL_NODE_AUDIO_AGC_ON;
            }

            else
            {
                command_buffer[3] = SET_LOCAL_NODE_AUDIO_AGC_OFF;

            }
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Sends the same frame as MuteMasterAudioInput.
        /// </summary>
        public void SetLocalAudioMuteON()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.AUDIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_AUD_SETMUTE;
            command_buffer[3] = SET_LOCAL_NODE_AUDIO_MUTE_ON;
            SendReceiveUSBTransaction();
        }
        public void MuteMasterAudioInput()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.AUDIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_AUD_SETMUTE;
            command_buffer[3] = SET_LOCAL_NODE_AUDIO_MUTE_ON;
            SendReceiveUSBTransaction();
        }
        public void UnMuteMasterAudioInput()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.AUDIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_AUD_SETMUTE;
            command_buffer[3] = SET_LOCAL_NODE_AUDIO_MUTE_OFF;
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// A switch LED value of true means audio is on. It sends MUTE_OFF, stops the mute LED
        /// blinking and clears audio_mute in net_db[0], the entry that SendDSPPollList also uses
        /// for the local node.
        /// </summary>
        public void SetLocalAudioMute()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.AUDIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_AUD_SETMUTE;
            if (switchLedMasterAudioMute.Value == true)
            {
                command_buffer[3] = SET_LOCAL_NODE_AUDIO_MUTE_OFF;
                ledAudioMute.BlinkerEnabled = false;
                net_db[0].audio_mute = false;
            }
            else
            {
                ledAudioMute.BlinkerEnabled = true;
                net_db[0].audio_mute = true;
                command_buffer[3] = SET_LOCAL_NODE_AUDIO_MUTE_ON;
            }
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// Writes the AGC parameters into bytes 4 to 9 first, then calls SetLocalAudioAGC, which
        /// fills bytes 0 to 3 and sends. Calling ClearCommandBuffer between the two steps would
        /// send the parameters as zeros.
        /// </summary>
        public void SetCompressor()
        {
            // The AGC settings follow the on/off byte of the AGC command.
            command_buffer[4] = AGCTargetGain;
            command_buffer[5] = AGCMaxGain;
            command_buffer[6] = AGCAttackTime;
            command_buffer[7] = AGCAttackTimeMult;
            command_buffer[8] = AGCDecayTime;
            command_buffer[9] = AGCDecayTimeMult;
            SetLocalAudioAGC();
        }

        /// <summary>
        /// The output type byte is passed through as given.
        /// </summary>
        public void SetLocalAudioOutMode(byte type)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.AUDIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_AUD_SETOUTMODE;
            command_buffer[3] = type;
            SendReceiveUSBTransaction();
        }

        public void SetLocalAudioMode(byte mode)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.AUDIO;
            command_buffer[2] = (byte)USB_COMMAND.CMD_AUD_SETMODE;
            command_buffer[3] = mode;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// The security type byte is sent unchanged.
        /// </summary>
        public void SetLocalSystemSecurity(byte type)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_SECURITY;
            command_buffer[3] = type;
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// The boot and app firmware update methods share one command code; only the byte 3 value
        /// tells them apart.
        /// </summary>
        public void SetLocalSystemBootFirmwareUpdate()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_FIRMWAREUPDATE;
            command_buffer[3] = SET_LOCAL_NODE_SYSTEM_BOOT_FIRMWARE_UPDATE;
            SendReceiveUSBTransaction();
        }
        public void SetLocalSystemAppFirmwareUpdate()
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_FIRMWAREUPDATE;
            command_buffer[3] = SET_LOCAL_NODE_SYSTEM_APP_FIRMWARE_UPDATE;
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// This method and SetLocalSystemALOThreshold share CMD_SYS_SETALO. Here byte 3 is the mode
        /// itself, while the threshold call puts a sub-code in byte 3 and the value in byte 4.
        /// </summary>
        public void SetLocalSystemALO(byte mode)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_SETALO;
            command_buffer[3] = mode;
            SendReceiveUSBTransaction();
        }
        public void SetLocalSystemALOThreshold(byte threshold)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_SETALO;
            command_buffer[3] = SET_LOCAL_NODE_SYSTEM_ALO_THRESHOLD;
            command_buffer[4] = threshold;
            SendReceiveUSBTransaction();
        }
        public void SetLocalSystemTXDiversity(bool state)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_SETTXDIV;
            if (state)
                command_buffer[3] = SET_LOCAL_NODE_SYSTEM_TX_DIVERSITY_ON;
            else
                command_buffer[3] = SET_LOCAL_NODE_SYSTEM_TX_DIVERSITY_OFF;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Sends literal 1 or 0, where the TX diversity setter uses named constants.
        /// </summary>
        public void SetLocalSystemRXDiversity(bool state)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_SETRXDIV;
            if (state)
                command_buffer[3] = 0x01;
            else
                command_buffer[3] = 0x00;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Byte 2 is a constant rather than a USB_COMMAND value. Command 0 ends the session, 1
        /// starts it, 2 sends the size and 3 erases. Any other command leaves byte 3 holding its
        /// old value.
        /// </summary>
        public void SetLocalSystemFOTASession(int command, int filesize, int SourceSector)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
            command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
            command_buffer[2] = SET_LOCAL_NODE_SYSTEM_FOTA_FIRMWARE_SESSION;
            switch (command)
            {
                case 0:
                    command_buffer[3] = (byte)FOTA_COMMAND.FOTA_END;
                    break;
                case 1:
                    command_buffer[3] = (byte)FOTA_COMMAND.FOTA_START;
                    break;
                case 2:
                    command_buffer[3] = (byte)FOTA_COMMAND.FOTA_SIZE;
                    // The file size is written little-endian in three bytes, and bits above 24 are
                    // dropped. For example, 0x012345 is sent as 0x45, 0x23, 0x01.
                    command_buffer[4] = (byte)filesize;
                    command_buffer[5] = (byte)(filesize >> 8);
                    command_buffer[6] = (byte)(filesize >> 16);
                    break;
                case 3:
                    command_buffer[3] = (byte)FOTA_COMMAND.FOTA_ERASE;
                    command_buffer[4] = (byte)filesize;
                    command_buffer[5] = (byte)(filesize >> 8);
                    command_buffer[6] = (byte)(filesize >> 16);
                    // Only the low byte of SourceSector is sent.
                    command_buffer[7] = (byte)SourceSector;
                    break;

            }
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Gives the requesting node a net id equal to its index in net_db, so index 5 gets net id
        /// 5. Convert.ToByte throws for a negative index or one above 255. After sending, it
        /// refreshes the count of active nodes.
        /// </summary>
        private void AssignNetID(int index)
        {

            RequestingNode.net_id = Convert.ToByte(index);
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            // Byte 1 of this API frame is a fixed assign-id code, not a node id.
            command_buffer[1] = SET_NETWORK_NODE_ASSIGN_NODE_ID;
            command_buffer[2] = net_db[index].net_id = RequestingNode.net_id;

            // Each chained assignment copies one GUID byte from RequestingNode into both the
            // net_db entry and the frame, covering bytes 3 to 10.
            command_buffer[3] = net_db[index].guid_byte0 = RequestingNode.guid_byte0;
            command_buffer[4] = net_db[index].guid_byte1 = RequestingNode.guid_byte1;
            command_buffer[5] = net_db[index].guid_byte2 = RequestingNode.guid_byte2;
            command_buffer[6] = net_db[index].guid_byte3 = RequestingNode.guid_byte3;
            command_buffer[7] = net_db[index].guid_byte4 = RequestingNode.guid_byte4;
            command_buffer[8] = net_db[index].guid_byte5 = RequestingNode.guid_byte5;
            command_buffer[9] = net_db[index].guid_byte6 = RequestingNode.guid_byte6;
            command_buffer[10] = net_db[index].guid_byte7 = RequestingNode.guid_byte7;

            SendReceiveUSBTransaction();
            GetNumberOfActiveNodes();
        }
        /// <summary>
        /// Sends a node's ten-entry DSP poll list. Node ids 0 and 0xff both go to the local system
        /// and use net_db[0]. Any other id is used directly as both the address byte and the net_db
        /// index.
        /// </summary>
        private void SendDSPPollList(int node_id)

        {
            string list_text = "";
            // Clearing the buffer first ensures that unused bytes after the list are zero.
            ClearCommandBuffer();
            try
            {
                if ((node_id == 0xff) || (node_id == 0))
                {
                    node_id = 0;
                    command_buffer[0] = (byte)USB_CMD_DIR.DIR_OUT;
                    command_buffer[1] = (byte)USB_CMD_TYPE.SYSTEM;
                    command_buffer[2] = (byte)USB_COMMAND.CMD_SYS_STOREPOLLLIST;
                }
                else
                {
                    command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
                    command_buffer[1] = (byte)node_id;
                    command_buffer[2] = (byte)API_COMMAND.API_STOREPOLLLIST;
                }

                // List entries 0 to 9 go to bytes 3 to 12 and are also collected into the log
                // text.
                for (int i = 0; i < 10; i++)
                {
                    command_buffer[3 + i] = net_db[node_id].DSPList[i];
                    list_text += " " + net_db[node_id].DSPList[i].ToString();
                }
                SendReceiveUSBTransaction();
                LogUCCMessage("Poll List sent to node " + node_id.ToString() + " " + net_db[node_id].node_description + " " + list_text);
                // The follow-up audio poll goes to current_polled_node, which need not be node_id.
                // Any exception in the try block, for example from indexing net_db, skips the log
                // line and the poll.
                PollNetworkDevice((int)API_POLL.POLL_AUDIO);
            }
            catch
            { }
        }
        /// <summary>
        /// Does nothing while network polling is disabled. It addresses the node by its net_db
        /// entry, not through current_polled_node.
        /// </summary>
        private void PollSpecificNetworkDevice(int poll_no, int node)
        {
            if (NetworkPollingEnabled)
            {
                ClearCommandBuffer();
                command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
                command_buffer[1] = net_db[node].net_id;
                command_buffer[2] = (byte)API_COMMAND.API_POLL;
                // Only poll numbers 1 to 3 are mapped. Any other number leaves byte 3 at the zero
                // written by ClearCommandBuffer.
                switch (poll_no)
                {
                    case 1:
                        command_buffer[3] = (byte)API_POLL.POLL_GENERAL;
                        break;
                    case 2:
                        command_buffer[3] = (byte)API_POLL.POLL_AUDIO;
                        break;
                    case 3:
                        command_buffer[3] = (byte)API_POLL.POLL_RADIO;
                        break;
                }
                SendReceiveUSBTransaction();
            }
        }
        /// <summary>
        /// Broadcasts a poll to every node.
        /// </summary>
        private void PollAllNodes(byte PollType)
        {
            // Byte 0 is the broadcast constant rather than a direction value, and PollType is sent
            // unmapped.
            command_buffer[0] = SET_BROADCAST_NODE;
            command_buffer[1] = (byte)NET_MGR_ADDR.ALL_NODES;
            command_buffer[2] = (byte)API_COMMAND.API_POLL;
            command_buffer[3] = PollType;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Points current_polled_node at node for a single poll, then restores the old value. The
        /// PollPending flag is still set on the node that was polled.
        /// </summary>
        private void PollNetworkDeviceNode(int node, int poll_no)
        {
            int old_node = current_polled_node;
            current_polled_node = node;
            PollNetworkDevice(poll_no);
            current_polled_node = old_node;
        }
        /// <summary>
        /// Polls the node held in current_polled_node without clearing the buffer. Only the codes
        /// 1, 2, 3, 6, 8 and 9 set byte 3; any other value resends whatever byte 3 already held.
        /// </summary>
        private void PollNetworkDevice(int poll_no)
        {
            if (NetworkPollingEnabled)
            {
                command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
                command_buffer[1] = net_db[current_polled_node].net_id;
                command_buffer[2] = (byte)API_COMMAND.API_POLL;
                switch (poll_no)
                {
                    case 1:
                        command_buffer[3] = (byte)API_POLL.POLL_GENERAL;
                        break;
                    case 2:
                        command_buffer[3] = (byte)API_POLL.POLL_AUDIO;
                        break;
                    case 3:
                        command_buffer[3] = (byte)API_POLL.POLL_RADIO;
                        break;
                    case 6:
                        command_buffer[3] = (byte)API_POLL.POLL_NET;
                        break;
                    case 8:
                        command_buffer[3] = (byte)API_POLL.POLL_ALO;
                        break;
                    case 9:
                        command_buffer[3] = (byte)API_POLL.POLL_DSP_LIST;
                        break;
                }
                SendReceiveUSBTransaction();
                // PollPending is set after every send, whether or not the transaction succeeded.
                net_db[current_polled_node].PollPending = true;
            }
        }
        /// <summary>
        /// Sends the opposite of the recorded audio_mute and stores it as target_audio_mute.
        /// audio_mute itself is not changed here, so the recorded state is only updated elsewhere.
        /// </summary>
        public void ToggleNetworkAudioMute(int node)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_AUDIO;
            command_buffer[3] = (byte)API_AUDIO.AUDIO_MUTE;
            if (net_db[node].audio_mute)
            {
                net_db[node].target_audio_mute = false;
                command_buffer[4] = (byte)0;
            }
            else
            {
                net_db[node].target_audio_mute = true;
                command_buffer[4] = (byte)1;
            }
            SendReceiveUSBTransaction();
        }
        public void SetNetworkAudioMuteState(int node, int state)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_AUDIO;
            command_buffer[3] = (byte)API_AUDIO.AUDIO_MUTE;
            // State is cast to byte as given. The pending flag is set only after the send returns.
            command_buffer[4] = (byte)state;
            SendReceiveUSBTransaction();
            net_db[node].audio_mute_command_pending = true;
        }
        /// <summary>
        /// Unlike the plain mute toggle, this records audio_net_mute immediately. Any state other
        /// than OFF sends 1.
        /// </summary>
        public void SetNetworkAudioNetMuteState(int node, MuteState state)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_AUDIO;
            command_buffer[3] = (byte)API_AUDIO.AUDIO_NET_MUTE;
            if (state == MuteState.OFF)
            {
                net_db[node].audio_net_mute = false;
                command_buffer[4] = (byte)0;
            }
            else
            {
                net_db[node].audio_net_mute = true;
                command_buffer[4] = (byte)1;
            }
            SendReceiveUSBTransaction();
        }
        public void SetNetworkAudioGain(sbyte audio_volume, int node)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_AUDIO;
            command_buffer[3] = (byte)API_AUDIO.AUDIO_OUT_GAIN;
            // The sbyte is reinterpreted as a byte, so -3 is sent as 0xFD. The target and pending
            // flag are set before the send.
            command_buffer[4] = (byte)audio_volume;
            net_db[node].target_audio_output_gain = audio_volume;
            net_db[node].audio_volume_command_pending = true;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// A DelayMode of 1 sends 1 and any other value sends 0. The pending flag is a form-level
        /// field, not a per-node one.
        /// </summary>
        public void SetNetworkDelayMode(int DelayMode, int node)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_AUDIO;
            command_buffer[3] = (byte)API_AUDIO.AUDIO_DELAY_MODE;
            if (DelayMode == 1)
                command_buffer[4] = (byte)1;
            else
                command_buffer[4] = (byte)0;
            SendReceiveUSBTransaction();
            audio_delay_mode_command_pending = true;
        }
        /// <summary>
        /// Stores the target mode before sending. A Mode outside the four known values leaves byte
        /// 4 unchanged, and the pending flag is form-level.
        /// </summary>
        public void SetNetworkAudioOutConnector(int Mode, int node)
        {
            net_db[node].target_audio_out_mode = Mode;
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_AUDIO;
            command_buffer[3] = (byte)API_AUDIO.AUDIO_OUT_MODE;
            switch (Mode)
            {
                case (int)AUDIO_OUT_MODES_ENUM.AUDIO_MODE_RX_ONLY:
                    command_buffer[4] = (byte)AUDIO_OUT_MODES_ENUM.AUDIO_MODE_RX_ONLY;
                    break;
                case (int)AUDIO_OUT_MODES_ENUM.AUDIO_MODE_RX_TX:
                    command_buffer[4] = (byte)AUDIO_OUT_MODES_ENUM.AUDIO_MODE_RX_TX;
                    break;
                case (int)AUDIO_OUT_MODES_ENUM.AUDIO_MODE_MONITOR:
                    command_buffer[4] = (byte)AUDIO_OUT_MODES_ENUM.AUDIO_MODE_MONITOR;
                    break;
                case (int)AUDIO_OUT_MODES_ENUM.AUDIO_MODE_DAW:
                    command_buffer[4] = (byte)AUDIO_OUT_MODES_ENUM.AUDIO_MODE_DAW;
                    break;

            }
            SendReceiveUSBTransaction();
            audio_out_connector_command_pending = true;
        }
        public void SetNetworkAudioDelay(int audio_delay, int node)
        {
            net_db[node].target_audio_delay = audio_delay;
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_AUDIO;
            command_buffer[3] = (byte)API_AUDIO.AUDIO_DELAY;
            // The delay is cast to byte, so 300 is sent as 44 while target_audio_delay keeps 300.
            command_buffer[4] = (byte)audio_delay;
            SendReceiveUSBTransaction();
            audio_delay_command_pending = true;
        }

        /// <summary>
        /// PA up and down on a network node use fixed sub-codes in byte 3. Unlike the local
        /// versions, they send no absolute level.
        /// </summary>
        public void SetNetworkPAPowerUP(int node)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_RADIO;
            command_buffer[3] = SET_NETWORK_NODE_RADIO_PA_POWER_UP;
            SendReceiveUSBTransaction();
        }
        public void SetNetworkPAPowerDN(int node)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_RADIO;
            command_buffer[3] = SET_NETWORK_NODE_RADIO_PA_POWER_DOWN;
            SendReceiveUSBTransaction();
        }
        public void SetNetworkTXEnable(bool Enabled, int node)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_RADIO;
            command_buffer[3] = (byte)API_RADIO.RADIO_TX_ENABLE;
            if (Enabled)
                command_buffer[4] = (byte)1;
            else
                command_buffer[4] = (byte)0;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// TXchan in byte 4 says which TX channel to step.
        /// </summary>
        public void SetNetworkTXChanUP(byte TXchan, int node)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_RADIO;
            command_buffer[3] = SET_NETWORK_NODE_RADIO_TX_CHAN_UP;
            command_buffer[4] = TXchan;
            SendReceiveUSBTransaction();
        }
        public void SetNetworkTXChanDOWN(byte TXchan, int node)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_RADIO;
            command_buffer[3] = SET_NETWORK_NODE_RADIO_TX_CHAN_DOWN;
            command_buffer[4] = TXchan;
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// A node polled in NON_REAL_TIME mode is woken first. That call sends its own frame before
        /// this rescan frame is built. After the rescan request, the node's relay monitor window is
        /// closed.
        /// </summary>
        public void SetNetworkReScan(int node)
        {
            if (net_db[node].PollingMode == polling_mode.NON_REAL_TIME)
            {
                SetNetworkSleep(node, (int)nodestate.WAKE);
            }
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_RADIO;
            command_buffer[3] = (byte)API_RADIO.RADIO_RESCAN_REQUEST;
            SendReceiveUSBTransaction();
            CloseRelayMonitorWindow(node);
        }
        public void SetNetworkALO_OFF(int node)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_ALO;
            command_buffer[3] = SET_NETWORK_NODE_ALO_OFF;
            SendReceiveUSBTransaction();
        }
        public void SetNetworkALO_ON(int node)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_ALO;
            command_buffer[3] = SET_NETWORK_NODE_ALO_ON;
            SendReceiveUSBTransaction();
        }
        public void SetNetworkALO_threshold(byte thresh, int node)
        {
        }
        /// <summary>
        /// ALO off, ALO on and the ALO rescan request share API_SET_ALO and differ only in the byte
        /// 3 sub-code.
        /// </summary>
        public void SetNetworkALO_RescanRequest(int node)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_ALO;
            command_buffer[3] = SET_NETWORK_NODE_ALO_RESCAN_REQUEST;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Marks the RSA scan as pending on the node and sets WaitCount to 5 after sending.
        /// </summary>
        public void SetNetworkRSAScanRequest(int node)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_RADIO;
            command_buffer[3] = (byte)API_RADIO.RADIO_RSA_SCAN;
            SendReceiveUSBTransaction();
            net_db[node].RSAScanRequestPending = true;
            WaitCount = 5;
        }
        public void SetNetworkChannelSelectMode(int node, int mode)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_RADIO;
            command_buffer[3] = (byte)API_RADIO.RADIO_CHAN_MODE;
            command_buffer[4] = (byte)mode;
            SendReceiveUSBTransaction();
        }

        /// <summary>
        /// After the reset, the radio poll goes to current_polled_node, which need not be node.
        /// </summary>
        public void SetNetworkResetParams(int node)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_SYSTEM;
            command_buffer[3] = (byte)API_SYSTEM.SYSTEM_RESET;
            SendReceiveUSBTransaction();
            PollNetworkDevice((int)API_POLL.POLL_RADIO);
        }
        public void SetNetworkRxDiversity(int node, bool enabled)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_RADIO;
            if (enabled)
                command_buffer[4] = (byte)1;
            else
                command_buffer[4] = (byte)0;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// Byte 3 is the antenna sub-code, byte 4 picks the left side and byte 5 is the enable
        /// flag. The right-antenna method differs only in byte 4.
        /// </summary>
        public void SetNetworkLeftAntEnable(int node, bool enabled)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_RADIO;
            command_buffer[3] = SET_NETWORK_NODE_RADIO_RX_ANT;
            command_buffer[4] = SET_NETWORK_NODE_RADIO_LEFT_ANT;
            if (enabled)
                command_buffer[5] = (byte)1;
            else
                command_buffer[5] = (byte)0;
            SendReceiveUSBTransaction();
        }
        public void SetNetworkRightAntEnable(int node, bool enabled)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_RADIO;
            command_buffer[3] = SET_NETWORK_NODE_RADIO_RX_ANT;
            command_buffer[4] = SET_NETWORK_NODE_RADIO_RIGHT_ANT;
            if (enabled)
                command_buffer[5] = (byte)1;
            else
                command_buffer[5] = (byte)0;
            SendReceiveUSBTransaction();
        }
        /// <summary>
        /// After sending, current_polled_node is set to node and left there, unlike
        /// PollNetworkDeviceNode. The radio poll then reads back the new configuration.
        /// </summary>
        public void SetNetworkLeftAntConfig(int node, AntennaType AntType)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_RADIO;
            command_buffer[3] = SET_NETWORK_NODE_RADIO_LEFT_ANT_CONFIG;
            command_buffer[4] = (byte)AntType;
            SendReceiveUSBTransaction();
            current_polled_node = node;
            PollNetworkDevice((int)API_POLL.POLL_RADIO);
        }
        /// <summary>
        /// Same sequence as the left version, using the right-antenna sub-code, and it also leaves
        /// current_polled_node pointing at node.
        /// </summary>
        public void SetNetworkRightAntConfig(int node, AntennaType AntType)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;
            command_buffer[1] = net_db[node].net_id;
            command_buffer[2] = (byte)API_COMMAND.API_SET_RADIO;
            command_buffer[3] = SET_NETWORK_NODE_RADIO_RIGHT_ANT_CONFIG;
            command_buffer[4] = (byte)AntType;
            SendReceiveUSBTransaction();
            current_polled_node = node;
            PollNetworkDevice((int)API_POLL.POLL_RADIO);
        }
    }
}
