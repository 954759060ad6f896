namespace BriveNia
{
    partial class FrmMain
    {
        #region Windows Form Designer generated code

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeSystemSetupTab()
        {
            // 
            // buttonSTUFile4
            //
            this.buttonSTUFile4.Location = new System.Drawing.Point(38, 164);
            this.buttonSTUFile4.Name = "buttonSTUFile4";
            this.buttonSTUFile4.Size = new System.Drawing.Size(130, 40);
            this.buttonSTUFile4.TabIndex = 231;
            this.buttonSTUFile4.Text = "STU File 4\r\nDate";
            this.buttonSTUFile4.UseVisualStyleBackColor = true;
            this.buttonSTUFile4.Click += new System.EventHandler(this.buttonFOTAFile4_Click);
            // 
            // buttonSTUFile3
            //
            this.buttonSTUFile3.Location = new System.Drawing.Point(38, 121);
            this.buttonSTUFile3.Name = "buttonSTUFile3";
            this.buttonSTUFile3.Size = new System.Drawing.Size(130, 40);
            this.buttonSTUFile3.TabIndex = 230;
            this.buttonSTUFile3.Text = "STU File 3\r\nDate";
            this.buttonSTUFile3.UseVisualStyleBackColor = true;
            this.buttonSTUFile3.Click += new System.EventHandler(this.buttonFOTAFile3_Click);
            // 
            // buttonSTUFile2
            //
            this.buttonSTUFile2.Location = new System.Drawing.Point(38, 78);
            this.buttonSTUFile2.Name = "buttonSTUFile2";
            this.buttonSTUFile2.Size = new System.Drawing.Size(130, 40);
            this.buttonSTUFile2.TabIndex = 229;
            this.buttonSTUFile2.Text = "STU File 2\r\nDate";
            this.buttonSTUFile2.UseVisualStyleBackColor = true;
            this.buttonSTUFile2.Click += new System.EventHandler(this.buttonFOTAFile2_Click);
            // 
            // buttonSTUFile1
            //
            this.buttonSTUFile1.Location = new System.Drawing.Point(38, 35);
            this.buttonSTUFile1.Name = "buttonSTUFile1";
            this.buttonSTUFile1.Size = new System.Drawing.Size(130, 40);
            this.buttonSTUFile1.TabIndex = 218;
            this.buttonSTUFile1.Text = "STU File 1\r\nDate";
            this.buttonSTUFile1.UseVisualStyleBackColor = true;
            this.buttonSTUFile1.Click += new System.EventHandler(this.buttonFOTAFile1_Click);
            //
            // ledFOTAFile4
            // 
            this.ledFOTAFile4.LoadingBegin();
            this.ledFOTAFile4.Location = new System.Drawing.Point(8, 172);
            this.ledFOTAFile4.Name = "ledFOTAFile4";
            this.ledFOTAFile4.Size = new System.Drawing.Size(25, 25);
            this.ledFOTAFile4.LoadingEnd();
            //
            // ledFOTAFile3
            // 
            this.ledFOTAFile3.LoadingBegin();
            this.ledFOTAFile3.Location = new System.Drawing.Point(8, 129);
            this.ledFOTAFile3.Name = "ledFOTAFile3";
            this.ledFOTAFile3.Size = new System.Drawing.Size(25, 25);
            this.ledFOTAFile3.LoadingEnd();
            //
            // ledFOTAFile2
            // 
            this.ledFOTAFile2.LoadingBegin();
            this.ledFOTAFile2.Location = new System.Drawing.Point(8, 86);
            this.ledFOTAFile2.Name = "ledFOTAFile2";
            this.ledFOTAFile2.Size = new System.Drawing.Size(25, 25);
            this.ledFOTAFile2.LoadingEnd();
            //
            // ledFOTAFile1
            // 
            this.ledFOTAFile1.LoadingBegin();
            this.ledFOTAFile1.Location = new System.Drawing.Point(8, 43);
            this.ledFOTAFile1.Name = "ledFOTAFile1";
            this.ledFOTAFile1.Size = new System.Drawing.Size(25, 25);
            this.ledFOTAFile1.LoadingEnd();
            // 
            // label12
            // 
            this.label12.LoadingBegin();
            this.label12.AutoSize = false;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(39, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(126, 20);
            this.label12.Text = "Available FOTA Files";
            this.label12.LoadingEnd();
            // 
            // label114
            // 
            this.label114.LoadingBegin();
            this.label114.AutoSize = false;
            this.label114.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.Location = new System.Drawing.Point(11, -55);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(126, 27);
            this.label114.Text = "FOTA  Firmware Version";
            this.label114.LoadingEnd();
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.radioButtonDefaultModeRelay);
            this.groupBox11.Controls.Add(this.radioButtonDefaultModeMaster);
            this.groupBox11.Location = new System.Drawing.Point(992, 488);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(179, 107);
            this.groupBox11.TabIndex = 184;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Default Operating Mode";
            // 
            // radioButtonDefaultModeRelay
            // 
            this.radioButtonDefaultModeRelay.AutoSize = true;
            this.radioButtonDefaultModeRelay.Location = new System.Drawing.Point(50, 59);
            this.radioButtonDefaultModeRelay.Name = "radioButtonDefaultModeRelay";
            this.radioButtonDefaultModeRelay.Size = new System.Drawing.Size(52, 18);
            this.radioButtonDefaultModeRelay.TabIndex = 1;
            this.radioButtonDefaultModeRelay.TabStop = true;
            this.radioButtonDefaultModeRelay.Text = "Relay";
            this.radioButtonDefaultModeRelay.UseVisualStyleBackColor = true;
            // 
            // radioButtonDefaultModeMaster
            // 
            this.radioButtonDefaultModeMaster.AutoSize = true;
            this.radioButtonDefaultModeMaster.Checked = true;
            this.radioButtonDefaultModeMaster.Location = new System.Drawing.Point(50, 30);
            this.radioButtonDefaultModeMaster.Name = "radioButtonDefaultModeMaster";
            this.radioButtonDefaultModeMaster.Size = new System.Drawing.Size(58, 18);
            this.radioButtonDefaultModeMaster.TabIndex = 0;
            this.radioButtonDefaultModeMaster.TabStop = true;
            this.radioButtonDefaultModeMaster.Text = "Master";
            this.radioButtonDefaultModeMaster.UseVisualStyleBackColor = true;
            // 
            // groupBoxLocateSettings
            // 
            this.groupBoxLocateSettings.Controls.Add(this.label129);
            this.groupBoxLocateSettings.Controls.Add(this.textBoxBeepAtten);
            this.groupBoxLocateSettings.Controls.Add(this.label128);
            this.groupBoxLocateSettings.Location = new System.Drawing.Point(563, 608);
            this.groupBoxLocateSettings.Name = "groupBoxLocateSettings";
            this.groupBoxLocateSettings.Size = new System.Drawing.Size(228, 77);
            this.groupBoxLocateSettings.TabIndex = 185;
            this.groupBoxLocateSettings.TabStop = false;
            this.groupBoxLocateSettings.Text = "LocateSettings";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(123, 52);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(43, 14);
            this.label129.TabIndex = 180;
            this.label129.Text = "(0 - 63)";
            // 
            // textBoxBeepAtten
            // 
            this.textBoxBeepAtten.Location = new System.Drawing.Point(125, 29);
            this.textBoxBeepAtten.Name = "textBoxBeepAtten";
            this.textBoxBeepAtten.Size = new System.Drawing.Size(39, 20);
            this.textBoxBeepAtten.TabIndex = 179;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(17, 32);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(89, 14);
            this.label128.TabIndex = 178;
            this.label128.Text = "Beep Attenuation";
            // 
            // groupBoxPollingPeriod
            // 
            this.groupBoxPollingPeriod.Controls.Add(this.label19);
            this.groupBoxPollingPeriod.Controls.Add(this.button3);
            this.groupBoxPollingPeriod.Controls.Add(this.textBoxSpectAnalSweepTime);
            this.groupBoxPollingPeriod.Controls.Add(this.label13);
            this.groupBoxPollingPeriod.Controls.Add(this.button2);
            this.groupBoxPollingPeriod.Controls.Add(this.textBoxRXWait);
            this.groupBoxPollingPeriod.Controls.Add(this.label137);
            this.groupBoxPollingPeriod.Controls.Add(this.buttonConnectRequestHoldoff);
            this.groupBoxPollingPeriod.Controls.Add(this.textBoxConnectRequestHoldoff);
            this.groupBoxPollingPeriod.Controls.Add(this.label115);
            this.groupBoxPollingPeriod.Controls.Add(this.buttonNetPollingRate);
            this.groupBoxPollingPeriod.Controls.Add(this.label110);
            this.groupBoxPollingPeriod.Controls.Add(this.textBoxNetworkPollingRate);
            this.groupBoxPollingPeriod.Location = new System.Drawing.Point(797, 279);
            this.groupBoxPollingPeriod.Name = "groupBoxPollingPeriod";
            this.groupBoxPollingPeriod.Size = new System.Drawing.Size(179, 171);
            this.groupBoxPollingPeriod.TabIndex = 180;
            this.groupBoxPollingPeriod.TabStop = false;
            this.groupBoxPollingPeriod.Text = "Network Polling";
            // 
            // label19
            // 
            this.label19.LoadingBegin();
            this.label19.AutoSize = false;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(8, 113);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 19);
            this.label19.Text = "Spect Anal Sweep";
            this.label19.LoadingEnd();
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(140, 111);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(35, 23);
            this.button3.TabIndex = 207;
            this.button3.Text = "Set";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // textBoxSpectAnalSweepTime
            // 
            this.textBoxSpectAnalSweepTime.Location = new System.Drawing.Point(106, 112);
            this.textBoxSpectAnalSweepTime.Name = "textBoxSpectAnalSweepTime";
            this.textBoxSpectAnalSweepTime.Size = new System.Drawing.Size(30, 20);
            this.textBoxSpectAnalSweepTime.TabIndex = 206;
            this.textBoxSpectAnalSweepTime.Text = "200";
            this.textBoxSpectAnalSweepTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.LoadingBegin();
            this.label13.AutoSize = false;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(8, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 19);
            this.label13.Text = "Poll Resp Wait";
            this.label13.LoadingEnd();
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(140, 60);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(35, 23);
            this.button2.TabIndex = 202;
            this.button2.Text = "Set";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // textBoxRXWait
            // 
            this.textBoxRXWait.Location = new System.Drawing.Point(106, 61);
            this.textBoxRXWait.Name = "textBoxRXWait";
            this.textBoxRXWait.Size = new System.Drawing.Size(30, 20);
            this.textBoxRXWait.TabIndex = 201;
            this.textBoxRXWait.Text = "10";
            this.textBoxRXWait.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label137
            // 
            this.label137.LoadingBegin();
            this.label137.AutoSize = false;
            this.label137.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label137.Location = new System.Drawing.Point(8, 87);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(90, 19);
            this.label137.Text = "Connect Wait";
            this.label137.LoadingEnd();
            // 
            // buttonConnectRequestHoldoff
            // 
            this.buttonConnectRequestHoldoff.Location = new System.Drawing.Point(140, 85);
            this.buttonConnectRequestHoldoff.Name = "buttonConnectRequestHoldoff";
            this.buttonConnectRequestHoldoff.Size = new System.Drawing.Size(35, 23);
            this.buttonConnectRequestHoldoff.TabIndex = 198;
            this.buttonConnectRequestHoldoff.Text = "Set";
            this.buttonConnectRequestHoldoff.UseVisualStyleBackColor = true;
            this.buttonConnectRequestHoldoff.Click += new System.EventHandler(this.buttonConnectRequestHoldoff_Click);
            // 
            // textBoxConnectRequestHoldoff
            // 
            this.textBoxConnectRequestHoldoff.Location = new System.Drawing.Point(106, 86);
            this.textBoxConnectRequestHoldoff.Name = "textBoxConnectRequestHoldoff";
            this.textBoxConnectRequestHoldoff.Size = new System.Drawing.Size(30, 20);
            this.textBoxConnectRequestHoldoff.TabIndex = 196;
            this.textBoxConnectRequestHoldoff.Text = "1000";
            this.textBoxConnectRequestHoldoff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label115
            // 
            this.label115.LoadingBegin();
            this.label115.AutoSize = false;
            this.label115.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(8, 37);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(90, 19);
            this.label115.Text = "Net Poll Interval";
            this.label115.LoadingEnd();
            // 
            // buttonNetPollingRate
            // 
            this.buttonNetPollingRate.Location = new System.Drawing.Point(140, 35);
            this.buttonNetPollingRate.Name = "buttonNetPollingRate";
            this.buttonNetPollingRate.Size = new System.Drawing.Size(35, 23);
            this.buttonNetPollingRate.TabIndex = 183;
            this.buttonNetPollingRate.Text = "Set";
            this.buttonNetPollingRate.UseVisualStyleBackColor = true;
            this.buttonNetPollingRate.Click += new System.EventHandler(this.buttonNetPollingRate_Click);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(104, 19);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(34, 14);
            this.label110.TabIndex = 182;
            this.label110.Text = "mSec";
            // 
            // textBoxNetworkPollingRate
            // 
            this.textBoxNetworkPollingRate.Location = new System.Drawing.Point(106, 36);
            this.textBoxNetworkPollingRate.Name = "textBoxNetworkPollingRate";
            this.textBoxNetworkPollingRate.Size = new System.Drawing.Size(30, 20);
            this.textBoxNetworkPollingRate.TabIndex = 0;
            this.textBoxNetworkPollingRate.Text = "30";
            this.textBoxNetworkPollingRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label136);
            this.groupBox5.Controls.Add(this.textBoxBatteryLoTempLimit);
            this.groupBox5.Controls.Add(this.label135);
            this.groupBox5.Controls.Add(this.textBoxBatteryHiTempLimit);
            this.groupBox5.Controls.Add(this.labelStartupTempMuteLimit);
            this.groupBox5.Controls.Add(this.textBoxStartupMuteTemp);
            this.groupBox5.Controls.Add(this.label109);
            this.groupBox5.Controls.Add(this.textBoxTempMuteLimit);
            this.groupBox5.Controls.Add(this.label108);
            this.groupBox5.Controls.Add(this.textBoxNoiseVolAtLimit);
            this.groupBox5.Controls.Add(this.label107);
            this.groupBox5.Controls.Add(this.textBoxVolAtLimit);
            this.groupBox5.Controls.Add(this.label106);
            this.groupBox5.Controls.Add(this.textBoxVolTempLimit);
            this.groupBox5.Controls.Add(this.label105);
            this.groupBox5.Controls.Add(this.label104);
            this.groupBox5.Controls.Add(this.textBoxSpkrNoiseLimit);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.textBoxSelfHeatLimit);
            this.groupBox5.Location = new System.Drawing.Point(563, 234);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(228, 368);
            this.groupBox5.TabIndex = 179;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Thermal Protection";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.ForeColor = System.Drawing.Color.Black;
            this.label136.Location = new System.Drawing.Point(52, 199);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(164, 14);
            this.label136.TabIndex = 200;
            this.label136.Text = "Battery Charger Lo Temp Limit °F";
            this.toolTip1.SetToolTip(this.label136, "Temperature below which output is muted until temp limit is reached");
            // 
            // textBoxBatteryLoTempLimit
            // 
            this.textBoxBatteryLoTempLimit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBatteryLoTempLimit.Location = new System.Drawing.Point(9, 195);
            this.textBoxBatteryLoTempLimit.Name = "textBoxBatteryLoTempLimit";
            this.textBoxBatteryLoTempLimit.Size = new System.Drawing.Size(40, 22);
            this.textBoxBatteryLoTempLimit.TabIndex = 199;
            this.textBoxBatteryLoTempLimit.Text = "0";
            this.toolTip1.SetToolTip(this.textBoxBatteryLoTempLimit, "Temperature below which the Battery Charger is disabled");
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.ForeColor = System.Drawing.Color.Black;
            this.label135.Location = new System.Drawing.Point(52, 50);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(161, 14);
            this.label135.TabIndex = 198;
            this.label135.Text = "Battery Charger Hi Temp Limit °F";
            this.toolTip1.SetToolTip(this.label135, "Temperature above which output volume is limted");
            // 
            // textBoxBatteryHiTempLimit
            // 
            this.textBoxBatteryHiTempLimit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBatteryHiTempLimit.Location = new System.Drawing.Point(9, 46);
            this.textBoxBatteryHiTempLimit.Name = "textBoxBatteryHiTempLimit";
            this.textBoxBatteryHiTempLimit.Size = new System.Drawing.Size(40, 22);
            this.textBoxBatteryHiTempLimit.TabIndex = 197;
            this.textBoxBatteryHiTempLimit.Text = "125";
            this.toolTip1.SetToolTip(this.textBoxBatteryHiTempLimit, "Temperature above which the battery charger is disabled");
            // 
            // labelStartupTempMuteLimit
            // 
            this.labelStartupTempMuteLimit.AutoSize = true;
            this.labelStartupTempMuteLimit.ForeColor = System.Drawing.Color.Black;
            this.labelStartupTempMuteLimit.Location = new System.Drawing.Point(52, 226);
            this.labelStartupTempMuteLimit.Name = "labelStartupTempMuteLimit";
            this.labelStartupTempMuteLimit.Size = new System.Drawing.Size(109, 14);
            this.labelStartupTempMuteLimit.TabIndex = 196;
            this.labelStartupTempMuteLimit.Text = "Startup Mute Temp °F";
            this.toolTip1.SetToolTip(this.labelStartupTempMuteLimit, "Temperature below which output is muted until temp limit is reached");
            // 
            // textBoxStartupMuteTemp
            // 
            this.textBoxStartupMuteTemp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxStartupMuteTemp.Location = new System.Drawing.Point(9, 223);
            this.textBoxStartupMuteTemp.Name = "textBoxStartupMuteTemp";
            this.textBoxStartupMuteTemp.Size = new System.Drawing.Size(40, 22);
            this.textBoxStartupMuteTemp.TabIndex = 195;
            this.textBoxStartupMuteTemp.Text = "-5";
            this.toolTip1.SetToolTip(this.textBoxStartupMuteTemp, "Temperature below which output is muted until temp limit is reached");
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.ForeColor = System.Drawing.Color.Black;
            this.label109.Location = new System.Drawing.Point(52, 141);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(130, 14);
            this.label109.TabIndex = 194;
            this.label109.Text = "Output Mute Temp Limit °F";
            this.toolTip1.SetToolTip(this.label109, "Temperature above which output is muted");
            // 
            // textBoxTempMuteLimit
            // 
            this.textBoxTempMuteLimit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTempMuteLimit.Location = new System.Drawing.Point(9, 138);
            this.textBoxTempMuteLimit.Name = "textBoxTempMuteLimit";
            this.textBoxTempMuteLimit.Size = new System.Drawing.Size(40, 22);
            this.textBoxTempMuteLimit.TabIndex = 193;
            this.textBoxTempMuteLimit.Text = "170";
            this.toolTip1.SetToolTip(this.textBoxTempMuteLimit, "Temperature above which output is muted");
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.ForeColor = System.Drawing.Color.Black;
            this.label108.Location = new System.Drawing.Point(52, 320);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(135, 14);
            this.label108.TabIndex = 192;
            this.label108.Text = "Noise Volume when limited";
            this.toolTip1.SetToolTip(this.label108, "Volume of noise when limited");
            // 
            // textBoxNoiseVolAtLimit
            // 
            this.textBoxNoiseVolAtLimit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNoiseVolAtLimit.Location = new System.Drawing.Point(9, 317);
            this.textBoxNoiseVolAtLimit.Name = "textBoxNoiseVolAtLimit";
            this.textBoxNoiseVolAtLimit.Size = new System.Drawing.Size(40, 22);
            this.textBoxNoiseVolAtLimit.TabIndex = 191;
            this.textBoxNoiseVolAtLimit.Text = "-10";
            this.toolTip1.SetToolTip(this.textBoxNoiseVolAtLimit, "Volume of noise when limited");
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.ForeColor = System.Drawing.Color.Black;
            this.label107.Location = new System.Drawing.Point(52, 109);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(140, 14);
            this.label107.TabIndex = 190;
            this.label107.Text = "Output Volume when limited";
            this.toolTip1.SetToolTip(this.label107, "Volume of output when limited");
            // 
            // textBoxVolAtLimit
            // 
            this.textBoxVolAtLimit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVolAtLimit.Location = new System.Drawing.Point(9, 106);
            this.textBoxVolAtLimit.Name = "textBoxVolAtLimit";
            this.textBoxVolAtLimit.Size = new System.Drawing.Size(40, 22);
            this.textBoxVolAtLimit.TabIndex = 189;
            this.textBoxVolAtLimit.Text = "-10";
            this.toolTip1.SetToolTip(this.textBoxVolAtLimit, "Volume of output when limited");
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.ForeColor = System.Drawing.Color.Black;
            this.label106.Location = new System.Drawing.Point(52, 77);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(142, 14);
            this.label106.TabIndex = 188;
            this.label106.Text = "Output Volume Temp Limit °F";
            this.toolTip1.SetToolTip(this.label106, "Temperature above which output volume is limted");
            // 
            // textBoxVolTempLimit
            // 
            this.textBoxVolTempLimit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVolTempLimit.Location = new System.Drawing.Point(9, 74);
            this.textBoxVolTempLimit.Name = "textBoxVolTempLimit";
            this.textBoxVolTempLimit.Size = new System.Drawing.Size(40, 22);
            this.textBoxVolTempLimit.TabIndex = 187;
            this.textBoxVolTempLimit.Text = "160";
            this.toolTip1.SetToolTip(this.textBoxVolTempLimit, "Temperature above which output volume is limted");
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(9, 26);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(104, 15);
            this.label105.TabIndex = 186;
            this.label105.Text = "High Temp Limits";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.ForeColor = System.Drawing.Color.Black;
            this.label104.Location = new System.Drawing.Point(52, 289);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(114, 14);
            this.label104.TabIndex = 185;
            this.label104.Text = "Speaker Noise Limit °F";
            this.toolTip1.SetToolTip(this.label104, "Temperature below which noise is sent to speakers");
            // 
            // textBoxSpkrNoiseLimit
            // 
            this.textBoxSpkrNoiseLimit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSpkrNoiseLimit.Location = new System.Drawing.Point(9, 286);
            this.textBoxSpkrNoiseLimit.Name = "textBoxSpkrNoiseLimit";
            this.textBoxSpkrNoiseLimit.Size = new System.Drawing.Size(40, 22);
            this.textBoxSpkrNoiseLimit.TabIndex = 184;
            this.textBoxSpkrNoiseLimit.Text = "-10";
            this.toolTip1.SetToolTip(this.textBoxSpkrNoiseLimit, "Temperature below which noise is sent to speakers");
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(9, 177);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(103, 15);
            this.label39.TabIndex = 183;
            this.label39.Text = "Low Temp Limits";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(52, 257);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(88, 14);
            this.label38.TabIndex = 5;
            this.label38.Text = "Self Heat Limit °F";
            this.toolTip1.SetToolTip(this.label38, "Temperature below which Self Heating is enabled");
            // 
            // textBoxSelfHeatLimit
            // 
            this.textBoxSelfHeatLimit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSelfHeatLimit.Location = new System.Drawing.Point(9, 254);
            this.textBoxSelfHeatLimit.Name = "textBoxSelfHeatLimit";
            this.textBoxSelfHeatLimit.Size = new System.Drawing.Size(40, 22);
            this.textBoxSelfHeatLimit.TabIndex = 0;
            this.textBoxSelfHeatLimit.Text = "5";
            this.toolTip1.SetToolTip(this.textBoxSelfHeatLimit, "Temperature below which Self Heating is enabled");
            // 
            // groupBoxDemo
            // 
            this.groupBoxDemo.Controls.Add(this.checkBoxLogCommands);
            this.groupBoxDemo.Controls.Add(this.textBoxLogInterval);
            this.groupBoxDemo.Controls.Add(this.groupBoxNetPollingRate);
            this.groupBoxDemo.Controls.Add(this.label40);
            this.groupBoxDemo.Location = new System.Drawing.Point(797, 456);
            this.groupBoxDemo.Name = "groupBoxDemo";
            this.groupBoxDemo.Size = new System.Drawing.Size(179, 86);
            this.groupBoxDemo.TabIndex = 176;
            this.groupBoxDemo.TabStop = false;
            this.groupBoxDemo.Text = "Logging";
            // 
            // checkBoxLogCommands
            // 
            this.checkBoxLogCommands.AutoSize = true;
            this.checkBoxLogCommands.Location = new System.Drawing.Point(21, 62);
            this.checkBoxLogCommands.Name = "checkBoxLogCommands";
            this.checkBoxLogCommands.Size = new System.Drawing.Size(100, 18);
            this.checkBoxLogCommands.TabIndex = 179;
            this.checkBoxLogCommands.Text = "Log Commands";
            this.checkBoxLogCommands.UseVisualStyleBackColor = true;
            // 
            // textBoxLogInterval
            // 
            this.textBoxLogInterval.Location = new System.Drawing.Point(17, 25);
            this.textBoxLogInterval.Name = "textBoxLogInterval";
            this.textBoxLogInterval.Size = new System.Drawing.Size(32, 20);
            this.textBoxLogInterval.TabIndex = 178;
            this.textBoxLogInterval.Text = "1";
            this.textBoxLogInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxNetPollingRate
            // 
            this.groupBoxNetPollingRate.Controls.Add(this.radioButtonPPS3);
            this.groupBoxNetPollingRate.Controls.Add(this.radioButtonPPS5);
            this.groupBoxNetPollingRate.Controls.Add(this.radioButtonPPS10);
            this.groupBoxNetPollingRate.Location = new System.Drawing.Point(0, 197);
            this.groupBoxNetPollingRate.Name = "groupBoxNetPollingRate";
            this.groupBoxNetPollingRate.Size = new System.Drawing.Size(158, 109);
            this.groupBoxNetPollingRate.TabIndex = 177;
            this.groupBoxNetPollingRate.TabStop = false;
            this.groupBoxNetPollingRate.Text = "Network Polls Per Second";
            this.groupBoxNetPollingRate.Visible = false;
            // 
            // radioButtonPPS3
            // 
            this.radioButtonPPS3.AutoSize = true;
            this.radioButtonPPS3.Checked = true;
            this.radioButtonPPS3.Location = new System.Drawing.Point(50, 78);
            this.radioButtonPPS3.Name = "radioButtonPPS3";
            this.radioButtonPPS3.Size = new System.Drawing.Size(52, 18);
            this.radioButtonPPS3.TabIndex = 2;
            this.radioButtonPPS3.TabStop = true;
            this.radioButtonPPS3.Text = "3 pps";
            this.radioButtonPPS3.UseVisualStyleBackColor = true;
            // 
            // radioButtonPPS5
            // 
            this.radioButtonPPS5.AutoSize = true;
            this.radioButtonPPS5.Location = new System.Drawing.Point(50, 54);
            this.radioButtonPPS5.Name = "radioButtonPPS5";
            this.radioButtonPPS5.Size = new System.Drawing.Size(52, 18);
            this.radioButtonPPS5.TabIndex = 1;
            this.radioButtonPPS5.Text = "5 pps";
            this.radioButtonPPS5.UseVisualStyleBackColor = true;
            // 
            // radioButtonPPS10
            // 
            this.radioButtonPPS10.AutoSize = true;
            this.radioButtonPPS10.Location = new System.Drawing.Point(50, 30);
            this.radioButtonPPS10.Name = "radioButtonPPS10";
            this.radioButtonPPS10.Size = new System.Drawing.Size(58, 18);
            this.radioButtonPPS10.TabIndex = 0;
            this.radioButtonPPS10.Text = "10 pps";
            this.radioButtonPPS10.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(53, 28);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(110, 14);
            this.label40.TabIndex = 177;
            this.label40.Text = "Logging Interval (Min)";
            // 
            // groupBoxResetParameters
            // 
            this.groupBoxResetParameters.Controls.Add(this.label10);
            this.groupBoxResetParameters.Controls.Add(this.label9);
            this.groupBoxResetParameters.Controls.Add(this.buttonResetParams);
            this.groupBoxResetParameters.Location = new System.Drawing.Point(797, 7);
            this.groupBoxResetParameters.Name = "groupBoxResetParameters";
            this.groupBoxResetParameters.Size = new System.Drawing.Size(179, 150);
            this.groupBoxResetParameters.TabIndex = 174;
            this.groupBoxResetParameters.TabStop = false;
            this.groupBoxResetParameters.Text = "Reset Parameters";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(35, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(137, 28);
            this.label10.TabIndex = 2;
            this.label10.Text = "Note that default operating \r\nmode is Relay.";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(40, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(117, 42);
            this.label9.TabIndex = 1;
            this.label9.Text = "Resets all operating \r\nparameters to Factory \r\nDefault values.";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonResetParams
            // 
            this.buttonResetParams.Location = new System.Drawing.Point(60, 74);
            this.buttonResetParams.Name = "buttonResetParams";
            this.buttonResetParams.Size = new System.Drawing.Size(83, 23);
            this.buttonResetParams.TabIndex = 0;
            this.buttonResetParams.Text = "Reset Params";
            this.buttonResetParams.UseVisualStyleBackColor = true;
            this.buttonResetParams.Click += new System.EventHandler(this.buttonResetParams_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.switchLedBootFWUpgrade);
            this.groupBox9.Controls.Add(this.labelBootFWVer);
            this.groupBox9.Controls.Add(this.labelFWVer);
            this.groupBox9.Controls.Add(this.switchLedMSPFirmwareUpgrade);
            this.groupBox9.Location = new System.Drawing.Point(992, 8);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(179, 115);
            this.groupBox9.TabIndex = 168;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Local Firmware Upgrade";
            // 
            // switchLedBootFWUpgrade
            // 
            this.switchLedBootFWUpgrade.LoadingBegin();
            this.switchLedBootFWUpgrade.Indicator.ColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.switchLedBootFWUpgrade.Indicator.ColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.switchLedBootFWUpgrade.Indicator.ColorInactiveAuto = false;
            this.switchLedBootFWUpgrade.Indicator.Height = 0;
            this.switchLedBootFWUpgrade.Location = new System.Drawing.Point(16, 64);
            this.switchLedBootFWUpgrade.Name = "switchLedBootFWUpgrade";
            this.switchLedBootFWUpgrade.Size = new System.Drawing.Size(73, 44);
            this.switchLedBootFWUpgrade.TabIndex = 174;
            this.switchLedBootFWUpgrade.Text = "Boot Upgrade";
            this.switchLedBootFWUpgrade.ValueChanged += new Iocomp.Delegates.ValueBooleanEventHandler(this.switchLedBootFWUpgrade_ValueChanged);
            this.switchLedBootFWUpgrade.LoadingEnd();
            // 
            // labelBootFWVer
            // 
            this.labelBootFWVer.AutoSize = true;
            this.labelBootFWVer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelBootFWVer.Location = new System.Drawing.Point(102, 78);
            this.labelBootFWVer.Name = "labelBootFWVer";
            this.labelBootFWVer.Size = new System.Drawing.Size(17, 16);
            this.labelBootFWVer.TabIndex = 173;
            this.labelBootFWVer.Text = "V";
            //
            // labelFWVer
            // 
            this.labelFWVer.AutoSize = true;
            this.labelFWVer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelFWVer.Location = new System.Drawing.Point(102, 31);
            this.labelFWVer.Name = "labelFWVer";
            this.labelFWVer.Size = new System.Drawing.Size(17, 16);
            this.labelFWVer.TabIndex = 171;
            this.labelFWVer.Text = "V";
            //
            // switchLedMSPFirmwareUpgrade
            // 
            this.switchLedMSPFirmwareUpgrade.LoadingBegin();
            this.switchLedMSPFirmwareUpgrade.Indicator.ColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.switchLedMSPFirmwareUpgrade.Indicator.ColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.switchLedMSPFirmwareUpgrade.Indicator.ColorInactiveAuto = false;
            this.switchLedMSPFirmwareUpgrade.Indicator.Height = 0;
            this.switchLedMSPFirmwareUpgrade.Location = new System.Drawing.Point(16, 17);
            this.switchLedMSPFirmwareUpgrade.Name = "switchLedMSPFirmwareUpgrade";
            this.switchLedMSPFirmwareUpgrade.Size = new System.Drawing.Size(73, 44);
            this.switchLedMSPFirmwareUpgrade.TabIndex = 164;
            this.switchLedMSPFirmwareUpgrade.Text = "Application Upgrade";
            this.switchLedMSPFirmwareUpgrade.ValueChanged += new Iocomp.Delegates.ValueBooleanEventHandler(this.switchLedMSPFirmwareUpgrade_ValueChanged);
            this.switchLedMSPFirmwareUpgrade.LoadingEnd();
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Transparent;
            this.groupBox7.Controls.Add(this.label134);
            this.groupBox7.Controls.Add(this.label94);
            this.groupBox7.Controls.Add(this.label53);
            this.groupBox7.Controls.Add(this.label52);
            this.groupBox7.Controls.Add(this.label65);
            this.groupBox7.Controls.Add(this.label60);
            this.groupBox7.Controls.Add(this.label59);
            this.groupBox7.Controls.Add(this.label58);
            this.groupBox7.Controls.Add(this.label55);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Location = new System.Drawing.Point(0, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(556, 677);
            this.groupBox7.TabIndex = 111;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Configuration Database";
            // 
            // label134
            // 
            this.label134.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.Location = new System.Drawing.Point(496, 52);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(39, 15);
            this.label134.TabIndex = 184;
            this.label134.Text = "Gen 1";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(5, 52);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(41, 15);
            this.label94.TabIndex = 182;
            this.label94.Text = "Alarm";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(476, 52);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(21, 15);
            this.label53.TabIndex = 181;
            this.label53.Text = "Z6";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(448, 52);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(21, 15);
            this.label52.TabIndex = 180;
            this.label52.Text = "Z5";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(380, 35);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(77, 15);
            this.label65.TabIndex = 179;
            this.label65.Text = "Audio Zones";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(421, 52);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(21, 15);
            this.label60.TabIndex = 174;
            this.label60.Text = "Z4";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(395, 52);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(21, 15);
            this.label59.TabIndex = 173;
            this.label59.Text = "Z3";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(369, 52);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(21, 15);
            this.label58.TabIndex = 172;
            this.label58.Text = "Z2";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(343, 52);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(21, 15);
            this.label55.TabIndex = 171;
            this.label55.Text = "Z1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(10, 29);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(273, 12);
            this.label18.TabIndex = 170;
            this.label18.Text = "To delete a node, right-click on the GUID, then hit \"Delete Node\"";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(206, 52);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(124, 15);
            this.label33.TabIndex = 110;
            this.label33.Text = "Location/Description";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(89, 52);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(34, 15);
            this.label32.TabIndex = 109;
            this.label32.Text = "GUID";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelODU);
            this.groupBox3.Controls.Add(this.labelMSP);
            this.groupBox3.Controls.Add(this.ledODUConnected);
            this.groupBox3.Controls.Add(this.ledIDUConnected);
            this.groupBox3.Controls.Add(this.lblVendorID);
            this.groupBox3.Controls.Add(this.txtVendorID);
            this.groupBox3.Controls.Add(this.lblProductID);
            this.groupBox3.Controls.Add(this.txtProductID);
            this.groupBox3.Location = new System.Drawing.Point(797, 160);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(179, 113);
            this.groupBox3.TabIndex = 108;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "USB Setup";
            // 
            // labelODU
            // 
            this.labelODU.AutoSize = true;
            this.labelODU.ForeColor = System.Drawing.Color.Black;
            this.labelODU.Location = new System.Drawing.Point(103, 81);
            this.labelODU.Name = "labelODU";
            this.labelODU.Size = new System.Drawing.Size(29, 14);
            this.labelODU.TabIndex = 117;
            this.labelODU.Text = "ODU";
            // 
            // labelMSP
            // 
            this.labelMSP.AutoSize = true;
        }
        #endregion
    }
}
