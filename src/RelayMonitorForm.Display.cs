using System;
using System.Drawing;
using System.Windows.Forms;
using Iocomp.Classes;
using AxWMPLib;

namespace BriveNia
{
    /// <summary>
    /// Summary description for RelayMonitorForm.
    /// </summary>
	public partial class RelayMonitorForm : System.Windows.Forms.Form
	{
		//  **************************************************************************

		public void DisplayLeftAntConfig (AntennaType type)
		{
			// Lights exactly one of the four LEDs. A value not listed leaves them unchanged. These
			// LEDs serve as the antenna configuration read by CheckForTXAntenna and
			// CheckAntennaConfig.
			switch (type)
			{
				case AntennaType.AntTypeNone:
					ledLeftAntNone.Value = true;
					ledLeftAntOmni.Value = false;
					ledLeftAntDDS.Value = false;
					ledLeftAntDUS.Value = false;
					break;

				case AntennaType.AntTypeOmni:
					ledLeftAntNone.Value = false;
					ledLeftAntOmni.Value = true;
					ledLeftAntDDS.Value = false;
					ledLeftAntDUS.Value = false;
					break;

				case AntennaType.AntTypeDirDS:
					ledLeftAntNone.Value = false;
					ledLeftAntOmni.Value = false;
					ledLeftAntDDS.Value = true;
					ledLeftAntDUS.Value = false;
					break;

				case AntennaType.AntTypeDirUS:
					ledLeftAntNone.Value = false;
					ledLeftAntOmni.Value = false;
					ledLeftAntDDS.Value = false;
					ledLeftAntDUS.Value = true;
					break;
			}
		}
		//  **************************************************************************

		public void DisplayRightAntConfig (AntennaType type)
		{
			// Same as DisplayLeftAntConfig, for the right port.
			switch (type)
			{
				case AntennaType.AntTypeNone:
					ledRightAntNone.Value = true;
					ledRightAntOmni.Value = false;
					ledRightAntDDS.Value = false;
					ledRightAntDUS.Value = false;
					break;

				case AntennaType.AntTypeOmni:
					ledRightAntNone.Value = false;
					ledRightAntOmni.Value = true;
					ledRightAntDDS.Value = false;
					ledRightAntDUS.Value = false;
					break;

				case AntennaType.AntTypeDirDS:
					ledRightAntNone.Value = false;
					ledRightAntOmni.Value = false;
					ledRightAntDDS.Value = true;
					ledRightAntDUS.Value = false;
					break;

				case AntennaType.AntTypeDirUS:
					ledRightAntNone.Value = false;
					ledRightAntOmni.Value = false;
					ledRightAntDDS.Value = false;
					ledRightAntDUS.Value = true;
					break;
			}
		}
		//  **************************************************************************

		public void DisplayCurrentAnt (int selected_ant)
		{
			// Any value other than 1 selects the right antenna.
			if (selected_ant == 1)
			{
				ledLeftAnt_sel.Value = true;
				ledRightAnt_sel.Value = false;
			}
			else
			{
				ledLeftAnt_sel.Value = false;
				ledRightAnt_sel.Value = true;
			}
		}
		//  **************************************************************************

		public void DisplayAudioClipLED (bool clip)
		{
			if (clip)
				ledAudioClip.Value = true;
			else
				ledAudioClip.Value = false;
		}
		//  **************************************************************************

		public void DisplayAudioVolume (int volume)
		{
			// The sbyte cast wraps any value outside −128..127.
			sevenSegmentIntegerAudioVolume.Value.AsInteger = (sbyte) volume;
			// The slider is only moved while it is enabled.
			if (sliderAudioVolume.Enabled)
				sliderAudioVolume.Value = (sbyte) volume;
		}
		//  **************************************************************************

		public void DisplayAudioDelay (int delay)
		{
			// The slider handlers divide by 2 before sending, so the displayed figure is twice the
			// node's value. For example, a node value of 10 shows as 20, and a slider at 21 sends
			// 10 because integer division truncates. Keep both sides of this scaling in step.
			sevenSegmentIntegerAudioDelay.Value = (delay * 2);
		}
		//  **************************************************************************

		public void DisplayAudioDelayMode (int mode)
		{
			// Values other than 0 and 1 leave the display unchanged.
			if (mode == 0)
			{
				buttonDelayMode.Text = "Non-cumulative";
				ledDelayMode.Value = false;
			}
			else if (mode == 1)
			{
				buttonDelayMode.Text = "Cumulative";
				ledDelayMode.Value = true;
			}
		}
		//  **************************************************************************

