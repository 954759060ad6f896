/*
 * Factory test window that turns each button, radio choice and text entry into a call on the
 * IFormAdministrator passed to the constructor, then shows the resulting state on LEDs and
 * seven-segment displays. The constructor builds the controls, calls FT_StartUp, then
 * UpdateFTDisplay reads channel, power, antenna, FEM gain and loopback state back from FrmMy.
 * Channel and power buttons step the value through FrmMy and then read it back instead of counting
 * locally. The CW, PRBS, FHSS and TX OFF handlers each set all three modulation LEDs, so at most
 * one is lit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using FTD2XX_NET;

namespace BriveNia
{
  public partial class FactoryTestForm : Form
  {
    //instance of main form
    private readonly IFormAdministrator FrmMy;
    private byte[] bytesSent = new byte[16];
    public FactoryTestForm(IFormAdministrator FrmMy)
    {
      this.FrmMy = FrmMy;
      InitializeComponent();
      // Start-up runs only after InitializeComponent has created the controls, and before
      // UpdateFTDisplay writes to them.
      FrmMy.FT_StartUp();
      UpdateFTDisplay();
    }
    private void UpdateFTDisplay()
    {
      sevenSegmentIntegerTXchan.Value.AsInteger = FrmMy.FT_GetTxCh();
      sevenSegmentIntegerPApow.Value.AsInteger = FrmMy.FT_GetTXPower();

      int ant = FrmMy.FT_GetTXAnt();

      // Any antenna value other than 1, such as 0 or 2, lights the Left LED.
      if (ant == 1)
      {
        ledAntRight.Value = true;
        ledAntLeft.Value = false;
      }
      else
      {
        ledAntRight.Value = false;
        ledAntLeft.Value = true;
      }

      textBoxFEMGain.Text = System.Convert.ToString(FrmMy.FT_GetFEMGain());

      // This only switches the LED on; when loopback is off, the LED keeps whatever value it
      // already had.
      if (FrmMy.FT_GetDSPLoopbackEnabled())
        ledDSPLoopback.Value = true;
    }

    public void DSPLoopback_LED(int state)
    {
      // States other than 0 or 1 leave the LED unchanged.
      if (state == 0)
        ledDSPLoopback.Value = false;
      else
        if (state == 1)
          ledDSPLoopback.Value = true;
    }

    private void buttonDSPLoopback_Click(object sender, EventArgs e)
    {
      // The loopback LED is not changed here; it is set through DSPLoopback_LED or
      // UpdateFTDisplay.
      FrmMy.FT_SetDSPLoopbackEnabled();
    }

    private void buttonMCLKOut_Click(object sender, EventArgs e)
    {
      FrmMy.FT_ToggleMCLKOut();
    }

    

    private void radioButtonAutoChanSel_CheckedChanged(object sender, EventArgs e)
    {
      // CheckedChanged fires on both the button being checked and the one being cleared; only
      // the checked one sends its mode.
      if (radioButtonAutoChanSel.Checked)
        FrmMy.FT_SetChannelSelectMode(1);
    }

    private void radioButtonManualChanSel_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonManualChanSel.Checked)
        FrmMy.FT_SetChannelSelectMode(0);
    }

    private void buttonTXchUP_Click(object sender, EventArgs e)
    {
      FrmMy.FT_SetTXCHUp();
      sevenSegmentIntegerTXchan.Value.AsInteger = FrmMy.FT_GetTxCh();
      // A channel change clears the CW and PRBS LEDs but leaves the FHSS LED as it was.
      ledModCW.Value = false;
      ledModPackets.Value = false;
    }

    private void buttonTXchDN_Click(object sender, EventArgs e)
    {
      FrmMy.FT_SetTXCHDn();
      sevenSegmentIntegerTXchan.Value.AsInteger = FrmMy.FT_GetTxCh();
      ledModCW.Value = false;
      ledModPackets.Value = false;
    }

    private void buttonPApowUP_Click(object sender, EventArgs e)
    {
      FrmMy.FT_SetTXPowerUP();
      sevenSegmentIntegerPApow.Value.AsInteger = FrmMy.FT_GetTXPower();
    }

    private void buttonPApowDN_Click(object sender, EventArgs e)
    {
      FrmMy.FT_SetTXPowerDN();
      sevenSegmentIntegerPApow.Value.AsInteger = FrmMy.FT_GetTXPower();
    }

    private void buttonModCW_Click(object sender, EventArgs e)
    {
      FrmMy.FT_SetModCW();
      ledModPackets.Value = false;
      ledModCW.Value = true;
      ledFHSS.Value = false;
    }

    private void buttonModPackets_Click(object sender, EventArgs e)
    {
      FrmMy.FT_SetModPackets();
      ledModPackets.Value = true;
      ledModCW.Value = false;
      ledFHSS.Value = false;
    }

    private void buttonFHSS_Click(object sender, EventArgs e)
    {
      FrmMy.FT_SetModFHSS();
      ledModPackets.Value = false;
      ledModCW.Value = false;
      ledFHSS.Value = true;
    }

    private void buttonTX_OFF_Click(object sender, EventArgs e)
    {
      FrmMy.FT_SetModOff();
      ledModPackets.Value = false;
      ledModCW.Value = false;
      ledFHSS.Value = false;
    }
    
    /// <summary>
    /// The Right button is wired to this handler. Rereading the whole display shows the antenna
    /// that FrmMy reports, not the one assumed from the click.
    /// </summary>
    private void buttonAnt1_Click(object sender, EventArgs e)
    {
      FrmMy.FT_SetAntRight();
      UpdateFTDisplay();
    }

    private void buttonAnt2_Click(object sender, EventArgs e)
    {
      FrmMy.FT_SetAntLeft();
      UpdateFTDisplay();
    }


    private void textBoxFEMGain_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        // Enter moves focus to the next control, which raises Validating and so sends the gain.
        SelectNextControl(ActiveControl, true, true, true, true);
        e.Handled = true;
      }
    }

    private void textBoxFEMGain_Validating(object sender, CancelEventArgs e)
    {
      byte gain;
      // byte.TryParse accepts only whole numbers 0 to 255. Text such as "300" or "abc" sends
      // nothing, does not cancel validation, and stays in the box.
      if (byte.TryParse(textBoxFEMGain.Text, out gain))
        FrmMy.FT_SetFEMGain(gain);
    }

    private void buttonAmpEnable_Click(object sender, EventArgs e)
    {
      // The LED doubles as the amplifier state. Switching off mutes, waits 100 ms, then disables.
      // Switching on enables, waits 1000 ms, then unmutes. Both sleeps block the UI thread.
      if (ledAmpOn.Value == true)
      {
        FrmMy.FT_SetIAMPMute();
        Thread.Sleep(100);
        FrmMy.FT_SetIAMPDisable();
        ledAmpOn.Value = false;
      }
      else
      {
        FrmMy.FT_SetIAMPEnable();
        Thread.Sleep(1000);
        FrmMy.FT_SetIAMPUnMute();
        ledAmpOn.Value = true;
      }
    }

    private void buttonStandby_Click(object sender, EventArgs e)
    {
      FrmMy.FT_SetStandbyMode();
    }
  }
}
