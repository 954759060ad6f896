/*
 * A monitoring window for one network node that shows radio, audio, battery, charger,
 * firmware-transfer and antenna-configuration data, and sends a few settings back. The owning code
 * pushes readings in through write-mostly properties and the Display methods, which copy them onto
 * Iocomp instruments, LEDs and labels. Button handlers parse text boxes and forward the values to
 * the IFormAdministrator given to the constructor, keyed by the ID stored through NodeID, so
 * NodeID must be set before those buttons are used. The RSSI and PER plots share one X counter.
 * Closing the window removes it from FrmMain's list unless every window is being closed at once.
 */
using System;
using System.Windows.Forms;
using Iocomp.Instrumentation;
using Iocomp.Instrumentation.Standard;
using Iocomp.Classes;
using System.Threading;
using System.Drawing;

namespace BriveNia
{
    public partial class RelayMonitorForm : Form
    {
        private const int MATCH_THRESHOLD = 2;
        private const int MAX_CHANNELS = 10;
        private PlotFill SignalPlotFill;
        private PlotFill NoisePlotFill;
        private PlotFill MyTXPlotFill;
        private PlotFill UCCPlotFill;
        private PlotFill InterferenceDensityFill;
        public int window_number;
        private int myNodeID;
        private readonly IFormAdministrator FrmMy;
        private OutputConnectorState CurrentOutputConnectorState;
        private bool TxEnabled;
        private bool RPTEnabled;
        private bool IAMPFault;
        private bool IAMPEnabled;
        private bool BassBoostEnabled;
        private float ALO_PERthreshold;
        private GroupBox groupBoxAudio;
        private Slider sliderAudioDelay;
        private System.Windows.Forms.Label label17;
        private SevenSegmentInteger sevenSegmentIntegerAudioDelay;
        private GroupBox groupBoxReceive;
        private SevenSegmentInteger sevenSegmentIntegerUCC;
        private SevenSegmentInteger sevenSegmentIntegerRSSIRight;
        private SevenSegmentInteger sevenSegmentIntegerRSSILeft;
        private SevenSegmentInteger sevenSegmentIntegerRXchannel1;
        private GaugeLinear gaugeRSSIRightAnt;
        private System.Windows.Forms.Label label2;
        private GaugeLinear gaugeRSSILeftAnt;
        private System.Windows.Forms.Label label1;
        private Led ledLeftAnt_sel;
        private Led ledRightAnt_sel;
        private GroupBox groupBoxTransmit;
        private Button buttonPApowerUP;
        private SevenSegmentInteger sevenSegmentIntegerTXchannel1;
        private SevenSegmentInteger sevenSegmentIntegerPApower;
        private Button buttonPApowerDN;
        private Button buttonTXchan1UP;
        private Button buttonTXchan1DN;
        private Iocomp.Instrumentation.Plotting.Plot plotPER;
        private Iocomp.Instrumentation.Plotting.Plot plotRSSI;
        private Iocomp.Instrumentation.Standard.Label label9;
        private Iocomp.Instrumentation.Standard.Label label5;
        private Iocomp.Instrumentation.Standard.Label label8;
        private System.Windows.Forms.Label labelGUID;
        private GroupBox groupBox3;
        private TextBox textBoxNodeDescription;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private SevenSegmentInteger sevenSegmentIntegerNetID;
        private Slider sliderAudioVolume;
        private SevenSegmentInteger sevenSegmentIntegerAudioVolume;
        private Iocomp.Instrumentation.Standard.Label label37;
        private SevenSegmentInteger sevenSegmentIntegerUplinkNode;
        private Led ledAudioClip;
        private Button buttonRescan;
        private Iocomp.Instrumentation.Standard.Label labelMonoStereo;
        private LedBar ledBarAudioLevel;
        private Iocomp.Instrumentation.Standard.Label label12;
        private Led ledAudioOutRight;
        private Button buttonAudioOutRight;
        private Led ledAudioOutLeft;
        private Button buttonAudioOutLeft;
        private Led ledAudioOutLeftAndRight;
        private Button buttonAudioOutLeftAndRight;
        private Iocomp.Instrumentation.Standard.Label label7;
        private SevenSegmentAnalog sevenSegmentAnalogPER;
        private Iocomp.Instrumentation.Standard.Label label15;
        private TextBox textBoxPollList1;
        private System.Windows.Forms.Label labelPollList;
        private Button buttonRegisterNode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private Led ledTXEnable;
        private Iocomp.Instrumentation.Standard.Label label20;
        private Led ledChSelManual;
        private Led ledChSelAuto;
        private System.Windows.Forms.Label label21;
        private TabControl tabControl1;
        private TabPage tabPagePER;
        private GroupBox groupBox4;
        private Button buttonChSelModeManual;
        private Button buttonChSelModeAuto;
        private Button buttonResetParams;
        private Button buttonRPT;
        private Led ledRPT;
        private Iocomp.Instrumentation.Standard.Label label3;
        private Iocomp.Instrumentation.Standard.Label label13;
        private SevenSegmentInteger sevenSegmentIntegerTXchannel2;
        private Button buttonTXchan2UP;
        private Button buttonTXchan2DN;
        private Iocomp.Instrumentation.Standard.Label label10;
        private Iocomp.Instrumentation.Standard.Label labelRXCh2;
        private SevenSegmentInteger sevenSegmentIntegerRXchannel2;
        private Button buttonTXEnable;
        private Button buttonLocate;
        private Led ledDelayMode;
        private Button buttonDelayMode;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelPSUTemp;
        private Led ledAudioOutLeftPlusRightMix;
        private Button buttonAudioOutLeftPlusRightMix;
        private Led ledAudioMute;
        private Button buttonAudioMute;
        private System.Windows.Forms.Label labelAudioAverage;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labelAlarmTimeout;
        private Led ledAlarm;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label labelMSPFWVer;
        private Button buttonSelectFirmwareFile;
        private Led ledIAMPEnabled;
        private Button buttonIAMPEnable;
        private Button buttonProgramFirmware;
        public ProgressBar progressBarFOTA;
        private Led ledFOTAFileValid;
        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.Label labelProductModel;
        private Iocomp.Instrumentation.Standard.Label labelPAGain;
        private TextBox textBoxPAGain;
        private Button buttonPAGainSet;
        private Iocomp.Instrumentation.Standard.Label labelPAGainValue;
        private GroupBox groupBoxAntConfig;
        private Panel panelLeftAntConfig;
        private Led ledLeftAntNone;
        private Led ledLeftAntDUS;
        private Led ledLeftAntDDS;
        private Led ledLeftAntOmni;
        private Panel panelAntConfig;
        private System.Windows.Forms.Label labelAntConfigDUS;
        private System.Windows.Forms.Label labelAntConfigDDS;
        private System.Windows.Forms.Label labelAntConfigOmni;
        private System.Windows.Forms.Label labelAntConfigNone;
        private Panel panelRghtAntConfig;
        private Led ledRightAntDUS;
        private Led ledRightAntDDS;
        private Led ledRightAntOmni;
        private Led ledRightAntNone;
        private System.Windows.Forms.Label labelBootFWVer;
        private System.Windows.Forms.Label label4;
        private Button buttonCW;
        private Button buttonPRBS;
        private TabPage tabPageBattery;
        private System.Windows.Forms.Label labelVoutVal;
        private System.Windows.Forms.Label labelIbatVal;
        private System.Windows.Forms.Label labelVbatVal;
        private System.Windows.Forms.Label labelIinVal;
        private System.Windows.Forms.Label labelVinVal;
        private System.Windows.Forms.Label labelIbat;
        private System.Windows.Forms.Label labelIin;
        private System.Windows.Forms.Label labelVbat;
        private System.Windows.Forms.Label labelVout;
        private System.Windows.Forms.Label labelVin;
        private System.Windows.Forms.Label labelChargerState;
        private System.Windows.Forms.Label labelChargerStatus;
        private System.Windows.Forms.Label labelPoutVal;
        private System.Windows.Forms.Label labelPout;
        private System.Windows.Forms.Label labelIoutVal;
        private System.Windows.Forms.Label labelIout;
        private System.Windows.Forms.Label labelPinVal;
        private System.Windows.Forms.Label labelPin;
        private GaugeAngular gaugeAngularVbat;
        private System.Windows.Forms.Label labelPbatVal;
        private System.Windows.Forms.Label labelPbat;
        private GaugeAngular gaugeAngularVin;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label26;
        private GaugeAngular gaugeAngularIbat;
        private System.Windows.Forms.Label label23;
        private GaugeAngular gaugeAngularSOC;
        private System.Windows.Forms.Label labelTabsorbTimerVal;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label labelledChStatUVCL;
        private Led ledChStatOff;
        private Led ledChStatUVCL;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private Led ledChStatCV;
        private Led ledChStatCC;
        private Led ledChgStAbs;
        private Led ledChgStCVCC;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label labelledChgAbs;
        private Led ledChgStSuspended;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labelSOCValue;
        private System.Windows.Forms.Label labelSOC;
        private TabPage tabPageBatterySummary;
        private System.Windows.Forms.Label label34;
        private GaugeAngular gaugeAngularStateOfCharge;
        private System.Windows.Forms.Label labelStateOfCharge;
        private PictureBox pictureBoxSun;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label labelbattery_count;
        private TextBox textBoxChargeCurrent;
        private Button buttonChargeCurrent;
        private System.Windows.Forms.Label labelChargeCurrent;
        private TextBox textBoxBatteryCount;
        private Button buttonBatteryCount;
        private System.Windows.Forms.Label labelConfigBits;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label labelCstatus;
        private System.Windows.Forms.Label labelCState;
        private System.Windows.Forms.Label label38;
        private Led ledDMTEnable;
        private TabPage tabPageSettings;
        private CheckBox checkBoxLogTelemetry;
        private CheckBox checkBoxTempLog;
        private CheckBox checkBoxPERLog;
        private Button buttonSleep;
        private GroupBox groupBoxLogging;
        /// <summary>
        /// Each of these four arrays has ten slots, the same count as MAX_CHANNELS.
        /// </summary>
        private byte[] PlotValues = new byte[10];
        private double[] ChannelScanPeakValues = new double[10];
        private double[] ChannelScanAverageValues = new double[10];
        private double[] InterferenceDensity = new double[10];
        /// <summary>
        /// A 4-pixel Arial font.
        /// </summary>
        private Font LabelFont = new Font("Arial", 4f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
        /// <summary>
        /// Shared X coordinate for the RSSI and PER plot traces; only DisplayRSSIValues advances
        /// it.
        /// </summary>
        private int counter = 0;
        private bool ALO_Active = false;
        /// <summary>
        /// Text drawn on the sun picture box by its Paint handler; it stays empty until Sun is set.
        /// </summary>
        private string SunIntensity = "";
        private bool currentMuteState = false;
        private bool currentFaultState = false;
        public bool SliderEnabled = true;
        /// <summary>
        /// Starts as NON_CUMULATIVE.
        /// </summary>
        private NodalDelay CurrentNodalDelay = NodalDelay.NON_CUMULATIVE;
        private bool MyTX = false;
        private System.Windows.Forms.Timer LocateTimer = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer FlashTimer = new System.Windows.Forms.Timer();
        private bool ON = true;
        private int FOTADestinationSector = 0;
        private int FOTASourceSector = 0;
        /// <summary>
        /// Container field of the standard WinForms pattern for components created by
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, sets the output connector state to left-and-right, and hides the CW
        /// and PRBS buttons. FrmMy stays null on this path, so the battery-count and charge-current
        /// buttons have no administrator to call.
        /// </summary>
        public RelayMonitorForm()
        {
            InitializeComponent();
            CurrentOutputConnectorState = OutputConnectorState.AUDIO_OUT_LEFT_AND_RIGHT;

            buttonCW.Visible = false;
            buttonPRBS.Visible = false;
        }

        /// <summary>
        /// Stores the administrator before building the controls so the handlers can reach it. This
        /// constructor does not assign CurrentOutputConnectorState, so that field keeps the enum's
        /// default value. The CW and PRBS buttons are hidden as in the other constructor.
        /// </summary>
        public RelayMonitorForm(IFormAdministrator FrmMy)
        {
            this.FrmMy = FrmMy;
            InitializeComponent();
            buttonCW.Visible = false;
            buttonPRBS.Visible = false;
        }

        #region Properties

        /// <summary>
        /// Write-only: the ID is shown on the net-ID display and kept in myNodeID, which the button
        /// handlers pass to the administrator to name the target node.
        /// </summary>
        public int NodeID
        {
            set
            {
                sevenSegmentIntegerNetID.Value.AsInteger = value;
                myNodeID = value;
            }
        }
        public string IdleModeButtonText
        {
            set
            {
                this.buttonSleep.Text = value;
            }
        }

        /// <summary>
        /// The setter gives the same string to the label and to the angular gauge, so both show one
        /// reading; the getter returns the label text.
        /// </summary>
        public string Vin
        {
            get
            {
                return labelVinVal.Text;
            }
            set
            {
                labelVinVal.Text = value;
                gaugeAngularVin.Value = value;
            }
        }
        /// <summary>
        /// Like Vin, one string drives both the label and the battery-voltage gauge.
        /// </summary>
        public string Vbat
        {
            get
            {
                return labelVbatVal.Text;
            }
            set
            {              
                labelVbatVal.Text = value;
                gaugeAngularVbat.Value = value;
            }
        }
        public string Vout
        {
            get
            {
                return labelVoutVal.Text;
            }
            set
            {
                labelVoutVal.Text = value;
            }
        }

        public string Pin
        {
            get
            {
                return labelPinVal.Text;
            }
            set
            {
                labelPinVal.Text = value;
            }
        }

        /// <summary>
        /// Draws SunIntensity near the top-left corner of the picture box in blue each time the box
        /// repaints.
        /// </summary>
        private void pictureBoxSun_Paint(object sender, PaintEventArgs e)
        {
            // The font and the brush are disposed after each paint.
            using (Font myFont = new Font("Arial", 10))
            using (SolidBrush myBrush = new SolidBrush(Color.FromArgb(0, 0, 255)))
            {
                e.Graphics.DrawString(SunIntensity, myFont, myBrush, new Point(18, 21));
            }
        }
        /// <summary>
        /// Setting Sun does not repaint by itself; calling this invalidates the box so its Paint
        /// handler draws the new text.
        /// </summary>
        public void RePaint()
        {
            pictureBoxSun.Invalidate();
        }
        /// <summary>
        /// Stores the value with a "W" suffix for the paint handler, e.g. "120" is drawn as "120W".
        /// </summary>
        public string Sun
        {
            set
            {
                SunIntensity = value + "W";
            }
        }


        public string ConfigBits
        {
            set
            {
                labelConfigBits.Text = value;
            }
        }

        public string Pout
        {
            get
            {
                return labelPoutVal.Text;
            }
            set
            {
                labelPoutVal.Text = value;
            }
        }
        public string Pbat
        {
            get
            {
                return labelPbatVal.Text;
            }
            set
            {
                labelPbatVal.Text = value;
            }
        }
        public string Iin
        {
            get
            {
                return labelIinVal.Text;
            }
            set
            {
                labelIinVal.Text = value;
            }
        }
        public string Iout
        {
            get
            {
                return labelIoutVal.Text;
            }
            set
            {
                labelIoutVal.Text = value;
            }
        }
        /// <summary>
        /// One string feeds both the current label and the battery-current gauge.
        /// </summary>
        public string Ibat
        {
            get
            {
                return labelIbatVal.Text;
            }
            set
            {
                labelIbatVal.Text = value;
                gaugeAngularIbat.Value = value;
            }
        }
        public string TabsorbTimer
        {
            set
            {
                labelTabsorbTimerVal.Text = value;
            }
        }

        public string BatteryCount
        {
            set
            {
                labelbattery_count.Text = value;
            }
        }

        /// <summary>
        /// The parsed count is sent for the node last given through NodeID.
        /// </summary>
        private void buttonBatteryCount_Click(object sender, EventArgs e)
        {
            // Empty or non-numeric text sends nothing; the box is cleared either way.
            int value;
            if (int.TryParse(textBoxBatteryCount.Text, out value))
                FrmMy.SetNetworkBatteryCount(myNodeID, value);
            textBoxBatteryCount.Text = "";
        }
        /// <summary>
        /// One value updates four controls: the SOC label and gauge on the battery tab, and the
        /// summary tab's gauge plus a label that adds "%", e.g. "85" shows as "85%".
        /// </summary>
        public string SOC
        {

            set
            {
                labelSOCValue.Text = value;
                gaugeAngularSOC.Value = value;
                labelStateOfCharge.Text = value + "%";
                gaugeAngularStateOfCharge.Value = value;
            }
        }

        /// <summary>
        /// Turns the raw charge-current code into amps as (raw + 1) / 10; for example 24 gives 25 /
        /// 10 = 2.5 and shows "2.5A", and 0 shows "0.1A".
        /// </summary>
        public int ChargeCurrent
        {
            set
            {
                float amps = 0;
                amps = ((float)value + 1) / 10;
                labelChargeCurrent.Text = Convert.ToString(amps) + "A";
            }
        }

        private void buttonChargeCurrent_Click(object sender, EventArgs e)
        {
            float amps = 0;
            int raw = 0;
            // Text that is not a number, including an empty box, sends nothing; the box is
            // cleared either way.
            bool valid = float.TryParse(textBoxChargeCurrent.Text, out amps);
            // The inverse of the ChargeCurrent mapping: "2.5" gives 2.5 * 10 - 1 = 24. The cast
            // truncates toward zero, so "2.55" gives 24.5, which becomes 24. When parsing fails,
            // amps is 0 and raw is -1, but valid is false and nothing is sent.
            raw = (int)(amps * 10 - 1);
            if (valid)
                FrmMy.SetNetworkChargeCurrent(myNodeID, raw);
            textBoxChargeCurrent.Text = "";
        }


        /// <summary>
        /// The raw state number always goes to the label. Only 64, 256 and 512 choose an LED, each
        /// lighting one of the three and clearing the other two. Any other value leaves the LEDs as
        /// they were.
        /// </summary>
        public int ChargerState
        {
            set
            {
                labelCState.Text = value.ToString();
                switch (value)
                {
                    case 64:
                        ledChgStCVCC.Value = true;
                        ledChgStSuspended.Value = false;
                        ledChgStAbs.Value = false;
                        break;
                    case 256:
                        ledChgStCVCC.Value = false;
                        ledChgStSuspended.Value = true;
                        ledChgStAbs.Value = false;
                        break;
                    case 512:
                        ledChgStCVCC.Value = false;
                        ledChgStSuspended.Value = false;
                        ledChgStAbs.Value = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Shows the raw status. Only 0, 1, 2 and 8 set the four status LEDs, each lighting exactly
        /// one of them. Other values, including combinations such as 3, change no LED.
        /// </summary>
        public int ChargeStatus
        {
            set
            {
                labelCstatus.Text = value.ToString();
                switch (value)
                {
                    case 0:
                        ledChStatCC.Value = false;
                        ledChStatCV.Value = false;
                        ledChStatUVCL.Value = false;
                        ledChStatOff.Value = true;
                        break;
                    case 1:
                        ledChStatCC.Value = false;
                        ledChStatCV.Value = true;
                        ledChStatUVCL.Value = false;
                        ledChStatOff.Value = false;
                        break;
                    case 2:
                        ledChStatCC.Value = true;
                        ledChStatCV.Value = false;
                        ledChStatUVCL.Value = false;
                        ledChStatOff.Value = false;
                        break;
                    case 8:
                        ledChStatCC.Value = false;
                        ledChStatCV.Value = false;
                        ledChStatUVCL.Value = true;
                        ledChStatOff.Value = false;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reads and writes the checkbox directly, so the value always matches what the user last
        /// ticked.
        /// </summary>
        public bool LogTemperature
        {
            get
            {
                return checkBoxTempLog.Checked;
            }
            set
            {
                checkBoxTempLog.Checked = value;
            }
        }
        public bool LogTelemetry
        {
            get
            {
                return checkBoxLogTelemetry.Checked;
            }
            set
            {
                checkBoxLogTelemetry.Checked = value;
            }
        }


        public string NodeGUID
        {
            get
            {
                return labelGUID.Text;
            }
            set
            {
                labelGUID.Text = value;
            }
        }
        /// <summary>
        /// The getter returns whatever is currently in the editable text box, including unsaved
        /// user edits.
        /// </summary>
        public string NodeDescription
        {
            get
            {
                return textBoxNodeDescription.Text;
            }
            set
            {
                textBoxNodeDescription.Text = value;
            }
        }
        /// <summary>
        /// An auto-property kept apart from NodeID; nothing shown here connects the two.
        /// </summary>
        public int NodeNumber { get; set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Skips removal while FrmMain is closing all windows. Otherwise it casts sender to this
        /// form type to remove it, so the handler must only be attached to a RelayMonitorForm's
        /// FormClosing event, or the cast throws InvalidCastException.
        /// </summary>
        public void relay_monitor_window_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (FrmMain.ClosingAllWindows) return;   // If Closing All Connectors, relay_monitor_window_FormClosing will be called for each window 

            FrmMain.RemoveRelayMonitorWindow((RelayMonitorForm)sender);
        }

        /// <summary>
        /// This turns off every antenna LED and greys the panel. ColorInactiveAuto has to be
        /// cleared first, or the explicit inactive colour does not take effect.
        /// </summary>
        public void HideAntennaConfigIndicators()
        {
            // The group box's caption and text go to the inactive colour together with the LEDs
            // and captions below.
            groupBoxAntConfig.ForeColor = SystemColors.InactiveCaption;
            ledLeftAntNone.Value = false;
            ledLeftAntOmni.Value = false;
            ledLeftAntDUS.Value = false;
            ledLeftAntDDS.Value = false;
            ledLeftAntNone.Indicator.ColorInactiveAuto = false;
            ledLeftAntOmni.Indicator.ColorInactiveAuto = false;
            ledLeftAntDDS.Indicator.ColorInactiveAuto = false;
            ledLeftAntDUS.Indicator.ColorInactiveAuto = false;
            ledLeftAntNone.Indicator.ColorInactive = SystemColors.InactiveCaption;
            ledLeftAntOmni.Indicator.ColorInactive = SystemColors.InactiveCaption;
            ledLeftAntDDS.Indicator.ColorInactive = SystemColors.InactiveCaption;
            ledLeftAntDUS.Indicator.ColorInactive = SystemColors.InactiveCaption;

            // The right antenna's LEDs get the same treatment as the left ones, step by step.
            ledRightAntNone.Value = false;
            ledRightAntOmni.Value = false;
            ledRightAntDUS.Value = false;
            ledRightAntDDS.Value = false;
            ledRightAntNone.Indicator.ColorInactiveAuto = false;
            ledRightAntOmni.Indicator.ColorInactiveAuto = false;
            ledRightAntDDS.Indicator.ColorInactiveAuto = false;
            ledRightAntDUS.Indicator.ColorInactiveAuto = false;
            ledRightAntNone.Indicator.ColorInactive = SystemColors.InactiveCaption;
            ledRightAntOmni.Indicator.ColorInactive = SystemColors.InactiveCaption;
            ledRightAntDDS.Indicator.ColorInactive = SystemColors.InactiveCaption;
            ledRightAntDUS.Indicator.ColorInactive = SystemColors.InactiveCaption;

            labelAntConfigNone.ForeColor = SystemColors.InactiveCaption;
            labelAntConfigOmni.ForeColor = SystemColors.InactiveCaption;
            labelAntConfigDDS.ForeColor = SystemColors.InactiveCaption;
            labelAntConfigDUS.ForeColor = SystemColors.InactiveCaption;
        }

        /// <summary>
        /// Beside showing the model, the setter shows the IAMP enable LED and button and the
        /// PA-gain label, box, set button and value only for these five exact, case-sensitive model
        /// strings; any other string, including an empty one, hides all six controls.
        /// </summary>
        public string ProductModel
        {
            set
            {
                labelProductModel.Text = value;
                if (value == "RAMP" || value == "SOLAR" || value == "RAMP-NANO" || value == "RAMP270" || value == "RAMP220")  // If PA present, display IAMP controls
                {
                    ledIAMPEnabled.Visible = true;
                    buttonIAMPEnable.Visible = true;
                    labelPAGain.Visible = true;
                    textBoxPAGain.Visible = true;
                    buttonPAGainSet.Visible = true;
                    labelPAGainValue.Visible = true;
                }
                else
                {
                    ledIAMPEnabled.Visible = false;
                    buttonIAMPEnable.Visible = false;
                    labelPAGain.Visible = false;
                    textBoxPAGain.Visible = false;
                    buttonPAGainSet.Visible = false;
                    labelPAGainValue.Visible = false;
                }
            }
        }
        /// <summary>
        /// Only updates the displayed gain value; sending a new gain is handled elsewhere.
        /// </summary>
        public string PAGain
        {
            set
            {
                labelPAGainValue.Text = value;
            }
        }
        public float FWVersion { get; set; }

        public string MSPFWVersion
        {
            set
            {
                labelMSPFWVer.Text = value;
            }
        }
        public string BootFWVersion
        {
            set
            {
                labelBootFWVer.Text = value;
            }
        }

        public string RadioTemperature
        {
            set
            {
            }
        }

        public string PSUTemperature
        {
            set
            {
                labelPSUTemp.Text = value;
            }
        }

        public string PATemperature
        {
            set
            {
            }
        }

        public bool Gen1 { get; set; }

        /// <summary>
        /// With on true, this enables the program button and lights the LED in the given colour.
        /// Only Color.Red itself picks the error caption, because System.Drawing.Color equality
        /// also compares the known-colour identity, so an ARGB red built with FromArgb gets the
        /// normal caption. With on false, the button is disabled, the LED is turned off, its active
        /// colour is reset to green and the button caption is left as it was.
        /// </summary>
        public void DisplayFOTAFileStatusLED(bool on, Color color)
        {
            if (on)
            {
                this.buttonProgramFirmware.Enabled = on;
                this.ledFOTAFileValid.Value = on;
                this.ledFOTAFileValid.Indicator.ColorActive = color;
                if (color == Color.Red)
                    this.buttonProgramFirmware.Text = "Transfer Error. Click to restart.";
                else
                    this.buttonProgramFirmware.Text = "Program Firmware";
            }
            else
            {
                this.buttonProgramFirmware.Enabled = false;
                this.ledFOTAFileValid.Value = false;
                this.ledFOTAFileValid.Indicator.ColorActive = Color.Green;
            }
        }

        /// <summary>
        /// A channel of 1 writes the first TX display; any other number, such as 0 or 3, writes the
        /// second. The segment colour is then set on the channel 1 display in both cases: lime when
        /// TxEnabled, dim grey otherwise.
        /// </summary>
        public void DisplayTXChannel(int channel, int value)
        {
            if (channel == 1)
                this.sevenSegmentIntegerTXchannel1.Value.AsInteger = value;
            else
                this.sevenSegmentIntegerTXchannel2.Value.AsInteger = value;

            if (TxEnabled)
                this.sevenSegmentIntegerTXchannel1.Segment.ColorOn = Color.Lime;
            else
                this.sevenSegmentIntegerTXchannel1.Segment.ColorOn = Color.DimGray;
        }

        public void DisplayTXPower(int value)
        {
            this.sevenSegmentIntegerPApower.Value.AsInteger = value;
        }

        /// <summary>
        /// As for TX, only 1 selects the first RX display; every other channel number goes to the
        /// second.
        /// </summary>
        public void DisplayRXChannel(int channel, int value)
        {
            if (channel == 1)
                this.sevenSegmentIntegerRXchannel1.Value.AsInteger = value;
            else
                this.sevenSegmentIntegerRXchannel2.Value.AsInteger = value;
        }

        public void DisplayUCCChannel(int value)
        {
            this.sevenSegmentIntegerUCC.Value.AsInteger = value;
        }

        /// <summary>
        /// A value of 255 is shown as 0; all other values pass through unchanged.
        /// </summary>
        public void DisplayUplinkNodeID(int value)
        {
            if (value == 255) value = 0;
            this.sevenSegmentIntegerUplinkNode.Value.AsInteger = value;
        }

        /// <summary>
        /// Plot points are added and counter advances only while FrmMain.PlottingEnabled is set, so
        /// the gauges and numbers always update but the plot X axis counts only the samples that
        /// were plotted.
        /// </summary>
        public void DisplayRSSIValues(int Left, int Right)
        {
            // invert when writing to instrumentation
            gaugeRSSILeftAnt.Value.AsDouble = -Left;
            // The same negated value goes to the gauge and the seven-segment display, e.g. Left =
            // 70 shows as -70 on both.
            sevenSegmentIntegerRSSILeft.Value.AsInteger = -Left;

            gaugeRSSIRightAnt.Value.AsDouble = -Right;
            sevenSegmentIntegerRSSIRight.Value.AsInteger = -Right;
            if (FrmMain.PlottingEnabled)
            {
                plotRSSI.Channels.Trace[0].AddXY(counter, -Left);
                plotRSSI.Channels.Trace[1].AddXY(counter, -Right);
                counter++;
            }
        }
        /// <summary>
        /// Everything here, including the PER seven-segment readout, updates only while plotting is
        /// enabled. The Y span is set to scalMax on every call. Because counter is not advanced
        /// here, PER points use the X value that the next RSSI sample will also use.
        /// </summary>
        public void DisplayPER(float per, float burst2, int scalMax)
        {
            if (FrmMain.PlottingEnabled)
            {
                plotPER.Channels.Trace[0].YAxis.Span = scalMax;
                plotPER.Channels.Trace[0].AddXY(counter, per);
                plotPER.Channels.Trace[1].AddXY(counter, burst2);
                sevenSegmentAnalogPER.Value = per;
            }
        }
        /// <summary>
        /// While currentMuteState is set, the bar shows 0 whatever level arrives; the incoming
        /// value is not stored, so the bar only shows a real level again on the first call after
        /// unmuting.
        /// </summary>
        public void DisplayAudioLevel(int audioLevel)
        {
            if (!currentMuteState)
                this.ledBarAudioLevel.Value.AsInteger = audioLevel;
            else
                this.ledBarAudioLevel.Value.AsInteger = 0;
        }

        #endregion
    }
}