		public void DisplayAudioOutputConnectorMode (int mode)
		{
			// Modes 1–4 are L and R, L only, R only, and L+R mix. Any other value leaves the LEDs
			// unchanged.
			switch (mode)
			{
				case 1:
					ledAudioOutLeftAndRight.Value = true;
					ledAudioOutLeft.Value = false;
					ledAudioOutRight.Value = false;
					ledAudioOutLeftPlusRightMix.Value = false;
					break;

				case 2:
					ledAudioOutLeftAndRight.Value = false;
					ledAudioOutLeft.Value = true;
					ledAudioOutRight.Value = false;
					ledAudioOutLeftPlusRightMix.Value = false;
					break;

				case 3:
					ledAudioOutLeftAndRight.Value = false;
					ledAudioOutLeft.Value = false;
					ledAudioOutRight.Value = true;
					ledAudioOutLeftPlusRightMix.Value = false;
					break;

				case 4:
					ledAudioOutLeftAndRight.Value = false;
					ledAudioOutLeft.Value = false;
					ledAudioOutRight.Value = false;
					ledAudioOutLeftPlusRightMix.Value = true;
					break;
			}
		}
		//  **************************************************************************

		public void DisplayAudioMute (bool mute)
		{
			// Acts only on a change, so repeated status reports don't restart the blinker.
			// currentMuteState is also read by DisplayAudioAverage.
			if (mute != currentMuteState)
			{
				if (mute == true)
				{
					ledAudioMute.BlinkerEnabled = true;
					ledAudioMute.Value = true;
					currentMuteState = true;
				}
				else
				{
					ledAudioMute.BlinkerEnabled = false;
					ledAudioMute.Value = false;
					currentMuteState = false;
				}
			}
		}
		//  **************************************************************************

		public void SetAudioVolume (sbyte volume)
		{
			// Moves the slider only; nothing is sent to the node.
			sliderAudioVolume.Value = volume;
		}
		//  **************************************************************************

		public void SetAudioDelay (int delay)
		{
			sliderAudioDelay.Value = delay;
		}
		//  **************************************************************************

		public void DisplayALO (int mode)
		{
		}
		//  **************************************************************************

		public void DisplayPollList (string list)
		{
			textBoxPollList1.Text = list;
		}
		//  **************************************************************************

		public void DisplayTxEnable (bool enabled)
		{
			if (enabled)
			{
				ledTXEnable.Value = true;
				// TxEnabled is read by the TX button handler and by CheckAntennaConfig.
				TxEnabled = true;
				buttonTXEnable.Text = "ON";
			}
			else
			{
				ledTXEnable.Value = false;
				TxEnabled = false;
				buttonTXEnable.Text = "OFF";
			}
		}
		//  **************************************************************************

		public void DisplayBassBoostEnable (bool state)
		{
			if (state == true)
			{
				BassBoostEnabled = true;
			}
			else
			{
				BassBoostEnabled = false;
			}
		}
		//  **************************************************************************

	    public void DisplayIAMPEnabled (bool enabled)
	    {
	        // This LED is lit whether IAMP is enabled or not. Its colour and blinking come from
	        // DisplayIAMPFault.
	        ledIAMPEnabled.Value = true;

	        if (enabled)
	        {
	            IAMPEnabled = true;
	            buttonIAMPEnable.Text = "IAMP Enabled";
	        }
	        else
	        {
	            IAMPEnabled = false;
	            buttonIAMPEnable.Text = "IAMP Disabled";
	        }
	    }
		//  **************************************************************************

		public void DisplayIAMPFault (bool fault)
		{
			// Acts only when the fault state changes. A fault shows a blinking red LED, and
			// clearing it returns the LED to steady lime.
			if (fault != currentFaultState)
			{
				currentFaultState = fault;

				if (fault)
				{
					IAMPFault = true;
					ledIAMPEnabled.BlinkerEnabled = true;
					ledIAMPEnabled.Indicator.ColorActive = System.Drawing.Color.Red; 
				}
				else
				{
					IAMPFault = false;
					ledIAMPEnabled.Indicator.ColorActive = System.Drawing.Color.Lime; 
					ledIAMPEnabled.BlinkerEnabled = false;
				}
			}
		}
		//  **************************************************************************

