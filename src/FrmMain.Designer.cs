using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Threading;
using System.Windows;

using System.Net.NetworkInformation;
using System.Net.Sockets;


using FTD2XX_NET;            // FTDI FT232R Driver USB Library
using Iocomp.Classes;
using Iocomp.Types;
using AxWMPLib;          // Windows Media Player API
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.CompilerServices;


using System.Net.Cache;

using Northwoods.Go;     // For map and tree-view drawing
using Northwoods.Go.Layout; // For automatic map layout
using System.Runtime.Serialization.Formatters.Binary;
using System.CodeDom;

namespace BriveNia
{
    partial class FrmMain : IFormAdministrator
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerPollDeviceTimer = new System.Windows.Forms.Timer(this.components);
            this.MainTabs = new System.Windows.Forms.TabControl();
            this.MasterMode = new System.Windows.Forms.TabPage();
            this.tabControlMasterMode = new System.Windows.Forms.TabControl();
            this.MasterMap = new System.Windows.Forms.TabPage();
            this.groupBoxUSBConnection = new System.Windows.Forms.GroupBox();
            this.label1ODUConnection = new System.Windows.Forms.Label();
            this.label1IDUCon = new System.Windows.Forms.Label();
            this.ledODU = new Iocomp.Instrumentation.Standard.Led();
            this.ledIDU = new Iocomp.Instrumentation.Standard.Led();
            this.labelPollIntervalValue = new System.Windows.Forms.Label();
            this.PER_CMD = new System.Windows.Forms.TabControl();
            this.PER = new System.Windows.Forms.TabPage();
            this.plotMasterPER = new Iocomp.Instrumentation.Plotting.Plot();
            this.CMD = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.label144 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.buttonAudioThresh = new System.Windows.Forms.Button();
            this.textBoxAudioDetThresh = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.buttonIAMPGainSend = new System.Windows.Forms.Button();
            this.textBoxIAMPGain = new System.Windows.Forms.TextBox();
            this.labelIAMPGain = new System.Windows.Forms.Label();
            this.labelNMSVersion = new System.Windows.Forms.Label();
            this.myView = new Northwoods.Go.GoView();
            this.plotMasterRSSI = new Iocomp.Instrumentation.Plotting.Plot();
            this.switchLedAutoSleep = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.labelBootVer = new System.Windows.Forms.Label();
            this.labelFOTAFileLoadedMaster = new Iocomp.Instrumentation.Standard.Label();
            this.labelMSPFWVER = new System.Windows.Forms.Label();
            this.switchLedNetMute = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.ledMasterAlarmPending = new Iocomp.Instrumentation.Standard.Led();
            this.labelAlarmPendingTimer = new System.Windows.Forms.Label();
            this.labelAlarmPending = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ledTXDiversity = new Iocomp.Instrumentation.Standard.Led();
            this.buttonTXDiversity = new System.Windows.Forms.Button();
            this.buttonTxCh2UpMaster = new System.Windows.Forms.Button();
            this.buttonTxCh2DnMaster = new System.Windows.Forms.Button();
            this.sevenSegmentIntegerTxCh2Master = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.buttonUCCChanUP = new System.Windows.Forms.Button();
            this.buttonUCCChanDN = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.radioButtonAutoChanSel = new System.Windows.Forms.RadioButton();
            this.radioButtonManualChanSel = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.sevenSegmentIntegerUCC_master = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.label22 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.buttonTxCh1UpMaster = new System.Windows.Forms.Button();
            this.sevenSegmentIntegerTxCh1Master = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.buttonTxCh1DnMaster = new System.Windows.Forms.Button();
            this.buttonPAPowUpMaster = new System.Windows.Forms.Button();
            this.buttonPAPowDnMaster = new System.Windows.Forms.Button();
            this.sevenSegmentIntegerPAPowMaster = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.labelGUIDMaster = new System.Windows.Forms.Label();
            this.radioButtonPollingOff = new System.Windows.Forms.RadioButton();
            this.groupBoxMasterAudio = new System.Windows.Forms.GroupBox();
            this.checkBoxAGC = new System.Windows.Forms.CheckBox();
            this.labelAudioAverageRight = new System.Windows.Forms.Label();
            this.ledBarAudioLevelRight = new Iocomp.Instrumentation.Standard.LedBar();
            this.labelAudioPeak = new System.Windows.Forms.Label();
            this.labelAudioAverageLeft = new System.Windows.Forms.Label();
            this.ledBarAudioLevelLeft = new Iocomp.Instrumentation.Standard.LedBar();
            this.sevenSegmentIntegerMasterAudioGain = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.ledAudioMute = new Iocomp.Instrumentation.Standard.Led();
            this.switchLedMasterAudioMute = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.ledMasterAudioClip = new Iocomp.Instrumentation.Standard.Led();
            this.sliderMasterAudioGainLeft = new Iocomp.Instrumentation.Standard.Slider();
            this.labelPollListOff = new System.Windows.Forms.Label();
            this.labelPollListON = new System.Windows.Forms.Label();
            this.radioButtonPollingOn = new System.Windows.Forms.RadioButton();
            this.labelDegreesF = new System.Windows.Forms.Label();
            this.switchLedAutoLayout = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.labelRadioTemp = new System.Windows.Forms.Label();
            this.switchLedCreateMonitorWindow = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.labelTemp = new System.Windows.Forms.Label();
            this.labelPollList = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label27 = new Iocomp.Instrumentation.Standard.Label();
            this.labelNodeID = new Iocomp.Instrumentation.Standard.Label();
            this.textBoxPollList1 = new System.Windows.Forms.TextBox();
            this.plotMissedPolls = new Iocomp.Instrumentation.Plotting.Plot();
            this.MasterSummary = new System.Windows.Forms.TabPage();
            this.subScheduler = new System.Windows.Forms.TabPage();
            this.buttonMuteAll = new System.Windows.Forms.Button();
            this.label103 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.dateTimePickerDefaultStop = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerDefaultStart = new System.Windows.Forms.DateTimePicker();
            this.buttonResetClocks = new System.Windows.Forms.Button();
            this.label88 = new System.Windows.Forms.Label();
            this.groupBoxScheduler = new System.Windows.Forms.GroupBox();
            this.ledZone6 = new Iocomp.Instrumentation.Standard.Led();
            this.ledZone5 = new Iocomp.Instrumentation.Standard.Led();
            this.ledZone4 = new Iocomp.Instrumentation.Standard.Led();
            this.ledZone3 = new Iocomp.Instrumentation.Standard.Led();
            this.ledZone2 = new Iocomp.Instrumentation.Standard.Led();
            this.ledZone1 = new Iocomp.Instrumentation.Standard.Led();
            this.label90 = new Iocomp.Instrumentation.Standard.Label();
            this.label89 = new Iocomp.Instrumentation.Standard.Label();
            this.label85 = new Iocomp.Instrumentation.Standard.Label();
            this.label86 = new Iocomp.Instrumentation.Standard.Label();
            this.label83 = new Iocomp.Instrumentation.Standard.Label();
            this.label84 = new Iocomp.Instrumentation.Standard.Label();
            this.label81 = new Iocomp.Instrumentation.Standard.Label();
            this.label82 = new Iocomp.Instrumentation.Standard.Label();
            this.label79 = new Iocomp.Instrumentation.Standard.Label();
            this.label80 = new Iocomp.Instrumentation.Standard.Label();
            this.label77 = new Iocomp.Instrumentation.Standard.Label();
            this.label78 = new Iocomp.Instrumentation.Standard.Label();
            this.label75 = new Iocomp.Instrumentation.Standard.Label();
            this.label76 = new Iocomp.Instrumentation.Standard.Label();
            this.label74 = new Iocomp.Instrumentation.Standard.Label();
            this.label73 = new Iocomp.Instrumentation.Standard.Label();
            this.label72 = new Iocomp.Instrumentation.Standard.Label();
            this.label71 = new Iocomp.Instrumentation.Standard.Label();
            this.label70 = new Iocomp.Instrumentation.Standard.Label();
            this.label69 = new Iocomp.Instrumentation.Standard.Label();
            this.label68 = new Iocomp.Instrumentation.Standard.Label();
            this.label67 = new Iocomp.Instrumentation.Standard.Label();
            this.label50 = new Iocomp.Instrumentation.Standard.Label();
            this.label49 = new Iocomp.Instrumentation.Standard.Label();
            this.label47 = new Iocomp.Instrumentation.Standard.Label();
            this.label44 = new Iocomp.Instrumentation.Standard.Label();
            this.labelZone1 = new Iocomp.Instrumentation.Standard.Label();
            this.label131 = new Iocomp.Instrumentation.Standard.Label();
            this.switchLedManualMuteEnabled = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.label130 = new Iocomp.Instrumentation.Standard.Label();
            this.switchLedZoneMuteEnabled = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.label92 = new Iocomp.Instrumentation.Standard.Label();
            this.label91 = new Iocomp.Instrumentation.Standard.Label();
            this.switchLedSchedulerEnable = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.label87 = new Iocomp.Instrumentation.Standard.Label();
            this.sevenSegmentClock1 = new Iocomp.Instrumentation.Standard.SevenSegmentClock();
            this.clockAnalog1 = new Iocomp.Instrumentation.Professional.ClockAnalog();
            this.Messages = new System.Windows.Forms.TabPage();
            this.label127 = new System.Windows.Forms.Label();
            this.textBoxMessageSchedule = new System.Windows.Forms.TextBox();
            this.buttonMessageJobsList = new System.Windows.Forms.Button();
            this.groupBoxRecordMessage = new System.Windows.Forms.GroupBox();
            this.labelAudioFileName = new System.Windows.Forms.Label();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.groupBoxMessageSchedule = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.label118 = new Iocomp.Instrumentation.Standard.Label();
            this.switchLedMessageEnable = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.label125 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.labelWebPlayer = new Iocomp.Instrumentation.Standard.Label();
            this.label126 = new Iocomp.Instrumentation.Standard.Label();
            this.sevenSegmentClock2 = new Iocomp.Instrumentation.Standard.SevenSegmentClock();
            this.clockAnalog2 = new Iocomp.Instrumentation.Professional.ClockAnalog();
            this.Alarms = new System.Windows.Forms.TabPage();
            this.groupBoxAlarms = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label48 = new System.Windows.Forms.Label();
            this.switchLedNotificationsEnable = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.switchLedNotificationReset = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.checkBoxEnableSchedulerEvents = new System.Windows.Forms.CheckBox();
            this.ledSchedulerEventAlarm = new Iocomp.Instrumentation.Standard.Led();
            this.groupBoxSchedulerNotifications = new System.Windows.Forms.GroupBox();
            this.textBoxSchedulerNotificationMessage = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.textBoxSubjectLine = new System.Windows.Forms.TextBox();
            this.groupBoxAlarmNotifications = new System.Windows.Forms.GroupBox();
            this.textBoxAlarmNotificationMessage = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.textBoxAlarmNetworkLocation = new System.Windows.Forms.TextBox();
            this.switchLedSendTestEmail = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.labelAlarmNotificationPending = new System.Windows.Forms.Label();
            this.label98 = new Iocomp.Instrumentation.Standard.Label();
            this.labelNotificationPending = new System.Windows.Forms.Label();
            this.groupBoxAlarmParameters = new System.Windows.Forms.GroupBox();
            this.textBoxAudioSilenceTimeoutPeriod = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxLowTemperatureThreshold = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.textBoxRSSIThreshold = new System.Windows.Forms.TextBox();
            this.textBoxHighTemperatureThreshold = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.textBoxTimeoutPeriod = new System.Windows.Forms.TextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.checkBoxMasterUSB = new System.Windows.Forms.CheckBox();
            this.ledMasterUSB = new Iocomp.Instrumentation.Standard.Led();
            this.checkBoxSendOnce = new System.Windows.Forms.CheckBox();
            this.label101 = new System.Windows.Forms.Label();
            this.switchLedResetAlarms = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.ledRemoteRSSIAlarm = new Iocomp.Instrumentation.Standard.Led();
            this.ledRemoteTemperatureAlarm = new Iocomp.Instrumentation.Standard.Led();
            this.ledRemotePacketLossAlarm = new Iocomp.Instrumentation.Standard.Led();
            this.ledRemoteLockLostAlarm = new Iocomp.Instrumentation.Standard.Led();
            this.ledRemoteAudioAlarm = new Iocomp.Instrumentation.Standard.Led();
            this.ledMasterAudioAlarm = new Iocomp.Instrumentation.Standard.Led();
            this.checkBoxRemoteRSSIAlarm = new System.Windows.Forms.CheckBox();
            this.switchLedAlarmsEnable = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.checkBoxRemoteTempAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxRemotePacketLossAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxRemoteLostLockAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxRemoteAudioOutputAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxMasterAudioInputAlarm = new System.Windows.Forms.CheckBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.checkBoxEmailAddress2 = new System.Windows.Forms.CheckBox();
            this.checkBoxEmailAddress1 = new System.Windows.Forms.CheckBox();
            this.textBoxEmailAddress2 = new System.Windows.Forms.TextBox();
            this.textBoxEmailAddress1 = new System.Windows.Forms.TextBox();
            this.ledAlarmNotificationPending = new Iocomp.Instrumentation.Standard.Led();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label102 = new System.Windows.Forms.Label();
            this.checkBoxSMTPEnable = new System.Windows.Forms.CheckBox();
            this.textBoxSMTPPassword = new System.Windows.Forms.TextBox();
            this.textBoxSMTPEmail = new System.Windows.Forms.TextBox();
            this.textBoxSMTPPort = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.textBoxEmailServer = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.textBoxSenderEmailAddress = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.comboBoxCarriers2 = new System.Windows.Forms.ComboBox();
            this.textBoxRecipientPhone2 = new System.Windows.Forms.TextBox();
            this.checkBoxEnableText2 = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableText1 = new System.Windows.Forms.CheckBox();
            this.label62 = new System.Windows.Forms.Label();
            this.comboBoxCarriers1 = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBoxRecipientPhone1 = new System.Windows.Forms.TextBox();
            this.RelayMode = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.buttonChSelModeManual = new System.Windows.Forms.Button();
            this.buttonChSelModeAuto = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.ledChSelAuto = new Iocomp.Instrumentation.Standard.Led();
            this.ledChSelManual = new Iocomp.Instrumentation.Standard.Led();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sevenSegmentIntegerRXchannel2 = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.buttonRescan = new System.Windows.Forms.Button();
            this.label37 = new Iocomp.Instrumentation.Standard.Label();
            this.sevenSegmentIntegerUplinkNode = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.label7 = new Iocomp.Instrumentation.Standard.Label();
            this.label4 = new Iocomp.Instrumentation.Standard.Label();
            this.label2 = new Iocomp.Instrumentation.Standard.Label();
            this.sevenSegmentIntegerUCC = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.sevenSegmentIntegerRSSI2 = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.sevenSegmentIntegerRSSI1 = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.sevenSegmentIntegerDroppedPackets = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.sevenSegmentAnalogPER = new Iocomp.Instrumentation.Standard.SevenSegmentAnalog();
            this.sevenSegmentIntegerRXchannel1 = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.gaugeRSSI_Ant2 = new Iocomp.Instrumentation.Standard.GaugeLinear();
            this.label8 = new System.Windows.Forms.Label();
            this.gaugeRSSI_Ant1 = new Iocomp.Instrumentation.Standard.GaugeLinear();
            this.label16 = new System.Windows.Forms.Label();
            this.ledAnt1_sel = new Iocomp.Instrumentation.Standard.Led();
            this.ledAnt2_sel = new Iocomp.Instrumentation.Standard.Led();
            this.groupBoxAudio = new System.Windows.Forms.GroupBox();
            this.buttonRightOnlyRelay = new System.Windows.Forms.Button();
            this.buttonLeftOnlyRelay = new System.Windows.Forms.Button();
            this.buttonLeftAndRightRelay = new System.Windows.Forms.Button();
            this.ledRelayAudioClip = new Iocomp.Instrumentation.Standard.Led();
            this.ledRightOnlyRelay = new Iocomp.Instrumentation.Standard.Led();
            this.ledBarAudioPeakRelay = new Iocomp.Instrumentation.Standard.LedBar();
            this.ledLeftOnlyRelay = new Iocomp.Instrumentation.Standard.Led();
            this.label36 = new System.Windows.Forms.Label();
            this.sliderAudioVolume = new Iocomp.Instrumentation.Standard.Slider();
            this.ledLeftAndRightRelay = new Iocomp.Instrumentation.Standard.Led();
            this.sevenSegmentIntegerAudioVolume = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.sliderAudioDelay = new Iocomp.Instrumentation.Standard.Slider();
            this.label23 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.sevenSegmentIntegerAudioDelay = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonTXDiversityRelay = new System.Windows.Forms.Button();
            this.ledTXDiversityRelay = new Iocomp.Instrumentation.Standard.Led();
            this.label15 = new Iocomp.Instrumentation.Standard.Label();
            this.label14 = new Iocomp.Instrumentation.Standard.Label();
            this.buttonTXchan2UP = new System.Windows.Forms.Button();
            this.buttonTXchan2DN = new System.Windows.Forms.Button();
            this.sevenSegmentIntegerTXchannel2 = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.buttonTXEnable = new System.Windows.Forms.Button();
            this.ledTXEnable = new Iocomp.Instrumentation.Standard.Led();
            this.label46 = new Iocomp.Instrumentation.Standard.Label();
            this.label5 = new Iocomp.Instrumentation.Standard.Label();
            this.label6 = new Iocomp.Instrumentation.Standard.Label();
            this.buttonPApowerUP = new System.Windows.Forms.Button();
            this.sevenSegmentIntegerTXchannel1 = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.sevenSegmentIntegerPApower = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.buttonPApowerDN = new System.Windows.Forms.Button();
            this.buttonTXchan1UP = new System.Windows.Forms.Button();
            this.buttonTXchan1DN = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.labelRelayTemp = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.sevenSegmentIntegerNetID = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
            this.label54 = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.labelGUIDRelay = new System.Windows.Forms.Label();
            this.plotPER = new Iocomp.Instrumentation.Plotting.Plot();
            this.plotRSSI = new Iocomp.Instrumentation.Plotting.Plot();
            this.SpectrumMonitor = new System.Windows.Forms.TabPage();
            this.label139 = new System.Windows.Forms.Label();
            this.buttonPeakHold = new System.Windows.Forms.Button();
            this.buttonResetPeaks = new System.Windows.Forms.Button();
            this.ledPeakHold = new Iocomp.Instrumentation.Standard.Led();
            this.plot1SpectrumAnalyzer = new Iocomp.Instrumentation.Plotting.Plot();
            this.SystemSetup = new System.Windows.Forms.TabPage();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.textBoxLocalAudioDetThresh = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.groupBoxNetPassword = new System.Windows.Forms.GroupBox();
            this.buttonNetPWEnable = new System.Windows.Forms.Button();
            this.label96 = new System.Windows.Forms.Label();
            this.led1 = new Iocomp.Instrumentation.Standard.Led();
            this.textBoxNetPassword = new System.Windows.Forms.TextBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.buttonSaveConfigFile = new System.Windows.Forms.Button();
            this.buttonLoadConfigFile = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label133 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.panelAntConfig = new System.Windows.Forms.Panel();
            this.labelAntConfigDDS = new System.Windows.Forms.Label();
            this.labelAntConfigOmni = new System.Windows.Forms.Label();
            this.labelAntConfigNone = new System.Windows.Forms.Label();
            this.panelRghtAntConfig = new System.Windows.Forms.Panel();
            this.ledRightAntDDS = new Iocomp.Instrumentation.Standard.Led();
            this.ledRightAntOmni = new Iocomp.Instrumentation.Standard.Led();
            this.ledRightAntNone = new Iocomp.Instrumentation.Standard.Led();
            this.panelLeftAntConfig = new System.Windows.Forms.Panel();
            this.ledLeftAntDDS = new Iocomp.Instrumentation.Standard.Led();
            this.ledLeftAntOmni = new Iocomp.Instrumentation.Standard.Led();
            this.ledLeftAntNone = new Iocomp.Instrumentation.Standard.Led();
            this.groupBoxFOTAUpgrades = new System.Windows.Forms.GroupBox();
            this.buttonSTUFile4 = new System.Windows.Forms.Button();
            this.buttonSTUFile3 = new System.Windows.Forms.Button();
            this.buttonSTUFile2 = new System.Windows.Forms.Button();
            this.buttonSTUFile1 = new System.Windows.Forms.Button();
            this.ledFOTAFile4 = new Iocomp.Instrumentation.Standard.Led();
            this.ledFOTAFile3 = new Iocomp.Instrumentation.Standard.Led();
            this.ledFOTAFile2 = new Iocomp.Instrumentation.Standard.Led();
            this.ledFOTAFile1 = new Iocomp.Instrumentation.Standard.Led();
            this.label12 = new Iocomp.Instrumentation.Standard.Label();
            this.label114 = new Iocomp.Instrumentation.Standard.Label();


            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButtonDefaultModeRelay = new System.Windows.Forms.RadioButton();
            this.radioButtonDefaultModeMaster = new System.Windows.Forms.RadioButton();
            this.groupBoxLocateSettings = new System.Windows.Forms.GroupBox();
            this.label129 = new System.Windows.Forms.Label();
            this.textBoxBeepAtten = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.groupBoxPollingPeriod = new System.Windows.Forms.GroupBox();
            this.label19 = new Iocomp.Instrumentation.Standard.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.textBoxSpectAnalSweepTime = new System.Windows.Forms.TextBox();
            this.label13 = new Iocomp.Instrumentation.Standard.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.textBoxRXWait = new System.Windows.Forms.TextBox();
            this.label137 = new Iocomp.Instrumentation.Standard.Label();
            this.buttonConnectRequestHoldoff = new System.Windows.Forms.Button();
            this.textBoxConnectRequestHoldoff = new System.Windows.Forms.TextBox();
            this.label115 = new Iocomp.Instrumentation.Standard.Label();
            this.buttonNetPollingRate = new System.Windows.Forms.Button();
            this.label110 = new System.Windows.Forms.Label();
            this.textBoxNetworkPollingRate = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();

