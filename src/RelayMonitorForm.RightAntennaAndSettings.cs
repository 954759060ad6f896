/*
 * Event handlers on the relay monitor form turn clicks on the right-antenna LEDs and on the test,
 * logging, charger, DMT and sleep controls into calls on FrmMy for this form's node. The antenna
 * handlers branch on FWVersion. At 3.0 or above, the chosen type is checked by CheckAntennaConfig
 * and then either sent as a right-port config or reported through ShowAntConfigViolation. Below
 * 3.0 only an enable flag exists, so Omni enables, None disables, and the directional types are
 * refused with a message. Dispose releases the designer's components container.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Iocomp.Instrumentation.Standard;
using Iocomp.Classes;
using System.IO.Ports;

namespace BriveNia
{
    public partial class RelayMonitorForm : System.Windows.Forms.Form
    {
        private void ledRightAntNone_Click(object sender, EventArgs e)
        {
            int ret = 0;
            // Firmware 3.0 and newer take typed antenna configs. Any nonzero result from
            // CheckAntennaConfig is passed to ShowAntConfigViolation, and no config is sent.
            if (FWVersion >= 3.0)
            {
                ret = CheckAntennaConfig(AntennaPort.RightPort, AntennaType.AntTypeNone);
                if (ret == 0)
                    FrmMy.SetNetworkRightAntConfig(NodeNumber, AntennaType.AntTypeNone);
                else
                    ShowAntConfigViolation(ret);
            }
            else
            {
                // Older firmware only has enable and disable. The disable is sent only while the
                // None LED's Value is false, so clicking a None LED that already reads true sends
                // nothing.
                if (ledRightAntNone.Value == false)
                    FrmMy.SetNetworkRightAntEnable(myNodeID, false);
            }
        }

        private void ledRightAntOmni_Click(object sender, EventArgs e)
        {
            int ret = 0;
            if (FWVersion >= 3.0)
            {                
                ret = CheckAntennaConfig(AntennaPort.RightPort, AntennaType.AntTypeOmni);
                if (ret == 0)
                    FrmMy.SetNetworkRightAntConfig(NodeNumber, AntennaType.AntTypeOmni);
                else
                    ShowAntConfigViolation(ret);
            }
            else
            {
                FrmMy.SetNetworkRightAntEnable(myNodeID, true);
            }
        }

        private void ledRightAntDDS_Click(object sender, EventArgs e)
        {
            int ret = 0;
            if (FWVersion >= 3.0)
            {                
                ret = CheckAntennaConfig(AntennaPort.RightPort, AntennaType.AntTypeDirDS);
                if (ret == 0)
                    FrmMy.SetNetworkRightAntConfig(NodeNumber, AntennaType.AntTypeDirDS);
                else
                    ShowAntConfigViolation(ret);
            }
            else
            {
                // Directional types have no pre-3.0 equivalent, so the user only gets a red
                // on-screen message and no command goes out.
                FrmMy.OSDMessage("Not supported by this firmware version", Color.Red);
            }
        }

        private void ledRightAntDUS_Click(object sender, EventArgs e)
        {
            int ret = 0;
            if (FWVersion >= 3.0)
            {                
                ret = CheckAntennaConfig(AntennaPort.RightPort, AntennaType.AntTypeDirUS);
                if (ret == 0)
                    FrmMy.SetNetworkRightAntConfig(NodeNumber, AntennaType.AntTypeDirUS);
                else
                    ShowAntConfigViolation(ret);
            }
            else
            {
                FrmMy.OSDMessage("Not supported by this firmware version", Color.Red);
            }
        }
        private void buttonCW_Click(object sender, System.EventArgs e)
        {
            FrmMy.SetNetworkRadioCW(myNodeID);
        }

        private void buttonPRBS_Click(object sender, System.EventArgs e)
        {
            FrmMy.SetNetworkRadioPRBS(myNodeID);
        }

        private void checkBoxLogTelemetry_Click(object sender, System.EventArgs e)
        {
            FrmMy.SetNetworkLogTelemetry(myNodeID);
        }

        private void ledChgStSuspended_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            FrmMy.SetNetworkToggleCharger(myNodeID);
        }

        private void ledDMTEnable_MouseClick(object sender, MouseEventArgs e)
        {
            // Sends the opposite of the LED's state at click time: a Value of true sends 0 and
            // false sends 1.
            if (ledDMTEnable.Value == true)
            {
                FrmMy.SetNetworkDMTEnable(myNodeID, 0);
            }
            else
            {
                FrmMy.SetNetworkDMTEnable(myNodeID, 1);
            }
        }

        private void buttonSleep_Click(object sender, EventArgs e)
        {
            // The check is strictly greater than 4.0, so a node reporting exactly 4.0 ignores this
            // button. When the button text is "Active" it sends 0; any other text sends
            // nodestate.WAKE.
            if (this.FWVersion > 4.0)
            {
                if (this.buttonSleep.Text == "Active")
                {
                    FrmMy.SetNetworkSleep(this.myNodeID, 0);
                }
                else
                {
                    FrmMy.SetNetworkSleep(this.myNodeID, (int)nodestate.WAKE);
                }
            }
        }
        private void checkBoxTempLog_Click(object sender, EventArgs e)
        {
            FrmMy.SetNetworkNodeLogTemperature(myNodeID);     
        }

        private void checkBoxPERLog_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this sends no network command. It writes the checkbox
            // state straight into this node's entry in the shared FrmMain.net_db, which requires
            // myNodeID to be a valid index there.
            FrmMain.net_db[myNodeID].LogPER = checkBoxPERLog.Checked;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components stays null when the designer added no components, so it is only
                // disposed when present.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form's cleanup runs whether disposing is true or false.
            base.Dispose(disposing);
        }

    }
}