		private void buttonIAMPEnable_Click (object sender, System.EventArgs e)
		{
		    // Toggles based on the last state reported through DisplayIAMPEnabled, not on the
		    // button text.
		    if (IAMPEnabled == false)
			{
				FrmMy.SetNetworkIAMPEnable ((byte) NodeNumber);
			}
			else if (IAMPEnabled == true)
				FrmMy.SetNetworkIAMPDisable ((byte) NodeNumber);
		}
		//  **************************************************************************

		public void DisplayChannelSelectMode (int mode)
		{
			// 0 means manual and anything else means auto. This matches the buttons, which send 1
			// for auto and 0 for manual.
			if (mode == 0)
			{
				ledChSelManual.Value = true;
				ledChSelAuto.Value = false;
			}
			else
			{
				ledChSelAuto.Value = true;
				ledChSelManual.Value = false;
			}
		}
		//  **************************************************************************

		public void DisplayRxDiversity (bool Enabled)
		{
		}
		//  **************************************************************************

		public void DisplayTXDiversity (bool Enabled)
		{
			// RPT shows ON only while the TX enable LED is also lit. DisplayTxEnable must
			// therefore run first for this to reflect the current TX state.
			if ((Enabled && (ledTXEnable.Value == true)))
			{
				ledRPT.Value = true;
				buttonRPT.Text = "ON";
				sevenSegmentIntegerTXchannel2.Segment.ColorOn = System.Drawing.Color.Lime;
			}
			else
			{
				ledRPT.Value = false;
				buttonRPT.Text = "OFF";
				sevenSegmentIntegerTXchannel2.Segment.ColorOn = System.Drawing.Color.DimGray;
			}
		}
		//  **************************************************************************

		public void DisplayULTXDiversity (bool enabled)
		{
			if (enabled)
				sevenSegmentIntegerRXchannel2.Segment.ColorOn = System.Drawing.Color.Lime;
			else
				sevenSegmentIntegerRXchannel2.Segment.ColorOn = System.Drawing.Color.DimGray;

		}
		//  **************************************************************************

		public void DisplayMonoStereo (int mode)
		{
			// Mode 0 forces the L and R output and locks out the single-channel choices. In any
			// other mode, the single-channel LEDs are enabled but keep their current values, and
			// the mix LED is never touched here.
			if (mode == 0)
			{
				ledAudioOutLeftAndRight.Enabled = true;
				ledAudioOutLeftAndRight.Value = true;
				
				ledAudioOutLeft.Enabled = false;
				ledAudioOutLeft.Value = false;
				
				ledAudioOutRight.Enabled = false;
				ledAudioOutRight.Value = false;

				buttonAudioOutLeft.Enabled = false;
				buttonAudioOutRight.Enabled = false;
				buttonAudioOutLeftAndRight.Enabled = true;
			}
			else
			{
				ledAudioOutLeftAndRight.Enabled = false;

				ledAudioOutLeft.Enabled = true;

				ledAudioOutRight.Enabled = true;

				buttonAudioOutLeftAndRight.Enabled = true;
				buttonAudioOutLeft.Enabled = true;
				buttonAudioOutRight.Enabled = true;
			}

		}
		//  **************************************************************************

		public void DisplayAudioAverage (float average)
		{
			// The average arrives as a percentage. The "P1" format multiplies by 100, hence the
			// division first: 45.3 becomes 0.453 and shows as 45.3 percent. While muted, a fixed
			// zero is shown instead.
			if ( ! currentMuteState)
			{
				average /= 100F;
				labelAudioAverage.Text = average.ToString ("P1");
			}
			else
				labelAudioAverage.Text = "0.0%";
		}
		//  **************************************************************************

		public void DisplayAlarmLED (bool state)
		{
		    if (state)
		    {
		        ledAlarm.Value = true;
		        ledAlarm.BlinkerEnabled = true;
		    }
		    else
		    {
		        ledAlarm.Value = false;
		        ledAlarm.BlinkerEnabled = false;
		    }
		}
		//  **************************************************************************
		
		public void DisplayAlarmTimeout (int time)
		{
			labelAlarmTimeout.Text = time.ToString ("F0");
		}
		//  **************************************************************************

		public void DisplayFOTALoadFirmwareButton (bool state)
		{
			if (state)
			{
				buttonSelectFirmwareFile.Enabled = true;
			}
			else
			{
				buttonSelectFirmwareFile.Enabled = false;
			}
		}
		//  **************************************************************************