            this.label136 = new System.Windows.Forms.Label();
            this.textBoxBatteryLoTempLimit = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.textBoxBatteryHiTempLimit = new System.Windows.Forms.TextBox();

            this.labelStartupTempMuteLimit = new System.Windows.Forms.Label();
            this.textBoxStartupMuteTemp = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.textBoxTempMuteLimit = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.textBoxNoiseVolAtLimit = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.textBoxVolAtLimit = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.textBoxVolTempLimit = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.textBoxSpkrNoiseLimit = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxSelfHeatLimit = new System.Windows.Forms.TextBox();
            this.groupBoxDemo = new System.Windows.Forms.GroupBox();
            this.checkBoxLogCommands = new System.Windows.Forms.CheckBox();
            this.textBoxLogInterval = new System.Windows.Forms.TextBox();
            this.groupBoxNetPollingRate = new System.Windows.Forms.GroupBox();
            this.radioButtonPPS3 = new System.Windows.Forms.RadioButton();
            this.radioButtonPPS5 = new System.Windows.Forms.RadioButton();
            this.radioButtonPPS10 = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBoxResetParameters = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonResetParams = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.switchLedBootFWUpgrade = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.labelBootFWVer = new System.Windows.Forms.Label();
            this.labelFWVer = new System.Windows.Forms.Label();
            this.switchLedMSPFirmwareUpgrade = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label134 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelODU = new System.Windows.Forms.Label();
            this.labelMSP = new System.Windows.Forms.Label();
            this.ledODUConnected = new Iocomp.Instrumentation.Standard.Led();
            this.ledIDUConnected = new Iocomp.Instrumentation.Standard.Led();
            this.lblVendorID = new System.Windows.Forms.Label();
            this.txtVendorID = new System.Windows.Forms.TextBox();
            this.lblProductID = new System.Windows.Forms.Label();
            this.txtProductID = new System.Windows.Forms.TextBox();
            this.labelSTUFileLoaded = new Iocomp.Instrumentation.Standard.Label();

