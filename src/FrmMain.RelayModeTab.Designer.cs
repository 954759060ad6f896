namespace BriveNia
{
    partial class FrmMain
    {
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeRelayModeTab()
        {
            this.buttonRXchanUP = new System.Windows.Forms.Button();
            this.buttonRXchanDN = new System.Windows.Forms.Button();
            this.buttonModCW = new System.Windows.Forms.Button();
            this.buttonModPackets = new System.Windows.Forms.Button();
            this.buttonALO = new System.Windows.Forms.Button();
            this.switchLedStereoMono = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.groupBox12.Controls.Add(this.comboBoxCarriers2);
            this.groupBox12.Controls.Add(this.textBoxRecipientPhone2);
            this.groupBox12.Controls.Add(this.checkBoxEnableText2);
            this.groupBox12.Controls.Add(this.checkBoxEnableText1);
            this.groupBox12.Controls.Add(this.label62);
            this.groupBox12.Controls.Add(this.comboBoxCarriers1);
            this.groupBox12.Controls.Add(this.label61);
            this.groupBox12.Controls.Add(this.textBoxRecipientPhone1);
            this.groupBox12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.ForeColor = System.Drawing.Color.White;
            this.groupBox12.Location = new System.Drawing.Point(794, 265);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(355, 112);
            this.groupBox12.TabIndex = 4;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Recipient Text Information";
            // 
            // comboBoxCarriers2
            // 
            this.comboBoxCarriers2.FormattingEnabled = true;
            this.comboBoxCarriers2.Location = new System.Drawing.Point(150, 74);
            this.comboBoxCarriers2.Name = "comboBoxCarriers2";
            this.comboBoxCarriers2.Size = new System.Drawing.Size(199, 24);
            this.comboBoxCarriers2.TabIndex = 9;
            // 
            // textBoxRecipientPhone2
            // 
            this.textBoxRecipientPhone2.Location = new System.Drawing.Point(40, 75);
            this.textBoxRecipientPhone2.Name = "textBoxRecipientPhone2";
            this.textBoxRecipientPhone2.Size = new System.Drawing.Size(100, 22);
            this.textBoxRecipientPhone2.TabIndex = 7;
            // 
            // checkBoxEnableText2
            // 
            this.checkBoxEnableText2.AutoSize = true;
            this.checkBoxEnableText2.Location = new System.Drawing.Point(13, 78);
            this.checkBoxEnableText2.Name = "checkBoxEnableText2";
            this.checkBoxEnableText2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEnableText2.TabIndex = 5;
            this.checkBoxEnableText2.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableText1
            // 
            this.checkBoxEnableText1.AutoSize = true;
            this.checkBoxEnableText1.Location = new System.Drawing.Point(13, 42);
            this.checkBoxEnableText1.Name = "checkBoxEnableText1";
            this.checkBoxEnableText1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEnableText1.TabIndex = 4;
            this.checkBoxEnableText1.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(152, 20);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(160, 16);
            this.label62.TabIndex = 2;
            this.label62.Text = "Recipient\'s cellular carrier:";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxCarriers1
            // 
            this.comboBoxCarriers1.FormattingEnabled = true;
            this.comboBoxCarriers1.Location = new System.Drawing.Point(150, 38);
            this.comboBoxCarriers1.Name = "comboBoxCarriers1";
            this.comboBoxCarriers1.Size = new System.Drawing.Size(199, 24);
            this.comboBoxCarriers1.TabIndex = 3;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(37, 20);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(110, 16);
            this.label61.TabIndex = 0;
            this.label61.Text = "Recipient\'s phone";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxRecipientPhone1
            // 
            this.textBoxRecipientPhone1.Location = new System.Drawing.Point(40, 39);
            this.textBoxRecipientPhone1.Name = "textBoxRecipientPhone1";
            this.textBoxRecipientPhone1.Size = new System.Drawing.Size(100, 22);
            this.textBoxRecipientPhone1.TabIndex = 1;
            // 
            // RelayMode
            // 
            this.RelayMode.BackColor = System.Drawing.SystemColors.Control;
            this.RelayMode.Controls.Add(this.groupBox10);
            this.RelayMode.Controls.Add(this.groupBox1);
            this.RelayMode.Controls.Add(this.groupBoxAudio);
            this.RelayMode.Controls.Add(this.groupBox2);
            this.RelayMode.Controls.Add(this.groupBox8);
            this.RelayMode.Controls.Add(this.plotPER);
            this.RelayMode.Controls.Add(this.plotRSSI);
            this.RelayMode.Location = new System.Drawing.Point(4, 22);
            this.RelayMode.Name = "RelayMode";
            this.RelayMode.Padding = new System.Windows.Forms.Padding(3);
            this.RelayMode.Size = new System.Drawing.Size(1176, 691);
            this.RelayMode.TabIndex = 0;
            this.RelayMode.Text = "Relay Mode";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.buttonChSelModeManual);
            this.groupBox10.Controls.Add(this.buttonChSelModeAuto);
            this.groupBox10.Controls.Add(this.label45);
            this.groupBox10.Controls.Add(this.ledChSelAuto);
            this.groupBox10.Controls.Add(this.ledChSelManual);
            this.groupBox10.Location = new System.Drawing.Point(7, 109);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(538, 42);
            this.groupBox10.TabIndex = 134;
            this.groupBox10.TabStop = false;
            // 
            // buttonChSelModeManual
            // 
            this.buttonChSelModeManual.Location = new System.Drawing.Point(333, 11);
            this.buttonChSelModeManual.Name = "buttonChSelModeManual";
            this.buttonChSelModeManual.Size = new System.Drawing.Size(53, 23);
            this.buttonChSelModeManual.TabIndex = 232;
            this.buttonChSelModeManual.Text = "Manual";
            this.buttonChSelModeManual.UseVisualStyleBackColor = true;
            this.buttonChSelModeManual.Click += new System.EventHandler(this.buttonChSelModeManual_Click);
            // 
            // buttonChSelModeAuto
            // 
            this.buttonChSelModeAuto.Location = new System.Drawing.Point(206, 11);
            this.buttonChSelModeAuto.Name = "buttonChSelModeAuto";
            this.buttonChSelModeAuto.Size = new System.Drawing.Size(53, 23);
            this.buttonChSelModeAuto.TabIndex = 231;
            this.buttonChSelModeAuto.Text = "Auto";
            this.buttonChSelModeAuto.UseVisualStyleBackColor = true;
            this.buttonChSelModeAuto.Click += new System.EventHandler(this.buttonChSelModeAuto_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(35, 15);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(163, 15);
            this.label45.TabIndex = 224;
            this.label45.Text = "TX/RX Channel Select Mode:";
            // 
            // ledChSelAuto
            // 
            this.ledChSelAuto.LoadingBegin();
            this.ledChSelAuto.Location = new System.Drawing.Point(266, 10);
            this.ledChSelAuto.Name = "ledChSelAuto";
            this.ledChSelAuto.Size = new System.Drawing.Size(25, 25);
            this.ledChSelAuto.LoadingEnd();
            // 
            // ledChSelManual
            // 
            this.ledChSelManual.LoadingBegin();
            this.ledChSelManual.Location = new System.Drawing.Point(302, 10);
            this.ledChSelManual.Name = "ledChSelManual";
            this.ledChSelManual.Size = new System.Drawing.Size(25, 25);
            this.ledChSelManual.LoadingEnd();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.sevenSegmentIntegerRXchannel2);
            this.groupBox1.Controls.Add(this.buttonRescan);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.sevenSegmentIntegerUplinkNode);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.sevenSegmentIntegerUCC);
            this.groupBox1.Controls.Add(this.sevenSegmentIntegerRSSI2);
            this.groupBox1.Controls.Add(this.sevenSegmentIntegerRSSI1);
            this.groupBox1.Controls.Add(this.sevenSegmentIntegerDroppedPackets);
            this.groupBox1.Controls.Add(this.sevenSegmentAnalogPER);
            this.groupBox1.Controls.Add(this.sevenSegmentIntegerRXchannel1);
            this.groupBox1.Controls.Add(this.gaugeRSSI_Ant2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.gaugeRSSI_Ant1);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.ledAnt1_sel);
            this.groupBox1.Controls.Add(this.ledAnt2_sel);
            this.groupBox1.Controls.Add(this.buttonRXchanUP);
            this.groupBox1.Controls.Add(this.buttonRXchanDN);
            this.groupBox1.Controls.Add(this.buttonModCW);
            this.groupBox1.Controls.Add(this.buttonModPackets);
            this.groupBox1.Controls.Add(this.buttonALO);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 10F);
            this.groupBox1.Location = new System.Drawing.Point(296, 152);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(249, 533);
            this.groupBox1.TabIndex = 133;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Receive";
            // 
            // sevenSegmentIntegerRXchannel2
            // 
            this.sevenSegmentIntegerRXchannel2.LoadingBegin();
            this.sevenSegmentIntegerRXchannel2.DigitCount = 2;
            this.sevenSegmentIntegerRXchannel2.Location = new System.Drawing.Point(39, 108);
            this.sevenSegmentIntegerRXchannel2.Name = "sevenSegmentIntegerRXchannel2";
            this.sevenSegmentIntegerRXchannel2.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerRXchannel2.ShowSign = false;
            this.sevenSegmentIntegerRXchannel2.Size = new System.Drawing.Size(40, 31);
            this.sevenSegmentIntegerRXchannel2.LoadingEnd();
            // 
            // buttonRXchanUP
            // 
            this.buttonRXchanUP.Font = new System.Drawing.Font("Arial", 6F);
            this.buttonRXchanUP.Location = new System.Drawing.Point(82, 71);
            this.buttonRXchanUP.Name = "buttonRXchanUP";
            this.buttonRXchanUP.Size = new System.Drawing.Size(20, 20);
            this.buttonRXchanUP.TabIndex = 95;
            this.buttonRXchanUP.Text = "/\\";
            this.buttonRXchanUP.Click += new System.EventHandler(this.buttonRXchanUP_Click_1);
            // 
            // buttonRXchanDN
            // 
            this.buttonRXchanDN.Font = new System.Drawing.Font("Arial", 6F);
            this.buttonRXchanDN.Location = new System.Drawing.Point(82, 91);
            this.buttonRXchanDN.Name = "buttonRXchanDN";
            this.buttonRXchanDN.Size = new System.Drawing.Size(20, 20);
            this.buttonRXchanDN.TabIndex = 96;
            this.buttonRXchanDN.Text = "\\/";
            this.buttonRXchanDN.Click += new System.EventHandler(this.buttonRXchanDN_Click_1);
            // 
            // buttonModCW
            // 
            this.buttonModCW.Location = new System.Drawing.Point(10, 30);
            this.buttonModCW.Name = "buttonModCW";
            this.buttonModCW.Size = new System.Drawing.Size(63, 25);
            this.buttonModCW.TabIndex = 97;
            this.buttonModCW.Text = "CW";
            this.buttonModCW.Click += new System.EventHandler(this.buttonModCW_Click);
            // 
            // buttonModPackets
            // 
            this.buttonModPackets.Location = new System.Drawing.Point(78, 30);
            this.buttonModPackets.Name = "buttonModPackets";
            this.buttonModPackets.Size = new System.Drawing.Size(63, 25);
            this.buttonModPackets.TabIndex = 98;
            this.buttonModPackets.Text = "PRBS";
            this.buttonModPackets.Click += new System.EventHandler(this.buttonModPackets_Click);
            // 
            // buttonALO
            // 
            this.buttonALO.Location = new System.Drawing.Point(176, 30);
            this.buttonALO.Name = "buttonALO";
            this.buttonALO.Size = new System.Drawing.Size(63, 25);
            this.buttonALO.TabIndex = 99;
            this.buttonALO.Text = "ALO";
            this.buttonALO.Click += new System.EventHandler(this.buttonALO_Click);
            // 
            // buttonRescan
            // 
            this.buttonRescan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.buttonRescan.Location = new System.Drawing.Point(24, 143);
            this.buttonRescan.Margin = new System.Windows.Forms.Padding(1);
            this.buttonRescan.Name = "buttonRescan";
            this.buttonRescan.Size = new System.Drawing.Size(62, 39);
            this.buttonRescan.TabIndex = 94;
            this.buttonRescan.Text = "Manual Re-scan";
            this.buttonRescan.UseVisualStyleBackColor = true;
            this.buttonRescan.Click += new System.EventHandler(this.buttonRescan_Click);
            // 
            // label37
            // 
            this.label37.LoadingBegin();
            this.label37.AutoSize = false;
            this.label37.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(10, 194);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(99, 15);
            this.label37.Text = "Uplink Node ID";
            this.label37.TextLayout.AlignmentHorizontal.Style = System.Drawing.StringAlignment.Far;
            this.label37.LoadingEnd();
            // 
            // sevenSegmentIntegerUplinkNode
            // 
            this.sevenSegmentIntegerUplinkNode.LoadingBegin();
            this.sevenSegmentIntegerUplinkNode.DigitCount = 3;
            this.sevenSegmentIntegerUplinkNode.Location = new System.Drawing.Point(31, 210);
            this.sevenSegmentIntegerUplinkNode.Name = "sevenSegmentIntegerUplinkNode";
            this.sevenSegmentIntegerUplinkNode.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerUplinkNode.ShowSign = false;
            this.sevenSegmentIntegerUplinkNode.Size = new System.Drawing.Size(57, 31);
            this.sevenSegmentIntegerUplinkNode.LoadingEnd();
            // 
            // label7
            // 
            this.label7.LoadingBegin();
            this.label7.AutoSize = false;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 394);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(112, 15);
            this.label7.Text = "Dropped Packets";
            this.label7.TextLayout.AlignmentHorizontal.Style = System.Drawing.StringAlignment.Far;
            this.label7.LoadingEnd();
            // 
            // label4
            // 
            this.label4.LoadingBegin();
            this.label4.AutoSize = false;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 321);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 31);
            this.label4.Text = "Packet Error Rate (%)";
            this.label4.LoadingEnd();
            // 
            // label2
            // 
            this.label2.LoadingBegin();
            this.label2.AutoSize = false;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(13, 249);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 30);
            this.label2.Text = "Uplink Control Channel";
            this.label2.LoadingEnd();
            // 
            // sevenSegmentIntegerUCC
            // 
            this.sevenSegmentIntegerUCC.LoadingBegin();
            this.sevenSegmentIntegerUCC.DigitCount = 2;
            this.sevenSegmentIntegerUCC.Location = new System.Drawing.Point(39, 279);
            this.sevenSegmentIntegerUCC.Name = "sevenSegmentIntegerUCC";
            this.sevenSegmentIntegerUCC.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerUCC.ShowSign = false;
            this.sevenSegmentIntegerUCC.Size = new System.Drawing.Size(40, 31);
            this.sevenSegmentIntegerUCC.LoadingEnd();
            // 
            // sevenSegmentIntegerRSSI2
            // 
            this.sevenSegmentIntegerRSSI2.LoadingBegin();
            this.sevenSegmentIntegerRSSI2.DigitCount = 2;
            this.sevenSegmentIntegerRSSI2.Location = new System.Drawing.Point(175, 438);
            this.sevenSegmentIntegerRSSI2.Name = "sevenSegmentIntegerRSSI2";
            this.sevenSegmentIntegerRSSI2.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerRSSI2.Size = new System.Drawing.Size(57, 31);
            this.sevenSegmentIntegerRSSI2.LoadingEnd();
            // 
            // sevenSegmentIntegerRSSI1
            // 
            this.sevenSegmentIntegerRSSI1.LoadingBegin();
            this.sevenSegmentIntegerRSSI1.DigitCount = 2;
            this.sevenSegmentIntegerRSSI1.Location = new System.Drawing.Point(112, 438);
            this.sevenSegmentIntegerRSSI1.Name = "sevenSegmentIntegerRSSI1";
            this.sevenSegmentIntegerRSSI1.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerRSSI1.Size = new System.Drawing.Size(57, 31);
            this.sevenSegmentIntegerRSSI1.LoadingEnd();
            // 
            // sevenSegmentIntegerDroppedPackets
            // 
            this.sevenSegmentIntegerDroppedPackets.LoadingBegin();
            this.sevenSegmentIntegerDroppedPackets.DigitCount = 3;
            this.sevenSegmentIntegerDroppedPackets.Location = new System.Drawing.Point(31, 410);
            this.sevenSegmentIntegerDroppedPackets.Name = "sevenSegmentIntegerDroppedPackets";
            this.sevenSegmentIntegerDroppedPackets.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerDroppedPackets.ShowSign = false;
            this.sevenSegmentIntegerDroppedPackets.Size = new System.Drawing.Size(57, 31);
            this.sevenSegmentIntegerDroppedPackets.LoadingEnd();
            // 
            // sevenSegmentAnalogPER
            // 
            this.sevenSegmentAnalogPER.LoadingBegin();
            this.sevenSegmentAnalogPER.DigitCount = 3;
            this.sevenSegmentAnalogPER.Location = new System.Drawing.Point(31, 354);
            this.sevenSegmentAnalogPER.Name = "sevenSegmentAnalogPER";
            this.sevenSegmentAnalogPER.Segment.ShowOffSegments = false;
            this.sevenSegmentAnalogPER.ShowSign = false;
            this.sevenSegmentAnalogPER.Size = new System.Drawing.Size(57, 31);
            this.sevenSegmentAnalogPER.LoadingEnd();
            // 
            // sevenSegmentIntegerRXchannel1
            // 
            this.sevenSegmentIntegerRXchannel1.LoadingBegin();
            this.sevenSegmentIntegerRXchannel1.DigitCount = 2;
            this.sevenSegmentIntegerRXchannel1.Location = new System.Drawing.Point(39, 71);
            this.sevenSegmentIntegerRXchannel1.Name = "sevenSegmentIntegerRXchannel1";
            this.sevenSegmentIntegerRXchannel1.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerRXchannel1.ShowSign = false;
            this.sevenSegmentIntegerRXchannel1.Size = new System.Drawing.Size(40, 31);
            this.sevenSegmentIntegerRXchannel1.LoadingEnd();
            // 
            // gaugeRSSI_Ant2
            // 
            this.gaugeRSSI_Ant2.LoadingBegin();
            Iocomp.Classes.ColorSection colorSection1 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.ColorSection colorSection2 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.ColorSection colorSection3 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.PointerGaugeLinear pointerGaugeLinear1 = new Iocomp.Classes.PointerGaugeLinear();
            colorSection1.Start = -100D;
            colorSection1.Stop = -82D;
            colorSection2.Color = System.Drawing.Color.Yellow;
            colorSection2.Start = -82D;
            colorSection2.Stop = -65D;
            colorSection3.Color = System.Drawing.Color.Lime;
            colorSection3.Start = -65D;
            colorSection3.Stop = 5D;
            this.gaugeRSSI_Ant2.ColorSections.Add(colorSection1);
            this.gaugeRSSI_Ant2.ColorSections.Add(colorSection2);
            this.gaugeRSSI_Ant2.ColorSections.Add(colorSection3);
            this.gaugeRSSI_Ant2.Font = new System.Drawing.Font("Arial", 8F);
            this.gaugeRSSI_Ant2.Location = new System.Drawing.Point(185, 154);
            this.gaugeRSSI_Ant2.Name = "gaugeRSSI_Ant2";
            this.gaugeRSSI_Ant2.Pointers.Add(pointerGaugeLinear1);
            this.gaugeRSSI_Ant2.ScaleRange.LimitMaxUpperValue = 5D;
            this.gaugeRSSI_Ant2.ScaleRange.LimitMinLowerValue = -95D;
            this.gaugeRSSI_Ant2.ScaleRange.Min = -95D;
            this.gaugeRSSI_Ant2.Size = new System.Drawing.Size(52, 286);
            this.gaugeRSSI_Ant2.LoadingEnd();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(182, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 16);
            this.label8.TabIndex = 73;
            this.label8.Text = "Right";
            // 
            // gaugeRSSI_Ant1
            // 
            this.gaugeRSSI_Ant1.LoadingBegin();
            Iocomp.Classes.ColorSection colorSection4 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.ColorSection colorSection5 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.ColorSection colorSection6 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.PointerGaugeLinear pointerGaugeLinear2 = new Iocomp.Classes.PointerGaugeLinear();
            colorSection4.Start = -100D;
            colorSection4.Stop = -82D;
            colorSection5.Color = System.Drawing.Color.Yellow;
            colorSection5.Start = -82D;
            colorSection5.Stop = -65D;
            colorSection6.Color = System.Drawing.Color.Lime;
            colorSection6.Start = -65D;
            colorSection6.Stop = 5D;
            this.gaugeRSSI_Ant1.ColorSections.Add(colorSection4);
            this.gaugeRSSI_Ant1.ColorSections.Add(colorSection5);
            this.gaugeRSSI_Ant1.ColorSections.Add(colorSection6);
            this.gaugeRSSI_Ant1.Font = new System.Drawing.Font("Arial", 8F);
            this.gaugeRSSI_Ant1.Location = new System.Drawing.Point(130, 154);
            this.gaugeRSSI_Ant1.Name = "gaugeRSSI_Ant1";
            this.gaugeRSSI_Ant1.Pointers.Add(pointerGaugeLinear2);
            this.gaugeRSSI_Ant1.ScaleRange.LimitMaxUpperValue = 5D;
            this.gaugeRSSI_Ant1.ScaleRange.LimitMinLowerValue = -95D;
            this.gaugeRSSI_Ant1.ScaleRange.Min = -95D;
            this.gaugeRSSI_Ant1.Size = new System.Drawing.Size(52, 286);
            this.gaugeRSSI_Ant1.LoadingEnd();
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(132, 101);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 16);
            this.label16.TabIndex = 72;
            this.label16.Text = "Left";
            // 
            // ledAnt1_sel
            // 
            this.ledAnt1_sel.LoadingBegin();
            this.ledAnt1_sel.Location = new System.Drawing.Point(132, 124);
            this.ledAnt1_sel.Name = "ledAnt1_sel";
            this.ledAnt1_sel.Size = new System.Drawing.Size(28, 28);
            this.ledAnt1_sel.LoadingEnd();
            // 
            // ledAnt2_sel
            // 
            this.ledAnt2_sel.LoadingBegin();
            this.ledAnt2_sel.Location = new System.Drawing.Point(187, 124);
            this.ledAnt2_sel.Name = "ledAnt2_sel";
            this.ledAnt2_sel.Size = new System.Drawing.Size(28, 28);
            this.ledAnt2_sel.LoadingEnd();
            // 
            // groupBoxAudio
            // 
            this.groupBoxAudio.Controls.Add(this.buttonRightOnlyRelay);
            this.groupBoxAudio.Controls.Add(this.buttonLeftOnlyRelay);
            this.groupBoxAudio.Controls.Add(this.buttonLeftAndRightRelay);
            this.groupBoxAudio.Controls.Add(this.ledRelayAudioClip);
            this.groupBoxAudio.Controls.Add(this.ledRightOnlyRelay);
            this.groupBoxAudio.Controls.Add(this.ledBarAudioPeakRelay);
            this.groupBoxAudio.Controls.Add(this.ledLeftOnlyRelay);
            this.groupBoxAudio.Controls.Add(this.label36);
            this.groupBoxAudio.Controls.Add(this.sliderAudioVolume);
            this.groupBoxAudio.Controls.Add(this.ledLeftAndRightRelay);
            this.groupBoxAudio.Controls.Add(this.sevenSegmentIntegerAudioVolume);
            this.groupBoxAudio.Controls.Add(this.sliderAudioDelay);
            this.groupBoxAudio.Controls.Add(this.label23);
            this.groupBoxAudio.Controls.Add(this.label17);
            this.groupBoxAudio.Controls.Add(this.sevenSegmentIntegerAudioDelay);
            this.groupBoxAudio.Controls.Add(this.switchLedStereoMono);
            this.groupBoxAudio.Font = new System.Drawing.Font("Arial", 10F);
            this.groupBoxAudio.Location = new System.Drawing.Point(3, 305);
            this.groupBoxAudio.Name = "groupBoxAudio";
            this.groupBoxAudio.Size = new System.Drawing.Size(287, 379);
            this.groupBoxAudio.TabIndex = 132;
            this.groupBoxAudio.TabStop = false;
            this.groupBoxAudio.Text = "Audio";
            // 
            // switchLedStereoMono
            // 
            this.switchLedStereoMono.LoadingBegin();
            this.switchLedStereoMono.Location = new System.Drawing.Point(10, 325);
            this.switchLedStereoMono.Name = "switchLedStereoMono";
            this.switchLedStereoMono.Size = new System.Drawing.Size(73, 44);
            this.switchLedStereoMono.TabIndex = 179;
            this.switchLedStereoMono.Text = "Stereo/Mono";
            this.switchLedStereoMono.ValueChanged += new Iocomp.Delegates.ValueBooleanEventHandler(this.switchLedStereoMono_ValueChanged);
            this.switchLedStereoMono.LoadingEnd();
            // 
            // buttonRightOnlyRelay
            // 
            this.buttonRightOnlyRelay.Font = new System.Drawing.Font("Arial", 9F);
            this.buttonRightOnlyRelay.Location = new System.Drawing.Point(171, 344);
            this.buttonRightOnlyRelay.Name = "buttonRightOnlyRelay";
            this.buttonRightOnlyRelay.Size = new System.Drawing.Size(75, 30);
            this.buttonRightOnlyRelay.TabIndex = 178;
            this.buttonRightOnlyRelay.Text = "Right";
            this.buttonRightOnlyRelay.UseVisualStyleBackColor = true;
            this.buttonRightOnlyRelay.Click += new System.EventHandler(this.buttonRightOnlyRelay_Click);
            // 
            // buttonLeftOnlyRelay
            // 
            this.buttonLeftOnlyRelay.Font = new System.Drawing.Font("Arial", 9F);
            this.buttonLeftOnlyRelay.Location = new System.Drawing.Point(171, 284);
            this.buttonLeftOnlyRelay.Name = "buttonLeftOnlyRelay";
            this.buttonLeftOnlyRelay.Size = new System.Drawing.Size(75, 30);
            this.buttonLeftOnlyRelay.TabIndex = 177;
            this.buttonLeftOnlyRelay.Text = "Left";
            this.buttonLeftOnlyRelay.UseVisualStyleBackColor = true;
            this.buttonLeftOnlyRelay.Click += new System.EventHandler(this.buttonLeftOnlyRelay_Click);
            // 
            // buttonLeftAndRightRelay
            // 
            this.buttonLeftAndRightRelay.Font = new System.Drawing.Font("Arial", 9F);
            this.buttonLeftAndRightRelay.Location = new System.Drawing.Point(171, 225);
            this.buttonLeftAndRightRelay.Name = "buttonLeftAndRightRelay";
            this.buttonLeftAndRightRelay.Size = new System.Drawing.Size(75, 30);
            this.buttonLeftAndRightRelay.TabIndex = 176;
            this.buttonLeftAndRightRelay.Text = "Left+Right";
            this.buttonLeftAndRightRelay.UseVisualStyleBackColor = true;
            this.buttonLeftAndRightRelay.Click += new System.EventHandler(this.buttonLeftAndRightRelay_Click);
            // 
            // ledRelayAudioClip
            // 
            this.ledRelayAudioClip.LoadingBegin();
            this.ledRelayAudioClip.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledRelayAudioClip.Indicator.ColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ledRelayAudioClip.Location = new System.Drawing.Point(195, 11);
            this.ledRelayAudioClip.Name = "ledRelayAudioClip";
            this.ledRelayAudioClip.Size = new System.Drawing.Size(25, 25);
            this.ledRelayAudioClip.LoadingEnd();
            // 
            // ledRightOnlyRelay
            // 
            this.ledRightOnlyRelay.LoadingBegin();
            this.ledRightOnlyRelay.Location = new System.Drawing.Point(195, 318);
            this.ledRightOnlyRelay.Name = "ledRightOnlyRelay";
            this.ledRightOnlyRelay.Size = new System.Drawing.Size(25, 25);
            this.ledRightOnlyRelay.LoadingEnd();
            // 
            // ledBarAudioPeakRelay
            // 
            this.ledBarAudioPeakRelay.LoadingBegin();
            Iocomp.Classes.ColorSection colorSection7 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.ColorSection colorSection8 = new Iocomp.Classes.ColorSection();
            Iocomp.Classes.ColorSection colorSection9 = new Iocomp.Classes.ColorSection();
            colorSection7.Color = System.Drawing.Color.Lime;
            colorSection8.Color = System.Drawing.Color.Yellow;
            colorSection8.Start = 50D;
            colorSection8.Stop = 75D;
            colorSection9.Start = 75D;
            colorSection9.Stop = 100D;
            this.ledBarAudioPeakRelay.ColorSections.Add(colorSection7);
            this.ledBarAudioPeakRelay.ColorSections.Add(colorSection8);
            this.ledBarAudioPeakRelay.ColorSections.Add(colorSection9);
            this.ledBarAudioPeakRelay.Location = new System.Drawing.Point(193, 38);
            this.ledBarAudioPeakRelay.Name = "ledBarAudioPeakRelay";
            this.ledBarAudioPeakRelay.Segments.CountDesired = 77;
            this.ledBarAudioPeakRelay.Segments.Width = 24;
            this.ledBarAudioPeakRelay.Size = new System.Drawing.Size(28, 157);
            this.ledBarAudioPeakRelay.LoadingEnd();
            // 
            // ledLeftOnlyRelay
            // 
            this.ledLeftOnlyRelay.LoadingBegin();
            this.ledLeftOnlyRelay.Location = new System.Drawing.Point(195, 258);
            this.ledLeftOnlyRelay.Name = "ledLeftOnlyRelay";
            this.ledLeftOnlyRelay.Size = new System.Drawing.Size(25, 25);
            this.ledLeftOnlyRelay.LoadingEnd();
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(38, 82);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(35, 16);
            this.label36.TabIndex = 147;
            this.label36.Text = "Gain";
            // 
            // sliderAudioVolume
            // 
            this.sliderAudioVolume.LoadingBegin();
            this.sliderAudioVolume.Font = new System.Drawing.Font("Arial", 8F);
            this.sliderAudioVolume.Location = new System.Drawing.Point(95, 35);
            this.sliderAudioVolume.Name = "sliderAudioVolume";
            this.sliderAudioVolume.ScaleDisplay.GeneratorAuto.FixedMinMaxMajors = true;
            this.sliderAudioVolume.ScaleDisplay.GeneratorAuto.MidIncluded = true;
            this.sliderAudioVolume.ScaleDisplay.GeneratorAuto.MinorCount = 3;
            this.sliderAudioVolume.ScaleDisplay.GeneratorFixed.MajorCount = 5;
            this.sliderAudioVolume.ScaleDisplay.GeneratorFixed.MidIncluded = true;
            this.sliderAudioVolume.ScaleDisplay.GeneratorFixed.MinorCount = 2;
            this.sliderAudioVolume.ScaleDisplay.Margin = 1;
            this.sliderAudioVolume.ScaleDisplay.TextAlignment = System.Drawing.StringAlignment.Center;
            this.sliderAudioVolume.ScaleDisplay.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.Fixed;
            this.sliderAudioVolume.ScaleDisplay.TextFormatting.UnitsText = "db";
            this.sliderAudioVolume.ScaleDisplay.TextWidthMinValue = 2D;
            this.sliderAudioVolume.ScaleRange.LimitMaxUpperValue = 500D;
            this.sliderAudioVolume.ScaleRange.Min = -10D;
            this.sliderAudioVolume.ScaleRange.Span = 30D;
            this.sliderAudioVolume.Size = new System.Drawing.Size(64, 157);
            this.sliderAudioVolume.TabIndex = 162;
            this.sliderAudioVolume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sliderAudioVolLocal_KeyUp);
            this.sliderAudioVolume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sliderAudioVolLocal_MouseUp);
            this.sliderAudioVolume.LoadingEnd();
            // 
            // ledLeftAndRightRelay
            // 
            this.ledLeftAndRightRelay.LoadingBegin();
            this.ledLeftAndRightRelay.Location = new System.Drawing.Point(195, 200);
            this.ledLeftAndRightRelay.Name = "ledLeftAndRightRelay";
            this.ledLeftAndRightRelay.Size = new System.Drawing.Size(25, 25);
            this.ledLeftAndRightRelay.LoadingEnd();
            // 
            // sevenSegmentIntegerAudioVolume
            // 
            this.sevenSegmentIntegerAudioVolume.LoadingBegin();
            this.sevenSegmentIntegerAudioVolume.DigitCount = 2;
            this.sevenSegmentIntegerAudioVolume.Location = new System.Drawing.Point(24, 100);
            this.sevenSegmentIntegerAudioVolume.Name = "sevenSegmentIntegerAudioVolume";
            this.sevenSegmentIntegerAudioVolume.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerAudioVolume.Size = new System.Drawing.Size(57, 31);
            this.sevenSegmentIntegerAudioVolume.Value.EventsEnabled = false;
            this.sevenSegmentIntegerAudioVolume.LoadingEnd();
            // 
            // sliderAudioDelay
            // 
            this.sliderAudioDelay.LoadingBegin();
            this.sliderAudioDelay.Font = new System.Drawing.Font("Arial", 8F);
            this.sliderAudioDelay.Location = new System.Drawing.Point(95, 214);
            this.sliderAudioDelay.Name = "sliderAudioDelay";
            this.sliderAudioDelay.ScaleDisplay.GeneratorAuto.FixedMinMaxMajors = true;
            this.sliderAudioDelay.ScaleDisplay.GeneratorAuto.MidIncluded = true;
            this.sliderAudioDelay.ScaleDisplay.GeneratorAuto.MinorCount = 3;
            this.sliderAudioDelay.ScaleDisplay.GeneratorFixed.MajorCount = 5;
            this.sliderAudioDelay.ScaleDisplay.GeneratorFixed.MidIncluded = true;
            this.sliderAudioDelay.ScaleDisplay.GeneratorFixed.MinorCount = 2;
            this.sliderAudioDelay.ScaleDisplay.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.Fixed;
            this.sliderAudioDelay.ScaleRange.LimitMaxUpperValue = 500D;
            this.sliderAudioDelay.ScaleRange.Span = 500D;
            this.sliderAudioDelay.Size = new System.Drawing.Size(54, 146);
            this.sliderAudioDelay.TabIndex = 120;
            this.sliderAudioDelay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sliderAudioDelay_KeyUp);
            this.sliderAudioDelay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sliderAudioDelay_MouseUp);
            this.sliderAudioDelay.LoadingEnd();
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(32, 297);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(42, 16);
            this.label23.TabIndex = 5;
            this.label23.Text = "mSec";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(35, 246);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 16);
            this.label17.TabIndex = 2;
            this.label17.Text = "Delay";
            // 
            // sevenSegmentIntegerAudioDelay
            // 
            this.sevenSegmentIntegerAudioDelay.LoadingBegin();
            this.sevenSegmentIntegerAudioDelay.DigitCount = 3;
            this.sevenSegmentIntegerAudioDelay.Location = new System.Drawing.Point(24, 264);
            this.sevenSegmentIntegerAudioDelay.Name = "sevenSegmentIntegerAudioDelay";
            this.sevenSegmentIntegerAudioDelay.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerAudioDelay.ShowSign = false;
            this.sevenSegmentIntegerAudioDelay.Size = new System.Drawing.Size(57, 31);
            this.sevenSegmentIntegerAudioDelay.LoadingEnd();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonTXDiversityRelay);
            this.groupBox2.Controls.Add(this.ledTXDiversityRelay);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.buttonTXchan2UP);
            this.groupBox2.Controls.Add(this.buttonTXchan2DN);
            this.groupBox2.Controls.Add(this.sevenSegmentIntegerTXchannel2);
            this.groupBox2.Controls.Add(this.buttonTXEnable);
            this.groupBox2.Controls.Add(this.ledTXEnable);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.buttonPApowerUP);
            this.groupBox2.Controls.Add(this.sevenSegmentIntegerTXchannel1);
            this.groupBox2.Controls.Add(this.sevenSegmentIntegerPApower);
            this.groupBox2.Controls.Add(this.buttonPApowerDN);
            this.groupBox2.Controls.Add(this.buttonTXchan1UP);
            this.groupBox2.Controls.Add(this.buttonTXchan1DN);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 10F);
            this.groupBox2.Location = new System.Drawing.Point(3, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(289, 153);
            this.groupBox2.TabIndex = 131;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Transmit";
            // 
            // buttonTXDiversityRelay
            // 
            this.buttonTXDiversityRelay.Font = new System.Drawing.Font("Arial", 8F);
            this.buttonTXDiversityRelay.Location = new System.Drawing.Point(231, 101);
            this.buttonTXDiversityRelay.Name = "buttonTXDiversityRelay";
            this.buttonTXDiversityRelay.Size = new System.Drawing.Size(43, 23);
            this.buttonTXDiversityRelay.TabIndex = 133;
            this.buttonTXDiversityRelay.Text = "OFF";
            this.buttonTXDiversityRelay.UseVisualStyleBackColor = true;
            this.buttonTXDiversityRelay.Click += new System.EventHandler(this.buttonTXDiversityRelay_Click);
            // 
            // ledTXDiversityRelay
            // 
            this.ledTXDiversityRelay.LoadingBegin();
            this.ledTXDiversityRelay.Location = new System.Drawing.Point(201, 100);
            this.ledTXDiversityRelay.Name = "ledTXDiversityRelay";
            this.ledTXDiversityRelay.Size = new System.Drawing.Size(25, 25);
            this.ledTXDiversityRelay.LoadingEnd();
            // 
            // label15
            // 
            this.label15.LoadingBegin();
            this.label15.AutoSize = false;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(145, 94);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 32);
            this.label15.Text = "TX Diversity";
            this.label15.LoadingEnd();
            // 
            // label14
            // 
            this.label14.LoadingBegin();
            this.label14.AutoSize = false;
            this.label14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(111, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 17);
            this.label14.Text = "TX Ch2";
            this.label14.TextLayout.AlignmentHorizontal.Style = System.Drawing.StringAlignment.Far;
            this.label14.LoadingEnd();
            // 
            // buttonTXchan2UP
            // 
            this.buttonTXchan2UP.Font = new System.Drawing.Font("Arial", 6F);
            this.buttonTXchan2UP.Location = new System.Drawing.Point(160, 42);
            this.buttonTXchan2UP.Name = "buttonTXchan2UP";
            this.buttonTXchan2UP.Size = new System.Drawing.Size(20, 20);
            this.buttonTXchan2UP.TabIndex = 120;
            this.buttonTXchan2UP.Text = "/\\";
            this.buttonTXchan2UP.UseVisualStyleBackColor = true;
            this.buttonTXchan2UP.Click += new System.EventHandler(this.buttonTXchan2UP_Click);
            // 
            // buttonTXchan2DN
            // 
            this.buttonTXchan2DN.Font = new System.Drawing.Font("Arial", 6F);
            this.buttonTXchan2DN.Location = new System.Drawing.Point(160, 62);
            this.buttonTXchan2DN.Name = "buttonTXchan2DN";
            this.buttonTXchan2DN.Size = new System.Drawing.Size(20, 20);
            this.buttonTXchan2DN.TabIndex = 121;
            this.buttonTXchan2DN.Text = "\\/";
            this.buttonTXchan2DN.UseVisualStyleBackColor = true;
            this.buttonTXchan2DN.Click += new System.EventHandler(this.buttonTXchan2DN_Click);
            // 
            // sevenSegmentIntegerTXchannel2
            // 
            this.sevenSegmentIntegerTXchannel2.LoadingBegin();
            this.sevenSegmentIntegerTXchannel2.DigitCount = 2;
            this.sevenSegmentIntegerTXchannel2.Location = new System.Drawing.Point(117, 42);
            this.sevenSegmentIntegerTXchannel2.Name = "sevenSegmentIntegerTXchannel2";
            this.sevenSegmentIntegerTXchannel2.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerTXchannel2.ShowSign = false;
            this.sevenSegmentIntegerTXchannel2.Size = new System.Drawing.Size(40, 31);
            this.sevenSegmentIntegerTXchannel2.LoadingEnd();
            // 
            // buttonTXEnable
            // 
            this.buttonTXEnable.Font = new System.Drawing.Font("Arial", 8F);
            this.buttonTXEnable.Location = new System.Drawing.Point(79, 101);
            this.buttonTXEnable.Name = "buttonTXEnable";
            this.buttonTXEnable.Size = new System.Drawing.Size(43, 23);
            this.buttonTXEnable.TabIndex = 111;
            this.buttonTXEnable.Text = "OFF";
            this.buttonTXEnable.UseVisualStyleBackColor = true;
            this.buttonTXEnable.Click += new System.EventHandler(this.buttonTXEnable_Click);
            // 
            // ledTXEnable
            // 
            this.ledTXEnable.LoadingBegin();
            this.ledTXEnable.Location = new System.Drawing.Point(49, 100);
            this.ledTXEnable.Name = "ledTXEnable";
            this.ledTXEnable.Size = new System.Drawing.Size(25, 25);
            this.ledTXEnable.LoadingEnd();
            // 
            // label46
            // 
            this.label46.LoadingBegin();
            this.label46.AutoSize = false;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(4, 95);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(46, 30);
            this.label46.Text = "TX Enable";
            this.label46.LoadingEnd();
            // 
            // label5
            // 
            this.label5.LoadingBegin();
            this.label5.AutoSize = false;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(211, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 20);
            this.label5.Text = "Tx Power";
            this.label5.TextLayout.AlignmentHorizontal.Style = System.Drawing.StringAlignment.Far;
            this.label5.LoadingEnd();
            // 
            // label6
            // 
            this.label6.LoadingBegin();
            this.label6.AutoSize = false;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(20, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 17);
            this.label6.Text = "TX Ch1";
            this.label6.TextLayout.AlignmentHorizontal.Style = System.Drawing.StringAlignment.Far;
            this.label6.LoadingEnd();
            // 
            // buttonPApowerUP
            // 
            this.buttonPApowerUP.Font = new System.Drawing.Font("Arial", 6F);
            this.buttonPApowerUP.Location = new System.Drawing.Point(254, 43);
            this.buttonPApowerUP.Name = "buttonPApowerUP";
            this.buttonPApowerUP.Size = new System.Drawing.Size(20, 20);
            this.buttonPApowerUP.TabIndex = 70;
            this.buttonPApowerUP.Text = "/\\";
            this.buttonPApowerUP.UseVisualStyleBackColor = true;
            this.buttonPApowerUP.Click += new System.EventHandler(this.buttonPApowerUP_Click);
            // 
            // sevenSegmentIntegerTXchannel1
            // 
            this.sevenSegmentIntegerTXchannel1.LoadingBegin();
            this.sevenSegmentIntegerTXchannel1.DigitCount = 2;
            this.sevenSegmentIntegerTXchannel1.Location = new System.Drawing.Point(22, 43);
            this.sevenSegmentIntegerTXchannel1.Name = "sevenSegmentIntegerTXchannel1";
            this.sevenSegmentIntegerTXchannel1.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerTXchannel1.ShowSign = false;
            this.sevenSegmentIntegerTXchannel1.Size = new System.Drawing.Size(40, 31);
            this.sevenSegmentIntegerTXchannel1.LoadingEnd();
            // 
            // sevenSegmentIntegerPApower
            // 
            this.sevenSegmentIntegerPApower.LoadingBegin();
            this.sevenSegmentIntegerPApower.DigitCount = 2;
            this.sevenSegmentIntegerPApower.Location = new System.Drawing.Point(212, 43);
            this.sevenSegmentIntegerPApower.Name = "sevenSegmentIntegerPApower";
            this.sevenSegmentIntegerPApower.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerPApower.ShowSign = false;
            this.sevenSegmentIntegerPApower.Size = new System.Drawing.Size(40, 31);
            this.sevenSegmentIntegerPApower.LoadingEnd();
            // 
            // buttonPApowerDN
            // 
            this.buttonPApowerDN.Font = new System.Drawing.Font("Arial", 6F);
            this.buttonPApowerDN.Location = new System.Drawing.Point(254, 63);
            this.buttonPApowerDN.Name = "buttonPApowerDN";
            this.buttonPApowerDN.Size = new System.Drawing.Size(20, 20);
            this.buttonPApowerDN.TabIndex = 71;
            this.buttonPApowerDN.Text = "\\/";
            this.buttonPApowerDN.UseVisualStyleBackColor = true;
            this.buttonPApowerDN.Click += new System.EventHandler(this.buttonPApowerDN_Click);
            // 
            // buttonTXchan1UP
            // 
            this.buttonTXchan1UP.Font = new System.Drawing.Font("Arial", 6F);
            this.buttonTXchan1UP.Location = new System.Drawing.Point(65, 43);
            this.buttonTXchan1UP.Name = "buttonTXchan1UP";
            this.buttonTXchan1UP.Size = new System.Drawing.Size(20, 20);
            this.buttonTXchan1UP.TabIndex = 42;
            this.buttonTXchan1UP.Text = "/\\";
            this.buttonTXchan1UP.UseVisualStyleBackColor = true;
            this.buttonTXchan1UP.Click += new System.EventHandler(this.buttonTXchan1UP_Click);
            // 
            // buttonTXchan1DN
            // 
            this.buttonTXchan1DN.Font = new System.Drawing.Font("Arial", 6F);
            this.buttonTXchan1DN.Location = new System.Drawing.Point(65, 63);
            this.buttonTXchan1DN.Name = "buttonTXchan1DN";
            this.buttonTXchan1DN.Size = new System.Drawing.Size(20, 20);
            this.buttonTXchan1DN.TabIndex = 43;
            this.buttonTXchan1DN.Text = "\\/";
            this.buttonTXchan1DN.UseVisualStyleBackColor = true;
            this.buttonTXchan1DN.Click += new System.EventHandler(this.buttonTXchan1DN_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label41);
            this.groupBox8.Controls.Add(this.label42);
            this.groupBox8.Controls.Add(this.labelRelayTemp);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.sevenSegmentIntegerNetID);
            this.groupBox8.Controls.Add(this.label54);
            this.groupBox8.Controls.Add(this.textBoxDescription);
            this.groupBox8.Controls.Add(this.labelGUIDRelay);
            this.groupBox8.Location = new System.Drawing.Point(7, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(538, 107);
            this.groupBox8.TabIndex = 130;
            this.groupBox8.TabStop = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(442, 16);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(67, 28);
            this.label41.TabIndex = 225;
            this.label41.Text = "Radio\r\nTemperature";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(447, 76);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(57, 14);
            this.label42.TabIndex = 224;
            this.label42.Text = "Degrees F";
            // 
            // labelRelayTemp
            // 
            this.labelRelayTemp.AutoSize = true;
            this.labelRelayTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRelayTemp.Location = new System.Drawing.Point(438, 41);
            this.labelRelayTemp.Name = "labelRelayTemp";
            this.labelRelayTemp.Size = new System.Drawing.Size(52, 31);
            this.labelRelayTemp.TabIndex = 223;
            this.labelRelayTemp.Text = "0.0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(60, 14);
            this.label24.TabIndex = 133;
            this.label24.Text = "Network ID";
            // 
            // sevenSegmentIntegerNetID
            // 
            this.sevenSegmentIntegerNetID.LoadingBegin();
            this.sevenSegmentIntegerNetID.DigitCount = 3;
            this.sevenSegmentIntegerNetID.Location = new System.Drawing.Point(10, 39);
            this.sevenSegmentIntegerNetID.Name = "sevenSegmentIntegerNetID";
            this.sevenSegmentIntegerNetID.Segment.ShowOffSegments = false;
            this.sevenSegmentIntegerNetID.ShowSign = false;
            this.sevenSegmentIntegerNetID.Size = new System.Drawing.Size(57, 31);
            this.sevenSegmentIntegerNetID.LoadingEnd();
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(168, 15);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(160, 16);
            this.label54.TabIndex = 130;
            this.label54.Text = "Node Description/Location";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDescription.Location = new System.Drawing.Point(93, 38);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(322, 35);
            this.textBoxDescription.TabIndex = 129;
            this.textBoxDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelGUIDRelay
            // 
            this.labelGUIDRelay.AutoSize = true;
            this.labelGUIDRelay.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGUIDRelay.Location = new System.Drawing.Point(173, 80);
            this.labelGUIDRelay.Name = "labelGUIDRelay";
            this.labelGUIDRelay.Size = new System.Drawing.Size(139, 16);
            this.labelGUIDRelay.TabIndex = 128;
            this.labelGUIDRelay.Text = "GUID: 1234-5678-9012";
            // 
            // plotPER
            // 
            this.plotPER.LoadingBegin();
            this.plotPER.BackColor = System.Drawing.Color.MidnightBlue;
            Iocomp.Classes.PlotChannelTrace plotChannelTrace1 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotDataCursorXY plotDataCursorXY1 = new Iocomp.Classes.PlotDataCursorXY();
            Iocomp.Classes.PlotDataView plotDataView1 = new Iocomp.Classes.PlotDataView();
            Iocomp.Classes.PlotLabelBasic plotLabelBasic1 = new Iocomp.Classes.PlotLabelBasic();
            Iocomp.Classes.PlotLegendBasic plotLegendBasic1 = new Iocomp.Classes.PlotLegendBasic();
            Iocomp.Classes.PlotLimitBandY plotLimitBandY1 = new Iocomp.Classes.PlotLimitBandY();
            Iocomp.Classes.PlotXAxis plotXAxis1 = new Iocomp.Classes.PlotXAxis();
            plotChannelTrace1.Color = System.Drawing.Color.Red;
            plotChannelTrace1.Name = "Channel 1";
            plotChannelTrace1.RingBufferCount = 101;
            plotChannelTrace1.TitleText = "PER";
            plotChannelTrace1.Trace.Thickness = 2D;
            this.plotPER.Channels.Add(plotChannelTrace1);
            plotDataCursorXY1.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY1.Name = "Data-Cursor 1";
            plotDataCursorXY1.TitleText = "Data-Cursor 1";
            this.plotPER.DataCursors.Add(plotDataCursorXY1);
            plotDataView1.Name = "Data-View 1";
            plotDataView1.TitleText = "Data-View 1";
            this.plotPER.DataViews.Add(plotDataView1);
            plotLabelBasic1.DockOrder = 0;
            plotLabelBasic1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotLabelBasic1.Name = "Label 1";
            plotLabelBasic1.Text = "PACKET ERROR RATE";
            plotLabelBasic1.TitleText = "Label 1";
            this.plotPER.Labels.Add(plotLabelBasic1);
            plotLegendBasic1.DockOrder = 0;
            plotLegendBasic1.Name = "Legend 1";
            plotLegendBasic1.TitleText = "Legend 1";
            this.plotPER.Legends.Add(plotLegendBasic1);
            plotLimitBandY1.Fill.Brush.GradientStartColor = System.Drawing.Color.Red;
            plotLimitBandY1.Fill.Brush.GradientStopColor = System.Drawing.Color.MidnightBlue;
            plotLimitBandY1.Fill.Brush.Style = Iocomp.Types.PlotBrushStyle.GradientSimple;
            plotLimitBandY1.Fill.Pen.Visible = false;
            plotLimitBandY1.Name = "Limit 1";
            plotLimitBandY1.TitleText = "Limit 1";
            plotLimitBandY1.YStart = 1D;
            plotLimitBandY1.YStop = 100D;
            this.plotPER.Limits.Add(plotLimitBandY1);
            this.plotPER.Location = new System.Drawing.Point(551, 344);
            this.plotPER.Name = "plotPER";
            this.plotPER.Size = new System.Drawing.Size(630, 340);
            this.plotPER.TabIndex = 118;
            // 
            // plotXAxis1
            // 
            plotXAxis1.CanFocus = false;
            plotXAxis1.ContextMenuEnabled = false;
            plotXAxis1.ControlKeyToggleEnabled = false;
            plotXAxis1.DockOrder = 0;
            plotXAxis1.Enabled = false;
            plotXAxis1.GridLines.ShowOnTop = true;
            plotXAxis1.MasterUISlave = false;
            plotXAxis1.Name = "X-Axis 1";
            plotXAxis1.ScaleDisplay.Visible = false;
            plotXAxis1.Title.Text = "X-Axis 1";
            plotXAxis1.UserCanEdit = false;
            this.plotPER.XAxes.Add(plotXAxis1);
        }

        private System.Windows.Forms.Button buttonRXchanUP;
        private System.Windows.Forms.Button buttonRXchanDN;
        private System.Windows.Forms.Button buttonModCW;
        private System.Windows.Forms.Button buttonModPackets;
        private System.Windows.Forms.Button buttonALO;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedStereoMono;
    }
}
