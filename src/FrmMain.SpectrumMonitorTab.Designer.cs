namespace BriveNia
{
    partial class FrmMain
    {
        #region Windows Form Designer generated code

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeSpectrumMonitorTab()
        {
            Iocomp.Classes.PlotYAxis plotYAxis3 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace4 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace5 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotDataCursorXY plotDataCursorXY3 = new Iocomp.Classes.PlotDataCursorXY();
            Iocomp.Classes.PlotDataView plotDataView3 = new Iocomp.Classes.PlotDataView();
            Iocomp.Classes.PlotLabelBasic plotLabelBasic3 = new Iocomp.Classes.PlotLabelBasic();
            Iocomp.Classes.PlotLegendBasic plotLegendBasic3 = new Iocomp.Classes.PlotLegendBasic();
            Iocomp.Classes.PlotLimitBandY plotLimitBandY3 = new Iocomp.Classes.PlotLimitBandY();
            Iocomp.Classes.PlotXAxis plotXAxis3 = new Iocomp.Classes.PlotXAxis();
            Iocomp.Classes.PlotYAxis plotYAxis4 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotChannelBar plotChannelBar1 = new Iocomp.Classes.PlotChannelBar();
            Iocomp.Classes.PlotChannelBar plotChannelBar2 = new Iocomp.Classes.PlotChannelBar();
            Iocomp.Classes.PlotDataView plotDataView4 = new Iocomp.Classes.PlotDataView();
            Iocomp.Classes.PlotLabelBasic plotLabelBasic4 = new Iocomp.Classes.PlotLabelBasic();
            Iocomp.Classes.PlotLegendBasic plotLegendBasic4 = new Iocomp.Classes.PlotLegendBasic();
            Iocomp.Classes.PlotXAxis plotXAxis4 = new Iocomp.Classes.PlotXAxis();
            Iocomp.Classes.PlotYAxis plotYAxis5 = new Iocomp.Classes.PlotYAxis();
            // 
            // plotYAxis3
            // 
            plotYAxis3.CanFocus = false;
            plotYAxis3.ContextMenuEnabled = false;
            plotYAxis3.ControlKeyToggleEnabled = false;
            plotYAxis3.DockOrder = 0;
            plotYAxis3.GridLines.ShowOnTop = true;
            plotYAxis3.MasterUISlave = false;
            plotYAxis3.Name = "Y-Axis 1";
            plotYAxis3.ScaleDisplay.Margin = 2;
            plotYAxis3.ScaleDisplay.TextFormatting.Precision = 2;
            plotYAxis3.ScaleRange.Min = 0D;
            plotYAxis3.ScaleRange.Span = 1D;
            plotYAxis3.Title.Text = "PER";
            plotYAxis3.Tracking.Enabled = false;
            plotYAxis3.UserCanEdit = false;
            this.plotPER.YAxes.Add(plotYAxis3);
            this.plotPER.LoadingEnd();
            // 
            // plotRSSI
            // 
            this.plotRSSI.LoadingBegin();
            this.plotRSSI.BackColor = System.Drawing.Color.MidnightBlue;
            plotChannelTrace4.CanFocus = false;
            plotChannelTrace4.Color = System.Drawing.Color.Red;
            plotChannelTrace4.ContextMenuEnabled = false;
            plotChannelTrace4.Name = "Channel 1";
            plotChannelTrace4.RingBufferCount = 101;
            plotChannelTrace4.TitleText = "Ant 1";
            plotChannelTrace4.Trace.Thickness = 2D;
            plotChannelTrace4.UserCanEdit = false;
            plotChannelTrace5.CanFocus = false;
            plotChannelTrace5.Color = System.Drawing.Color.Gold;
            plotChannelTrace5.ContextMenuEnabled = false;
            plotChannelTrace5.Name = "Channel 2";
            plotChannelTrace5.RingBufferCount = 101;
            plotChannelTrace5.TitleText = "Ant 2";
            plotChannelTrace5.Trace.Thickness = 2D;
            plotChannelTrace5.UserCanEdit = false;
            this.plotRSSI.Channels.Add(plotChannelTrace4);
            this.plotRSSI.Channels.Add(plotChannelTrace5);
            plotDataCursorXY3.CanFocus = false;
            plotDataCursorXY3.ContextMenuEnabled = false;
            plotDataCursorXY3.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY3.Name = "Data-Cursor 1";
            plotDataCursorXY3.TitleText = "Data-Cursor 1";
            plotDataCursorXY3.UserCanEdit = false;
            this.plotRSSI.DataCursors.Add(plotDataCursorXY3);
            plotDataView3.AxesControlEnabled = false;
            plotDataView3.CanFocus = false;
            plotDataView3.ContextMenuEnabled = false;
            plotDataView3.Name = "Data-View 1";
            plotDataView3.TitleText = "Data-View 1";
            plotDataView3.UserCanEdit = false;
            this.plotRSSI.DataViews.Add(plotDataView3);
            plotLabelBasic3.ContextMenuEnabled = false;
            plotLabelBasic3.DockOrder = 0;
            plotLabelBasic3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotLabelBasic3.Name = "Label 1";
            plotLabelBasic3.Text = "RSSI";
            plotLabelBasic3.TitleText = "Label 1";
            plotLabelBasic3.UserCanEdit = false;
            this.plotRSSI.Labels.Add(plotLabelBasic3);
            plotLegendBasic3.CanFocus = false;
            plotLegendBasic3.ContextMenuEnabled = false;
            plotLegendBasic3.DockOrder = 0;
            plotLegendBasic3.Name = "Legend 1";
            plotLegendBasic3.TitleText = "Legend 1";
            plotLegendBasic3.UserCanEdit = false;
            this.plotRSSI.Legends.Add(plotLegendBasic3);
            plotLimitBandY3.CanFocus = false;
            plotLimitBandY3.ContextMenuEnabled = false;
            plotLimitBandY3.Fill.Brush.GradientStartColor = System.Drawing.Color.MidnightBlue;
            plotLimitBandY3.Fill.Brush.GradientStopColor = System.Drawing.Color.Red;
            plotLimitBandY3.Fill.Brush.Style = Iocomp.Types.PlotBrushStyle.GradientSimple;
            plotLimitBandY3.Fill.Pen.Visible = false;
            plotLimitBandY3.Name = "Limit 1";
            plotLimitBandY3.TitleText = "Limit 1";
            plotLimitBandY3.UserCanEdit = false;
            plotLimitBandY3.YStart = -80D;
            plotLimitBandY3.YStop = -100D;
            this.plotRSSI.Limits.Add(plotLimitBandY3);
            this.plotRSSI.Location = new System.Drawing.Point(551, 3);
            this.plotRSSI.Name = "plotRSSI";
            this.plotRSSI.Size = new System.Drawing.Size(620, 338);
            this.plotRSSI.TabIndex = 119;
            plotXAxis3.CanFocus = false;
            plotXAxis3.ContextMenuEnabled = false;
            plotXAxis3.ControlKeyToggleEnabled = false;
            plotXAxis3.DockOrder = 0;
            plotXAxis3.GridLines.ShowOnTop = true;
            plotXAxis3.MasterUISlave = false;
            plotXAxis3.Name = "X-Axis 1";
            plotXAxis3.ScaleDisplay.Visible = false;
            plotXAxis3.ScaleRange.Span = 100D;
            plotXAxis3.Title.Text = "Elapsed Time";
            plotXAxis3.UserCanEdit = false;
            this.plotRSSI.XAxes.Add(plotXAxis3);
            plotYAxis4.CanFocus = false;
            plotYAxis4.ContextMenuEnabled = false;
            plotYAxis4.ControlKeyToggleEnabled = false;
            plotYAxis4.DockOrder = 0;
            plotYAxis4.GridLines.ShowOnTop = true;
            plotYAxis4.MasterUISlave = false;
            plotYAxis4.Name = "Y-Axis 1";
            plotYAxis4.ScaleDisplay.Margin = 2;
            plotYAxis4.ScaleDisplay.TextFormatting.Precision = 0;
            plotYAxis4.ScaleDisplay.TextFormatting.UnitsText = "dBm";
            plotYAxis4.ScaleRange.Min = -100D;
            plotYAxis4.ScaleRange.Span = 100D;
            plotYAxis4.Title.Text = "RSSI";
            plotYAxis4.Tracking.Enabled = false;
            plotYAxis4.UserCanEdit = false;
            this.plotRSSI.YAxes.Add(plotYAxis4);
            this.plotRSSI.LoadingEnd();
            // 
            // SpectrumMonitor
            // 
            this.SpectrumMonitor.BackColor = System.Drawing.SystemColors.Control;
            this.SpectrumMonitor.Controls.Add(this.label139);
            this.SpectrumMonitor.Controls.Add(this.buttonPeakHold);
            this.SpectrumMonitor.Controls.Add(this.buttonResetPeaks);
            this.SpectrumMonitor.Controls.Add(this.ledPeakHold);
            this.SpectrumMonitor.Controls.Add(this.plot1SpectrumAnalyzer);
            this.SpectrumMonitor.Location = new System.Drawing.Point(4, 23);
            this.SpectrumMonitor.Name = "SpectrumMonitor";
            this.SpectrumMonitor.Padding = new System.Windows.Forms.Padding(3);
            this.SpectrumMonitor.Size = new System.Drawing.Size(1176, 690);
            this.SpectrumMonitor.TabIndex = 2;
            this.SpectrumMonitor.Text = "Spectrum Monitor";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label139.Location = new System.Drawing.Point(245, 637);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(470, 15);
            this.label139.TabIndex = 3;
            this.label139.Text = "Bars show each channel\'s average signal; the lines mark its peak and its average.";
            // 
            // buttonPeakHold
            // 
            this.buttonPeakHold.Location = new System.Drawing.Point(40, 633);
            this.buttonPeakHold.Name = "buttonPeakHold";
            this.buttonPeakHold.Size = new System.Drawing.Size(90, 23);
            this.buttonPeakHold.TabIndex = 1;
            this.buttonPeakHold.Text = "Peak Hold";
            this.buttonPeakHold.UseVisualStyleBackColor = true;
            this.buttonPeakHold.Click += new System.EventHandler(this.buttonPeakHold_Click);
            // 
            // buttonResetPeaks
            // 
            this.buttonResetPeaks.Location = new System.Drawing.Point(140, 633);
            this.buttonResetPeaks.Name = "buttonResetPeaks";
            this.buttonResetPeaks.Size = new System.Drawing.Size(90, 23);
            this.buttonResetPeaks.TabIndex = 2;
            this.buttonResetPeaks.Text = "Reset Peaks";
            this.buttonResetPeaks.UseVisualStyleBackColor = true;
            this.buttonResetPeaks.Click += new System.EventHandler(this.buttonResetPeaks_Click);
            // 
            // ledPeakHold
            // 
            this.ledPeakHold.LoadingBegin();
            this.ledPeakHold.Indicator.ColorActive = System.Drawing.Color.Lime;
            this.ledPeakHold.Location = new System.Drawing.Point(8, 632);
            this.ledPeakHold.Name = "ledPeakHold";
            this.ledPeakHold.Size = new System.Drawing.Size(25, 25);
            this.ledPeakHold.TabIndex = 0;
            this.ledPeakHold.LoadingEnd();
            // 
            // plot1SpectrumAnalyzer
            // 
            this.plot1SpectrumAnalyzer.LoadingBegin();
            this.plot1SpectrumAnalyzer.BackColor = System.Drawing.Color.MidnightBlue;
            // 
            // plot1SpectrumAnalyzer.Channels
            // 
            plotChannelBar1.CanFocus = false;
            plotChannelBar1.Color = System.Drawing.Color.Red;
            plotChannelBar1.ContextMenuEnabled = false;
            plotChannelBar1.Name = "Channel 1";
            plotChannelBar1.TitleText = "Non-managed";
            plotChannelBar1.UserCanEdit = false;
            plotChannelBar2.CanFocus = false;
            plotChannelBar2.Color = System.Drawing.Color.Firebrick;
            plotChannelBar2.ContextMenuEnabled = false;
            plotChannelBar2.Name = "Channel 2";
            plotChannelBar2.TitleText = "Managed";
            plotChannelBar2.UserCanEdit = false;
            this.plot1SpectrumAnalyzer.Channels.Add(plotChannelBar1);
            this.plot1SpectrumAnalyzer.Channels.Add(plotChannelBar2);
            plotDataView4.AxesControlEnabled = false;
            plotDataView4.CanFocus = false;
            plotDataView4.ContextMenuEnabled = false;
            plotDataView4.Name = "Data-View 1";
            plotDataView4.TitleText = "Data-View 1";
            plotDataView4.UserCanEdit = false;
            this.plot1SpectrumAnalyzer.DataViews.Add(plotDataView4);
            plotLabelBasic4.ContextMenuEnabled = false;
            plotLabelBasic4.DockOrder = 0;
            plotLabelBasic4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotLabelBasic4.Name = "Label 1";
            plotLabelBasic4.Text = "SPECTRUM ANALYZER";
            plotLabelBasic4.TitleText = "Label 1";
            plotLabelBasic4.UserCanEdit = false;
            this.plot1SpectrumAnalyzer.Labels.Add(plotLabelBasic4);
            plotLegendBasic4.CanFocus = false;
            plotLegendBasic4.ContextMenuEnabled = false;
            plotLegendBasic4.DockOrder = 0;
            plotLegendBasic4.Name = "Legend 1";
            plotLegendBasic4.TitleText = "Legend 1";
            plotLegendBasic4.UserCanEdit = false;
            plotLegendBasic4.Visible = false;
            this.plot1SpectrumAnalyzer.Legends.Add(plotLegendBasic4);
            this.plot1SpectrumAnalyzer.Location = new System.Drawing.Point(3, 3);
            this.plot1SpectrumAnalyzer.Name = "plot1SpectrumAnalyzer";
            this.plot1SpectrumAnalyzer.Size = new System.Drawing.Size(1168, 620);
            this.plot1SpectrumAnalyzer.TabIndex = 4;
            plotXAxis4.CanFocus = false;
            plotXAxis4.ContextMenuEnabled = false;
            plotXAxis4.ControlKeyToggleEnabled = false;
            plotXAxis4.DockOrder = 0;
            plotXAxis4.GridLines.ShowOnTop = true;
            plotXAxis4.MasterUISlave = false;
            plotXAxis4.Name = "X-Axis 1";
            plotXAxis4.ScaleDisplay.TextFormatting.Precision = 1;
            plotXAxis4.ScaleRange.Min = 0.5D;
            plotXAxis4.ScaleRange.Span = 10D;
            plotXAxis4.Title.Text = "Channel";
            plotXAxis4.Tracking.Enabled = false;
            plotXAxis4.UserCanEdit = false;
            this.plot1SpectrumAnalyzer.XAxes.Add(plotXAxis4);
            plotYAxis5.CanFocus = false;
            plotYAxis5.ContextMenuEnabled = false;
            plotYAxis5.ControlKeyToggleEnabled = false;
            plotYAxis5.DockOrder = 0;
            plotYAxis5.GridLines.ShowOnTop = true;
            plotYAxis5.MasterUISlave = false;
            plotYAxis5.Name = "Y-Axis 1";
            plotYAxis5.ScaleDisplay.Margin = 2;
            plotYAxis5.ScaleDisplay.TextFormatting.Precision = 0;
            plotYAxis5.ScaleDisplay.TextFormatting.UnitsText = "dBm";
            plotYAxis5.ScaleRange.Min = -100D;
            plotYAxis5.ScaleRange.Span = 100D;
            plotYAxis5.Title.Text = "Signal";
            plotYAxis5.Tracking.Enabled = false;
            plotYAxis5.UserCanEdit = false;
            this.plot1SpectrumAnalyzer.YAxes.Add(plotYAxis5);
            // 
            // plot1SpectrumAnalyzer.Annotations
            // 
            for (int j = 0; j < 10; j++)
            {
                this.plot1SpectrumAnalyzer.Annotations.TextBox[j].X = j + 1;
                this.plot1SpectrumAnalyzer.Annotations.TextBox[j].Y = -95D;
                this.plot1SpectrumAnalyzer.Annotations.TextBox[j].Text = "";
                this.plot1SpectrumAnalyzer.Annotations.TextBox[j].Visible = false;
                this.plot1SpectrumAnalyzer.Annotations.Line[j + 16].Point1X = (j + 1) - 0.44;
                this.plot1SpectrumAnalyzer.Annotations.Line[j + 16].Point2X = (j + 1) + 0.44;
                this.plot1SpectrumAnalyzer.Annotations.Line[j + 16].Point1Y = -99D;
                this.plot1SpectrumAnalyzer.Annotations.Line[j + 16].Point2Y = -99D;
                this.plot1SpectrumAnalyzer.Annotations.Line[j + 32].Point1X = (j + 1) - 0.44;
                this.plot1SpectrumAnalyzer.Annotations.Line[j + 32].Point2X = (j + 1) + 0.44;
                this.plot1SpectrumAnalyzer.Annotations.Line[j + 32].Point1Y = -99D;
                this.plot1SpectrumAnalyzer.Annotations.Line[j + 32].Point2Y = -99D;
            }
            this.plot1SpectrumAnalyzer.LoadingEnd();
            // 
            // SystemSetup
            // 
            this.SystemSetup.BackColor = System.Drawing.SystemColors.Control;
            this.SystemSetup.Controls.Add(this.groupBox22);
            this.SystemSetup.Controls.Add(this.groupBoxNetPassword);
            this.SystemSetup.Controls.Add(this.groupBox19);
            this.SystemSetup.Controls.Add(this.groupBox6);
            this.SystemSetup.Controls.Add(this.groupBoxFOTAUpgrades);
            this.SystemSetup.Controls.Add(this.groupBox11);
            this.SystemSetup.Controls.Add(this.groupBoxLocateSettings);
            this.SystemSetup.Controls.Add(this.groupBoxPollingPeriod);
            this.SystemSetup.Controls.Add(this.groupBox5);
            this.SystemSetup.Controls.Add(this.groupBoxDemo);
            this.SystemSetup.Controls.Add(this.groupBoxResetParameters);
            this.SystemSetup.Controls.Add(this.groupBox9);
            this.SystemSetup.Controls.Add(this.groupBox7);
            this.SystemSetup.Controls.Add(this.groupBox3);
            this.SystemSetup.Location = new System.Drawing.Point(4, 23);
            this.SystemSetup.Name = "SystemSetup";
            this.SystemSetup.Padding = new System.Windows.Forms.Padding(3);
            this.SystemSetup.Size = new System.Drawing.Size(1176, 690);
            this.SystemSetup.TabIndex = 1;
            this.SystemSetup.Text = "System Setup";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.textBoxLocalAudioDetThresh);
            this.groupBox22.Controls.Add(this.label141);
            this.groupBox22.Location = new System.Drawing.Point(797, 546);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(179, 65);
            this.groupBox22.TabIndex = 190;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Local Audio LED";
            // 
            // textBoxLocalAudioDetThresh
            // 
            this.textBoxLocalAudioDetThresh.Location = new System.Drawing.Point(9, 37);
            this.textBoxLocalAudioDetThresh.Name = "textBoxLocalAudioDetThresh";
            this.textBoxLocalAudioDetThresh.Size = new System.Drawing.Size(45, 20);
            this.textBoxLocalAudioDetThresh.TabIndex = 1;
            this.textBoxLocalAudioDetThresh.Text = "10";
            this.textBoxLocalAudioDetThresh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLocalAudioDetThresh.Validated += new System.EventHandler(this.textBoxLocalAudioDetThresh_Validated);
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(6, 18);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(151, 14);
            this.label141.TabIndex = 0;
            this.label141.Text = "Audio Detect Thresh (0 to 600)";
            // 
            // groupBoxNetPassword
            // 
            this.groupBoxNetPassword.Controls.Add(this.buttonNetPWEnable);
            this.groupBoxNetPassword.Controls.Add(this.label96);
            this.groupBoxNetPassword.Controls.Add(this.led1);
            this.groupBoxNetPassword.Controls.Add(this.textBoxNetPassword);
            this.groupBoxNetPassword.Location = new System.Drawing.Point(563, 142);
            this.groupBoxNetPassword.Name = "groupBoxNetPassword";
            this.groupBoxNetPassword.Size = new System.Drawing.Size(228, 88);
            this.groupBoxNetPassword.TabIndex = 188;
            this.groupBoxNetPassword.TabStop = false;
            this.groupBoxNetPassword.Text = "Network Password";
            // 
            // buttonNetPWEnable
            // 
            this.buttonNetPWEnable.Location = new System.Drawing.Point(40, 52);
            this.buttonNetPWEnable.Name = "buttonNetPWEnable";
            this.buttonNetPWEnable.Size = new System.Drawing.Size(80, 23);
            this.buttonNetPWEnable.TabIndex = 3;
            this.buttonNetPWEnable.Text = "Enable";
            this.buttonNetPWEnable.UseVisualStyleBackColor = true;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(8, 23);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(55, 14);
            this.label96.TabIndex = 0;
            this.label96.Text = "Password:";
            // 
            // led1
            // 
            this.led1.LoadingBegin();
            this.led1.Indicator.ColorActive = System.Drawing.Color.Lime;
            this.led1.Location = new System.Drawing.Point(9, 51);
            this.led1.Name = "led1";
            this.led1.Size = new System.Drawing.Size(25, 25);
            this.led1.TabIndex = 2;
            this.led1.LoadingEnd();
            // 
            // textBoxNetPassword
            // 
            this.textBoxNetPassword.Location = new System.Drawing.Point(75, 20);
            this.textBoxNetPassword.Name = "textBoxNetPassword";
            this.textBoxNetPassword.Size = new System.Drawing.Size(140, 20);
            this.textBoxNetPassword.TabIndex = 1;
            this.textBoxNetPassword.Text = "";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.buttonSaveConfigFile);
            this.groupBox19.Controls.Add(this.buttonLoadConfigFile);
            this.groupBox19.Location = new System.Drawing.Point(797, 615);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(179, 70);
            this.groupBox19.TabIndex = 189;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Configuration File";
            // 
            // buttonSaveConfigFile
            // 
            this.buttonSaveConfigFile.Location = new System.Drawing.Point(93, 24);
            this.buttonSaveConfigFile.Name = "buttonSaveConfigFile";
            this.buttonSaveConfigFile.Size = new System.Drawing.Size(78, 30);
            this.buttonSaveConfigFile.TabIndex = 1;
            this.buttonSaveConfigFile.Text = "Save";
            this.buttonSaveConfigFile.UseVisualStyleBackColor = true;
            this.buttonSaveConfigFile.Click += new System.EventHandler(this.buttonSaveConfigFile_Click);
            // 
            // buttonLoadConfigFile
            // 
            this.buttonLoadConfigFile.Location = new System.Drawing.Point(8, 24);
            this.buttonLoadConfigFile.Name = "buttonLoadConfigFile";
            this.buttonLoadConfigFile.Size = new System.Drawing.Size(78, 30);
            this.buttonLoadConfigFile.TabIndex = 0;
            this.buttonLoadConfigFile.Text = "Load";
            this.buttonLoadConfigFile.UseVisualStyleBackColor = true;
            this.buttonLoadConfigFile.Click += new System.EventHandler(this.buttonLoadConfigFile_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label133);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.panelAntConfig);
            this.groupBox6.Controls.Add(this.panelRghtAntConfig);
            this.groupBox6.Controls.Add(this.panelLeftAntConfig);
            this.groupBox6.Location = new System.Drawing.Point(563, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(228, 130);
            this.groupBox6.TabIndex = 187;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Antenna Configuration";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(145, 18);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(32, 14);
            this.label133.TabIndex = 1;
            this.label133.Text = "Right";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(98, 18);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(25, 14);
            this.label43.TabIndex = 0;
            this.label43.Text = "Left";
            // 
            // panelAntConfig
            // 
            this.panelAntConfig.Controls.Add(this.labelAntConfigDDS);
            this.panelAntConfig.Controls.Add(this.labelAntConfigOmni);
            this.panelAntConfig.Controls.Add(this.labelAntConfigNone);
            this.panelAntConfig.Location = new System.Drawing.Point(8, 35);
            this.panelAntConfig.Name = "panelAntConfig";
            this.panelAntConfig.Size = new System.Drawing.Size(80, 84);
            this.panelAntConfig.TabIndex = 2;
            // 
            // labelAntConfigDDS
            // 
            this.labelAntConfigDDS.AutoSize = true;
            this.labelAntConfigDDS.Location = new System.Drawing.Point(3, 64);
            this.labelAntConfigDDS.Name = "labelAntConfigDDS";
            this.labelAntConfigDDS.Size = new System.Drawing.Size(28, 14);
            this.labelAntConfigDDS.TabIndex = 2;
            this.labelAntConfigDDS.Text = "DDS";
            // 
            // labelAntConfigOmni
            // 
            this.labelAntConfigOmni.AutoSize = true;
            this.labelAntConfigOmni.Location = new System.Drawing.Point(3, 36);
            this.labelAntConfigOmni.Name = "labelAntConfigOmni";
            this.labelAntConfigOmni.Size = new System.Drawing.Size(30, 14);
            this.labelAntConfigOmni.TabIndex = 1;
            this.labelAntConfigOmni.Text = "Omni";
            // 
            // labelAntConfigNone
            // 
            this.labelAntConfigNone.AutoSize = true;
            this.labelAntConfigNone.Location = new System.Drawing.Point(3, 8);
            this.labelAntConfigNone.Name = "labelAntConfigNone";
            this.labelAntConfigNone.Size = new System.Drawing.Size(32, 14);
            this.labelAntConfigNone.TabIndex = 0;
            this.labelAntConfigNone.Text = "None";
            // 
            // panelRghtAntConfig
            // 
            this.panelRghtAntConfig.Controls.Add(this.ledRightAntDDS);
            this.panelRghtAntConfig.Controls.Add(this.ledRightAntOmni);
            this.panelRghtAntConfig.Controls.Add(this.ledRightAntNone);
            this.panelRghtAntConfig.Location = new System.Drawing.Point(142, 35);
            this.panelRghtAntConfig.Name = "panelRghtAntConfig";
            this.panelRghtAntConfig.Size = new System.Drawing.Size(40, 84);
            this.panelRghtAntConfig.TabIndex = 4;
            // 
            // ledRightAntDDS
            // 
            this.ledRightAntDDS.LoadingBegin();
            this.ledRightAntDDS.Indicator.ColorActive = System.Drawing.Color.Lime;
            this.ledRightAntDDS.Location = new System.Drawing.Point(8, 58);
            this.ledRightAntDDS.Name = "ledRightAntDDS";
            this.ledRightAntDDS.Size = new System.Drawing.Size(25, 25);
            this.ledRightAntDDS.TabIndex = 2;
            this.ledRightAntDDS.Click += new System.EventHandler(this.ledRightAntDDS_Click);
            this.ledRightAntDDS.LoadingEnd();
            // 
            // ledRightAntOmni
            // 
            this.ledRightAntOmni.LoadingBegin();
            this.ledRightAntOmni.Indicator.ColorActive = System.Drawing.Color.Lime;
            this.ledRightAntOmni.Location = new System.Drawing.Point(8, 30);
            this.ledRightAntOmni.Name = "ledRightAntOmni";
            this.ledRightAntOmni.Size = new System.Drawing.Size(25, 25);
            this.ledRightAntOmni.TabIndex = 1;
            this.ledRightAntOmni.Click += new System.EventHandler(this.ledRightAntOmni_Click);
            this.ledRightAntOmni.LoadingEnd();
            // 
            // ledRightAntNone
            // 
            this.ledRightAntNone.LoadingBegin();
            this.ledRightAntNone.Indicator.ColorActive = System.Drawing.Color.Lime;
            this.ledRightAntNone.Location = new System.Drawing.Point(8, 2);
            this.ledRightAntNone.Name = "ledRightAntNone";
            this.ledRightAntNone.Size = new System.Drawing.Size(25, 25);
            this.ledRightAntNone.TabIndex = 0;
            this.ledRightAntNone.Click += new System.EventHandler(this.ledRightAntNone_Click);
            this.ledRightAntNone.LoadingEnd();
            // 
            // panelLeftAntConfig
            // 
            this.panelLeftAntConfig.Controls.Add(this.ledLeftAntDDS);
            this.panelLeftAntConfig.Controls.Add(this.ledLeftAntOmni);
            this.panelLeftAntConfig.Controls.Add(this.ledLeftAntNone);
            this.panelLeftAntConfig.Location = new System.Drawing.Point(92, 35);
            this.panelLeftAntConfig.Name = "panelLeftAntConfig";
            this.panelLeftAntConfig.Size = new System.Drawing.Size(40, 84);
            this.panelLeftAntConfig.TabIndex = 3;
            // 
            // ledLeftAntDDS
            // 
            this.ledLeftAntDDS.LoadingBegin();
            this.ledLeftAntDDS.Indicator.ColorActive = System.Drawing.Color.Lime;
            this.ledLeftAntDDS.Location = new System.Drawing.Point(8, 58);
            this.ledLeftAntDDS.Name = "ledLeftAntDDS";
            this.ledLeftAntDDS.Size = new System.Drawing.Size(25, 25);
            this.ledLeftAntDDS.TabIndex = 2;
            this.ledLeftAntDDS.Click += new System.EventHandler(this.ledLeftAntDDS_Click);
            this.ledLeftAntDDS.LoadingEnd();
            // 
            // ledLeftAntOmni
            // 
            this.ledLeftAntOmni.LoadingBegin();
            this.ledLeftAntOmni.Indicator.ColorActive = System.Drawing.Color.Lime;
            this.ledLeftAntOmni.Location = new System.Drawing.Point(8, 30);
            this.ledLeftAntOmni.Name = "ledLeftAntOmni";
            this.ledLeftAntOmni.Size = new System.Drawing.Size(25, 25);
            this.ledLeftAntOmni.TabIndex = 1;
            this.ledLeftAntOmni.Click += new System.EventHandler(this.ledLeftAntOmni_Click);
            this.ledLeftAntOmni.LoadingEnd();
            // 
            // ledLeftAntNone
            // 
            this.ledLeftAntNone.LoadingBegin();
            this.ledLeftAntNone.Indicator.ColorActive = System.Drawing.Color.Lime;
            this.ledLeftAntNone.Location = new System.Drawing.Point(8, 2);
            this.ledLeftAntNone.Name = "ledLeftAntNone";
            this.ledLeftAntNone.Size = new System.Drawing.Size(25, 25);
            this.ledLeftAntNone.TabIndex = 0;
            this.ledLeftAntNone.Click += new System.EventHandler(this.ledLeftAntNone_Click);
            this.ledLeftAntNone.LoadingEnd();
            // 
            // groupBoxFOTAUpgrades
            // 
            this.groupBoxFOTAUpgrades.Controls.Add(this.buttonSTUFile4);
            this.groupBoxFOTAUpgrades.Controls.Add(this.buttonSTUFile3);
            this.groupBoxFOTAUpgrades.Controls.Add(this.buttonSTUFile2);
            this.groupBoxFOTAUpgrades.Controls.Add(this.buttonSTUFile1);
            this.groupBoxFOTAUpgrades.Controls.Add(this.ledFOTAFile4);
            this.groupBoxFOTAUpgrades.Controls.Add(this.ledFOTAFile3);
            this.groupBoxFOTAUpgrades.Controls.Add(this.ledFOTAFile2);
            this.groupBoxFOTAUpgrades.Controls.Add(this.ledFOTAFile1);
            this.groupBoxFOTAUpgrades.Controls.Add(this.label12);
            this.groupBoxFOTAUpgrades.Controls.Add(this.label114);
            this.groupBoxFOTAUpgrades.Location = new System.Drawing.Point(992, 128);
            this.groupBoxFOTAUpgrades.Name = "groupBoxFOTAUpgrades";
            this.groupBoxFOTAUpgrades.Size = new System.Drawing.Size(179, 242);
            this.groupBoxFOTAUpgrades.TabIndex = 186;
            this.groupBoxFOTAUpgrades.TabStop = false;
            this.groupBoxFOTAUpgrades.Text = "FOTA Upgrades";
        }

        #endregion
    }
}