		public void DisplayFOTAProgress (int progress)
		{
			// Progress values above 100 are dropped.
			if (progress <= 100)
				progressBarFOTA.Value = progress;
		}
		//  **************************************************************************

		public void DisplayDMTEnable (int state)
		{
			if (state == 0)
				ledDMTEnable.Value = false;
			else
				ledDMTEnable.Value = true;
		}
		//  **************************************************************************

		public void DisplayPollingMode (int state)
		{
			// 0 shows Idle and any other value shows Active.
			if (state == 0)
				buttonSleep.Text = "Idle";
			else
				buttonSleep.Text = "Active";
		}
		//  **************************************************************************

		private void buttonPApowerUP_Click(object sender, EventArgs e)
		{
			FrmMy.SetNetworkPAPowerUP(NodeNumber);
		}
		//  **************************************************************************

		private void buttonPApowerDN_Click(object sender, EventArgs e)
		{
			FrmMy.SetNetworkPAPowerDN(NodeNumber);
		}
		//  **************************************************************************

		private void sliderAudioVolume_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The slider is marked busy while a key is held; the gain is only sent on release, so
			// one adjustment sends a single command.
			SliderEnabled = false;
		}
		//  **************************************************************************

		private void sliderAudioVolume_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Releasing the key clears the busy mark and sends the final slider position as the
			// gain.
			SliderEnabled = true;

