namespace BriveNia
{
  partial class FactoryTestForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.groupBoxPA_test = new System.Windows.Forms.GroupBox();
      this.buttonStandby = new System.Windows.Forms.Button();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.label43 = new System.Windows.Forms.Label();
      this.textBoxFEMGain = new System.Windows.Forms.TextBox();
      this.labelFEMGain = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.label10 = new System.Windows.Forms.Label();
      this.ledAntLeft = new Iocomp.Instrumentation.Standard.Led();
      this.ledAntRight = new Iocomp.Instrumentation.Standard.Led();
      this.buttonAntLeft = new System.Windows.Forms.Button();
      this.buttonAntRight = new System.Windows.Forms.Button();
      this.panel9 = new System.Windows.Forms.Panel();
      this.ledFHSS = new Iocomp.Instrumentation.Standard.Led();
      this.buttonFHSS = new System.Windows.Forms.Button();
      this.ledModPackets = new Iocomp.Instrumentation.Standard.Led();
      this.label11 = new System.Windows.Forms.Label();
      this.ledModCW = new Iocomp.Instrumentation.Standard.Led();
      this.buttonTX_OFF = new System.Windows.Forms.Button();
      this.buttonModCW = new System.Windows.Forms.Button();
      this.buttonModPackets = new System.Windows.Forms.Button();
      this.panel7 = new System.Windows.Forms.Panel();
      this.label14 = new System.Windows.Forms.Label();
      this.sevenSegmentIntegerPApow = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
      this.buttonPApowUP = new System.Windows.Forms.Button();
      this.buttonPApowDN = new System.Windows.Forms.Button();
      this.panel6 = new System.Windows.Forms.Panel();
      this.sevenSegmentIntegerTXchan = new Iocomp.Instrumentation.Standard.SevenSegmentInteger();
      this.buttonTXchUP = new System.Windows.Forms.Button();
      this.label15 = new System.Windows.Forms.Label();
      this.buttonTXchDN = new System.Windows.Forms.Button();
      this.ledMCLKOut = new Iocomp.Instrumentation.Standard.Led();
      this.buttonMCLKOut = new System.Windows.Forms.Button();
      this.labelPercentDiff = new System.Windows.Forms.Label();
      this.labelDifference = new System.Windows.Forms.Label();
      this.labelReceived = new System.Windows.Forms.Label();
      this.labelSent = new System.Windows.Forms.Label();
      this.ledDSPLoopback = new Iocomp.Instrumentation.Standard.Led();
      this.button1 = new System.Windows.Forms.Button();
      this.radioButtonAutoChanSel = new System.Windows.Forms.RadioButton();
      this.radioButtonManualChanSel = new System.Windows.Forms.RadioButton();
      this.label1 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.radioButtonStereo = new System.Windows.Forms.RadioButton();
      this.radioButtonMono = new System.Windows.Forms.RadioButton();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.ledAmpOn = new Iocomp.Instrumentation.Standard.Led();
      this.buttonAmpEnable = new System.Windows.Forms.Button();
      this.groupBoxPA_test.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.panel2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panel9.SuspendLayout();
      this.panel7.SuspendLayout();
      this.panel6.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBoxPA_test
      // 
      this.groupBoxPA_test.Controls.Add(this.buttonStandby);
      this.groupBoxPA_test.Controls.Add(this.pictureBox1);
      this.groupBoxPA_test.Controls.Add(this.panel2);
      this.groupBoxPA_test.Controls.Add(this.panel1);
      this.groupBoxPA_test.Controls.Add(this.panel9);
      this.groupBoxPA_test.Controls.Add(this.panel7);
      this.groupBoxPA_test.Controls.Add(this.panel6);
      this.groupBoxPA_test.Location = new System.Drawing.Point(12, 100);
      this.groupBoxPA_test.Name = "groupBoxPA_test";
      this.groupBoxPA_test.Size = new System.Drawing.Size(505, 312);
      this.groupBoxPA_test.TabIndex = 108;
      this.groupBoxPA_test.TabStop = false;
      this.groupBoxPA_test.Text = "Radio Test";
      // 
      // buttonStandby
      // 
      this.buttonStandby.Location = new System.Drawing.Point(357, 252);
      this.buttonStandby.Name = "buttonStandby";
      this.buttonStandby.Size = new System.Drawing.Size(75, 23);
      this.buttonStandby.TabIndex = 174;
      this.buttonStandby.Text = "Standby";
      this.buttonStandby.UseVisualStyleBackColor = true;
      this.buttonStandby.Click += new System.EventHandler(this.buttonStandby_Click);
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = global::BriveNia.Properties.Resources.channels;
      this.pictureBox1.Location = new System.Drawing.Point(357, 19);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(134, 223);
      this.pictureBox1.TabIndex = 173;
      this.pictureBox1.TabStop = false;
      // 
      // panel2
      // 
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel2.Controls.Add(this.label43);
      this.panel2.Controls.Add(this.textBoxFEMGain);
      this.panel2.Controls.Add(this.labelFEMGain);
      this.panel2.Location = new System.Drawing.Point(19, 201);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(158, 96);
      this.panel2.TabIndex = 152;
      // 
      // label43
      // 
      this.label43.AutoSize = true;
      this.label43.Location = new System.Drawing.Point(89, 49);
      this.label43.Name = "label43";
      this.label43.Size = new System.Drawing.Size(19, 13);
      this.label43.TabIndex = 95;
      this.label43.Text = "db";
      // 
      // textBoxFEMGain
      // 
      this.textBoxFEMGain.Location = new System.Drawing.Point(66, 46);
      this.textBoxFEMGain.Name = "textBoxFEMGain";
      this.textBoxFEMGain.Size = new System.Drawing.Size(22, 20);
      this.textBoxFEMGain.TabIndex = 94;
      this.textBoxFEMGain.Text = "30";
      this.textBoxFEMGain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFEMGain_KeyDown);
      this.textBoxFEMGain.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFEMGain_Validating);
      // 
      // labelFEMGain
      // 
      this.labelFEMGain.AutoSize = true;
      this.labelFEMGain.Location = new System.Drawing.Point(34, 27);
      this.labelFEMGain.Name = "labelFEMGain";
      this.labelFEMGain.Size = new System.Drawing.Size(89, 13);
      this.labelFEMGain.TabIndex = 93;
      this.labelFEMGain.Text = "FEM TX Gain Cal";
      // 
      // panel1
      // 
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel1.Controls.Add(this.label10);
      this.panel1.Controls.Add(this.ledAntLeft);
      this.panel1.Controls.Add(this.ledAntRight);
      this.panel1.Controls.Add(this.buttonAntLeft);
      this.panel1.Controls.Add(this.buttonAntRight);
      this.panel1.Location = new System.Drawing.Point(183, 188);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(158, 109);
      this.panel1.TabIndex = 171;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(45, 9);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(64, 13);
      this.label10.TabIndex = 93;
      this.label10.Text = "TX Antenna";
      // 
      // ledAntLeft
      // 
      this.ledAntLeft.LoadingBegin();
      this.ledAntLeft.Indicator.Bezel.Thickness = 1;
      this.ledAntLeft.Location = new System.Drawing.Point(35, 65);
      this.ledAntLeft.Name = "ledAntLeft";
      this.ledAntLeft.Size = new System.Drawing.Size(17, 17);
      this.ledAntLeft.LoadingEnd();
      // 
      // ledAntRight
      // 
      this.ledAntRight.LoadingBegin();
      this.ledAntRight.Indicator.Bezel.Thickness = 1;
      this.ledAntRight.Location = new System.Drawing.Point(35, 35);
      this.ledAntRight.Name = "ledAntRight";
      this.ledAntRight.Size = new System.Drawing.Size(17, 17);
      this.ledAntRight.LoadingEnd();
      // 
      // buttonAntLeft
      // 
      this.buttonAntLeft.Location = new System.Drawing.Point(53, 62);
      this.buttonAntLeft.Name = "buttonAntLeft";
      this.buttonAntLeft.Size = new System.Drawing.Size(63, 23);
      this.buttonAntLeft.TabIndex = 5;
      this.buttonAntLeft.Text = "Left";
      this.buttonAntLeft.UseVisualStyleBackColor = true;
      this.buttonAntLeft.Click += new System.EventHandler(this.buttonAnt2_Click);
      // 
      // buttonAntRight
      // 
      this.buttonAntRight.Location = new System.Drawing.Point(53, 32);
      this.buttonAntRight.Name = "buttonAntRight";
      this.buttonAntRight.Size = new System.Drawing.Size(63, 23);
      this.buttonAntRight.TabIndex = 2;
      this.buttonAntRight.Text = "Right";
      this.buttonAntRight.UseVisualStyleBackColor = true;
      this.buttonAntRight.Click += new System.EventHandler(this.buttonAnt1_Click);
      // 
      // panel9
      // 
      this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel9.Controls.Add(this.ledFHSS);
      this.panel9.Controls.Add(this.buttonFHSS);
      this.panel9.Controls.Add(this.ledModPackets);
      this.panel9.Controls.Add(this.label11);
      this.panel9.Controls.Add(this.ledModCW);
      this.panel9.Controls.Add(this.buttonTX_OFF);
      this.panel9.Controls.Add(this.buttonModCW);
      this.panel9.Controls.Add(this.buttonModPackets);
      this.panel9.Location = new System.Drawing.Point(183, 23);
      this.panel9.Name = "panel9";
      this.panel9.Size = new System.Drawing.Size(158, 156);
      this.panel9.TabIndex = 102;
      // 
      // ledFHSS
      // 
      this.ledFHSS.LoadingBegin();
      this.ledFHSS.Indicator.Bezel.Thickness = 1;
      this.ledFHSS.Location = new System.Drawing.Point(33, 86);
      this.ledFHSS.Name = "ledFHSS";
      this.ledFHSS.Size = new System.Drawing.Size(17, 17);
      this.ledFHSS.LoadingEnd();
      // 
      // buttonFHSS
      // 
      this.buttonFHSS.AutoSize = true;
      this.buttonFHSS.Location = new System.Drawing.Point(53, 82);
      this.buttonFHSS.Name = "buttonFHSS";
      this.buttonFHSS.Size = new System.Drawing.Size(63, 24);
      this.buttonFHSS.TabIndex = 96;
      this.buttonFHSS.Text = "FHSS";
      this.buttonFHSS.UseVisualStyleBackColor = true;
      this.buttonFHSS.Click += new System.EventHandler(this.buttonFHSS_Click);
      // 
      // ledModPackets
      // 
      this.ledModPackets.LoadingBegin();
      this.ledModPackets.Indicator.Bezel.Thickness = 1;
      this.ledModPackets.Location = new System.Drawing.Point(33, 58);
      this.ledModPackets.Name = "ledModPackets";
      this.ledModPackets.Size = new System.Drawing.Size(17, 17);
      this.ledModPackets.LoadingEnd();
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(48, 6);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(59, 13);
      this.label11.TabIndex = 92;
      this.label11.Text = "Modulation";
      // 
      // ledModCW
      // 
      this.ledModCW.LoadingBegin();
      this.ledModCW.Indicator.Bezel.Thickness = 1;
      this.ledModCW.Location = new System.Drawing.Point(33, 30);
      this.ledModCW.Name = "ledModCW";
      this.ledModCW.Size = new System.Drawing.Size(17, 17);
      this.ledModCW.LoadingEnd();
      // 
      // buttonTX_OFF
      // 
      this.buttonTX_OFF.Location = new System.Drawing.Point(53, 110);
      this.buttonTX_OFF.Name = "buttonTX_OFF";
      this.buttonTX_OFF.Size = new System.Drawing.Size(63, 23);
      this.buttonTX_OFF.TabIndex = 94;
      this.buttonTX_OFF.Text = "TX OFF";
      this.buttonTX_OFF.UseVisualStyleBackColor = true;
      this.buttonTX_OFF.Click += new System.EventHandler(this.buttonTX_OFF_Click);
      // 
      // buttonModCW
      // 
      this.buttonModCW.Location = new System.Drawing.Point(53, 27);
      this.buttonModCW.Name = "buttonModCW";
      this.buttonModCW.Size = new System.Drawing.Size(63, 23);
      this.buttonModCW.TabIndex = 88;
      this.buttonModCW.Text = "CW";
      this.buttonModCW.UseVisualStyleBackColor = true;
      this.buttonModCW.Click += new System.EventHandler(this.buttonModCW_Click);
      // 
      // buttonModPackets
      // 
      this.buttonModPackets.AutoSize = true;
      this.buttonModPackets.Location = new System.Drawing.Point(53, 54);
      this.buttonModPackets.Name = "buttonModPackets";
      this.buttonModPackets.Size = new System.Drawing.Size(63, 24);
      this.buttonModPackets.TabIndex = 89;
      this.buttonModPackets.Text = "PRBS";
      this.buttonModPackets.UseVisualStyleBackColor = true;
      this.buttonModPackets.Click += new System.EventHandler(this.buttonModPackets_Click);
      // 
      // panel7
      // 
      this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel7.Controls.Add(this.label14);
      this.panel7.Controls.Add(this.sevenSegmentIntegerPApow);
      this.panel7.Controls.Add(this.buttonPApowUP);
      this.panel7.Controls.Add(this.buttonPApowDN);
      this.panel7.Location = new System.Drawing.Point(19, 113);
      this.panel7.Name = "panel7";
      this.panel7.Size = new System.Drawing.Size(158, 82);
      this.panel7.TabIndex = 100;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(50, 5);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(54, 13);
      this.label14.TabIndex = 86;
      this.label14.Text = "TX Power";
      // 
      // sevenSegmentIntegerPApow
      // 
      this.sevenSegmentIntegerPApow.LoadingBegin();
      this.sevenSegmentIntegerPApow.DigitCount = 2;
      this.sevenSegmentIntegerPApow.Location = new System.Drawing.Point(42, 33);
      this.sevenSegmentIntegerPApow.Name = "sevenSegmentIntegerPApow";
      this.sevenSegmentIntegerPApow.Segment.ShowOffSegments = false;
      this.sevenSegmentIntegerPApow.ShowSign = false;
      this.sevenSegmentIntegerPApow.Size = new System.Drawing.Size(40, 31);
      this.sevenSegmentIntegerPApow.LoadingEnd();
      // 
      // buttonPApowUP
      // 
      this.buttonPApowUP.AutoSize = true;
      this.buttonPApowUP.Location = new System.Drawing.Point(84, 26);
      this.buttonPApowUP.Name = "buttonPApowUP";
      this.buttonPApowUP.Size = new System.Drawing.Size(27, 25);
      this.buttonPApowUP.TabIndex = 83;
      this.buttonPApowUP.Text = "/\\";
      this.buttonPApowUP.UseVisualStyleBackColor = true;
      this.buttonPApowUP.Click += new System.EventHandler(this.buttonPApowUP_Click);
      // 
      // buttonPApowDN
      // 
      this.buttonPApowDN.AutoSize = true;
      this.buttonPApowDN.Location = new System.Drawing.Point(84, 49);
      this.buttonPApowDN.Name = "buttonPApowDN";
      this.buttonPApowDN.Size = new System.Drawing.Size(27, 25);
      this.buttonPApowDN.TabIndex = 84;
      this.buttonPApowDN.Text = "\\/";
      this.buttonPApowDN.UseVisualStyleBackColor = true;
      this.buttonPApowDN.Click += new System.EventHandler(this.buttonPApowDN_Click);
      // 
      // panel6
      // 
      this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel6.Controls.Add(this.sevenSegmentIntegerTXchan);
      this.panel6.Controls.Add(this.buttonTXchUP);
      this.panel6.Controls.Add(this.label15);
      this.panel6.Controls.Add(this.buttonTXchDN);
      this.panel6.Location = new System.Drawing.Point(19, 23);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(158, 82);
      this.panel6.TabIndex = 99;
      // 
      // sevenSegmentIntegerTXchan
      // 
      this.sevenSegmentIntegerTXchan.LoadingBegin();
      this.sevenSegmentIntegerTXchan.DigitCount = 2;
      this.sevenSegmentIntegerTXchan.Location = new System.Drawing.Point(42, 28);
      this.sevenSegmentIntegerTXchan.Name = "sevenSegmentIntegerTXchan";
      this.sevenSegmentIntegerTXchan.Segment.ShowOffSegments = false;
      this.sevenSegmentIntegerTXchan.ShowSign = false;
      this.sevenSegmentIntegerTXchan.Size = new System.Drawing.Size(40, 31);
      this.sevenSegmentIntegerTXchan.LoadingEnd();
      // 
      // buttonTXchUP
      // 
      this.buttonTXchUP.Location = new System.Drawing.Point(84, 21);
      this.buttonTXchUP.Name = "buttonTXchUP";
      this.buttonTXchUP.Size = new System.Drawing.Size(25, 25);
      this.buttonTXchUP.TabIndex = 81;
      this.buttonTXchUP.Text = "/\\";
      this.buttonTXchUP.UseVisualStyleBackColor = true;
      this.buttonTXchUP.Click += new System.EventHandler(this.buttonTXchUP_Click);
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(45, 1);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(66, 13);
      this.label15.TabIndex = 85;
      this.label15.Text = "TX Channel ";
      // 
      // buttonTXchDN
      // 
      this.buttonTXchDN.Location = new System.Drawing.Point(84, 46);
      this.buttonTXchDN.Name = "buttonTXchDN";
      this.buttonTXchDN.Size = new System.Drawing.Size(25, 23);
      this.buttonTXchDN.TabIndex = 82;
      this.buttonTXchDN.Text = "\\/";
      this.buttonTXchDN.UseVisualStyleBackColor = true;
      this.buttonTXchDN.Click += new System.EventHandler(this.buttonTXchDN_Click);
      // 
      // ledMCLKOut
      // 
      this.ledMCLKOut.LoadingBegin();
      this.ledMCLKOut.Indicator.Bezel.Thickness = 1;
      this.ledMCLKOut.Location = new System.Drawing.Point(478, 15);
      this.ledMCLKOut.Name = "ledMCLKOut";
      this.ledMCLKOut.Size = new System.Drawing.Size(17, 17);
      this.ledMCLKOut.LoadingEnd();
      // 
      // buttonMCLKOut
      // 
      this.buttonMCLKOut.Location = new System.Drawing.Point(372, 12);
      this.buttonMCLKOut.Name = "buttonMCLKOut";
      this.buttonMCLKOut.Size = new System.Drawing.Size(100, 23);
      this.buttonMCLKOut.TabIndex = 184;
      this.buttonMCLKOut.Text = "MCLK Out";
      this.buttonMCLKOut.UseVisualStyleBackColor = true;
      this.buttonMCLKOut.Click += new System.EventHandler(this.buttonMCLKOut_Click);
      // 
      // labelPercentDiff
      // 
      this.labelPercentDiff.AutoSize = true;
      this.labelPercentDiff.Location = new System.Drawing.Point(436, 80);
      this.labelPercentDiff.Name = "labelPercentDiff";
      this.labelPercentDiff.Size = new System.Drawing.Size(67, 13);
      this.labelPercentDiff.TabIndex = 182;
      this.labelPercentDiff.Text = "% Difference";
      // 
      // labelDifference
      // 
      this.labelDifference.AutoSize = true;
      this.labelDifference.Location = new System.Drawing.Point(369, 80);
      this.labelDifference.Name = "labelDifference";
      this.labelDifference.Size = new System.Drawing.Size(56, 13);
      this.labelDifference.TabIndex = 181;
      this.labelDifference.Text = "Difference";
      // 
      // labelReceived
      // 
      this.labelReceived.AutoSize = true;
      this.labelReceived.Location = new System.Drawing.Point(419, 67);
      this.labelReceived.Name = "labelReceived";
      this.labelReceived.Size = new System.Drawing.Size(53, 13);
      this.labelReceived.TabIndex = 180;
      this.labelReceived.Text = "Received";
      // 
      // labelSent
      // 
      this.labelSent.AutoSize = true;
      this.labelSent.Location = new System.Drawing.Point(369, 67);
      this.labelSent.Name = "labelSent";
      this.labelSent.Size = new System.Drawing.Size(29, 13);
      this.labelSent.TabIndex = 178;
      this.labelSent.Text = "Sent";
      // 
      // ledDSPLoopback
      // 
      this.ledDSPLoopback.LoadingBegin();
      this.ledDSPLoopback.Indicator.Bezel.Thickness = 1;
      this.ledDSPLoopback.Location = new System.Drawing.Point(478, 47);
      this.ledDSPLoopback.Name = "ledDSPLoopback";
      this.ledDSPLoopback.Size = new System.Drawing.Size(17, 17);
      this.ledDSPLoopback.LoadingEnd();
      // 
      // button1
      // 
      this.button1.Location = new System.Drawing.Point(372, 41);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(100, 23);
      this.button1.TabIndex = 175;
      this.button1.Text = "DSP Loopback";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.buttonDSPLoopback_Click);
      // 
      // radioButtonAutoChanSel
      // 
      this.radioButtonAutoChanSel.AutoSize = true;
      this.radioButtonAutoChanSel.Checked = true;
      this.radioButtonAutoChanSel.Location = new System.Drawing.Point(17, 21);
      this.radioButtonAutoChanSel.Name = "radioButtonAutoChanSel";
      this.radioButtonAutoChanSel.Size = new System.Drawing.Size(47, 17);
      this.radioButtonAutoChanSel.TabIndex = 148;
      this.radioButtonAutoChanSel.TabStop = true;
      this.radioButtonAutoChanSel.Text = "Auto";
      this.radioButtonAutoChanSel.UseVisualStyleBackColor = true;
      this.radioButtonAutoChanSel.CheckedChanged += new System.EventHandler(this.radioButtonAutoChanSel_CheckedChanged);
      // 
      // radioButtonManualChanSel
      // 
      this.radioButtonManualChanSel.AutoSize = true;
      this.radioButtonManualChanSel.Location = new System.Drawing.Point(82, 21);
      this.radioButtonManualChanSel.Name = "radioButtonManualChanSel";
      this.radioButtonManualChanSel.Size = new System.Drawing.Size(60, 17);
      this.radioButtonManualChanSel.TabIndex = 147;
      this.radioButtonManualChanSel.Text = "Manual";
      this.radioButtonManualChanSel.UseVisualStyleBackColor = true;
      this.radioButtonManualChanSel.CheckedChanged += new System.EventHandler(this.radioButtonManualChanSel_CheckedChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(227, 128);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(0, 13);
      this.label1.TabIndex = 172;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.radioButtonManualChanSel);
      this.groupBox1.Controls.Add(this.radioButtonAutoChanSel);
      this.groupBox1.Location = new System.Drawing.Point(12, 12);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(168, 51);
      this.groupBox1.TabIndex = 173;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Channel Select Mode";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.radioButtonStereo);
      this.groupBox2.Controls.Add(this.radioButtonMono);
      this.groupBox2.Location = new System.Drawing.Point(195, 12);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(168, 51);
      this.groupBox2.TabIndex = 174;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Audio Channel";
      // 
      // radioButtonStereo
      // 
      this.radioButtonStereo.AutoSize = true;
      this.radioButtonStereo.Checked = true;
      this.radioButtonStereo.Location = new System.Drawing.Point(91, 19);
      this.radioButtonStereo.Name = "radioButtonStereo";
      this.radioButtonStereo.Size = new System.Drawing.Size(56, 17);
      this.radioButtonStereo.TabIndex = 1;
      this.radioButtonStereo.TabStop = true;
      this.radioButtonStereo.Text = "Stereo";
      this.radioButtonStereo.UseVisualStyleBackColor = true;
      // 
      // radioButtonMono
      // 
      this.radioButtonMono.AutoSize = true;
      this.radioButtonMono.Location = new System.Drawing.Point(18, 19);
      this.radioButtonMono.Name = "radioButtonMono";
      this.radioButtonMono.Size = new System.Drawing.Size(52, 17);
      this.radioButtonMono.TabIndex = 0;
      this.radioButtonMono.Text = "Mono";
      this.radioButtonMono.UseVisualStyleBackColor = true;
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.ledAmpOn);
      this.groupBox3.Controls.Add(this.buttonAmpEnable);
      this.groupBox3.Location = new System.Drawing.Point(13, 419);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(176, 77);
      this.groupBox3.TabIndex = 186;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Audio Amplifier Test";
      // 
      // ledAmpOn
      // 
      this.ledAmpOn.LoadingBegin();
      this.ledAmpOn.Indicator.Bezel.Thickness = 1;
      this.ledAmpOn.Location = new System.Drawing.Point(112, 28);
      this.ledAmpOn.Name = "ledAmpOn";
      this.ledAmpOn.Size = new System.Drawing.Size(17, 17);
      this.ledAmpOn.LoadingEnd();
      // 
      // buttonAmpEnable
      // 
      this.buttonAmpEnable.Location = new System.Drawing.Point(18, 23);
      this.buttonAmpEnable.Name = "buttonAmpEnable";
      this.buttonAmpEnable.Size = new System.Drawing.Size(75, 26);
      this.buttonAmpEnable.TabIndex = 0;
      this.buttonAmpEnable.Text = "Enable";
      this.buttonAmpEnable.UseVisualStyleBackColor = true;
      this.buttonAmpEnable.Click += new System.EventHandler(this.buttonAmpEnable_Click);
      // 
      // FactoryTestForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(525, 507);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.labelPercentDiff);
      this.Controls.Add(this.ledMCLKOut);
      this.Controls.Add(this.labelDifference);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.labelReceived);
      this.Controls.Add(this.buttonMCLKOut);
      this.Controls.Add(this.labelSent);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.ledDSPLoopback);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.button1);
      this.Controls.Add(this.groupBoxPA_test);
      this.Name = "FactoryTestForm";
      this.Text = "Factory Test";
      this.groupBoxPA_test.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panel9.ResumeLayout(false);
      this.panel9.PerformLayout();
      this.panel7.ResumeLayout(false);
      this.panel7.PerformLayout();
      this.panel6.ResumeLayout(false);
      this.panel6.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.GroupBox groupBoxPA_test;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label43;
    internal System.Windows.Forms.TextBox textBoxFEMGain;
    private System.Windows.Forms.Label labelFEMGain;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label10;
    private Iocomp.Instrumentation.Standard.Led ledAntLeft;
    private Iocomp.Instrumentation.Standard.Led ledAntRight;
    private System.Windows.Forms.Button buttonAntLeft;
    private System.Windows.Forms.Button buttonAntRight;
    private System.Windows.Forms.RadioButton radioButtonAutoChanSel;
    private System.Windows.Forms.RadioButton radioButtonManualChanSel;
    private System.Windows.Forms.Panel panel9;
    private Iocomp.Instrumentation.Standard.Led ledModPackets;
    private System.Windows.Forms.Label label11;
    private Iocomp.Instrumentation.Standard.Led ledModCW;
    private System.Windows.Forms.Button buttonTX_OFF;
    private System.Windows.Forms.Button buttonModCW;
    private System.Windows.Forms.Button buttonModPackets;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.Label label14;
    private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerPApow;
    private System.Windows.Forms.Button buttonPApowUP;
    private System.Windows.Forms.Button buttonPApowDN;
    private System.Windows.Forms.Panel panel6;
    private Iocomp.Instrumentation.Standard.SevenSegmentInteger sevenSegmentIntegerTXchan;
    private System.Windows.Forms.Button buttonTXchUP;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Button buttonTXchDN;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.RadioButton radioButtonStereo;
    private System.Windows.Forms.RadioButton radioButtonMono;
    private Iocomp.Instrumentation.Standard.Led ledFHSS;
    private System.Windows.Forms.Button buttonFHSS;
    private System.Windows.Forms.Button button1;
    public Iocomp.Instrumentation.Standard.Led ledDSPLoopback;
    public System.Windows.Forms.Label labelSent;
    public System.Windows.Forms.Label labelReceived;
    public System.Windows.Forms.Label labelPercentDiff;
    public System.Windows.Forms.Label labelDifference;
    public Iocomp.Instrumentation.Standard.Led ledMCLKOut;
    private System.Windows.Forms.Button buttonMCLKOut;
    private System.Windows.Forms.GroupBox groupBox3;
    private Iocomp.Instrumentation.Standard.Led ledAmpOn;
    private System.Windows.Forms.Button buttonAmpEnable;
    private System.Windows.Forms.Button buttonStandby;
  }
}