            this.buttonEnableServer = new System.Windows.Forms.Button();
            this.timerSweepTimer = new System.Windows.Forms.Timer(this.components);
            this.timerPollNetworkTimer = new System.Windows.Forms.Timer(this.components);
            this.goLayoutForceDirected = new Northwoods.Go.Layout.GoLayoutForceDirected();
            this.timerUSBScan = new System.Windows.Forms.Timer(this.components);
            this.timerLayout = new System.Windows.Forms.Timer(this.components);
            this.timerUSBTransactionTimeout = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.MoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.timerConnectRequestDelay = new System.Windows.Forms.Timer(this.components);
            this.openFileDialogConfigFile = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogConfigFile = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerRoverPollTimer = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.enableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();


            this.openFileDialogMessageFileName = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuStripAudioPlayer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerFOTAImageTransferCheck = new System.Windows.Forms.Timer(this.components);
            this.openFileDialogFOTAFile = new System.Windows.Forms.OpenFileDialog();
            this.timerSchedulerTimeCheck = new System.Windows.Forms.Timer(this.components);
            this.timerLogTimer = new System.Windows.Forms.Timer(this.components);

            this.timerAlarmProcessor = new System.Windows.Forms.Timer(this.components);

            this.timerUARTTimeout = new System.Windows.Forms.Timer(this.components);
            this.MainTabs.SuspendLayout();
            this.MasterMode.SuspendLayout();
            this.tabControlMasterMode.SuspendLayout();
            this.MasterMap.SuspendLayout();
            this.groupBoxUSBConnection.SuspendLayout();
            this.PER_CMD.SuspendLayout();
            this.PER.SuspendLayout();
            this.CMD.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxMasterAudio.SuspendLayout();
            this.panel8.SuspendLayout();
            this.subScheduler.SuspendLayout();
            this.groupBoxScheduler.SuspendLayout();
            this.Messages.SuspendLayout();
            this.groupBoxRecordMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.groupBoxMessageSchedule.SuspendLayout();
            this.Alarms.SuspendLayout();
            this.groupBoxAlarms.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBoxSchedulerNotifications.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBoxAlarmNotifications.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBoxAlarmParameters.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.RelayMode.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxAudio.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SpectrumMonitor.SuspendLayout();
            this.SystemSetup.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBoxNetPassword.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panelAntConfig.SuspendLayout();
            this.panelRghtAntConfig.SuspendLayout();
            this.panelLeftAntConfig.SuspendLayout();
            this.groupBoxFOTAUpgrades.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBoxLocateSettings.SuspendLayout();
            this.groupBoxPollingPeriod.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxDemo.SuspendLayout();
            this.groupBoxNetPollingRate.SuspendLayout();
            this.groupBoxResetParameters.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStripAudioPlayer.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerPollDeviceTimer
            // 
            this.timerPollDeviceTimer.Interval = 800;
            this.timerPollDeviceTimer.Tick += new System.EventHandler(this.timerPollDeviceTimer_Tick);
            // 
            // MainTabs
            // 
            this.MainTabs.Controls.Add(this.MasterMode);
            this.MainTabs.Controls.Add(this.RelayMode);
            this.MainTabs.Controls.Add(this.SpectrumMonitor);
            this.MainTabs.Controls.Add(this.SystemSetup);
            this.MainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabs.Location = new System.Drawing.Point(0, 0);
            this.MainTabs.Name = "MainTabs";
            this.MainTabs.SelectedIndex = 0;
            this.MainTabs.Size = new System.Drawing.Size(1184, 717);
            this.MainTabs.TabIndex = 120;
            this.MainTabs.SelectedIndexChanged += new System.EventHandler(this.TabChange);
            this.MainTabs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainTabs_KeyDown);
            // 
            // MasterMode
            // 
            this.MasterMode.BackColor = System.Drawing.SystemColors.Control;
            this.MasterMode.Controls.Add(this.tabControlMasterMode);
            this.MasterMode.Location = new System.Drawing.Point(4, 23);
            this.MasterMode.Name = "MasterMode";
            this.MasterMode.Size = new System.Drawing.Size(1176, 690);
            this.MasterMode.TabIndex = 3;
            this.MasterMode.Text = "Master Mode";
            // 
            // tabControlMasterMode
            // 
            this.tabControlMasterMode.Controls.Add(this.MasterMap);
            this.tabControlMasterMode.Controls.Add(this.MasterSummary);
            this.tabControlMasterMode.Controls.Add(this.subScheduler);
            this.tabControlMasterMode.Controls.Add(this.Messages);
            this.tabControlMasterMode.Controls.Add(this.Alarms);
            this.tabControlMasterMode.Location = new System.Drawing.Point(0, 0);
            this.tabControlMasterMode.Name = "tabControlMasterMode";
            this.tabControlMasterMode.SelectedIndex = 0;
            this.tabControlMasterMode.Size = new System.Drawing.Size(1180, 694);
            this.tabControlMasterMode.TabIndex = 183;
            // 
            // MasterMap
            // 
            this.MasterMap.Controls.Add(this.groupBoxUSBConnection);
            this.MasterMap.Controls.Add(this.labelPollIntervalValue);
            this.MasterMap.Controls.Add(this.PER_CMD);
            this.MasterMap.Controls.Add(this.labelNMSVersion);
            this.MasterMap.Controls.Add(this.myView);
            this.MasterMap.Controls.Add(this.plotMasterRSSI);
            this.MasterMap.Controls.Add(this.switchLedAutoSleep);
            this.MasterMap.Controls.Add(this.labelBootVer);
            this.MasterMap.Controls.Add(this.labelFOTAFileLoadedMaster);
            this.MasterMap.Controls.Add(this.labelMSPFWVER);
            this.MasterMap.Controls.Add(this.switchLedNetMute);
            this.MasterMap.Controls.Add(this.groupBox18);
            this.MasterMap.Controls.Add(this.groupBox4);
            this.MasterMap.Controls.Add(this.labelGUIDMaster);
            this.MasterMap.Controls.Add(this.radioButtonPollingOff);
            this.MasterMap.Controls.Add(this.groupBoxMasterAudio);
            this.MasterMap.Controls.Add(this.labelPollListOff);
            this.MasterMap.Controls.Add(this.labelPollListON);
            this.MasterMap.Controls.Add(this.radioButtonPollingOn);
            this.MasterMap.Controls.Add(this.labelDegreesF);
            this.MasterMap.Controls.Add(this.switchLedAutoLayout);
            this.MasterMap.Controls.Add(this.labelRadioTemp);
            this.MasterMap.Controls.Add(this.switchLedCreateMonitorWindow);
            this.MasterMap.Controls.Add(this.labelTemp);
            this.MasterMap.Controls.Add(this.labelPollList);
            this.MasterMap.Controls.Add(this.panel8);
            this.MasterMap.Controls.Add(this.textBoxPollList1);
            this.MasterMap.Controls.Add(this.plotMissedPolls);
            this.MasterMap.Location = new System.Drawing.Point(4, 23);
            this.MasterMap.Name = "MasterMap";
            this.MasterMap.Padding = new System.Windows.Forms.Padding(3);
            this.MasterMap.Size = new System.Drawing.Size(1172, 667);
            this.MasterMap.TabIndex = 0;
            this.MasterMap.Text = "Master Map";
            this.MasterMap.UseVisualStyleBackColor = true;
            // 
            // groupBoxUSBConnection
            // 
            this.groupBoxUSBConnection.Controls.Add(this.label1ODUConnection);
            this.groupBoxUSBConnection.Controls.Add(this.label1IDUCon);
            this.groupBoxUSBConnection.Controls.Add(this.ledODU);
            this.groupBoxUSBConnection.Controls.Add(this.ledIDU);
            this.groupBoxUSBConnection.Location = new System.Drawing.Point(6, 3);
            this.groupBoxUSBConnection.Name = "groupBoxUSBConnection";
            this.groupBoxUSBConnection.Size = new System.Drawing.Size(178, 68);
            this.groupBoxUSBConnection.TabIndex = 194;
            this.groupBoxUSBConnection.TabStop = false;
            this.groupBoxUSBConnection.Text = "USB Connection";
            // 
            // label1ODUConnection
            // 
            this.label1ODUConnection.AutoSize = true;
            this.label1ODUConnection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1ODUConnection.Location = new System.Drawing.Point(49, 42);
            this.label1ODUConnection.Name = "label1ODUConnection";
            this.label1ODUConnection.Size = new System.Drawing.Size(81, 16);
            this.label1ODUConnection.TabIndex = 74;
            this.label1ODUConnection.Text = "Outdoor Unit";
            this.label1ODUConnection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1IDUCon
            // 
            this.label1IDUCon.AutoSize = true;
            this.label1IDUCon.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1IDUCon.Location = new System.Drawing.Point(49, 19);
            this.label1IDUCon.Name = "label1IDUCon";
            this.label1IDUCon.Size = new System.Drawing.Size(67, 15);
            this.label1IDUCon.TabIndex = 73;
            this.label1IDUCon.Text = "Indoor Unit";
            this.label1IDUCon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledODU
            // 
            this.ledODU.LoadingBegin();
            // 
            // ledODU.Indicator
            // 
            this.ledODU.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledODU.Location = new System.Drawing.Point(18, 38);
            this.ledODU.Name = "ledODU";
            this.ledODU.Size = new System.Drawing.Size(24, 24);
            this.ledODU.LoadingEnd();
            // 
            // ledIDU
            // 
            this.ledIDU.LoadingBegin();
            // 
            // ledIDU.Indicator
            // 
            this.ledIDU.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledIDU.Location = new System.Drawing.Point(18, 14);
            this.ledIDU.Name = "ledIDU";
            this.ledIDU.Size = new System.Drawing.Size(24, 24);
            this.ledIDU.LoadingEnd();
            // 
            // labelPollIntervalValue
            // 
            this.labelPollIntervalValue.AutoSize = true;
            this.labelPollIntervalValue.Location = new System.Drawing.Point(677, 649);
            this.labelPollIntervalValue.Name = "labelPollIntervalValue";
            this.labelPollIntervalValue.Size = new System.Drawing.Size(13, 14);
            this.labelPollIntervalValue.TabIndex = 192;
            this.labelPollIntervalValue.Text = "0";
            this.labelPollIntervalValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PER_CMD
            // 
            this.PER_CMD.Controls.Add(this.PER);
            this.PER_CMD.Controls.Add(this.CMD);
            this.PER_CMD.Location = new System.Drawing.Point(850, 413);
            this.PER_CMD.Name = "PER_CMD";
            this.PER_CMD.SelectedIndex = 0;
            this.PER_CMD.Size = new System.Drawing.Size(326, 236);
            this.PER_CMD.TabIndex = 189;
            // 
            // PER
            // 
            this.PER.Controls.Add(this.plotMasterPER);
            this.PER.Location = new System.Drawing.Point(4, 23);
            this.PER.Name = "PER";
            this.PER.Padding = new System.Windows.Forms.Padding(3);
            this.PER.Size = new System.Drawing.Size(318, 209);
            this.PER.TabIndex = 0;
            this.PER.Text = "PER";
            this.PER.UseVisualStyleBackColor = true;
            // 
            // plotMasterPER
            // 

            this.plotMasterPER.LoadingBegin();
            this.plotMasterPER.BackColor = System.Drawing.Color.MidnightBlue;
            // 
            // plotMasterPER.Channels
            // 
            PlotChannelTrace plotChannelTrace1 = new PlotChannelTrace();
            plotChannelTrace1.CanFocus = false;
            plotChannelTrace1.Color = System.Drawing.Color.Red;
            plotChannelTrace1.ContextMenuEnabled = false;
            plotChannelTrace1.Name = "Channel 1";
            plotChannelTrace1.RingBufferCount = 51;
            plotChannelTrace1.TitleText = "PER";
            plotChannelTrace1.Trace.Thickness = 2D;
            plotChannelTrace1.UserCanEdit = false;
            PlotChannelTrace plotChannelTrace2 = new PlotChannelTrace();
            plotChannelTrace2.CanFocus = false;
            plotChannelTrace2.Color = System.Drawing.Color.Lime;
            plotChannelTrace2.ContextMenuEnabled = false;
            plotChannelTrace2.Name = "Channel 2";
            plotChannelTrace2.RingBufferCount = 51;
            plotChannelTrace2.TitleText = "TX Div";
            plotChannelTrace2.Trace.Thickness = 2D;
            plotChannelTrace2.UserCanEdit = false;
            this.plotMasterPER.Channels.Add(plotChannelTrace1);
            this.plotMasterPER.Channels.Add(plotChannelTrace2);
            // 
            // plotMasterPER.DataCursors
            // 
            PlotDataCursorXY plotDataCursorXY1 = new PlotDataCursorXY();
            plotDataCursorXY1.CanFocus = false;
            plotDataCursorXY1.ContextMenuEnabled = false;
            plotDataCursorXY1.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY1.Name = "Data-Cursor 1";
            plotDataCursorXY1.TitleText = "Data-Cursor 1";
            plotDataCursorXY1.UserCanEdit = false;
            this.plotMasterPER.DataCursors.Add(plotDataCursorXY1);
            // 
            // plotMasterPER.DataViews
            // 
            PlotDataView plotDataView1 = new PlotDataView();
            plotDataView1.AxesControlEnabled = false;
            plotDataView1.CanFocus = false;
            plotDataView1.ContextMenuEnabled = false;
            plotDataView1.DockMargin = 0;
            plotDataView1.Name = "Data-View 1";
            plotDataView1.TitleText = "Data-View 1";
            plotDataView1.UserCanEdit = false;
            this.plotMasterPER.DataViews.Add(plotDataView1);
            // 
            // plotMasterPER.Labels
            // 
            PlotLabelBasic plotLabelBasic1 = new PlotLabelBasic();
            plotLabelBasic1.ContextMenuEnabled = false;
            plotLabelBasic1.DockMargin = -15;
            plotLabelBasic1.DockOrder = 0;
            plotLabelBasic1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotLabelBasic1.ImageIndex = 0;
            plotLabelBasic1.ImageTransparent = false;
            plotLabelBasic1.MarginOuter = 0D;
            plotLabelBasic1.Name = "Label 1";
            plotLabelBasic1.Text = "Packet Error Rate";
            plotLabelBasic1.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotLabelBasic1.TextLayout.AlignmentVertical.Margin = 0D;
            plotLabelBasic1.UserCanEdit = false;
            this.plotMasterPER.Labels.Add(plotLabelBasic1);
            // 
            // plotMasterPER.Legends
            // 
            PlotLegendBasic plotLegendBasic1 = new PlotLegendBasic();
            plotLegendBasic1.CanFocus = false;
            plotLegendBasic1.ContextMenuEnabled = false;
            plotLegendBasic1.DockMargin = -15;
            plotLegendBasic1.DockOrder = 0;
            plotLegendBasic1.MarginOuter = 0D;
            plotLegendBasic1.Name = "Legend 1";
            plotLegendBasic1.Spacing = 0D;
            plotLegendBasic1.TitleMargin = 0D;
            plotLegendBasic1.TitleText = "Legend 1";
            plotLegendBasic1.UserCanEdit = false;
            plotLegendBasic1.Visible = false;
            plotLegendBasic1.Wrapping.Margin = 0D;
            this.plotMasterPER.Legends.Add(plotLegendBasic1);
            // 
            // plotMasterPER.Limits
            // 
            PlotLimitBandY plotLimitBandY1 = new PlotLimitBandY();
            plotLimitBandY1.CanFocus = false;
            plotLimitBandY1.ContextMenuEnabled = false;
            plotLimitBandY1.Fill.Brush.GradientStartColor = System.Drawing.Color.Red;
            plotLimitBandY1.Fill.Brush.GradientStopColor = System.Drawing.Color.MidnightBlue;
            plotLimitBandY1.Fill.Brush.Style = Iocomp.Types.PlotBrushStyle.DiagonalCross;
            plotLimitBandY1.Fill.Pen.Visible = false;
            plotLimitBandY1.Name = "Limit 1";
            plotLimitBandY1.TitleText = "Limit 1";
            plotLimitBandY1.UserCanEdit = false;
            plotLimitBandY1.Visible = false;
            plotLimitBandY1.YStart = 1D;
            plotLimitBandY1.YStop = 2D;
            this.plotMasterPER.Limits.Add(plotLimitBandY1);
            this.plotMasterPER.Location = new System.Drawing.Point(0, 0);
            this.plotMasterPER.Name = "plotMasterPER";
            this.plotMasterPER.Size = new System.Drawing.Size(318, 211);
            this.plotMasterPER.TabIndex = 150;
            // 
            // plotMasterPER.XAxes
            // 
            PlotXAxis plotXAxis1 = new PlotXAxis();
            plotXAxis1.CanFocus = false;
            plotXAxis1.ContextMenuEnabled = false;
            plotXAxis1.ControlKeyToggleEnabled = false;
            plotXAxis1.DockOrder = 0;
            plotXAxis1.DockStackingEndsMargin = 0D;
            plotXAxis1.GridLines.ShowOnTop = true;
            plotXAxis1.MasterUISlave = false;
            plotXAxis1.Name = "X-Axis 1";
            plotXAxis1.ScaleDisplay.Margin = 0;
            plotXAxis1.ScaleDisplay.Visible = false;
            plotXAxis1.ScaleRange.Span = 50D;
            plotXAxis1.Title.MarginSpacing = 0D;
            plotXAxis1.Title.Text = "X-Axis 1";
            plotXAxis1.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotXAxis1.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotXAxis1.UserCanEdit = false;
            this.plotMasterPER.XAxes.Add(plotXAxis1);
            // 
            // plotMasterPER.YAxes
            // 
            PlotYAxis plotYAxis1 = new PlotYAxis();
            plotYAxis1.CanFocus = false;
            plotYAxis1.ContextMenuEnabled = false;
            plotYAxis1.ControlKeyToggleEnabled = false;
            plotYAxis1.DockOrder = 0;
            plotYAxis1.GridLines.ShowOnTop = true;
            plotYAxis1.MasterUISlave = false;
            plotYAxis1.Name = "Y-Axis 1";
            plotYAxis1.ScaleDisplay.Margin = 2;
            plotYAxis1.ScaleDisplay.TextFormatting.UnitsText = "%";
            plotYAxis1.ScaleDisplay.TextWidthMinValue = 5D;
            plotYAxis1.ScaleRange.Span = 50D;
            plotYAxis1.Title.MarginSpacing = 0D;
            plotYAxis1.Title.Text = "PER";
            plotYAxis1.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis1.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis1.Tracking.Enabled = false;
            plotYAxis1.Tracking.Style = Iocomp.Types.PlotTrackingStyle.Snap;
            plotYAxis1.UserCanEdit = false;
            this.plotMasterPER.YAxes.Add(plotYAxis1);

            this.plotMasterPER.LoadingEnd();
            // 
            // CMD
            // 
            this.CMD.Controls.Add(this.button1);
            this.CMD.Controls.Add(this.label144);
            this.CMD.Controls.Add(this.label143);
            this.CMD.Controls.Add(this.label142);
            this.CMD.Controls.Add(this.label117);
            this.CMD.Controls.Add(this.buttonAudioThresh);
            this.CMD.Controls.Add(this.textBoxAudioDetThresh);
            this.CMD.Controls.Add(this.label140);
            this.CMD.Controls.Add(this.label20);
            this.CMD.Controls.Add(this.buttonIAMPGainSend);
            this.CMD.Controls.Add(this.textBoxIAMPGain);
            this.CMD.Controls.Add(this.labelIAMPGain);
            this.CMD.Location = new System.Drawing.Point(4, 22);
            this.CMD.Name = "CMD";
            this.CMD.Padding = new System.Windows.Forms.Padding(3);
            this.CMD.Size = new System.Drawing.Size(318, 210);
            this.CMD.TabIndex = 1;
            this.CMD.Text = "NET CMD";
            this.CMD.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(162, 110);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(49, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "Send";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.Location = new System.Drawing.Point(6, 114);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(157, 15);
            this.label144.TabIndex = 11;
            this.label144.Text = "Network Password Update:";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.Location = new System.Drawing.Point(60, 9);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(180, 15);
            this.label143.TabIndex = 10;
            this.label143.Text = "Network Broadcast Commands";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.Location = new System.Drawing.Point(4, 27);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(309, 15);
            this.label142.TabIndex = 9;
            this.label142.Text = "These commands are sent to ALL nodes in the network";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(216, 85);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(59, 15);
            this.label117.TabIndex = 8;
            this.label117.Text = "(0 to 600)";
            // 
            // buttonAudioThresh
            // 
            this.buttonAudioThresh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAudioThresh.Location = new System.Drawing.Point(161, 81);
            this.buttonAudioThresh.Name = "buttonAudioThresh";
            this.buttonAudioThresh.Size = new System.Drawing.Size(49, 23);
            this.buttonAudioThresh.TabIndex = 7;
            this.buttonAudioThresh.Text = "Send";
            this.buttonAudioThresh.UseVisualStyleBackColor = true;
            this.buttonAudioThresh.Click += new System.EventHandler(this.buttonNetworkAudioThresh_Click);
            // 
            // textBoxAudioDetThresh
            // 
            this.textBoxAudioDetThresh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAudioDetThresh.Location = new System.Drawing.Point(117, 82);
            this.textBoxAudioDetThresh.Name = "textBoxAudioDetThresh";
            this.textBoxAudioDetThresh.Size = new System.Drawing.Size(33, 21);
            this.textBoxAudioDetThresh.TabIndex = 6;
            this.textBoxAudioDetThresh.Text = "10";
            this.textBoxAudioDetThresh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.Location = new System.Drawing.Point(6, 85);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(110, 15);
            this.label140.TabIndex = 5;
            this.label140.Text = "Audio LED Thresh:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(217, 58);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 15);
            this.label20.TabIndex = 4;
            this.label20.Text = "(-60 to +24)";
            // 
            // buttonIAMPGainSend
            // 
            this.buttonIAMPGainSend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonIAMPGainSend.Location = new System.Drawing.Point(162, 54);
            this.buttonIAMPGainSend.Name = "buttonIAMPGainSend";
            this.buttonIAMPGainSend.Size = new System.Drawing.Size(49, 23);
            this.buttonIAMPGainSend.TabIndex = 3;
            this.buttonIAMPGainSend.Text = "Send";
            this.buttonIAMPGainSend.UseVisualStyleBackColor = true;
            this.buttonIAMPGainSend.Click += new System.EventHandler(this.buttonIAMPGainSend_Click);
            // 
            // textBoxIAMPGain
            // 
            this.textBoxIAMPGain.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxIAMPGain.Location = new System.Drawing.Point(118, 55);
            this.textBoxIAMPGain.Name = "textBoxIAMPGain";
            this.textBoxIAMPGain.Size = new System.Drawing.Size(33, 21);
            this.textBoxIAMPGain.TabIndex = 1;
            this.textBoxIAMPGain.Text = "0";
            this.InitializeMasterMapTab();
            this.InitializeSchedulerTab();
            this.InitializeAlarmsTab();
            this.InitializeRelayModeTab();
            this.InitializeSpectrumMonitorTab();
            this.InitializeSystemSetupTab();
            this.InitializeTimersMenusAndForm();
        }

        #endregion
    }
}