			FrmMy.SetNetworkAudioGain((sbyte) sliderAudioVolume.Value, NodeNumber);
		}
		//  **************************************************************************

		private void sliderAudioVolume_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Same as the key handlers: nothing is sent while the mouse button is held.
			SliderEnabled = false;
		}
		//  **************************************************************************

		private void sliderAudioVolume_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			SliderEnabled = true;

			FrmMy.SetNetworkAudioGain((sbyte) sliderAudioVolume.Value, NodeNumber);
		}

		private void sliderAudioDelay_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Halves the slider value to undo the doubling in DisplayAudioDelay.
			FrmMy.SetNetworkAudioDelay((sliderAudioDelay.Value.AsInteger/2), NodeNumber);
		}
		//  **************************************************************************

		private void sliderAudioDelay_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			FrmMy.SetNetworkAudioDelay((sliderAudioDelay.Value.AsInteger/2), NodeNumber);
		}
		//  **************************************************************************

		private void buttonTXchan1UP_Click(object sender, EventArgs e)
		{
			FrmMy.SetNetworkTXChanUP (1, NodeNumber);
		}
		//  **************************************************************************

		private void buttonTXchan1DN_Click(object sender, EventArgs e)
		{
			FrmMy.SetNetworkTXChanDOWN (1, NodeNumber);
		}
		//  **************************************************************************

		private void buttonTXchan2UP_Click(object sender, EventArgs e)
		{
			FrmMy.SetNetworkTXChanUP (2, NodeNumber);
		}
		//  **************************************************************************

		private void buttonTXchan2DN_Click(object sender, EventArgs e)
		{
			FrmMy.SetNetworkTXChanDOWN (2, NodeNumber);
		}
		//  **************************************************************************

		private void buttonRescan_Click(object sender, EventArgs e)
		{
			FrmMy.SetNetworkReScan (NodeNumber);
		}
		//  **************************************************************************

		private void buttonAudioMute_Click(object sender, EventArgs e)
		{
			FrmMy.ToggleNetworkAudioMute (NodeNumber);
		}
		//  **************************************************************************

		private void buttonAudioOutLeftAndRight_Click(object sender, EventArgs e)
		{
			// The choice is recorded locally before the command is sent.
			CurrentOutputConnectorState = OutputConnectorState.AUDIO_OUT_LEFT_AND_RIGHT;
			FrmMy.SetNetworkAudioOutConnector ((int) OutputConnectorState.AUDIO_OUT_LEFT_AND_RIGHT, NodeNumber);
		}
		//  **************************************************************************

		private void buttonAudioOutLeftPlusRightMix_Click(object sender, EventArgs e)
		{
			CurrentOutputConnectorState = OutputConnectorState.AUDIO_OUT_LEFT_PLUS_RIGHT;
			FrmMy.SetNetworkAudioOutConnector ((int) OutputConnectorState.AUDIO_OUT_LEFT_PLUS_RIGHT, NodeNumber);
		}
		//  **************************************************************************

		private void buttonAudioOutLeft_Click(object sender, EventArgs e)
		{
			CurrentOutputConnectorState = OutputConnectorState.AUDIO_OUT_LEFT;
			FrmMy.SetNetworkAudioOutConnector ((int) OutputConnectorState.AUDIO_OUT_LEFT, NodeNumber);
		}
		//  **************************************************************************

		private void buttonAudioOutRight_Click(object sender, EventArgs e)
		{
			CurrentOutputConnectorState = OutputConnectorState.AUDIO_OUT_RIGHT;
			FrmMy.SetNetworkAudioOutConnector ((int) OutputConnectorState.AUDIO_OUT_RIGHT, NodeNumber);
		}
		//  **************************************************************************

		private void buttonALO_Click(object sender, EventArgs e)
		{
			if (ALO_Active)
				FrmMy.SetNetworkALO_OFF (NodeNumber);
			else
				FrmMy.SetNetworkALO_ON (NodeNumber);
		}
		//  **************************************************************************

		private float BCD2Float (int bcd)
		{
			// Decodes a packed BCD byte: the high nibble is the whole part and the low nibble is
			// tenths. For example, 0x15 gives 1 + 5 × 0.1 = 1.5.
			int int_part = bcd >> 4;
			float mantissa = (bcd & 0x0F) * 0.1F;

			return int_part + mantissa;
		}
		//  **************************************************************************

		private byte Float2BCD (float number)
		{
			// Inverse of BCD2Float. The whole part is truncated and the tenths are rounded, so 1.5
			// packs as (1 << 4) | 5 = 0x15. The whole part must fit in one nibble, which the
			// 0.1–2.0 clamp in the threshold handler guarantees.
			int int_part = (int) number;
			float mantissa_float = 10*(number - int_part);
			int mantissa = (int) Math.Round (mantissa_float);

			int_part = int_part << 4;
			return (byte) (int_part | mantissa);
		}
		//  **************************************************************************

		private void textBoxALOthresholdSet_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Non-numeric or empty text makes Convert.ToSingle throw. The empty catch then
				// sends nothing, keeps the previous threshold and leaves e.Cancel unset, so focus
				// is still allowed to move.
				ALO_PERthreshold = Convert.ToSingle (textBoxALOthresholdSet.Text);
				// Clamps the threshold to 0.1–2.0 before packing. For example, 2.0 is sent as 0x20
				// and 0.1 as 0x01.
				if (ALO_PERthreshold < 0.1F)
					ALO_PERthreshold = 0.1F;
				else if (ALO_PERthreshold > 2.0F)
					ALO_PERthreshold = 2.0F;

				FrmMy.SetNetworkALO_threshold (Float2BCD (ALO_PERthreshold), NodeNumber);
			}
			catch
			{}
		}

		//  **************************************************************************

		private void textBoxALOthresholdSet_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Moving focus away raises Validating on the text box, so pressing Enter is what
				// sends the threshold.
				SelectNextControl (ActiveControl, true, true, true, true);
				e.Handled = true;
			}
		}
		//  **************************************************************************

		private void buttonALO_RescanReq_Click(object sender, EventArgs e)
		{
			FrmMy.SetNetworkALO_RescanRequest (NodeNumber);
		}
		//  **************************************************************************

		private void buttonRegisterNode_Click(object sender, EventArgs e)
		{
			FrmMy.SetNetworkRegisterNode (NodeGUID, NodeDescription, myNodeID);
		}
		//  **************************************************************************

		private bool CheckForTXAntenna()
		{
			// Only Omni or DirDS on either port counts as a transmit antenna; DirUS and None do
			// not.
			if (ledLeftAntDDS.Value == true || ledRightAntDDS.Value == true || ledLeftAntOmni.Value == true || ledRightAntOmni.Value == true)
				return true;
			else
				return false;
		}
		//  **************************************************************************

		private void buttonTXEnable_Click(object sender, EventArgs e)
		{
		   

            // Gen1 units toggle without an antenna check. Otherwise, disabling is always allowed,
            // but enabling requires a transmit antenna on one of the ports.
            if (Gen1)
            {
                if (TxEnabled)
                    FrmMy.SetNetworkTXEnable(false, NodeNumber);
                else
                    FrmMy.SetNetworkTXEnable(true, NodeNumber);
            }
            else
            {
                if (TxEnabled)
                    FrmMy.SetNetworkTXEnable(false, NodeNumber);
                else
                {
                    if (CheckForTXAntenna())
                        FrmMy.SetNetworkTXEnable(true, NodeNumber);
                    else
                        FrmMy.OSDMessage("No Downstream Antenna Configured for Transmit.", Color.Red);
                }
            }

		}
		//  **************************************************************************

		private void buttonChSelModeAuto_Click(object sender, EventArgs e)
		{
			FrmMy.SetNetworkChannelSelectMode (NodeNumber, 1);
		}
		//  **************************************************************************

		private void buttonChSelModeManual_Click(object sender, EventArgs e)
		{
			FrmMy.SetNetworkChannelSelectMode (NodeNumber, 0);
		}
		//  **************************************************************************

		private void TabChange (object sender, EventArgs e)
		{
			int tabIndex;

			tabIndex = tabControl1.SelectedIndex;

			switch (tabIndex)
			{
				case 0:
					break;

				default:
					break;
			}
		}
		//  **************************************************************************


		//----- Network Configuration Tab  ----- 
		//  **************************************************************************

		private void buttonResetParams_Click(object sender, EventArgs e)
		{
			DialogResult result = MessageBox.Show(" Are you sure you want to reset all parameter? " ,
												  "Reset Parameters", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
			// Only Yes resets; No and Cancel both do nothing.
			if (result == DialogResult.Yes)
				FrmMy.SetNetworkResetParams(NodeNumber);
		}
		//  **************************************************************************

		private void buttonRPT_Click(object sender, EventArgs e)
		{
			// Requests the opposite of what the LED shows. While TX is off the LED is never lit,
			// so a click then always requests RPT on.
			if (ledRPT.Value == true)	// Display is ON
				FrmMy.SetNetworkRPT(NodeNumber, false);
			else
				FrmMy.SetNetworkRPT(NodeNumber, true);
	
		}
		//  **************************************************************************

		private void buttonLocate_Click (object sender, EventArgs e)
		{
			FrmMy.SetNetworkBeep ((byte) myNodeID);
		}
		//  **************************************************************************

		private void LocateTimer_Tick (object source, EventArgs e)
		{
			// Stops the flashing and leaves the network ID lit rather than dark.
			LocateTimer.Stop();
			FlashTimer.Stop();
			sevenSegmentIntegerNetID.Segment.ColorOn = Color.Lime;
		}
		//  **************************************************************************

		private void StartFlashTimer()
		{
			FlashTimer.Tick += new EventHandler(LocateTimerFlash_Tick);
			// Toggling every 500 ms gives one on/off cycle per second.
			FlashTimer.Interval = 500;
			FlashTimer.Start();
				
		}
		//  **************************************************************************

		private void LocateTimerFlash_Tick(object sender, EventArgs e)
		{
			if (ON)
			{
				ON = false;
				sevenSegmentIntegerNetID.Segment.ColorOn = Color.DarkGreen;
			}
			else
			{
				ON = true;
				sevenSegmentIntegerNetID.Segment.ColorOn = Color.Lime;
			}
		}
		//  **************************************************************************

		private void buttonDelayMode_Click(object sender, EventArgs e)
		{
			if (ledDelayMode.Value == true)
			{	//display is ON
				// The button text changes at once. The LED is updated only when the node reports
				// back through DisplayAudioDelayMode.
				buttonDelayMode.Text = "Non-cumulative";
				FrmMy.SetNetworkDelayMode (0, NodeNumber);
			}
			else
			{
				buttonDelayMode.Text = "Cumulative";
				FrmMy.SetNetworkDelayMode (1, NodeNumber);
			}

		}
		//  **************************************************************************

		private void buttonTXPRB_Click(object sender, EventArgs e)
		{
			byte power;
			// Channel and power are read from the displays and truncated to bytes.
			byte channel = (byte) sevenSegmentIntegerTXchannel1.Value.AsInteger;
			power = (byte) sevenSegmentIntegerPApower.Value.AsInteger;

			FrmMy.SetNetworkTXTEST ((byte) NodeNumber, power, channel, 2);
		}
		//  **************************************************************************

		private void buttonBassBoost_Click(object sender, EventArgs e)
		{

			// Toggles based on the last state reported through DisplayBassBoostEnable.
			if (BassBoostEnabled == false)
			{
				FrmMy.SetNetworkBassBoostEnable ((byte) NodeNumber);
			}
			else if (BassBoostEnabled == true)
				FrmMy.SetNetworkBassBoostDisable ((byte) NodeNumber);
		}
		//  **************************************************************************

		void buttonProgramFirmware_Click(object sender, EventArgs e)
		{
			// The red LED colour marks a pending load. A click then reloads from the saved sectors
			// and disables the button. Otherwise the click programs the loaded image. The
			// file-valid LED is cleared on either path.
			if (ledFOTAFileValid.Indicator.ColorActive == Color.Red)
			{
				ledFOTAFileValid.Indicator.ColorActive = Color.Green;
				buttonProgramFirmware.Text = "Progeam Firmware";
				buttonProgramFirmware.Enabled = false;
				FrmMy.FOTA_RemoteLoadFirmware(myNodeID, FOTASourceSector, FOTADestinationSector);
			}
			else
				FrmMy.FOTA_RemoteProgramFirmware((byte)myNodeID);

			ledFOTAFileValid.Value = false;
		}
		//  **************************************************************************
		void buttonLoadFirmware_Click(object sender, EventArgs e)
		{
			FOTASelectSTUFile selectFileForm = new FOTASelectSTUFile();
			selectFileForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			selectFileForm.STUFile1Name = FrmMy.stuFile1Name();
			selectFileForm.STUFile2Name = FrmMy.stuFile2Name();
			selectFileForm.STUFile3Name = FrmMy.stuFile3Name();
			selectFileForm.STUFile4Name = FrmMy.stuFile4Name();
			selectFileForm.ShowDialog();

			if (selectFileForm.fileSelected)
			{
				buttonSelectFirmwareFile.Enabled = false;
				FOTASourceSector = selectFileForm.SourceSector;
				// The destination sector is always 0. Progress is reset before the load starts.
				FOTADestinationSector = 0;

				progressBarFOTA.Value = 0;
				FrmMy.FOTA_RemoteLoadFirmware(myNodeID, FOTASourceSector, FOTADestinationSector);
			}
			// A form shown with ShowDialog is hidden, not disposed, when closed, so it is disposed
			// here.
			selectFileForm.Dispose();
		}
		//  **************************************************************************
		public int FEMGain
		{
			get;
			set;
		}
		//  **************************************************************************

		public int FEMCalBlock
		{
			get;
			set;
		}
		//  **************************************************************************


		void buttonFEMGain_Click(object sender, EventArgs e)
		{
			FEMGain femGainForm = new FEMGain();
			femGainForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			femGainForm.currentGain = this.FEMGain.ToString ();
			femGainForm.ShowDialog();

			if (femGainForm.Send)
			{
				try
				{
					int newGain = Convert.ToInt32 (femGainForm.newGain);
					// Only gains 17 to 21 are sent. Non-numeric input is swallowed by the empty
					// catch.
					if (newGain > 16 && newGain < 22)
						FrmMy.SetNetworkRadioFEMGain (myNodeID, newGain);
				}
				catch 
				{
				}
			}
			femGainForm.Dispose();
		}
		
	
		void buttonPAGainSet_Click(object sender, EventArgs e)
		{
			sbyte gain;

			// Gains from −60 to 24 are accepted. The text box is cleared whether or not anything
			// was sent.
			if (sbyte.TryParse (textBoxPAGain.Text, out gain) && gain <= 24 && gain >= -60)
				FrmMy.SetNetworkIAMPGain (gain, (byte) NodeNumber);

			textBoxPAGain.Text = "";
		}

		void ClearLeftAntConfigLeds()
		{
			ledLeftAntNone.Value = false;
			ledLeftAntOmni.Value = false;
			ledLeftAntDDS.Value = false;
			ledLeftAntDUS.Value = false;
		}

		void ClearRightAntConfigLeds()
		{
			ledRightAntNone.Value = false;
			ledRightAntOmni.Value = false;
			ledRightAntDDS.Value = false;
			ledRightAntDUS.Value = false;
		}

		int CheckAntennaConfig(AntennaPort port, AntennaType type)
		{
			// Returns 0 if the change is allowed. It returns 1 for a forbidden pair: both ports
			// None, both DirDS, or one None and the other DirDS. It returns 2 when TX is on and
			// the change would leave no transmit antenna.
			int message = 0;

			if (port == AntennaPort.LeftPort)
			{
				if (type == AntennaType.AntTypeNone && ledRightAntNone.Value == true)
					message = 1;
				else if (type == AntennaType.AntTypeDirDS && ledRightAntDDS.Value == true)
					message = 1;
				else if (type == AntennaType.AntTypeDirDS && ledRightAntNone.Value == true)
					message = 1;
				else if (type == AntennaType.AntTypeNone && ledRightAntDDS.Value == true)
					message = 1;
			}
			else if (port == AntennaPort.RightPort)
			{
				if (type == AntennaType.AntTypeNone && ledLeftAntNone.Value == true)
					message = 1;
				else if (type == AntennaType.AntTypeDirDS && ledLeftAntDDS.Value == true)
					message = 1;
				else if (type == AntennaType.AntTypeDirDS && ledLeftAntNone.Value == true)
					message = 1;
				else if (type == AntennaType.AntTypeNone && ledLeftAntDDS.Value == true)
					message = 1;
			}

			// Rule 2 applies only while TX is on and rule 1 has passed. Choosing None or DirUS on
			// this port, while the other port is DirUS or None, leaves nothing to transmit on.
			if (TxEnabled && message == 0)
			{
				if (type == AntennaType.AntTypeDirDS || type == AntennaType.AntTypeOmni)
					message = 0;
				else
				{
					if (port == AntennaPort.LeftPort && (type == AntennaType.AntTypeNone || type == AntennaType.AntTypeDirUS) && (ledRightAntDUS.Value == true || ledRightAntNone.Value == true))
						message = 2;
					else if (port == AntennaPort.RightPort && (type == AntennaType.AntTypeNone || type == AntennaType.AntTypeDirUS) && (ledLeftAntDUS.Value == true || ledLeftAntNone.Value == true))
						message = 2;
					else
						message = 0;
				}
			}

			// This port's LEDs are cleared whatever the result, and are relit only when
			// DisplayLeftAntConfig or DisplayRightAntConfig runs again. Clearing comes after the
			// checks, which read only the other port's LEDs.
			if (port == AntennaPort.LeftPort)
				ClearLeftAntConfigLeds();
			else
				ClearRightAntConfigLeds();

			return message;
		}

		void ShowAntConfigViolation(int message)
		{
			if (message == 1)
				FrmMy.OSDMessage("Illegal Antenna Configuration", Color.Red);
			else if (message == 2)
				FrmMy.OSDMessage("TX is enabled and no downstream antenna configured.", Color.Red);
		}

		void ledLeftAntNone_Click(object sender, EventArgs e)
		{
			int m;

			// Firmware 3.0 and later takes a typed antenna setting. Older firmware only has enable
			// and disable, and the port is disabled only while the right port is still in use, so
			// both ports are never off together.
			if (FWVersion >= 3.0)
			{
				m = CheckAntennaConfig(AntennaPort.LeftPort, AntennaType.AntTypeNone);

				if (m == 0)
					FrmMy.SetNetworkLeftAntConfig(NodeNumber, AntennaType.AntTypeNone);
				else
					ShowAntConfigViolation(m);
			}
			else if (ledRightAntNone.Value == false)
				FrmMy.SetNetworkLeftAntEnable(myNodeID, false);
		}

		void ledLeftAntOmni_Click(object sender, EventArgs e)
		{
			int m = 0;
			if (FWVersion >= 3.0)
			{
				m = CheckAntennaConfig(AntennaPort.LeftPort, AntennaType.AntTypeOmni);

				if (m == 0)
					FrmMy.SetNetworkLeftAntConfig(NodeNumber, AntennaType.AntTypeOmni);
				else
					ShowAntConfigViolation(m);
			}
			else 
				FrmMy.SetNetworkLeftAntEnable(myNodeID, true);
		}

		void ledLeftAntDDS_Click(object sender, EventArgs e)
		{
			int m = 0;

			if (FWVersion >= 3.0)
			{
				m = CheckAntennaConfig(AntennaPort.LeftPort, AntennaType.AntTypeDirDS);

				if (m == 0)
					FrmMy.SetNetworkLeftAntConfig(NodeNumber, AntennaType.AntTypeDirDS);
				else
					ShowAntConfigViolation(m);
			}
			else
				FrmMy.OSDMessage("Not supported by this firmware version", Color.Red);
		}

		void ledLeftAntDUS_Click(object sender, EventArgs e)
		{
			int m = 0;

			if (FWVersion >= 3.0)
			{
				m = CheckAntennaConfig(AntennaPort.LeftPort, AntennaType.AntTypeDirUS);

				if (m == 0)
					FrmMy.SetNetworkLeftAntConfig(NodeNumber, AntennaType.AntTypeDirUS);
				else
					ShowAntConfigViolation(m);
			}
			else
				FrmMy.OSDMessage("Not supported by this firmware version", Color.Red);
		}
	}
}
