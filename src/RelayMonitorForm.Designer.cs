namespace BriveNia
{
    public partial class RelayMonitorForm
    {
        private System.Windows.Forms.Button buttonALO;
        private System.Windows.Forms.Button buttonALO_RescanReq;
        private System.Windows.Forms.TextBox textBoxALOthresholdSet;
        private System.Windows.Forms.Button buttonTXPRB;
        private System.Windows.Forms.Button buttonBassBoost;
        private System.Windows.Forms.Button buttonFEMGain;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonALO = new System.Windows.Forms.Button();
            this.buttonALO_RescanReq = new System.Windows.Forms.Button();
            this.textBoxALOthresholdSet = new System.Windows.Forms.TextBox();
            this.buttonTXPRB = new System.Windows.Forms.Button();
            this.buttonBassBoost = new System.Windows.Forms.Button();
            this.buttonFEMGain = new System.Windows.Forms.Button();
            this.components = new System.ComponentModel.Container();
            this.LocateTimer = new System.Windows.Forms.Timer(this.components);
            this.FlashTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.sevenSegmentIntegerNetID = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.buttonLocate = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxNodeDescription = new System.Windows.Forms.TextBox();
            this.labelGUID = new System.Windows.Forms.Label();
            this.buttonRegisterNode = new System.Windows.Forms.Button();
            this.labelModel = new System.Windows.Forms.Label();
            this.labelProductModel = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.labelMSPFWVer = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelBootFWVer = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labelPSUTemp = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.ledAlarm = new Iocomp.Instrumentation.Standard.Led();
            this.labelAlarmTimeout = new System.Windows.Forms.Label();
            this.labelPollList = new System.Windows.Forms.Label();
            this.textBoxPollList1 = new System.Windows.Forms.TextBox();
            this.groupBoxAudio = new System.Windows.Forms.GroupBox();
            this.label12 = new Iocomp.Instrumentation.Standard.Label();
            this.sliderAudioVolume = new Iocomp.Instrumentation.Standard.Slider();
            this.sevenSegmentIntegerAudioVolume = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.label17 = new System.Windows.Forms.Label();
            this.sliderAudioDelay = new Iocomp.Instrumentation.Standard.Slider();
            this.sevenSegmentIntegerAudioDelay = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.label7 = new Iocomp.Instrumentation.Standard.Label();
            this.ledAudioClip = new Iocomp.Instrumentation.Standard.Led();
            this.ledBarAudioLevel = new Iocomp.Instrumentation.Standard.LedBar();
            this.labelMonoStereo = new Iocomp.Instrumentation.Standard.Label();
            this.ledAudioOutLeftAndRight = new Iocomp.Instrumentation.Standard.Led();
            this.buttonAudioOutLeftAndRight = new System.Windows.Forms.Button();
            this.ledAudioOutLeft = new Iocomp.Instrumentation.Standard.Led();
            this.buttonAudioOutLeft = new System.Windows.Forms.Button();
            this.ledAudioOutRight = new Iocomp.Instrumentation.Standard.Led();
            this.buttonAudioOutRight = new System.Windows.Forms.Button();
            this.ledAudioOutLeftPlusRightMix = new Iocomp.Instrumentation.Standard.Led();
            this.buttonAudioOutLeftPlusRightMix = new System.Windows.Forms.Button();
            this.ledAudioMute = new Iocomp.Instrumentation.Standard.Led();
            this.buttonAudioMute = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.labelAudioAverage = new System.Windows.Forms.Label();
            this.ledDelayMode = new Iocomp.Instrumentation.Standard.Led();
            this.buttonDelayMode = new System.Windows.Forms.Button();
            this.groupBoxTransmit = new System.Windows.Forms.GroupBox();
            this.label3 = new Iocomp.Instrumentation.Standard.Label();
            this.sevenSegmentIntegerTXchannel1 = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.buttonTXchan1UP = new System.Windows.Forms.Button();
            this.buttonTXchan1DN = new System.Windows.Forms.Button();
            this.label13 = new Iocomp.Instrumentation.Standard.Label();
            this.sevenSegmentIntegerTXchannel2 = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.buttonTXchan2UP = new System.Windows.Forms.Button();
            this.buttonTXchan2DN = new System.Windows.Forms.Button();
            this.label10 = new Iocomp.Instrumentation.Standard.Label();
            this.sevenSegmentIntegerPApower = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.buttonPApowerUP = new System.Windows.Forms.Button();
            this.buttonPApowerDN = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.ledTXEnable = new Iocomp.Instrumentation.Standard.Led();
            this.buttonTXEnable = new System.Windows.Forms.Button();
            this.label20 = new Iocomp.Instrumentation.Standard.Label();
            this.ledRPT = new Iocomp.Instrumentation.Standard.Led();
            this.buttonRPT = new System.Windows.Forms.Button();
            this.ledIAMPEnabled = new Iocomp.Instrumentation.Standard.Led();
            this.buttonIAMPEnable = new System.Windows.Forms.Button();
            this.labelPAGain = new Iocomp.Instrumentation.Standard.Label();
            this.textBoxPAGain = new System.Windows.Forms.TextBox();
            this.buttonPAGainSet = new System.Windows.Forms.Button();
            this.labelPAGainValue = new Iocomp.Instrumentation.Standard.Label();
            this.buttonCW = new System.Windows.Forms.Button();
            this.buttonPRBS = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.ledChSelAuto = new Iocomp.Instrumentation.Standard.Led();
            this.buttonChSelModeAuto = new System.Windows.Forms.Button();
            this.ledChSelManual = new Iocomp.Instrumentation.Standard.Led();
            this.buttonChSelModeManual = new System.Windows.Forms.Button();
            this.buttonResetParams = new System.Windows.Forms.Button();
            this.groupBoxReceive = new System.Windows.Forms.GroupBox();
            this.label9 = new Iocomp.Instrumentation.Standard.Label();
            this.sevenSegmentIntegerRXchannel1 = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.labelRXCh2 = new Iocomp.Instrumentation.Standard.Label();
            this.sevenSegmentIntegerRXchannel2 = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.buttonRescan = new System.Windows.Forms.Button();
            this.label37 = new Iocomp.Instrumentation.Standard.Label();
            this.sevenSegmentIntegerUplinkNode = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.label8 = new Iocomp.Instrumentation.Standard.Label();
            this.sevenSegmentIntegerUCC = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.label15 = new Iocomp.Instrumentation.Standard.Label();
            this.sevenSegmentAnalogPER = new Iocomp.Instrumentation.Standard.SevenSegmentAnalog();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ledLeftAnt_sel = new Iocomp.Instrumentation.Standard.Led();
            this.ledRightAnt_sel = new Iocomp.Instrumentation.Standard.Led();
            this.gaugeRSSILeftAnt = new Iocomp.Instrumentation.Standard.GaugeLinear();
            this.gaugeRSSIRightAnt = new Iocomp.Instrumentation.Standard.GaugeLinear();
            this.label5 = new Iocomp.Instrumentation.Standard.Label();
            this.sevenSegmentIntegerRSSILeft = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.sevenSegmentIntegerRSSIRight = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.groupBoxAntConfig = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panelLeftAntConfig = new System.Windows.Forms.Panel();
            this.ledLeftAntNone = new Iocomp.Instrumentation.Standard.Led();
            this.ledLeftAntOmni = new Iocomp.Instrumentation.Standard.Led();
            this.ledLeftAntDDS = new Iocomp.Instrumentation.Standard.Led();
            this.ledLeftAntDUS = new Iocomp.Instrumentation.Standard.Led();
            this.panelAntConfig = new System.Windows.Forms.Panel();
            this.labelAntConfigNone = new System.Windows.Forms.Label();
            this.labelAntConfigOmni = new System.Windows.Forms.Label();
            this.labelAntConfigDDS = new System.Windows.Forms.Label();
            this.labelAntConfigDUS = new System.Windows.Forms.Label();
            this.panelRghtAntConfig = new System.Windows.Forms.Panel();
            this.ledRightAntNone = new Iocomp.Instrumentation.Standard.Led();
            this.ledRightAntOmni = new Iocomp.Instrumentation.Standard.Led();
            this.ledRightAntDDS = new Iocomp.Instrumentation.Standard.Led();
            this.ledRightAntDUS = new Iocomp.Instrumentation.Standard.Led();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPagePER = new System.Windows.Forms.TabPage();
            this.plotPER = new Iocomp.Instrumentation.Plotting.Plot();
            this.plotRSSI = new Iocomp.Instrumentation.Plotting.Plot();
            this.tabPageBattery = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.gaugeAngularVin = new Iocomp.Instrumentation.Standard.GaugeAngular();
            this.label22 = new System.Windows.Forms.Label();
            this.gaugeAngularVbat = new Iocomp.Instrumentation.Standard.GaugeAngular();
            this.label23 = new System.Windows.Forms.Label();
            this.gaugeAngularIbat = new Iocomp.Instrumentation.Standard.GaugeAngular();
            this.label26 = new System.Windows.Forms.Label();
            this.gaugeAngularSOC = new Iocomp.Instrumentation.Standard.GaugeAngular();
            this.labelVin = new System.Windows.Forms.Label();
            this.labelVinVal = new System.Windows.Forms.Label();
            this.labelVout = new System.Windows.Forms.Label();
            this.labelVoutVal = new System.Windows.Forms.Label();
            this.labelIin = new System.Windows.Forms.Label();
            this.labelIinVal = new System.Windows.Forms.Label();
            this.labelIout = new System.Windows.Forms.Label();
            this.labelIoutVal = new System.Windows.Forms.Label();
            this.labelPin = new System.Windows.Forms.Label();
            this.labelPinVal = new System.Windows.Forms.Label();
            this.labelPout = new System.Windows.Forms.Label();
            this.labelPoutVal = new System.Windows.Forms.Label();
            this.labelVbat = new System.Windows.Forms.Label();
            this.labelVbatVal = new System.Windows.Forms.Label();
            this.labelSOC = new System.Windows.Forms.Label();
            this.labelSOCValue = new System.Windows.Forms.Label();
            this.labelIbat = new System.Windows.Forms.Label();
            this.labelIbatVal = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.labelTabsorbTimerVal = new System.Windows.Forms.Label();
            this.labelPbat = new System.Windows.Forms.Label();
            this.labelPbatVal = new System.Windows.Forms.Label();
            this.labelChargerStatus = new System.Windows.Forms.Label();
            this.labelCstatus = new System.Windows.Forms.Label();
            this.ledChStatOff = new Iocomp.Instrumentation.Standard.Led();
            this.label31 = new System.Windows.Forms.Label();
            this.ledChStatCC = new Iocomp.Instrumentation.Standard.Led();
            this.label28 = new System.Windows.Forms.Label();
            this.ledChStatCV = new Iocomp.Instrumentation.Standard.Led();
            this.label32 = new System.Windows.Forms.Label();
            this.ledChStatUVCL = new Iocomp.Instrumentation.Standard.Led();
            this.labelledChStatUVCL = new System.Windows.Forms.Label();
            this.labelChargerState = new System.Windows.Forms.Label();
            this.labelCState = new System.Windows.Forms.Label();
            this.ledChgStCVCC = new Iocomp.Instrumentation.Standard.Led();
            this.label30 = new System.Windows.Forms.Label();
            this.ledChgStAbs = new Iocomp.Instrumentation.Standard.Led();
            this.labelledChgAbs = new System.Windows.Forms.Label();
            this.ledChgStSuspended = new Iocomp.Instrumentation.Standard.Led();
            this.label29 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.labelConfigBits = new System.Windows.Forms.Label();
            this.tabPageBatterySummary = new System.Windows.Forms.TabPage();
            this.label34 = new System.Windows.Forms.Label();
            this.gaugeAngularStateOfCharge = new Iocomp.Instrumentation.Standard.GaugeAngular();
            this.labelStateOfCharge = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.pictureBoxSun = new System.Windows.Forms.PictureBox();
            this.label36 = new System.Windows.Forms.Label();
            this.labelbattery_count = new System.Windows.Forms.Label();
            this.textBoxBatteryCount = new System.Windows.Forms.TextBox();
            this.buttonBatteryCount = new System.Windows.Forms.Button();
            this.labelChargeCurrent = new System.Windows.Forms.Label();
            this.textBoxChargeCurrent = new System.Windows.Forms.TextBox();
            this.buttonChargeCurrent = new System.Windows.Forms.Button();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.groupBoxLogging = new System.Windows.Forms.GroupBox();
            this.checkBoxLogTelemetry = new System.Windows.Forms.CheckBox();
            this.checkBoxTempLog = new System.Windows.Forms.CheckBox();
            this.checkBoxPERLog = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.ledDMTEnable = new Iocomp.Instrumentation.Standard.Led();
            this.buttonSleep = new System.Windows.Forms.Button();
            this.buttonSelectFirmwareFile = new System.Windows.Forms.Button();
            this.ledFOTAFileValid = new Iocomp.Instrumentation.Standard.Led();
            this.buttonProgramFirmware = new System.Windows.Forms.Button();
            this.progressBarFOTA = new System.Windows.Forms.ProgressBar();
            this.groupBox3.SuspendLayout();
            this.groupBoxAudio.SuspendLayout();
            this.groupBoxTransmit.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxReceive.SuspendLayout();
            this.groupBoxAntConfig.SuspendLayout();
            this.panelLeftAntConfig.SuspendLayout();
            this.panelAntConfig.SuspendLayout();
            this.panelRghtAntConfig.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPagePER.SuspendLayout();
            this.tabPageBattery.SuspendLayout();
            this.tabPageBatterySummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSun)).BeginInit();
            this.tabPageSettings.SuspendLayout();
            this.groupBoxLogging.SuspendLayout();
            this.SuspendLayout();
            // 
            // LocateTimer
            // 
            this.LocateTimer.Interval = 5000;
            this.LocateTimer.Tick += new System.EventHandler(this.LocateTimer_Tick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.sevenSegmentIntegerNetID);
            this.groupBox3.Controls.Add(this.buttonLocate);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.textBoxNodeDescription);
            this.groupBox3.Controls.Add(this.labelGUID);
            this.groupBox3.Controls.Add(this.buttonRegisterNode);
            this.groupBox3.Controls.Add(this.labelModel);
            this.groupBox3.Controls.Add(this.labelProductModel);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.labelMSPFWVer);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.labelBootFWVer);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.labelPSUTemp);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.ledAlarm);
            this.groupBox3.Controls.Add(this.labelAlarmTimeout);
            this.groupBox3.Controls.Add(this.labelPollList);
            this.groupBox3.Controls.Add(this.textBoxPollList1);
            this.groupBox3.Location = new System.Drawing.Point(5, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(990, 90);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Node";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 15);
            this.label11.TabIndex = 1;
            this.label11.Text = "Network ID";
            // 
            // sevenSegmentIntegerNetID
            // 
            this.sevenSegmentIntegerNetID.LoadingBegin();
            this.sevenSegmentIntegerNetID.DigitCount = 3;
            this.sevenSegmentIntegerNetID.Location = new System.Drawing.Point(10, 36);
            this.sevenSegmentIntegerNetID.Name = "sevenSegmentIntegerNetID";
            this.sevenSegmentIntegerNetID.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerNetID.ShowSign = false;
            this.sevenSegmentIntegerNetID.Size = new System.Drawing.Size(57, 31);
            this.sevenSegmentIntegerNetID.LoadingEnd();
            // 
            // buttonLocate
            // 
            this.buttonLocate.Location = new System.Drawing.Point(75, 40);
            this.buttonLocate.Name = "buttonLocate";
            this.buttonLocate.Size = new System.Drawing.Size(60, 25);
            this.buttonLocate.TabIndex = 2;
            this.buttonLocate.Text = "Locate";
            this.buttonLocate.UseVisualStyleBackColor = true;
            this.buttonLocate.Click += new System.EventHandler(this.buttonLocate_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(150, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(200, 15);
            this.label6.TabIndex = 3;
            this.label6.Text = "Node Description/Location";
            // 
            // textBoxNodeDescription
            // 
            this.textBoxNodeDescription.Location = new System.Drawing.Point(150, 32);
            this.textBoxNodeDescription.Name = "textBoxNodeDescription";
            this.textBoxNodeDescription.Size = new System.Drawing.Size(330, 20);
            this.textBoxNodeDescription.TabIndex = 4;
            // 
            // labelGUID
            // 
            this.labelGUID.Location = new System.Drawing.Point(150, 62);
            this.labelGUID.Name = "labelGUID";
            this.labelGUID.Size = new System.Drawing.Size(220, 15);
            this.labelGUID.TabIndex = 5;
            this.labelGUID.Text = "GUID: 0000-0000-0000-0000";
            // 
            // buttonRegisterNode
            // 
            this.buttonRegisterNode.Location = new System.Drawing.Point(380, 57);
            this.buttonRegisterNode.Name = "buttonRegisterNode";
            this.buttonRegisterNode.Size = new System.Drawing.Size(100, 25);
            this.buttonRegisterNode.TabIndex = 6;
            this.buttonRegisterNode.Text = "Register Node";
            this.buttonRegisterNode.UseVisualStyleBackColor = true;
            this.buttonRegisterNode.Click += new System.EventHandler(this.buttonRegisterNode_Click);
            // 
            // labelModel
            // 
            this.labelModel.Location = new System.Drawing.Point(495, 18);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(60, 15);
            this.labelModel.TabIndex = 7;
            this.labelModel.Text = "Model:";
            // 
            // labelProductModel
            // 
            this.labelProductModel.Location = new System.Drawing.Point(560, 18);
            this.labelProductModel.Name = "labelProductModel";
            this.labelProductModel.Size = new System.Drawing.Size(90, 15);
            this.labelProductModel.TabIndex = 8;
            this.labelProductModel.Text = "-";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(495, 40);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 15);
            this.label27.TabIndex = 9;
            this.label27.Text = "MSP FW:";
            // 
            // labelMSPFWVer
            // 
            this.labelMSPFWVer.Location = new System.Drawing.Point(560, 40);
            this.labelMSPFWVer.Name = "labelMSPFWVer";
            this.labelMSPFWVer.Size = new System.Drawing.Size(90, 15);
            this.labelMSPFWVer.TabIndex = 10;
            this.labelMSPFWVer.Text = "V0.0";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(495, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 15);
            this.label4.TabIndex = 11;
            this.label4.Text = "Boot FW:";
            // 
            // labelBootFWVer
            // 
            this.labelBootFWVer.Location = new System.Drawing.Point(560, 62);
            this.labelBootFWVer.Name = "labelBootFWVer";
            this.labelBootFWVer.Size = new System.Drawing.Size(90, 15);
            this.labelBootFWVer.TabIndex = 12;
            this.labelBootFWVer.Text = "V0.0";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(660, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 15);
            this.label14.TabIndex = 13;
            this.label14.Text = "PSU Temp:";
            // 
            // labelPSUTemp
            // 
            this.labelPSUTemp.Location = new System.Drawing.Point(735, 18);
            this.labelPSUTemp.Name = "labelPSUTemp";
            this.labelPSUTemp.Size = new System.Drawing.Size(60, 15);
            this.labelPSUTemp.TabIndex = 14;
            this.labelPSUTemp.Text = "0.0";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(660, 42);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(45, 15);
            this.label24.TabIndex = 15;
            this.label24.Text = "Alarm";
            // 
            // ledAlarm
            // 
            this.ledAlarm.LoadingBegin();
            this.ledAlarm.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledAlarm.Location = new System.Drawing.Point(705, 39);
            this.ledAlarm.Name = "ledAlarm";
            this.ledAlarm.Size = new System.Drawing.Size(20, 20);
            this.ledAlarm.LoadingEnd();
            // 
            // labelAlarmTimeout
            // 
            this.labelAlarmTimeout.Location = new System.Drawing.Point(735, 42);
            this.labelAlarmTimeout.Name = "labelAlarmTimeout";
            this.labelAlarmTimeout.Size = new System.Drawing.Size(60, 15);
            this.labelAlarmTimeout.TabIndex = 16;
            this.labelAlarmTimeout.Text = "0";
            // 
            // labelPollList
            // 
            this.labelPollList.Location = new System.Drawing.Point(810, 14);
            this.labelPollList.Name = "labelPollList";
            this.labelPollList.Size = new System.Drawing.Size(80, 15);
            this.labelPollList.TabIndex = 17;
            this.labelPollList.Text = "Poll List";
            // 
            // textBoxPollList1
            // 
            this.textBoxPollList1.Location = new System.Drawing.Point(810, 32);
            this.textBoxPollList1.Name = "textBoxPollList1";
            this.textBoxPollList1.Multiline = true;
            this.textBoxPollList1.Size = new System.Drawing.Size(170, 50);
            this.textBoxPollList1.TabIndex = 18;
            // 
            // groupBoxAudio
            // 
            this.groupBoxAudio.Controls.Add(this.label12);
            this.groupBoxAudio.Controls.Add(this.sliderAudioVolume);
            this.groupBoxAudio.Controls.Add(this.sevenSegmentIntegerAudioVolume);
            this.groupBoxAudio.Controls.Add(this.label17);
            this.groupBoxAudio.Controls.Add(this.sliderAudioDelay);
            this.groupBoxAudio.Controls.Add(this.sevenSegmentIntegerAudioDelay);
            this.groupBoxAudio.Controls.Add(this.label7);
            this.groupBoxAudio.Controls.Add(this.ledAudioClip);
            this.groupBoxAudio.Controls.Add(this.ledBarAudioLevel);
            this.groupBoxAudio.Controls.Add(this.labelMonoStereo);
            this.groupBoxAudio.Controls.Add(this.ledAudioOutLeftAndRight);
            this.groupBoxAudio.Controls.Add(this.buttonAudioOutLeftAndRight);
            this.groupBoxAudio.Controls.Add(this.ledAudioOutLeft);
            this.groupBoxAudio.Controls.Add(this.buttonAudioOutLeft);
            this.groupBoxAudio.Controls.Add(this.ledAudioOutRight);
            this.groupBoxAudio.Controls.Add(this.buttonAudioOutRight);
            this.groupBoxAudio.Controls.Add(this.ledAudioOutLeftPlusRightMix);
            this.groupBoxAudio.Controls.Add(this.buttonAudioOutLeftPlusRightMix);
            this.groupBoxAudio.Controls.Add(this.ledAudioMute);
            this.groupBoxAudio.Controls.Add(this.buttonAudioMute);
            this.groupBoxAudio.Controls.Add(this.label25);
            this.groupBoxAudio.Controls.Add(this.labelAudioAverage);
            this.groupBoxAudio.Controls.Add(this.ledDelayMode);
            this.groupBoxAudio.Controls.Add(this.buttonDelayMode);
            this.groupBoxAudio.Location = new System.Drawing.Point(5, 100);
            this.groupBoxAudio.Name = "groupBoxAudio";
            this.groupBoxAudio.Size = new System.Drawing.Size(300, 305);
            this.groupBoxAudio.TabIndex = 19;
            this.groupBoxAudio.TabStop = false;
            this.groupBoxAudio.Text = "Audio";
            // 
            // label12
            // 
            this.label12.LoadingBegin();
            this.label12.AutoSize = false;
            this.label12.Location = new System.Drawing.Point(10, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 15);
            this.label12.Text = "Gain (dB)";
            this.label12.LoadingEnd();
            // 
            // sliderAudioVolume
            // 
            this.sliderAudioVolume.LoadingBegin();
            this.sliderAudioVolume.Location = new System.Drawing.Point(15, 38);
            this.sliderAudioVolume.Name = "sliderAudioVolume";
            this.sliderAudioVolume.ScaleRange.Min = -10D;
            this.sliderAudioVolume.ScaleRange.Span = 30D;
            this.sliderAudioVolume.Size = new System.Drawing.Size(60, 160);
            this.sliderAudioVolume.TabIndex = 20;
            this.sliderAudioVolume.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sliderAudioVolume_KeyDown);
            this.sliderAudioVolume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sliderAudioVolume_KeyUp);
            this.sliderAudioVolume.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sliderAudioVolume_MouseDown);
            this.sliderAudioVolume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sliderAudioVolume_MouseUp);
            this.sliderAudioVolume.LoadingEnd();
            // 
            // sevenSegmentIntegerAudioVolume
            // 
            this.sevenSegmentIntegerAudioVolume.LoadingBegin();
            this.sevenSegmentIntegerAudioVolume.DigitCount = 2;
            this.sevenSegmentIntegerAudioVolume.Location = new System.Drawing.Point(12, 204);
            this.sevenSegmentIntegerAudioVolume.Name = "sevenSegmentIntegerAudioVolume";
            this.sevenSegmentIntegerAudioVolume.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerAudioVolume.Size = new System.Drawing.Size(57, 31);
            this.sevenSegmentIntegerAudioVolume.LoadingEnd();
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(90, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 15);
            this.label17.TabIndex = 21;
            this.label17.Text = "Delay (mS)";
            // 
            // sliderAudioDelay
            // 
            this.sliderAudioDelay.LoadingBegin();
            this.sliderAudioDelay.Location = new System.Drawing.Point(95, 38);
            this.sliderAudioDelay.Name = "sliderAudioDelay";
            this.sliderAudioDelay.ScaleRange.Min = 0D;
            this.sliderAudioDelay.ScaleRange.Span = 500D;
            this.sliderAudioDelay.Size = new System.Drawing.Size(60, 160);
            this.sliderAudioDelay.TabIndex = 22;
            this.sliderAudioDelay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sliderAudioDelay_KeyUp);
            this.sliderAudioDelay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sliderAudioDelay_MouseUp);
            this.sliderAudioDelay.LoadingEnd();
            // 
            // sevenSegmentIntegerAudioDelay
            // 
            this.sevenSegmentIntegerAudioDelay.LoadingBegin();
            this.sevenSegmentIntegerAudioDelay.DigitCount = 3;
            this.sevenSegmentIntegerAudioDelay.Location = new System.Drawing.Point(92, 204);
            this.sevenSegmentIntegerAudioDelay.Name = "sevenSegmentIntegerAudioDelay";
            this.sevenSegmentIntegerAudioDelay.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerAudioDelay.ShowSign = false;
            this.sevenSegmentIntegerAudioDelay.Size = new System.Drawing.Size(57, 31);
            this.sevenSegmentIntegerAudioDelay.LoadingEnd();
            // 
            // label7
            // 
            this.label7.LoadingBegin();
            this.label7.AutoSize = false;
            this.label7.Location = new System.Drawing.Point(168, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 15);
            this.label7.Text = "Clip";
            this.label7.LoadingEnd();
            // 
            // ledAudioClip
            // 
            this.ledAudioClip.LoadingBegin();
            this.ledAudioClip.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledAudioClip.Location = new System.Drawing.Point(175, 38);
            this.ledAudioClip.Name = "ledAudioClip";
            this.ledAudioClip.Size = new System.Drawing.Size(25, 25);
            this.ledAudioClip.LoadingEnd();
            // 
            // ledBarAudioLevel
            // 
            this.ledBarAudioLevel.LoadingBegin();
            Iocomp.Classes.ColorSection ledBarAudioLevelSection1 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.ColorSection ledBarAudioLevelSection2 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.ColorSection ledBarAudioLevelSection3 = new Iocomp.Classes.ColorSection();
            ledBarAudioLevelSection1.Color = System.Drawing.Color.Lime;
            ledBarAudioLevelSection1.Start = 0D;
            ledBarAudioLevelSection1.Stop = 50D;
            ledBarAudioLevelSection2.Color = System.Drawing.Color.Yellow;
            ledBarAudioLevelSection2.Start = 50D;
            ledBarAudioLevelSection2.Stop = 75D;
            ledBarAudioLevelSection3.Color = System.Drawing.Color.Red;
            ledBarAudioLevelSection3.Start = 75D;
            ledBarAudioLevelSection3.Stop = 100D;
            this.ledBarAudioLevel.ColorSections.Add(ledBarAudioLevelSection1);
            this.ledBarAudioLevel.ColorSections.Add(ledBarAudioLevelSection2);
            this.ledBarAudioLevel.ColorSections.Add(ledBarAudioLevelSection3);
            this.ledBarAudioLevel.Location = new System.Drawing.Point(174, 68);
            this.ledBarAudioLevel.Name = "ledBarAudioLevel";
            this.ledBarAudioLevel.Size = new System.Drawing.Size(28, 130);
            this.ledBarAudioLevel.LoadingEnd();
            // 
            // labelMonoStereo
            // 
            this.labelMonoStereo.LoadingBegin();
            this.labelMonoStereo.AutoSize = false;
            this.labelMonoStereo.Location = new System.Drawing.Point(215, 20);
            this.labelMonoStereo.Name = "labelMonoStereo";
            this.labelMonoStereo.Size = new System.Drawing.Size(75, 15);
            this.labelMonoStereo.Text = "Output";
            this.labelMonoStereo.LoadingEnd();
            // 
            // ledAudioOutLeftAndRight
            // 
            this.ledAudioOutLeftAndRight.LoadingBegin();
            this.ledAudioOutLeftAndRight.Location = new System.Drawing.Point(213, 40);
            this.ledAudioOutLeftAndRight.Name = "ledAudioOutLeftAndRight";
            this.ledAudioOutLeftAndRight.Size = new System.Drawing.Size(20, 20);
            this.ledAudioOutLeftAndRight.LoadingEnd();
            // 
            // buttonAudioOutLeftAndRight
            // 
            this.buttonAudioOutLeftAndRight.Location = new System.Drawing.Point(236, 38);
            this.buttonAudioOutLeftAndRight.Name = "buttonAudioOutLeftAndRight";
            this.buttonAudioOutLeftAndRight.Size = new System.Drawing.Size(58, 24);
            this.buttonAudioOutLeftAndRight.TabIndex = 23;
            this.buttonAudioOutLeftAndRight.Text = "Left+Right";
            this.buttonAudioOutLeftAndRight.UseVisualStyleBackColor = true;
            this.buttonAudioOutLeftAndRight.Click += new System.EventHandler(this.buttonAudioOutLeftAndRight_Click);
            // 
            // ledAudioOutLeft
            // 
            this.ledAudioOutLeft.LoadingBegin();
            this.ledAudioOutLeft.Location = new System.Drawing.Point(213, 68);
            this.ledAudioOutLeft.Name = "ledAudioOutLeft";
            this.ledAudioOutLeft.Size = new System.Drawing.Size(20, 20);
            this.ledAudioOutLeft.LoadingEnd();
            // 
            // buttonAudioOutLeft
            // 
            this.buttonAudioOutLeft.Location = new System.Drawing.Point(236, 66);
            this.buttonAudioOutLeft.Name = "buttonAudioOutLeft";
            this.buttonAudioOutLeft.Size = new System.Drawing.Size(58, 24);
            this.buttonAudioOutLeft.TabIndex = 24;
            this.buttonAudioOutLeft.Text = "Left";
            this.buttonAudioOutLeft.UseVisualStyleBackColor = true;
            this.buttonAudioOutLeft.Click += new System.EventHandler(this.buttonAudioOutLeft_Click);
            // 
            // ledAudioOutRight
            // 
            this.ledAudioOutRight.LoadingBegin();
            this.ledAudioOutRight.Location = new System.Drawing.Point(213, 96);
            this.ledAudioOutRight.Name = "ledAudioOutRight";
            this.ledAudioOutRight.Size = new System.Drawing.Size(20, 20);
            this.ledAudioOutRight.LoadingEnd();
            // 
            // buttonAudioOutRight
            // 
            this.buttonAudioOutRight.Location = new System.Drawing.Point(236, 94);
            this.buttonAudioOutRight.Name = "buttonAudioOutRight";
            this.buttonAudioOutRight.Size = new System.Drawing.Size(58, 24);
            this.buttonAudioOutRight.TabIndex = 25;
            this.buttonAudioOutRight.Text = "Right";
            this.buttonAudioOutRight.UseVisualStyleBackColor = true;
            this.buttonAudioOutRight.Click += new System.EventHandler(this.buttonAudioOutRight_Click);
            // 
            // ledAudioOutLeftPlusRightMix
            // 
            this.ledAudioOutLeftPlusRightMix.LoadingBegin();
            this.ledAudioOutLeftPlusRightMix.Location = new System.Drawing.Point(213, 124);
            this.ledAudioOutLeftPlusRightMix.Name = "ledAudioOutLeftPlusRightMix";
            this.ledAudioOutLeftPlusRightMix.Size = new System.Drawing.Size(20, 20);
            this.ledAudioOutLeftPlusRightMix.LoadingEnd();
            // 
            // buttonAudioOutLeftPlusRightMix
            // 
            this.buttonAudioOutLeftPlusRightMix.Location = new System.Drawing.Point(236, 122);
            this.buttonAudioOutLeftPlusRightMix.Name = "buttonAudioOutLeftPlusRightMix";
            this.buttonAudioOutLeftPlusRightMix.Size = new System.Drawing.Size(58, 24);
            this.buttonAudioOutLeftPlusRightMix.TabIndex = 26;
            this.buttonAudioOutLeftPlusRightMix.Text = "L+R Mix";
            this.buttonAudioOutLeftPlusRightMix.UseVisualStyleBackColor = true;
            this.buttonAudioOutLeftPlusRightMix.Click += new System.EventHandler(this.buttonAudioOutLeftPlusRightMix_Click);
            // 
            // ledAudioMute
            // 
            this.ledAudioMute.LoadingBegin();
            this.ledAudioMute.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledAudioMute.Location = new System.Drawing.Point(213, 152);
            this.ledAudioMute.Name = "ledAudioMute";
            this.ledAudioMute.Size = new System.Drawing.Size(20, 20);
            this.ledAudioMute.LoadingEnd();
            // 
            // buttonAudioMute
            // 
            this.buttonAudioMute.Location = new System.Drawing.Point(236, 150);
            this.buttonAudioMute.Name = "buttonAudioMute";
            this.buttonAudioMute.Size = new System.Drawing.Size(58, 24);
            this.buttonAudioMute.TabIndex = 27;
            this.buttonAudioMute.Text = "Mute";
            this.buttonAudioMute.UseVisualStyleBackColor = true;
            this.buttonAudioMute.Click += new System.EventHandler(this.buttonAudioMute_Click);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 248);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(95, 15);
            this.label25.TabIndex = 28;
            this.label25.Text = "Audio Average:";
            // 
            // labelAudioAverage
            // 
            this.labelAudioAverage.Location = new System.Drawing.Point(110, 248);
            this.labelAudioAverage.Name = "labelAudioAverage";
            this.labelAudioAverage.Size = new System.Drawing.Size(60, 15);
            this.labelAudioAverage.TabIndex = 29;
            this.labelAudioAverage.Text = "0.0%";
            // 
            // ledDelayMode
            // 
            this.ledDelayMode.LoadingBegin();
            this.ledDelayMode.Location = new System.Drawing.Point(10, 274);
            this.ledDelayMode.Name = "ledDelayMode";
            this.ledDelayMode.Size = new System.Drawing.Size(20, 20);
            this.ledDelayMode.LoadingEnd();
            // 
            // buttonDelayMode
            // 
            this.buttonDelayMode.Location = new System.Drawing.Point(35, 272);
            this.buttonDelayMode.Name = "buttonDelayMode";
            this.buttonDelayMode.Size = new System.Drawing.Size(110, 24);
            this.buttonDelayMode.TabIndex = 30;
            this.buttonDelayMode.Text = "Non-cumulative";
            this.buttonDelayMode.UseVisualStyleBackColor = true;
            this.buttonDelayMode.Click += new System.EventHandler(this.buttonDelayMode_Click);
            // 
            // groupBoxTransmit
            // 
            this.groupBoxTransmit.Controls.Add(this.label3);
            this.groupBoxTransmit.Controls.Add(this.sevenSegmentIntegerTXchannel1);
            this.groupBoxTransmit.Controls.Add(this.buttonTXchan1UP);
            this.groupBoxTransmit.Controls.Add(this.buttonTXchan1DN);
            this.groupBoxTransmit.Controls.Add(this.label13);
            this.groupBoxTransmit.Controls.Add(this.sevenSegmentIntegerTXchannel2);
            this.groupBoxTransmit.Controls.Add(this.buttonTXchan2UP);
            this.groupBoxTransmit.Controls.Add(this.buttonTXchan2DN);
            this.groupBoxTransmit.Controls.Add(this.label10);
            this.groupBoxTransmit.Controls.Add(this.sevenSegmentIntegerPApower);
            this.groupBoxTransmit.Controls.Add(this.buttonPApowerUP);
            this.groupBoxTransmit.Controls.Add(this.buttonPApowerDN);
            this.groupBoxTransmit.Controls.Add(this.label18);
            this.groupBoxTransmit.Controls.Add(this.ledTXEnable);
            this.groupBoxTransmit.Controls.Add(this.buttonTXEnable);
            this.groupBoxTransmit.Controls.Add(this.label20);
            this.groupBoxTransmit.Controls.Add(this.ledRPT);
            this.groupBoxTransmit.Controls.Add(this.buttonRPT);
            this.groupBoxTransmit.Controls.Add(this.ledIAMPEnabled);
            this.groupBoxTransmit.Controls.Add(this.buttonIAMPEnable);
            this.groupBoxTransmit.Controls.Add(this.labelPAGain);
            this.groupBoxTransmit.Controls.Add(this.textBoxPAGain);
            this.groupBoxTransmit.Controls.Add(this.buttonPAGainSet);
            this.groupBoxTransmit.Controls.Add(this.labelPAGainValue);
            this.groupBoxTransmit.Controls.Add(this.buttonCW);
            this.groupBoxTransmit.Controls.Add(this.buttonPRBS);
            this.groupBoxTransmit.Location = new System.Drawing.Point(5, 410);
            this.groupBoxTransmit.Name = "groupBoxTransmit";
            this.groupBoxTransmit.Size = new System.Drawing.Size(300, 210);
            this.groupBoxTransmit.TabIndex = 31;
            this.groupBoxTransmit.TabStop = false;
            this.groupBoxTransmit.Text = "Transmit";
            // 
            // label3
            // 
            this.label3.LoadingBegin();
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(10, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 15);
            this.label3.Text = "TX Ch1";
            this.label3.LoadingEnd();
            // 
            // sevenSegmentIntegerTXchannel1
            // 
            this.sevenSegmentIntegerTXchannel1.LoadingBegin();
            this.sevenSegmentIntegerTXchannel1.DigitCount = 2;
            this.sevenSegmentIntegerTXchannel1.Location = new System.Drawing.Point(10, 38);
            this.sevenSegmentIntegerTXchannel1.Name = "sevenSegmentIntegerTXchannel1";
            this.sevenSegmentIntegerTXchannel1.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerTXchannel1.ShowSign = false;
            this.sevenSegmentIntegerTXchannel1.Size = new System.Drawing.Size(40, 31);
            this.sevenSegmentIntegerTXchannel1.LoadingEnd();
            // 
            // buttonTXchan1UP
            // 
            this.buttonTXchan1UP.Font = new System.Drawing.Font("Arial", 6F);
            this.buttonTXchan1UP.Location = new System.Drawing.Point(52, 36);
            this.buttonTXchan1UP.Name = "buttonTXchan1UP";
            this.buttonTXchan1UP.Size = new System.Drawing.Size(20, 20);
            this.buttonTXchan1UP.TabIndex = 32;
            this.buttonTXchan1UP.Text = "/\\";
            this.buttonTXchan1UP.UseVisualStyleBackColor = true;
            this.buttonTXchan1UP.Click += new System.EventHandler(this.buttonTXchan1UP_Click);
            // 
            // buttonTXchan1DN
            // 
            this.buttonTXchan1DN.Font = new System.Drawing.Font("Arial", 6F);
            this.buttonTXchan1DN.Location = new System.Drawing.Point(52, 56);
            this.buttonTXchan1DN.Name = "buttonTXchan1DN";
            this.buttonTXchan1DN.Size = new System.Drawing.Size(20, 20);
            this.buttonTXchan1DN.TabIndex = 33;
            this.buttonTXchan1DN.Text = "\\/";
            this.buttonTXchan1DN.UseVisualStyleBackColor = true;
            this.buttonTXchan1DN.Click += new System.EventHandler(this.buttonTXchan1DN_Click);
            // 
            // label13
            // 
            this.label13.LoadingBegin();
            this.label13.AutoSize = false;
            this.label13.Location = new System.Drawing.Point(100, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 15);
            this.label13.Text = "TX Ch2";
            this.label13.LoadingEnd();
            // 
            // sevenSegmentIntegerTXchannel2
            // 
            this.sevenSegmentIntegerTXchannel2.LoadingBegin();
            this.sevenSegmentIntegerTXchannel2.DigitCount = 2;
            this.sevenSegmentIntegerTXchannel2.Location = new System.Drawing.Point(100, 38);
            this.sevenSegmentIntegerTXchannel2.Name = "sevenSegmentIntegerTXchannel2";
            this.sevenSegmentIntegerTXchannel2.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerTXchannel2.ShowSign = false;
            this.sevenSegmentIntegerTXchannel2.Size = new System.Drawing.Size(40, 31);
            this.sevenSegmentIntegerTXchannel2.LoadingEnd();
            // 
            // buttonTXchan2UP
            // 
            this.buttonTXchan2UP.Font = new System.Drawing.Font("Arial", 6F);
            this.buttonTXchan2UP.Location = new System.Drawing.Point(142, 36);
            this.buttonTXchan2UP.Name = "buttonTXchan2UP";
            this.buttonTXchan2UP.Size = new System.Drawing.Size(20, 20);
            this.buttonTXchan2UP.TabIndex = 34;
            this.buttonTXchan2UP.Text = "/\\";
            this.buttonTXchan2UP.UseVisualStyleBackColor = true;
            this.buttonTXchan2UP.Click += new System.EventHandler(this.buttonTXchan2UP_Click);
            // 
            // buttonTXchan2DN
            // 
            this.buttonTXchan2DN.Font = new System.Drawing.Font("Arial", 6F);
            this.buttonTXchan2DN.Location = new System.Drawing.Point(142, 56);
            this.buttonTXchan2DN.Name = "buttonTXchan2DN";
            this.buttonTXchan2DN.Size = new System.Drawing.Size(20, 20);
            this.buttonTXchan2DN.TabIndex = 35;
            this.buttonTXchan2DN.Text = "\\/";
            this.buttonTXchan2DN.UseVisualStyleBackColor = true;
            this.buttonTXchan2DN.Click += new System.EventHandler(this.buttonTXchan2DN_Click);
            // 
            // label10
            // 
            this.label10.LoadingBegin();
            this.label10.AutoSize = false;
            this.label10.Location = new System.Drawing.Point(190, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 15);
            this.label10.Text = "TX Power";
            this.label10.LoadingEnd();
            // 
            // sevenSegmentIntegerPApower
            // 
            this.sevenSegmentIntegerPApower.LoadingBegin();
            this.sevenSegmentIntegerPApower.DigitCount = 2;
            this.sevenSegmentIntegerPApower.Location = new System.Drawing.Point(190, 38);
            this.sevenSegmentIntegerPApower.Name = "sevenSegmentIntegerPApower";
            this.sevenSegmentIntegerPApower.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerPApower.ShowSign = false;
            this.sevenSegmentIntegerPApower.Size = new System.Drawing.Size(40, 31);
            this.sevenSegmentIntegerPApower.LoadingEnd();
            // 
            // buttonPApowerUP
            // 
            this.buttonPApowerUP.Font = new System.Drawing.Font("Arial", 6F);
            this.buttonPApowerUP.Location = new System.Drawing.Point(232, 36);
            this.buttonPApowerUP.Name = "buttonPApowerUP";
            this.buttonPApowerUP.Size = new System.Drawing.Size(20, 20);
            this.buttonPApowerUP.TabIndex = 36;
            this.buttonPApowerUP.Text = "/\\";
            this.buttonPApowerUP.UseVisualStyleBackColor = true;
            this.buttonPApowerUP.Click += new System.EventHandler(this.buttonPApowerUP_Click);
            // 
            // buttonPApowerDN
            // 
            this.buttonPApowerDN.Font = new System.Drawing.Font("Arial", 6F);
            this.buttonPApowerDN.Location = new System.Drawing.Point(232, 56);
            this.buttonPApowerDN.Name = "buttonPApowerDN";
            this.buttonPApowerDN.Size = new System.Drawing.Size(20, 20);
            this.buttonPApowerDN.TabIndex = 37;
            this.buttonPApowerDN.Text = "\\/";
            this.buttonPApowerDN.UseVisualStyleBackColor = true;
            this.buttonPApowerDN.Click += new System.EventHandler(this.buttonPApowerDN_Click);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 88);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 15);
            this.label18.TabIndex = 38;
            this.label18.Text = "TX Enable";
            // 
            // ledTXEnable
            // 
            this.ledTXEnable.LoadingBegin();
            this.ledTXEnable.Location = new System.Drawing.Point(72, 85);
            this.ledTXEnable.Name = "ledTXEnable";
            this.ledTXEnable.Size = new System.Drawing.Size(20, 20);
            this.ledTXEnable.LoadingEnd();
            // 
            // buttonTXEnable
            // 
            this.buttonTXEnable.Location = new System.Drawing.Point(95, 84);
            this.buttonTXEnable.Name = "buttonTXEnable";
            this.buttonTXEnable.Size = new System.Drawing.Size(45, 23);
            this.buttonTXEnable.TabIndex = 39;
            this.buttonTXEnable.Text = "OFF";
            this.buttonTXEnable.UseVisualStyleBackColor = true;
            this.buttonTXEnable.Click += new System.EventHandler(this.buttonTXEnable_Click);
            // 
            // label20
            // 
            this.label20.LoadingBegin();
            this.label20.AutoSize = false;
            this.label20.Location = new System.Drawing.Point(150, 88);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(50, 15);
            this.label20.Text = "Repeat";
            this.label20.LoadingEnd();
            // 
            // ledRPT
            // 
            this.ledRPT.LoadingBegin();
            this.ledRPT.Location = new System.Drawing.Point(202, 85);
            this.ledRPT.Name = "ledRPT";
            this.ledRPT.Size = new System.Drawing.Size(20, 20);
            this.ledRPT.LoadingEnd();
            // 
            // buttonRPT
            // 
            this.buttonRPT.Location = new System.Drawing.Point(225, 84);
            this.buttonRPT.Name = "buttonRPT";
            this.buttonRPT.Size = new System.Drawing.Size(45, 23);
            this.buttonRPT.TabIndex = 40;
            this.buttonRPT.Text = "OFF";
            this.buttonRPT.UseVisualStyleBackColor = true;
            this.buttonRPT.Click += new System.EventHandler(this.buttonRPT_Click);
            // 
            // ledIAMPEnabled
            // 
            this.ledIAMPEnabled.LoadingBegin();
            this.ledIAMPEnabled.Location = new System.Drawing.Point(10, 117);
            this.ledIAMPEnabled.Name = "ledIAMPEnabled";
            this.ledIAMPEnabled.Size = new System.Drawing.Size(20, 20);
            this.ledIAMPEnabled.LoadingEnd();
            // 
            // buttonIAMPEnable
            // 
            this.buttonIAMPEnable.Location = new System.Drawing.Point(35, 115);
            this.buttonIAMPEnable.Name = "buttonIAMPEnable";
            this.buttonIAMPEnable.Size = new System.Drawing.Size(100, 23);
            this.buttonIAMPEnable.TabIndex = 41;
            this.buttonIAMPEnable.Text = "IAMP Disabled";
            this.buttonIAMPEnable.UseVisualStyleBackColor = true;
            this.buttonIAMPEnable.Click += new System.EventHandler(this.buttonIAMPEnable_Click);
            // 
            // labelPAGain
            // 
            this.labelPAGain.LoadingBegin();
            this.labelPAGain.AutoSize = false;
            this.labelPAGain.Location = new System.Drawing.Point(10, 148);
            this.labelPAGain.Name = "labelPAGain";
            this.labelPAGain.Size = new System.Drawing.Size(80, 15);
            this.labelPAGain.Text = "PA Gain (dB)";
            this.labelPAGain.LoadingEnd();
            // 
            // textBoxPAGain
            // 
            this.textBoxPAGain.Location = new System.Drawing.Point(92, 145);
            this.textBoxPAGain.Name = "textBoxPAGain";
            this.textBoxPAGain.Size = new System.Drawing.Size(40, 20);
            this.textBoxPAGain.TabIndex = 42;
            // 
            // buttonPAGainSet
            // 
            this.buttonPAGainSet.Location = new System.Drawing.Point(137, 144);
            this.buttonPAGainSet.Name = "buttonPAGainSet";
            this.buttonPAGainSet.Size = new System.Drawing.Size(45, 23);
            this.buttonPAGainSet.TabIndex = 43;
            this.buttonPAGainSet.Text = "Set";
            this.buttonPAGainSet.UseVisualStyleBackColor = true;
            this.buttonPAGainSet.Click += new System.EventHandler(this.buttonPAGainSet_Click);
            // 
            // labelPAGainValue
            // 
            this.labelPAGainValue.LoadingBegin();
            this.labelPAGainValue.AutoSize = false;
            this.labelPAGainValue.Location = new System.Drawing.Point(190, 148);
            this.labelPAGainValue.Name = "labelPAGainValue";
            this.labelPAGainValue.Size = new System.Drawing.Size(60, 15);
            this.labelPAGainValue.Text = "0";
            this.labelPAGainValue.LoadingEnd();
            // 
            // buttonCW
            // 
            this.buttonCW.Location = new System.Drawing.Point(10, 176);
            this.buttonCW.Name = "buttonCW";
            this.buttonCW.Size = new System.Drawing.Size(60, 23);
            this.buttonCW.TabIndex = 44;
            this.buttonCW.Text = "CW";
            this.buttonCW.UseVisualStyleBackColor = true;
            this.buttonCW.Click += new System.EventHandler(this.buttonCW_Click);
            // 
            // buttonPRBS
            // 
            this.buttonPRBS.Location = new System.Drawing.Point(75, 176);
            this.buttonPRBS.Name = "buttonPRBS";
            this.buttonPRBS.Size = new System.Drawing.Size(60, 23);
            this.buttonPRBS.TabIndex = 45;
            this.buttonPRBS.Text = "PRBS";
            this.buttonPRBS.UseVisualStyleBackColor = true;
            this.buttonPRBS.Click += new System.EventHandler(this.buttonPRBS_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.ledChSelAuto);
            this.groupBox4.Controls.Add(this.buttonChSelModeAuto);
            this.groupBox4.Controls.Add(this.ledChSelManual);
            this.groupBox4.Controls.Add(this.buttonChSelModeManual);
            this.groupBox4.Controls.Add(this.buttonResetParams);
            this.groupBox4.Location = new System.Drawing.Point(5, 625);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(300, 120);
            this.groupBox4.TabIndex = 46;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Channel Select";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 15);
            this.label21.TabIndex = 47;
            this.label21.Text = "Channel Select Mode";
            // 
            // ledChSelAuto
            // 
            this.ledChSelAuto.LoadingBegin();
            this.ledChSelAuto.Location = new System.Drawing.Point(10, 42);
            this.ledChSelAuto.Name = "ledChSelAuto";
            this.ledChSelAuto.Size = new System.Drawing.Size(20, 20);
            this.ledChSelAuto.LoadingEnd();
            // 
            // buttonChSelModeAuto
            // 
            this.buttonChSelModeAuto.Location = new System.Drawing.Point(35, 40);
            this.buttonChSelModeAuto.Name = "buttonChSelModeAuto";
            this.buttonChSelModeAuto.Size = new System.Drawing.Size(70, 23);
            this.buttonChSelModeAuto.TabIndex = 48;
            this.buttonChSelModeAuto.Text = "Auto";
            this.buttonChSelModeAuto.UseVisualStyleBackColor = true;
            this.buttonChSelModeAuto.Click += new System.EventHandler(this.buttonChSelModeAuto_Click);
            // 
            // ledChSelManual
            // 
            this.ledChSelManual.LoadingBegin();
            this.ledChSelManual.Location = new System.Drawing.Point(120, 42);
            this.ledChSelManual.Name = "ledChSelManual";
            this.ledChSelManual.Size = new System.Drawing.Size(20, 20);
            this.ledChSelManual.LoadingEnd();
            // 
            // buttonChSelModeManual
            // 
            this.buttonChSelModeManual.Location = new System.Drawing.Point(145, 40);
            this.buttonChSelModeManual.Name = "buttonChSelModeManual";
            this.buttonChSelModeManual.Size = new System.Drawing.Size(70, 23);
            this.buttonChSelModeManual.TabIndex = 49;
            this.buttonChSelModeManual.Text = "Manual";
            this.buttonChSelModeManual.UseVisualStyleBackColor = true;
            this.buttonChSelModeManual.Click += new System.EventHandler(this.buttonChSelModeManual_Click);
            // 
            // buttonResetParams
            // 
            this.buttonResetParams.Location = new System.Drawing.Point(10, 78);
            this.buttonResetParams.Name = "buttonResetParams";
            this.buttonResetParams.Size = new System.Drawing.Size(130, 25);
            this.buttonResetParams.TabIndex = 50;
            this.buttonResetParams.Text = "Reset Parameters";
            this.buttonResetParams.UseVisualStyleBackColor = true;
            this.buttonResetParams.Click += new System.EventHandler(this.buttonResetParams_Click);
            // 
            // groupBoxReceive
            // 
            this.groupBoxReceive.Controls.Add(this.label9);
            this.groupBoxReceive.Controls.Add(this.sevenSegmentIntegerRXchannel1);
            this.groupBoxReceive.Controls.Add(this.labelRXCh2);
            this.groupBoxReceive.Controls.Add(this.sevenSegmentIntegerRXchannel2);
            this.groupBoxReceive.Controls.Add(this.buttonRescan);
            this.groupBoxReceive.Controls.Add(this.label37);
            this.groupBoxReceive.Controls.Add(this.sevenSegmentIntegerUplinkNode);
            this.groupBoxReceive.Controls.Add(this.label8);
            this.groupBoxReceive.Controls.Add(this.sevenSegmentIntegerUCC);
            this.groupBoxReceive.Controls.Add(this.label15);
            this.groupBoxReceive.Controls.Add(this.sevenSegmentAnalogPER);
            this.groupBoxReceive.Controls.Add(this.label1);
            this.groupBoxReceive.Controls.Add(this.label2);
            this.groupBoxReceive.Controls.Add(this.ledLeftAnt_sel);
            this.groupBoxReceive.Controls.Add(this.ledRightAnt_sel);
            this.groupBoxReceive.Controls.Add(this.gaugeRSSILeftAnt);
            this.groupBoxReceive.Controls.Add(this.gaugeRSSIRightAnt);
            this.groupBoxReceive.Controls.Add(this.label5);
            this.groupBoxReceive.Controls.Add(this.sevenSegmentIntegerRSSILeft);
            this.groupBoxReceive.Controls.Add(this.sevenSegmentIntegerRSSIRight);
            this.groupBoxReceive.Location = new System.Drawing.Point(310, 100);
            this.groupBoxReceive.Name = "groupBoxReceive";
            this.groupBoxReceive.Size = new System.Drawing.Size(250, 360);
            this.groupBoxReceive.TabIndex = 51;
            this.groupBoxReceive.TabStop = false;
            this.groupBoxReceive.Text = "Receive";
            // 
            // label9
            // 
            this.label9.LoadingBegin();
            this.label9.AutoSize = false;
            this.label9.Location = new System.Drawing.Point(10, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 15);
            this.label9.Text = "RX Ch1";
            this.label9.LoadingEnd();
            // 
            // sevenSegmentIntegerRXchannel1
            // 
            this.sevenSegmentIntegerRXchannel1.LoadingBegin();
            this.sevenSegmentIntegerRXchannel1.DigitCount = 2;
            this.sevenSegmentIntegerRXchannel1.Location = new System.Drawing.Point(10, 38);
            this.sevenSegmentIntegerRXchannel1.Name = "sevenSegmentIntegerRXchannel1";
            this.sevenSegmentIntegerRXchannel1.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerRXchannel1.ShowSign = false;
            this.sevenSegmentIntegerRXchannel1.Size = new System.Drawing.Size(40, 31);
            this.sevenSegmentIntegerRXchannel1.LoadingEnd();
            // 
            // labelRXCh2
            // 
            this.labelRXCh2.LoadingBegin();
            this.labelRXCh2.AutoSize = false;
            this.labelRXCh2.Location = new System.Drawing.Point(65, 20);
            this.labelRXCh2.Name = "labelRXCh2";
            this.labelRXCh2.Size = new System.Drawing.Size(55, 15);
            this.labelRXCh2.Text = "RX Ch2";
            this.labelRXCh2.LoadingEnd();
            // 
            // sevenSegmentIntegerRXchannel2
            // 
            this.sevenSegmentIntegerRXchannel2.LoadingBegin();
            this.sevenSegmentIntegerRXchannel2.DigitCount = 2;
            this.sevenSegmentIntegerRXchannel2.Location = new System.Drawing.Point(65, 38);
            this.sevenSegmentIntegerRXchannel2.Name = "sevenSegmentIntegerRXchannel2";
            this.sevenSegmentIntegerRXchannel2.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerRXchannel2.ShowSign = false;
            this.sevenSegmentIntegerRXchannel2.Size = new System.Drawing.Size(40, 31);
            this.sevenSegmentIntegerRXchannel2.LoadingEnd();
            // 
            // buttonRescan
            // 
            this.buttonRescan.Location = new System.Drawing.Point(10, 78);
            this.buttonRescan.Name = "buttonRescan";
            this.buttonRescan.Size = new System.Drawing.Size(100, 25);
            this.buttonRescan.TabIndex = 52;
            this.buttonRescan.Text = "Manual Re-scan";
            this.buttonRescan.UseVisualStyleBackColor = true;
            this.buttonRescan.Click += new System.EventHandler(this.buttonRescan_Click);
            // 
            // label37
            // 
            this.label37.LoadingBegin();
            this.label37.AutoSize = false;
            this.label37.Location = new System.Drawing.Point(10, 112);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(110, 15);
            this.label37.Text = "Uplink Node ID";
            this.label37.LoadingEnd();
            // 
            // sevenSegmentIntegerUplinkNode
            // 
            this.sevenSegmentIntegerUplinkNode.LoadingBegin();
            this.sevenSegmentIntegerUplinkNode.DigitCount = 3;
            this.sevenSegmentIntegerUplinkNode.Location = new System.Drawing.Point(10, 130);
            this.sevenSegmentIntegerUplinkNode.Name = "sevenSegmentIntegerUplinkNode";
            this.sevenSegmentIntegerUplinkNode.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerUplinkNode.ShowSign = false;
            this.sevenSegmentIntegerUplinkNode.Size = new System.Drawing.Size(57, 31);
            this.sevenSegmentIntegerUplinkNode.LoadingEnd();
            // 
            // label8
            // 
            this.label8.LoadingBegin();
            this.label8.AutoSize = false;
            this.label8.Location = new System.Drawing.Point(10, 170);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 15);
            this.label8.Text = "Uplink Control Ch";
            this.label8.LoadingEnd();
            // 
            // sevenSegmentIntegerUCC
            // 
            this.sevenSegmentIntegerUCC.LoadingBegin();
            this.sevenSegmentIntegerUCC.DigitCount = 2;
            this.sevenSegmentIntegerUCC.Location = new System.Drawing.Point(10, 188);
            this.sevenSegmentIntegerUCC.Name = "sevenSegmentIntegerUCC";
            this.sevenSegmentIntegerUCC.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerUCC.ShowSign = false;
            this.sevenSegmentIntegerUCC.Size = new System.Drawing.Size(40, 31);
            this.sevenSegmentIntegerUCC.LoadingEnd();
            // 
            // label15
            // 
            this.label15.LoadingBegin();
            this.label15.AutoSize = false;
            this.label15.Location = new System.Drawing.Point(10, 228);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 15);
            this.label15.Text = "Packet Error (%)";
            this.label15.LoadingEnd();
            // 
            // sevenSegmentAnalogPER
            // 
            this.sevenSegmentAnalogPER.LoadingBegin();
            this.sevenSegmentAnalogPER.DigitCount = 3;
            this.sevenSegmentAnalogPER.Location = new System.Drawing.Point(10, 246);
            this.sevenSegmentAnalogPER.Name = "sevenSegmentAnalogPER";
            this.sevenSegmentAnalogPER.Segment.ShowOffSegments = false;
            this.sevenSegmentAnalogPER.ShowSign = false;
            this.sevenSegmentAnalogPER.Size = new System.Drawing.Size(57, 31);
            this.sevenSegmentAnalogPER.LoadingEnd();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(132, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 15);
            this.label1.TabIndex = 53;
            this.label1.Text = "Left";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(187, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 15);
            this.label2.TabIndex = 54;
            this.label2.Text = "Right";
            // 
            // ledLeftAnt_sel
            // 
            this.ledLeftAnt_sel.LoadingBegin();
            this.ledLeftAnt_sel.Location = new System.Drawing.Point(140, 38);
            this.ledLeftAnt_sel.Name = "ledLeftAnt_sel";
            this.ledLeftAnt_sel.Size = new System.Drawing.Size(22, 22);
            this.ledLeftAnt_sel.LoadingEnd();
            // 
            // ledRightAnt_sel
            // 
            this.ledRightAnt_sel.LoadingBegin();
            this.ledRightAnt_sel.Location = new System.Drawing.Point(195, 38);
            this.ledRightAnt_sel.Name = "ledRightAnt_sel";
            this.ledRightAnt_sel.Size = new System.Drawing.Size(22, 22);
            this.ledRightAnt_sel.LoadingEnd();
            // 
            // gaugeRSSILeftAnt
            // 
            this.gaugeRSSILeftAnt.LoadingBegin();
            Iocomp.Classes.ColorSection gaugeRSSILeftAntSection1 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.ColorSection gaugeRSSILeftAntSection2 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.ColorSection gaugeRSSILeftAntSection3 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.PointerGaugeLinear gaugeRSSILeftAntPointer = new Iocomp.Classes.PointerGaugeLinear();
            gaugeRSSILeftAntSection1.Start = -100D;
            gaugeRSSILeftAntSection1.Stop = -82D;
            gaugeRSSILeftAntSection2.Color = System.Drawing.Color.Yellow;
            gaugeRSSILeftAntSection2.Start = -82D;
            gaugeRSSILeftAntSection2.Stop = -65D;
            gaugeRSSILeftAntSection3.Color = System.Drawing.Color.Lime;
            gaugeRSSILeftAntSection3.Start = -65D;
            gaugeRSSILeftAntSection3.Stop = 5D;
            this.gaugeRSSILeftAnt.ColorSections.Add(gaugeRSSILeftAntSection1);
            this.gaugeRSSILeftAnt.ColorSections.Add(gaugeRSSILeftAntSection2);
            this.gaugeRSSILeftAnt.ColorSections.Add(gaugeRSSILeftAntSection3);
            this.gaugeRSSILeftAnt.Font = new System.Drawing.Font("Arial", 8F);
            this.gaugeRSSILeftAnt.Pointers.Add(gaugeRSSILeftAntPointer);
            this.gaugeRSSILeftAnt.ScaleRange.LimitMaxUpperValue = 5D;
            this.gaugeRSSILeftAnt.ScaleRange.LimitMinLowerValue = -95D;
            this.gaugeRSSILeftAnt.ScaleRange.Min = -95D;
            this.gaugeRSSILeftAnt.Location = new System.Drawing.Point(127, 64);
            this.gaugeRSSILeftAnt.Name = "gaugeRSSILeftAnt";
            this.gaugeRSSILeftAnt.Size = new System.Drawing.Size(52, 230);
            this.gaugeRSSILeftAnt.LoadingEnd();
            // 
            // gaugeRSSIRightAnt
            // 
            this.gaugeRSSIRightAnt.LoadingBegin();
            Iocomp.Classes.ColorSection gaugeRSSIRightAntSection1 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.ColorSection gaugeRSSIRightAntSection2 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.ColorSection gaugeRSSIRightAntSection3 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.PointerGaugeLinear gaugeRSSIRightAntPointer = new Iocomp.Classes.PointerGaugeLinear();
            gaugeRSSIRightAntSection1.Start = -100D;
            gaugeRSSIRightAntSection1.Stop = -82D;
            gaugeRSSIRightAntSection2.Color = System.Drawing.Color.Yellow;
            gaugeRSSIRightAntSection2.Start = -82D;
            gaugeRSSIRightAntSection2.Stop = -65D;
            gaugeRSSIRightAntSection3.Color = System.Drawing.Color.Lime;
            gaugeRSSIRightAntSection3.Start = -65D;
            gaugeRSSIRightAntSection3.Stop = 5D;
            this.gaugeRSSIRightAnt.ColorSections.Add(gaugeRSSIRightAntSection1);
            this.gaugeRSSIRightAnt.ColorSections.Add(gaugeRSSIRightAntSection2);
            this.gaugeRSSIRightAnt.ColorSections.Add(gaugeRSSIRightAntSection3);
            this.gaugeRSSIRightAnt.Font = new System.Drawing.Font("Arial", 8F);
            this.gaugeRSSIRightAnt.Pointers.Add(gaugeRSSIRightAntPointer);
            this.gaugeRSSIRightAnt.ScaleRange.LimitMaxUpperValue = 5D;
            this.gaugeRSSIRightAnt.ScaleRange.LimitMinLowerValue = -95D;
            this.gaugeRSSIRightAnt.ScaleRange.Min = -95D;
            this.gaugeRSSIRightAnt.Location = new System.Drawing.Point(184, 64);
            this.gaugeRSSIRightAnt.Name = "gaugeRSSIRightAnt";
            this.gaugeRSSIRightAnt.Size = new System.Drawing.Size(52, 230);
            this.gaugeRSSIRightAnt.LoadingEnd();
            // 
            // label5
            // 
            this.label5.LoadingBegin();
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(132, 298);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 15);
            this.label5.Text = "RSSI (dBm)";
            this.label5.LoadingEnd();
            // 
            // sevenSegmentIntegerRSSILeft
            // 
            this.sevenSegmentIntegerRSSILeft.LoadingBegin();
            this.sevenSegmentIntegerRSSILeft.DigitCount = 2;
            this.sevenSegmentIntegerRSSILeft.Location = new System.Drawing.Point(125, 316);
            this.sevenSegmentIntegerRSSILeft.Name = "sevenSegmentIntegerRSSILeft";
            this.sevenSegmentIntegerRSSILeft.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerRSSILeft.Size = new System.Drawing.Size(55, 31);
            this.sevenSegmentIntegerRSSILeft.LoadingEnd();
            // 
            // sevenSegmentIntegerRSSIRight
            // 
            this.sevenSegmentIntegerRSSIRight.LoadingBegin();
            this.sevenSegmentIntegerRSSIRight.DigitCount = 2;
            this.sevenSegmentIntegerRSSIRight.Location = new System.Drawing.Point(184, 316);
            this.sevenSegmentIntegerRSSIRight.Name = "sevenSegmentIntegerRSSIRight";
            this.sevenSegmentIntegerRSSIRight.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerRSSIRight.Size = new System.Drawing.Size(55, 31);
            this.sevenSegmentIntegerRSSIRight.LoadingEnd();
            // 
            // groupBoxAntConfig
            // 
            this.groupBoxAntConfig.Controls.Add(this.label16);
            this.groupBoxAntConfig.Controls.Add(this.panelLeftAntConfig);
            this.groupBoxAntConfig.Controls.Add(this.panelAntConfig);
            this.groupBoxAntConfig.Controls.Add(this.panelRghtAntConfig);
            this.groupBoxAntConfig.Location = new System.Drawing.Point(310, 465);
            this.groupBoxAntConfig.Name = "groupBoxAntConfig";
            this.groupBoxAntConfig.Size = new System.Drawing.Size(250, 140);
            this.groupBoxAntConfig.TabIndex = 55;
            this.groupBoxAntConfig.TabStop = false;
            this.groupBoxAntConfig.Text = "Antenna Configuration";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(230, 15);
            this.label16.TabIndex = 56;
            this.label16.Text = "Left            Antenna Type            Right";
            // 
            // panelLeftAntConfig
            // 
            this.panelLeftAntConfig.Controls.Add(this.ledLeftAntNone);
            this.panelLeftAntConfig.Controls.Add(this.ledLeftAntOmni);
            this.panelLeftAntConfig.Controls.Add(this.ledLeftAntDDS);
            this.panelLeftAntConfig.Controls.Add(this.ledLeftAntDUS);
            this.panelLeftAntConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLeftAntConfig.Location = new System.Drawing.Point(10, 36);
            this.panelLeftAntConfig.Name = "panelLeftAntConfig";
            this.panelLeftAntConfig.Size = new System.Drawing.Size(40, 96);
            this.panelLeftAntConfig.TabIndex = 57;
            // 
            // ledLeftAntNone
            // 
            this.ledLeftAntNone.LoadingBegin();
            this.ledLeftAntNone.Location = new System.Drawing.Point(10, 3);
            this.ledLeftAntNone.Name = "ledLeftAntNone";
            this.ledLeftAntNone.Size = new System.Drawing.Size(20, 20);
            this.ledLeftAntNone.Click += new System.EventHandler(this.ledLeftAntNone_Click);
            this.ledLeftAntNone.LoadingEnd();
            // 
            // ledLeftAntOmni
            // 
            this.ledLeftAntOmni.LoadingBegin();
            this.ledLeftAntOmni.Location = new System.Drawing.Point(10, 26);
            this.ledLeftAntOmni.Name = "ledLeftAntOmni";
            this.ledLeftAntOmni.Size = new System.Drawing.Size(20, 20);
            this.ledLeftAntOmni.Click += new System.EventHandler(this.ledLeftAntOmni_Click);
            this.ledLeftAntOmni.LoadingEnd();
            // 
            // ledLeftAntDDS
            // 
            this.ledLeftAntDDS.LoadingBegin();
            this.ledLeftAntDDS.Location = new System.Drawing.Point(10, 49);
            this.ledLeftAntDDS.Name = "ledLeftAntDDS";
            this.ledLeftAntDDS.Size = new System.Drawing.Size(20, 20);
            this.ledLeftAntDDS.Click += new System.EventHandler(this.ledLeftAntDDS_Click);
            this.ledLeftAntDDS.LoadingEnd();
            // 
            // ledLeftAntDUS
            // 
            this.ledLeftAntDUS.LoadingBegin();
            this.ledLeftAntDUS.Location = new System.Drawing.Point(10, 72);
            this.ledLeftAntDUS.Name = "ledLeftAntDUS";
            this.ledLeftAntDUS.Size = new System.Drawing.Size(20, 20);
            this.ledLeftAntDUS.Click += new System.EventHandler(this.ledLeftAntDUS_Click);
            this.ledLeftAntDUS.LoadingEnd();
            // 
            // panelAntConfig
            // 
            this.panelAntConfig.Controls.Add(this.labelAntConfigNone);
            this.panelAntConfig.Controls.Add(this.labelAntConfigOmni);
            this.panelAntConfig.Controls.Add(this.labelAntConfigDDS);
            this.panelAntConfig.Controls.Add(this.labelAntConfigDUS);
            this.panelAntConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAntConfig.Location = new System.Drawing.Point(55, 36);
            this.panelAntConfig.Name = "panelAntConfig";
            this.panelAntConfig.Size = new System.Drawing.Size(140, 96);
            this.panelAntConfig.TabIndex = 58;
            // 
            // labelAntConfigNone
            // 
            this.labelAntConfigNone.Location = new System.Drawing.Point(4, 6);
            this.labelAntConfigNone.Name = "labelAntConfigNone";
            this.labelAntConfigNone.Size = new System.Drawing.Size(130, 15);
            this.labelAntConfigNone.TabIndex = 59;
            this.labelAntConfigNone.Text = "None";
            // 
            // labelAntConfigOmni
            // 
            this.labelAntConfigOmni.Location = new System.Drawing.Point(4, 29);
            this.labelAntConfigOmni.Name = "labelAntConfigOmni";
            this.labelAntConfigOmni.Size = new System.Drawing.Size(130, 15);
            this.labelAntConfigOmni.TabIndex = 60;
            this.labelAntConfigOmni.Text = "Omni";
            // 
            // labelAntConfigDDS
            // 
            this.labelAntConfigDDS.Location = new System.Drawing.Point(4, 52);
            this.labelAntConfigDDS.Name = "labelAntConfigDDS";
            this.labelAntConfigDDS.Size = new System.Drawing.Size(130, 15);
            this.labelAntConfigDDS.TabIndex = 61;
            this.labelAntConfigDDS.Text = "Directional DS";
            // 
            // labelAntConfigDUS
            // 
            this.labelAntConfigDUS.Location = new System.Drawing.Point(4, 75);
            this.labelAntConfigDUS.Name = "labelAntConfigDUS";
            this.labelAntConfigDUS.Size = new System.Drawing.Size(130, 15);
            this.labelAntConfigDUS.TabIndex = 62;
            this.labelAntConfigDUS.Text = "Directional US";
            // 
            // panelRghtAntConfig
            // 
            this.panelRghtAntConfig.Controls.Add(this.ledRightAntNone);
            this.panelRghtAntConfig.Controls.Add(this.ledRightAntOmni);
            this.panelRghtAntConfig.Controls.Add(this.ledRightAntDDS);
            this.panelRghtAntConfig.Controls.Add(this.ledRightAntDUS);
            this.panelRghtAntConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRghtAntConfig.Location = new System.Drawing.Point(200, 36);
            this.panelRghtAntConfig.Name = "panelRghtAntConfig";
            this.panelRghtAntConfig.Size = new System.Drawing.Size(40, 96);
            this.panelRghtAntConfig.TabIndex = 63;
            // 
            // ledRightAntNone
            // 
            this.ledRightAntNone.LoadingBegin();
            this.ledRightAntNone.Location = new System.Drawing.Point(10, 3);
            this.ledRightAntNone.Name = "ledRightAntNone";
            this.ledRightAntNone.Size = new System.Drawing.Size(20, 20);
            this.ledRightAntNone.Click += new System.EventHandler(this.ledRightAntNone_Click);
            this.ledRightAntNone.LoadingEnd();
            // 
            // ledRightAntOmni
            // 
            this.ledRightAntOmni.LoadingBegin();
            this.ledRightAntOmni.Location = new System.Drawing.Point(10, 26);
            this.ledRightAntOmni.Name = "ledRightAntOmni";
            this.ledRightAntOmni.Size = new System.Drawing.Size(20, 20);
            this.ledRightAntOmni.Click += new System.EventHandler(this.ledRightAntOmni_Click);
            this.ledRightAntOmni.LoadingEnd();
            // 
            // ledRightAntDDS
            // 
            this.ledRightAntDDS.LoadingBegin();
            this.ledRightAntDDS.Location = new System.Drawing.Point(10, 49);
            this.ledRightAntDDS.Name = "ledRightAntDDS";
            this.ledRightAntDDS.Size = new System.Drawing.Size(20, 20);
            this.ledRightAntDDS.Click += new System.EventHandler(this.ledRightAntDDS_Click);
            this.ledRightAntDDS.LoadingEnd();
            // 
            // ledRightAntDUS
            // 
            this.ledRightAntDUS.LoadingBegin();
            this.ledRightAntDUS.Location = new System.Drawing.Point(10, 72);
            this.ledRightAntDUS.Name = "ledRightAntDUS";
            this.ledRightAntDUS.Size = new System.Drawing.Size(20, 20);
            this.ledRightAntDUS.Click += new System.EventHandler(this.ledRightAntDUS_Click);
            this.ledRightAntDUS.LoadingEnd();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPagePER);
            this.tabControl1.Controls.Add(this.tabPageBattery);
            this.tabControl1.Controls.Add(this.tabPageBatterySummary);
            this.tabControl1.Controls.Add(this.tabPageSettings);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Location = new System.Drawing.Point(565, 100);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(430, 645);
            this.tabControl1.TabIndex = 64;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.TabChange);
            // 
            // tabPagePER
            // 
            this.tabPagePER.Controls.Add(this.plotPER);
            this.tabPagePER.Controls.Add(this.plotRSSI);
            this.tabPagePER.Location = new System.Drawing.Point(4, 22);
            this.tabPagePER.Name = "tabPagePER";
            this.tabPagePER.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePER.Size = new System.Drawing.Size(422, 619);
            this.tabPagePER.TabIndex = 65;
            this.tabPagePER.Text = "PER";
            this.tabPagePER.UseVisualStyleBackColor = true;
            // 
            // plotPER
            // 
            this.plotPER.LoadingBegin();
            this.plotPER.BackColor = System.Drawing.Color.MidnightBlue;
            Iocomp.Classes.PlotChannelTrace plotPERChannel1 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotPERChannel2 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotLabelBasic plotPERLabel = new Iocomp.Classes.PlotLabelBasic();
            Iocomp.Classes.PlotXAxis plotPERXAxis = new Iocomp.Classes.PlotXAxis();
            Iocomp.Classes.PlotYAxis plotPERYAxis = new Iocomp.Classes.PlotYAxis();
            plotPERChannel1.Color = System.Drawing.Color.Red;
            plotPERChannel1.Name = "Channel 1";
            plotPERChannel1.RingBufferCount = 51;
            plotPERChannel1.TitleText = "PER";
            plotPERChannel1.Trace.Thickness = 2D;
            this.plotPER.Channels.Add(plotPERChannel1);
            plotPERChannel2.Color = System.Drawing.Color.Lime;
            plotPERChannel2.Name = "Channel 2";
            plotPERChannel2.RingBufferCount = 51;
            plotPERChannel2.TitleText = "Burst";
            plotPERChannel2.Trace.Thickness = 2D;
            this.plotPER.Channels.Add(plotPERChannel2);
            plotPERLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotPERLabel.Name = "Label 1";
            plotPERLabel.Text = "Packet Error Rate";
            this.plotPER.Labels.Add(plotPERLabel);
            this.plotPER.Location = new System.Drawing.Point(3, 3);
            this.plotPER.Name = "plotPER";
            this.plotPER.Size = new System.Drawing.Size(416, 304);
            this.plotPER.TabIndex = 66;
            plotPERXAxis.Name = "X-Axis 1";
            plotPERXAxis.ScaleDisplay.Visible = false;
            plotPERXAxis.ScaleRange.Span = 50D;
            plotPERXAxis.Title.Text = "Elapsed Time";
            this.plotPER.XAxes.Add(plotPERXAxis);
            plotPERYAxis.Name = "Y-Axis 1";
            plotPERYAxis.ScaleDisplay.TextFormatting.UnitsText = "%";
            plotPERYAxis.ScaleRange.Span = 50D;
            plotPERYAxis.Title.Text = "PER";
            this.plotPER.YAxes.Add(plotPERYAxis);
            this.plotPER.LoadingEnd();
            // 
            // plotRSSI
            // 
            this.plotRSSI.LoadingBegin();
            this.plotRSSI.BackColor = System.Drawing.Color.MidnightBlue;
            Iocomp.Classes.PlotChannelTrace plotRSSIChannel1 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotRSSIChannel2 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotLabelBasic plotRSSILabel = new Iocomp.Classes.PlotLabelBasic();
            Iocomp.Classes.PlotXAxis plotRSSIXAxis = new Iocomp.Classes.PlotXAxis();
            Iocomp.Classes.PlotYAxis plotRSSIYAxis = new Iocomp.Classes.PlotYAxis();
            plotRSSIChannel1.Color = System.Drawing.Color.Red;
            plotRSSIChannel1.Name = "Channel 1";
            plotRSSIChannel1.RingBufferCount = 51;
            plotRSSIChannel1.TitleText = "Left";
            plotRSSIChannel1.Trace.Thickness = 2D;
            this.plotRSSI.Channels.Add(plotRSSIChannel1);
            plotRSSIChannel2.Color = System.Drawing.Color.Gold;
            plotRSSIChannel2.Name = "Channel 2";
            plotRSSIChannel2.RingBufferCount = 51;
            plotRSSIChannel2.TitleText = "Right";
            plotRSSIChannel2.Trace.Thickness = 2D;
            this.plotRSSI.Channels.Add(plotRSSIChannel2);
            plotRSSILabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotRSSILabel.Name = "Label 1";
            plotRSSILabel.Text = "RSSI Monitor";
            this.plotRSSI.Labels.Add(plotRSSILabel);
            this.plotRSSI.Location = new System.Drawing.Point(3, 311);
            this.plotRSSI.Name = "plotRSSI";
            this.plotRSSI.Size = new System.Drawing.Size(416, 304);
            this.plotRSSI.TabIndex = 67;
            plotRSSIXAxis.Name = "X-Axis 1";
            plotRSSIXAxis.ScaleDisplay.Visible = false;
            plotRSSIXAxis.ScaleRange.Span = 50D;
            plotRSSIXAxis.Title.Text = "Elapsed Time";
            this.plotRSSI.XAxes.Add(plotRSSIXAxis);
            plotRSSIYAxis.Name = "Y-Axis 1";
            plotRSSIYAxis.ScaleDisplay.TextFormatting.UnitsText = "dbm";
            plotRSSIYAxis.ScaleRange.Min = -100D;
            plotRSSIYAxis.ScaleRange.Span = 100D;
            plotRSSIYAxis.Title.Text = "RSSI";
            this.plotRSSI.YAxes.Add(plotRSSIYAxis);
            this.plotRSSI.LoadingEnd();
            // 
            // tabPageBattery
            // 
            this.tabPageBattery.Controls.Add(this.label19);
            this.tabPageBattery.Controls.Add(this.gaugeAngularVin);
            this.tabPageBattery.Controls.Add(this.label22);
            this.tabPageBattery.Controls.Add(this.gaugeAngularVbat);
            this.tabPageBattery.Controls.Add(this.label23);
            this.tabPageBattery.Controls.Add(this.gaugeAngularIbat);
            this.tabPageBattery.Controls.Add(this.label26);
            this.tabPageBattery.Controls.Add(this.gaugeAngularSOC);
            this.tabPageBattery.Controls.Add(this.labelVin);
            this.tabPageBattery.Controls.Add(this.labelVinVal);
            this.tabPageBattery.Controls.Add(this.labelVout);
            this.tabPageBattery.Controls.Add(this.labelVoutVal);
            this.tabPageBattery.Controls.Add(this.labelIin);
            this.tabPageBattery.Controls.Add(this.labelIinVal);
            this.tabPageBattery.Controls.Add(this.labelIout);
            this.tabPageBattery.Controls.Add(this.labelIoutVal);
            this.tabPageBattery.Controls.Add(this.labelPin);
            this.tabPageBattery.Controls.Add(this.labelPinVal);
            this.tabPageBattery.Controls.Add(this.labelPout);
            this.tabPageBattery.Controls.Add(this.labelPoutVal);
            this.tabPageBattery.Controls.Add(this.labelVbat);
            this.tabPageBattery.Controls.Add(this.labelVbatVal);
            this.tabPageBattery.Controls.Add(this.labelSOC);
            this.tabPageBattery.Controls.Add(this.labelSOCValue);
            this.tabPageBattery.Controls.Add(this.labelIbat);
            this.tabPageBattery.Controls.Add(this.labelIbatVal);
            this.tabPageBattery.Controls.Add(this.label99);
            this.tabPageBattery.Controls.Add(this.labelTabsorbTimerVal);
            this.tabPageBattery.Controls.Add(this.labelPbat);
            this.tabPageBattery.Controls.Add(this.labelPbatVal);
            this.tabPageBattery.Controls.Add(this.labelChargerStatus);
            this.tabPageBattery.Controls.Add(this.labelCstatus);
            this.tabPageBattery.Controls.Add(this.ledChStatOff);
            this.tabPageBattery.Controls.Add(this.label31);
            this.tabPageBattery.Controls.Add(this.ledChStatCC);
            this.tabPageBattery.Controls.Add(this.label28);
            this.tabPageBattery.Controls.Add(this.ledChStatCV);
            this.tabPageBattery.Controls.Add(this.label32);
            this.tabPageBattery.Controls.Add(this.ledChStatUVCL);
            this.tabPageBattery.Controls.Add(this.labelledChStatUVCL);
            this.tabPageBattery.Controls.Add(this.labelChargerState);
            this.tabPageBattery.Controls.Add(this.labelCState);
            this.tabPageBattery.Controls.Add(this.ledChgStCVCC);
            this.tabPageBattery.Controls.Add(this.label30);
            this.tabPageBattery.Controls.Add(this.ledChgStAbs);
            this.tabPageBattery.Controls.Add(this.labelledChgAbs);
            this.tabPageBattery.Controls.Add(this.ledChgStSuspended);
            this.tabPageBattery.Controls.Add(this.label29);
            this.tabPageBattery.Controls.Add(this.label33);
            this.tabPageBattery.Controls.Add(this.labelConfigBits);
            this.tabPageBattery.Location = new System.Drawing.Point(4, 22);
            this.tabPageBattery.Name = "tabPageBattery";
            this.tabPageBattery.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBattery.Size = new System.Drawing.Size(422, 619);
            this.tabPageBattery.TabIndex = 68;
            this.tabPageBattery.Text = "Battery";
            this.tabPageBattery.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(120, 15);
            this.label19.TabIndex = 69;
            this.label19.Text = "Vin (V)";
            // 
            // gaugeAngularVin
            // 
            this.gaugeAngularVin.LoadingBegin();
            this.gaugeAngularVin.Location = new System.Drawing.Point(10, 22);
            this.gaugeAngularVin.Name = "gaugeAngularVin";
            this.gaugeAngularVin.ScaleRange.Min = 0D;
            this.gaugeAngularVin.ScaleRange.Span = 50D;
            this.gaugeAngularVin.Size = new System.Drawing.Size(120, 120);
            this.gaugeAngularVin.LoadingEnd();
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(145, 5);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(120, 15);
            this.label22.TabIndex = 70;
            this.label22.Text = "Vbat (V)";
            // 
            // gaugeAngularVbat
            // 
            this.gaugeAngularVbat.LoadingBegin();
            this.gaugeAngularVbat.Location = new System.Drawing.Point(145, 22);
            this.gaugeAngularVbat.Name = "gaugeAngularVbat";
            this.gaugeAngularVbat.ScaleRange.Min = 0D;
            this.gaugeAngularVbat.ScaleRange.Span = 30D;
            this.gaugeAngularVbat.Size = new System.Drawing.Size(120, 120);
            this.gaugeAngularVbat.LoadingEnd();
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(280, 5);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(120, 15);
            this.label23.TabIndex = 71;
            this.label23.Text = "Ibat (A)";
            // 
            // gaugeAngularIbat
            // 
            this.gaugeAngularIbat.LoadingBegin();
            this.gaugeAngularIbat.Location = new System.Drawing.Point(280, 22);
            this.gaugeAngularIbat.Name = "gaugeAngularIbat";
            this.gaugeAngularIbat.ScaleRange.Min = -5D;
            this.gaugeAngularIbat.ScaleRange.Span = 10D;
            this.gaugeAngularIbat.Size = new System.Drawing.Size(120, 120);
            this.gaugeAngularIbat.LoadingEnd();
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 150);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(120, 15);
            this.label26.TabIndex = 72;
            this.label26.Text = "State of Charge";
            // 
            // gaugeAngularSOC
            // 
            this.gaugeAngularSOC.LoadingBegin();
            this.gaugeAngularSOC.Location = new System.Drawing.Point(10, 167);
            this.gaugeAngularSOC.Name = "gaugeAngularSOC";
            this.gaugeAngularSOC.ScaleRange.Min = 0D;
            this.gaugeAngularSOC.ScaleRange.Span = 100D;
            this.gaugeAngularSOC.Size = new System.Drawing.Size(120, 120);
            this.gaugeAngularSOC.LoadingEnd();
            // 
            // labelVin
            // 
            this.labelVin.Location = new System.Drawing.Point(145, 167);
            this.labelVin.Name = "labelVin";
            this.labelVin.Size = new System.Drawing.Size(45, 15);
            this.labelVin.TabIndex = 73;
            this.labelVin.Text = "Vin";
            // 
            // labelVinVal
            // 
            this.labelVinVal.Location = new System.Drawing.Point(192, 167);
            this.labelVinVal.Name = "labelVinVal";
            this.labelVinVal.Size = new System.Drawing.Size(70, 15);
            this.labelVinVal.TabIndex = 74;
            this.labelVinVal.Text = "0";
            // 
            // labelVout
            // 
            this.labelVout.Location = new System.Drawing.Point(270, 167);
            this.labelVout.Name = "labelVout";
            this.labelVout.Size = new System.Drawing.Size(55, 15);
            this.labelVout.TabIndex = 75;
            this.labelVout.Text = "Vout";
            // 
            // labelVoutVal
            // 
            this.labelVoutVal.Location = new System.Drawing.Point(327, 167);
            this.labelVoutVal.Name = "labelVoutVal";
            this.labelVoutVal.Size = new System.Drawing.Size(70, 15);
            this.labelVoutVal.TabIndex = 76;
            this.labelVoutVal.Text = "0";
            // 
            // labelIin
            // 
            this.labelIin.Location = new System.Drawing.Point(145, 187);
            this.labelIin.Name = "labelIin";
            this.labelIin.Size = new System.Drawing.Size(45, 15);
            this.labelIin.TabIndex = 77;
            this.labelIin.Text = "Iin";
            // 
            // labelIinVal
            // 
            this.labelIinVal.Location = new System.Drawing.Point(192, 187);
            this.labelIinVal.Name = "labelIinVal";
            this.labelIinVal.Size = new System.Drawing.Size(70, 15);
            this.labelIinVal.TabIndex = 78;
            this.labelIinVal.Text = "0";
            // 
            // labelIout
            // 
            this.labelIout.Location = new System.Drawing.Point(270, 187);
            this.labelIout.Name = "labelIout";
            this.labelIout.Size = new System.Drawing.Size(55, 15);
            this.labelIout.TabIndex = 79;
            this.labelIout.Text = "Iout";
            // 
            // labelIoutVal
            // 
            this.labelIoutVal.Location = new System.Drawing.Point(327, 187);
            this.labelIoutVal.Name = "labelIoutVal";
            this.labelIoutVal.Size = new System.Drawing.Size(70, 15);
            this.labelIoutVal.TabIndex = 80;
            this.labelIoutVal.Text = "0";
            // 
            // labelPin
            // 
            this.labelPin.Location = new System.Drawing.Point(145, 207);
            this.labelPin.Name = "labelPin";
            this.labelPin.Size = new System.Drawing.Size(45, 15);
            this.labelPin.TabIndex = 81;
            this.labelPin.Text = "Pin";
            // 
            // labelPinVal
            // 
            this.labelPinVal.Location = new System.Drawing.Point(192, 207);
            this.labelPinVal.Name = "labelPinVal";
            this.labelPinVal.Size = new System.Drawing.Size(70, 15);
            this.labelPinVal.TabIndex = 82;
            this.labelPinVal.Text = "0";
            // 
            // labelPout
            // 
            this.labelPout.Location = new System.Drawing.Point(270, 207);
            this.labelPout.Name = "labelPout";
            this.labelPout.Size = new System.Drawing.Size(55, 15);
            this.labelPout.TabIndex = 83;
            this.labelPout.Text = "Pout";
            // 
            // labelPoutVal
            // 
            this.labelPoutVal.Location = new System.Drawing.Point(327, 207);
            this.labelPoutVal.Name = "labelPoutVal";
            this.labelPoutVal.Size = new System.Drawing.Size(70, 15);
            this.labelPoutVal.TabIndex = 84;
            this.labelPoutVal.Text = "0";
            // 
            // labelVbat
            // 
            this.labelVbat.Location = new System.Drawing.Point(145, 232);
            this.labelVbat.Name = "labelVbat";
            this.labelVbat.Size = new System.Drawing.Size(45, 15);
            this.labelVbat.TabIndex = 85;
            this.labelVbat.Text = "Vbat";
            // 
            // labelVbatVal
            // 
            this.labelVbatVal.Location = new System.Drawing.Point(192, 232);
            this.labelVbatVal.Name = "labelVbatVal";
            this.labelVbatVal.Size = new System.Drawing.Size(70, 15);
            this.labelVbatVal.TabIndex = 86;
            this.labelVbatVal.Text = "0";
            // 
            // labelSOC
            // 
            this.labelSOC.Location = new System.Drawing.Point(270, 232);
            this.labelSOC.Name = "labelSOC";
            this.labelSOC.Size = new System.Drawing.Size(55, 15);
            this.labelSOC.TabIndex = 87;
            this.labelSOC.Text = "SOC";
            // 
            // labelSOCValue
            // 
            this.labelSOCValue.Location = new System.Drawing.Point(327, 232);
            this.labelSOCValue.Name = "labelSOCValue";
            this.labelSOCValue.Size = new System.Drawing.Size(70, 15);
            this.labelSOCValue.TabIndex = 88;
            this.labelSOCValue.Text = "0";
            // 
            // labelIbat
            // 
            this.labelIbat.Location = new System.Drawing.Point(145, 252);
            this.labelIbat.Name = "labelIbat";
            this.labelIbat.Size = new System.Drawing.Size(45, 15);
            this.labelIbat.TabIndex = 89;
            this.labelIbat.Text = "Ibat";
            // 
            // labelIbatVal
            // 
            this.labelIbatVal.Location = new System.Drawing.Point(192, 252);
            this.labelIbatVal.Name = "labelIbatVal";
            this.labelIbatVal.Size = new System.Drawing.Size(70, 15);
            this.labelIbatVal.TabIndex = 90;
            this.labelIbatVal.Text = "0";
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(270, 252);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(55, 15);
            this.label99.TabIndex = 91;
            this.label99.Text = "Tabsorb";
            // 
            // labelTabsorbTimerVal
            // 
            this.labelTabsorbTimerVal.Location = new System.Drawing.Point(327, 252);
            this.labelTabsorbTimerVal.Name = "labelTabsorbTimerVal";
            this.labelTabsorbTimerVal.Size = new System.Drawing.Size(70, 15);
            this.labelTabsorbTimerVal.TabIndex = 92;
            this.labelTabsorbTimerVal.Text = "0";
            // 
            // labelPbat
            // 
            this.labelPbat.Location = new System.Drawing.Point(145, 272);
            this.labelPbat.Name = "labelPbat";
            this.labelPbat.Size = new System.Drawing.Size(45, 15);
            this.labelPbat.TabIndex = 93;
            this.labelPbat.Text = "Pbat";
            // 
            // labelPbatVal
            // 
            this.labelPbatVal.Location = new System.Drawing.Point(192, 272);
            this.labelPbatVal.Name = "labelPbatVal";
            this.labelPbatVal.Size = new System.Drawing.Size(70, 15);
            this.labelPbatVal.TabIndex = 94;
            this.labelPbatVal.Text = "0";
            // 
            // labelChargerStatus
            // 
            this.labelChargerStatus.Location = new System.Drawing.Point(10, 305);
            this.labelChargerStatus.Name = "labelChargerStatus";
            this.labelChargerStatus.Size = new System.Drawing.Size(95, 15);
            this.labelChargerStatus.TabIndex = 95;
            this.labelChargerStatus.Text = "Charger Status:";
            // 
            // labelCstatus
            // 
            this.labelCstatus.Location = new System.Drawing.Point(110, 305);
            this.labelCstatus.Name = "labelCstatus";
            this.labelCstatus.Size = new System.Drawing.Size(60, 15);
            this.labelCstatus.TabIndex = 96;
            this.labelCstatus.Text = "0";
            // 
            // ledChStatOff
            // 
            this.ledChStatOff.LoadingBegin();
            this.ledChStatOff.Location = new System.Drawing.Point(10, 325);
            this.ledChStatOff.Name = "ledChStatOff";
            this.ledChStatOff.Size = new System.Drawing.Size(20, 20);
            this.ledChStatOff.LoadingEnd();
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(33, 328);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(45, 15);
            this.label31.TabIndex = 97;
            this.label31.Text = "Off";
            // 
            // ledChStatCC
            // 
            this.ledChStatCC.LoadingBegin();
            this.ledChStatCC.Location = new System.Drawing.Point(85, 325);
            this.ledChStatCC.Name = "ledChStatCC";
            this.ledChStatCC.Size = new System.Drawing.Size(20, 20);
            this.ledChStatCC.LoadingEnd();
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(108, 328);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(45, 15);
            this.label28.TabIndex = 98;
            this.label28.Text = "CC";
            // 
            // ledChStatCV
            // 
            this.ledChStatCV.LoadingBegin();
            this.ledChStatCV.Location = new System.Drawing.Point(160, 325);
            this.ledChStatCV.Name = "ledChStatCV";
            this.ledChStatCV.Size = new System.Drawing.Size(20, 20);
            this.ledChStatCV.LoadingEnd();
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(183, 328);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(45, 15);
            this.label32.TabIndex = 99;
            this.label32.Text = "CV";
            // 
            // ledChStatUVCL
            // 
            this.ledChStatUVCL.LoadingBegin();
            this.ledChStatUVCL.Location = new System.Drawing.Point(235, 325);
            this.ledChStatUVCL.Name = "ledChStatUVCL";
            this.ledChStatUVCL.Size = new System.Drawing.Size(20, 20);
            this.ledChStatUVCL.LoadingEnd();
            // 
            // labelledChStatUVCL
            // 
            this.labelledChStatUVCL.Location = new System.Drawing.Point(258, 328);
            this.labelledChStatUVCL.Name = "labelledChStatUVCL";
            this.labelledChStatUVCL.Size = new System.Drawing.Size(45, 15);
            this.labelledChStatUVCL.TabIndex = 100;
            this.labelledChStatUVCL.Text = "UVCL";
            // 
            // labelChargerState
            // 
            this.labelChargerState.Location = new System.Drawing.Point(10, 360);
            this.labelChargerState.Name = "labelChargerState";
            this.labelChargerState.Size = new System.Drawing.Size(95, 15);
            this.labelChargerState.TabIndex = 101;
            this.labelChargerState.Text = "Charger State:";
            // 
            // labelCState
            // 
            this.labelCState.Location = new System.Drawing.Point(110, 360);
            this.labelCState.Name = "labelCState";
            this.labelCState.Size = new System.Drawing.Size(60, 15);
            this.labelCState.TabIndex = 102;
            this.labelCState.Text = "0";
            // 
            // ledChgStCVCC
            // 
            this.ledChgStCVCC.LoadingBegin();
            this.ledChgStCVCC.Location = new System.Drawing.Point(10, 380);
            this.ledChgStCVCC.Name = "ledChgStCVCC";
            this.ledChgStCVCC.Size = new System.Drawing.Size(20, 20);
            this.ledChgStCVCC.LoadingEnd();
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(33, 383);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(45, 15);
            this.label30.TabIndex = 103;
            this.label30.Text = "CV/CC";
            // 
            // ledChgStAbs
            // 
            this.ledChgStAbs.LoadingBegin();
            this.ledChgStAbs.Location = new System.Drawing.Point(85, 380);
            this.ledChgStAbs.Name = "ledChgStAbs";
            this.ledChgStAbs.Size = new System.Drawing.Size(20, 20);
            this.ledChgStAbs.LoadingEnd();
            // 
            // labelledChgAbs
            // 
            this.labelledChgAbs.Location = new System.Drawing.Point(108, 383);
            this.labelledChgAbs.Name = "labelledChgAbs";
            this.labelledChgAbs.Size = new System.Drawing.Size(55, 15);
            this.labelledChgAbs.TabIndex = 104;
            this.labelledChgAbs.Text = "Absorb";
            // 
            // ledChgStSuspended
            // 
            this.ledChgStSuspended.LoadingBegin();
            this.ledChgStSuspended.Location = new System.Drawing.Point(170, 380);
            this.ledChgStSuspended.Name = "ledChgStSuspended";
            this.ledChgStSuspended.Size = new System.Drawing.Size(20, 20);
            this.ledChgStSuspended.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ledChgStSuspended_MouseClick);
            this.ledChgStSuspended.LoadingEnd();
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(193, 383);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(180, 15);
            this.label29.TabIndex = 105;
            this.label29.Text = "Suspended (click to toggle)";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 415);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(75, 15);
            this.label33.TabIndex = 106;
            this.label33.Text = "Config Bits:";
            // 
            // labelConfigBits
            // 
            this.labelConfigBits.Location = new System.Drawing.Point(90, 415);
            this.labelConfigBits.Name = "labelConfigBits";
            this.labelConfigBits.Size = new System.Drawing.Size(120, 15);
            this.labelConfigBits.TabIndex = 107;
            this.labelConfigBits.Text = "0";
            // 
            // tabPageBatterySummary
            // 
            this.tabPageBatterySummary.Controls.Add(this.label34);
            this.tabPageBatterySummary.Controls.Add(this.gaugeAngularStateOfCharge);
            this.tabPageBatterySummary.Controls.Add(this.labelStateOfCharge);
            this.tabPageBatterySummary.Controls.Add(this.label35);
            this.tabPageBatterySummary.Controls.Add(this.pictureBoxSun);
            this.tabPageBatterySummary.Controls.Add(this.label36);
            this.tabPageBatterySummary.Controls.Add(this.labelbattery_count);
            this.tabPageBatterySummary.Controls.Add(this.textBoxBatteryCount);
            this.tabPageBatterySummary.Controls.Add(this.buttonBatteryCount);
            this.tabPageBatterySummary.Controls.Add(this.labelChargeCurrent);
            this.tabPageBatterySummary.Controls.Add(this.textBoxChargeCurrent);
            this.tabPageBatterySummary.Controls.Add(this.buttonChargeCurrent);
            this.tabPageBatterySummary.Location = new System.Drawing.Point(4, 22);
            this.tabPageBatterySummary.Name = "tabPageBatterySummary";
            this.tabPageBatterySummary.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBatterySummary.Size = new System.Drawing.Size(422, 619);
            this.tabPageBatterySummary.TabIndex = 108;
            this.tabPageBatterySummary.Text = "Battery Summary";
            this.tabPageBatterySummary.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(10, 10);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(180, 15);
            this.label34.TabIndex = 109;
            this.label34.Text = "State of Charge";
            // 
            // gaugeAngularStateOfCharge
            // 
            this.gaugeAngularStateOfCharge.LoadingBegin();
            this.gaugeAngularStateOfCharge.Location = new System.Drawing.Point(10, 28);
            this.gaugeAngularStateOfCharge.Name = "gaugeAngularStateOfCharge";
            this.gaugeAngularStateOfCharge.ScaleRange.Min = 0D;
            this.gaugeAngularStateOfCharge.ScaleRange.Span = 100D;
            this.gaugeAngularStateOfCharge.Size = new System.Drawing.Size(180, 180);
            this.gaugeAngularStateOfCharge.LoadingEnd();
            // 
            // labelStateOfCharge
            // 
            this.labelStateOfCharge.Location = new System.Drawing.Point(75, 212);
            this.labelStateOfCharge.Name = "labelStateOfCharge";
            this.labelStateOfCharge.Size = new System.Drawing.Size(60, 15);
            this.labelStateOfCharge.TabIndex = 110;
            this.labelStateOfCharge.Text = "0%";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(220, 10);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(100, 15);
            this.label35.TabIndex = 111;
            this.label35.Text = "Solar Power";
            // 
            // pictureBoxSun
            // 
            this.pictureBoxSun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxSun.Location = new System.Drawing.Point(220, 28);
            this.pictureBoxSun.Name = "pictureBoxSun";
            this.pictureBoxSun.Size = new System.Drawing.Size(100, 60);
            this.pictureBoxSun.TabIndex = 112;
            this.pictureBoxSun.TabStop = false;
            this.pictureBoxSun.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxSun_Paint);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 250);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(90, 15);
            this.label36.TabIndex = 113;
            this.label36.Text = "Battery Count:";
            // 
            // labelbattery_count
            // 
            this.labelbattery_count.Location = new System.Drawing.Point(105, 250);
            this.labelbattery_count.Name = "labelbattery_count";
            this.labelbattery_count.Size = new System.Drawing.Size(45, 15);
            this.labelbattery_count.TabIndex = 114;
            this.labelbattery_count.Text = "0";
            // 
            // textBoxBatteryCount
            // 
            this.textBoxBatteryCount.Location = new System.Drawing.Point(155, 247);
            this.textBoxBatteryCount.Name = "textBoxBatteryCount";
            this.textBoxBatteryCount.Size = new System.Drawing.Size(50, 20);
            this.textBoxBatteryCount.TabIndex = 115;
            // 
            // buttonBatteryCount
            // 
            this.buttonBatteryCount.Location = new System.Drawing.Point(210, 245);
            this.buttonBatteryCount.Name = "buttonBatteryCount";
            this.buttonBatteryCount.Size = new System.Drawing.Size(80, 23);
            this.buttonBatteryCount.TabIndex = 116;
            this.buttonBatteryCount.Text = "Set Count";
            this.buttonBatteryCount.UseVisualStyleBackColor = true;
            this.buttonBatteryCount.Click += new System.EventHandler(this.buttonBatteryCount_Click);
            // 
            // labelChargeCurrent
            // 
            this.labelChargeCurrent.Location = new System.Drawing.Point(105, 280);
            this.labelChargeCurrent.Name = "labelChargeCurrent";
            this.labelChargeCurrent.Size = new System.Drawing.Size(45, 15);
            this.labelChargeCurrent.TabIndex = 117;
            this.labelChargeCurrent.Text = "0.1A";
            // 
            // textBoxChargeCurrent
            // 
            this.textBoxChargeCurrent.Location = new System.Drawing.Point(155, 277);
            this.textBoxChargeCurrent.Name = "textBoxChargeCurrent";
            this.textBoxChargeCurrent.Size = new System.Drawing.Size(50, 20);
            this.textBoxChargeCurrent.TabIndex = 118;
            // 
            // buttonChargeCurrent
            // 
            this.buttonChargeCurrent.Location = new System.Drawing.Point(210, 275);
            this.buttonChargeCurrent.Name = "buttonChargeCurrent";
            this.buttonChargeCurrent.Size = new System.Drawing.Size(110, 23);
            this.buttonChargeCurrent.TabIndex = 119;
            this.buttonChargeCurrent.Text = "Set Current (A)";
            this.buttonChargeCurrent.UseVisualStyleBackColor = true;
            this.buttonChargeCurrent.Click += new System.EventHandler(this.buttonChargeCurrent_Click);
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.groupBoxLogging);
            this.tabPageSettings.Controls.Add(this.label38);
            this.tabPageSettings.Controls.Add(this.ledDMTEnable);
            this.tabPageSettings.Controls.Add(this.buttonSleep);
            this.tabPageSettings.Controls.Add(this.buttonSelectFirmwareFile);
            this.tabPageSettings.Controls.Add(this.ledFOTAFileValid);
            this.tabPageSettings.Controls.Add(this.buttonProgramFirmware);
            this.tabPageSettings.Controls.Add(this.progressBarFOTA);
            this.tabPageSettings.Controls.Add(this.buttonALO);
            this.tabPageSettings.Controls.Add(this.buttonALO_RescanReq);
            this.tabPageSettings.Controls.Add(this.textBoxALOthresholdSet);
            this.tabPageSettings.Controls.Add(this.buttonTXPRB);
            this.tabPageSettings.Controls.Add(this.buttonBassBoost);
            this.tabPageSettings.Controls.Add(this.buttonFEMGain);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(422, 619);
            this.tabPageSettings.TabIndex = 120;
            this.tabPageSettings.Text = "Settings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // groupBoxLogging
            // 
            this.groupBoxLogging.Controls.Add(this.checkBoxLogTelemetry);
            this.groupBoxLogging.Controls.Add(this.checkBoxTempLog);
            this.groupBoxLogging.Controls.Add(this.checkBoxPERLog);
            this.groupBoxLogging.Location = new System.Drawing.Point(10, 10);
            this.groupBoxLogging.Name = "groupBoxLogging";
            this.groupBoxLogging.Size = new System.Drawing.Size(250, 100);
            this.groupBoxLogging.TabIndex = 121;
            this.groupBoxLogging.TabStop = false;
            this.groupBoxLogging.Text = "Logging";
            // 
            // checkBoxLogTelemetry
            // 
            this.checkBoxLogTelemetry.Location = new System.Drawing.Point(10, 20);
            this.checkBoxLogTelemetry.Name = "checkBoxLogTelemetry";
            this.checkBoxLogTelemetry.Size = new System.Drawing.Size(200, 20);
            this.checkBoxLogTelemetry.TabIndex = 122;
            this.checkBoxLogTelemetry.Text = "Log Telemetry";
            this.checkBoxLogTelemetry.UseVisualStyleBackColor = true;
            this.checkBoxLogTelemetry.Click += new System.EventHandler(this.checkBoxLogTelemetry_Click);
            // 
            // checkBoxTempLog
            // 
            this.checkBoxTempLog.Location = new System.Drawing.Point(10, 45);
            this.checkBoxTempLog.Name = "checkBoxTempLog";
            this.checkBoxTempLog.Size = new System.Drawing.Size(200, 20);
            this.checkBoxTempLog.TabIndex = 123;
            this.checkBoxTempLog.Text = "Log Temperature";
            this.checkBoxTempLog.UseVisualStyleBackColor = true;
            this.checkBoxTempLog.Click += new System.EventHandler(this.checkBoxTempLog_Click);
            // 
            // checkBoxPERLog
            // 
            this.checkBoxPERLog.Location = new System.Drawing.Point(10, 70);
            this.checkBoxPERLog.Name = "checkBoxPERLog";
            this.checkBoxPERLog.Size = new System.Drawing.Size(200, 20);
            this.checkBoxPERLog.TabIndex = 124;
            this.checkBoxPERLog.Text = "Log PER";
            this.checkBoxPERLog.UseVisualStyleBackColor = true;
            this.checkBoxPERLog.Click += new System.EventHandler(this.checkBoxPERLog_Click);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(10, 125);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(140, 15);
            this.label38.TabIndex = 125;
            this.label38.Text = "DMT Enable (click LED)";
            // 
            // ledDMTEnable
            // 
            this.ledDMTEnable.LoadingBegin();
            this.ledDMTEnable.Location = new System.Drawing.Point(155, 122);
            this.ledDMTEnable.Name = "ledDMTEnable";
            this.ledDMTEnable.Size = new System.Drawing.Size(20, 20);
            this.ledDMTEnable.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ledDMTEnable_MouseClick);
            this.ledDMTEnable.LoadingEnd();
            // 
            // buttonSleep
            // 
            this.buttonSleep.Location = new System.Drawing.Point(10, 155);
            this.buttonSleep.Name = "buttonSleep";
            this.buttonSleep.Size = new System.Drawing.Size(100, 25);
            this.buttonSleep.TabIndex = 126;
            this.buttonSleep.Text = "Idle";
            this.buttonSleep.UseVisualStyleBackColor = true;
            this.buttonSleep.Click += new System.EventHandler(this.buttonSleep_Click);
            // 
            // buttonSelectFirmwareFile
            // 
            this.buttonSelectFirmwareFile.Location = new System.Drawing.Point(10, 200);
            this.buttonSelectFirmwareFile.Name = "buttonSelectFirmwareFile";
            this.buttonSelectFirmwareFile.Size = new System.Drawing.Size(120, 25);
            this.buttonSelectFirmwareFile.TabIndex = 127;
            this.buttonSelectFirmwareFile.Text = "Load Firmware";
            this.buttonSelectFirmwareFile.UseVisualStyleBackColor = true;
            this.buttonSelectFirmwareFile.Click += new System.EventHandler(this.buttonLoadFirmware_Click);
            // 
            // ledFOTAFileValid
            // 
            this.ledFOTAFileValid.LoadingBegin();
            this.ledFOTAFileValid.Indicator.ColorActive = System.Drawing.Color.Green;
            this.ledFOTAFileValid.Location = new System.Drawing.Point(140, 202);
            this.ledFOTAFileValid.Name = "ledFOTAFileValid";
            this.ledFOTAFileValid.Size = new System.Drawing.Size(20, 20);
            this.ledFOTAFileValid.LoadingEnd();
            // 
            // buttonProgramFirmware
            // 
            this.buttonProgramFirmware.Location = new System.Drawing.Point(170, 200);
            this.buttonProgramFirmware.Name = "buttonProgramFirmware";
            this.buttonProgramFirmware.Enabled = false;
            this.buttonProgramFirmware.Size = new System.Drawing.Size(200, 25);
            this.buttonProgramFirmware.TabIndex = 128;
            this.buttonProgramFirmware.Text = "Program Firmware";
            this.buttonProgramFirmware.UseVisualStyleBackColor = true;
            this.buttonProgramFirmware.Click += new System.EventHandler(this.buttonProgramFirmware_Click);
            // 
            // progressBarFOTA
            // 
            this.progressBarFOTA.Location = new System.Drawing.Point(10, 235);
            this.progressBarFOTA.Name = "progressBarFOTA";
            this.progressBarFOTA.Size = new System.Drawing.Size(360, 20);
            this.progressBarFOTA.TabIndex = 129;
            // 
            // buttonALO
            // 
            this.buttonALO.Location = new System.Drawing.Point(10, 270);
            this.buttonALO.Name = "buttonALO";
            this.buttonALO.Size = new System.Drawing.Size(100, 25);
            this.buttonALO.Text = "ALO";
            this.buttonALO.UseVisualStyleBackColor = true;
            this.buttonALO.Click += new System.EventHandler(this.buttonALO_Click);
            // 
            // buttonALO_RescanReq
            // 
            this.buttonALO_RescanReq.Location = new System.Drawing.Point(120, 270);
            this.buttonALO_RescanReq.Name = "buttonALO_RescanReq";
            this.buttonALO_RescanReq.Size = new System.Drawing.Size(120, 25);
            this.buttonALO_RescanReq.Text = "ALO Rescan";
            this.buttonALO_RescanReq.UseVisualStyleBackColor = true;
            this.buttonALO_RescanReq.Click += new System.EventHandler(this.buttonALO_RescanReq_Click);
            // 
            // textBoxALOthresholdSet
            // 
            this.textBoxALOthresholdSet.Location = new System.Drawing.Point(250, 272);
            this.textBoxALOthresholdSet.Name = "textBoxALOthresholdSet";
            this.textBoxALOthresholdSet.Size = new System.Drawing.Size(60, 20);
            this.textBoxALOthresholdSet.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxALOthresholdSet_Validating);
            this.textBoxALOthresholdSet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxALOthresholdSet_KeyDown);
            // 
            // buttonTXPRB
            // 
            this.buttonTXPRB.Location = new System.Drawing.Point(10, 305);
            this.buttonTXPRB.Name = "buttonTXPRB";
            this.buttonTXPRB.Size = new System.Drawing.Size(100, 25);
            this.buttonTXPRB.Text = "TX PRBS";
            this.buttonTXPRB.UseVisualStyleBackColor = true;
            this.buttonTXPRB.Click += new System.EventHandler(this.buttonTXPRB_Click);
            // 
            // buttonBassBoost
            // 
            this.buttonBassBoost.Location = new System.Drawing.Point(120, 305);
            this.buttonBassBoost.Name = "buttonBassBoost";
            this.buttonBassBoost.Size = new System.Drawing.Size(120, 25);
            this.buttonBassBoost.Text = "Bass Boost";
            this.buttonBassBoost.UseVisualStyleBackColor = true;
            this.buttonBassBoost.Click += new System.EventHandler(this.buttonBassBoost_Click);
            // 
            // buttonFEMGain
            // 
            this.buttonFEMGain.Location = new System.Drawing.Point(250, 305);
            this.buttonFEMGain.Name = "buttonFEMGain";
            this.buttonFEMGain.Size = new System.Drawing.Size(100, 25);
            this.buttonFEMGain.Text = "FEM Gain";
            this.buttonFEMGain.UseVisualStyleBackColor = true;
            this.buttonFEMGain.Click += new System.EventHandler(this.buttonFEMGain_Click);
            // 
            // RelayMonitorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 750);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBoxAudio);
            this.Controls.Add(this.groupBoxTransmit);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBoxReceive);
            this.Controls.Add(this.groupBoxAntConfig);
            this.Controls.Add(this.tabControl1);
            this.Name = "RelayMonitorForm";
            this.Text = "Relay Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.relay_monitor_window_FormClosing);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxAudio.ResumeLayout(false);
            this.groupBoxAudio.PerformLayout();
            this.groupBoxTransmit.ResumeLayout(false);
            this.groupBoxTransmit.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBoxReceive.ResumeLayout(false);
            this.groupBoxReceive.PerformLayout();
            this.groupBoxAntConfig.ResumeLayout(false);
            this.groupBoxAntConfig.PerformLayout();
            this.panelLeftAntConfig.ResumeLayout(false);
            this.panelLeftAntConfig.PerformLayout();
            this.panelAntConfig.ResumeLayout(false);
            this.panelAntConfig.PerformLayout();
            this.panelRghtAntConfig.ResumeLayout(false);
            this.panelRghtAntConfig.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPagePER.ResumeLayout(false);
            this.tabPagePER.PerformLayout();
            this.tabPageBattery.ResumeLayout(false);
            this.tabPageBattery.PerformLayout();
            this.tabPageBatterySummary.ResumeLayout(false);
            this.tabPageBatterySummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSun)).EndInit();
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            this.groupBoxLogging.ResumeLayout(false);
            this.groupBoxLogging.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
