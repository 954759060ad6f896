namespace BriveNia
{
    partial class FrmMain
    {
        #region Windows Form Designer generated code

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeSchedulerTab()
        {
            Iocomp.Classes.PlotYAxis plotYAxis2 = new Iocomp.Classes.PlotYAxis();
            // 
            // plotMissedPolls.YAxes
            // 
            plotYAxis2.CanFocus = false;
            plotYAxis2.ContextMenuEnabled = false;
            plotYAxis2.ControlKeyToggleEnabled = false;
            plotYAxis2.DockOrder = 0;
            plotYAxis2.GridLines.ShowOnTop = true;
            plotYAxis2.MasterUISlave = false;
            plotYAxis2.Name = "Y-Axis 1";
            plotYAxis2.ScaleDisplay.Margin = 2;
            plotYAxis2.ScaleDisplay.TextFormatting.Precision = 0;
            plotYAxis2.ScaleDisplay.TextFormatting.UnitsText = "%";
            plotYAxis2.ScaleRange.Min = 0D;
            plotYAxis2.ScaleRange.Span = 100D;
            plotYAxis2.Title.MarginSpacing = 0D;
            plotYAxis2.Title.Text = "Missed";
            plotYAxis2.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis2.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis2.Tracking.Enabled = false;
            plotYAxis2.UserCanEdit = false;
            this.plotMissedPolls.YAxes.Add(plotYAxis2);
            this.plotMissedPolls.LoadingEnd();
            // 
            // MasterSummary
            // 
            this.MasterSummary.AutoScroll = true;
            this.MasterSummary.BackColor = System.Drawing.SystemColors.Control;
            this.MasterSummary.Location = new System.Drawing.Point(4, 23);
            this.MasterSummary.Name = "MasterSummary";
            this.MasterSummary.Padding = new System.Windows.Forms.Padding(3);
            this.MasterSummary.Size = new System.Drawing.Size(1172, 667);
            this.MasterSummary.TabIndex = 1;
            this.MasterSummary.Text = "Master Summary";
            // 
            // subScheduler
            // 
            this.subScheduler.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.subScheduler.Controls.Add(this.buttonMuteAll);
            this.subScheduler.Controls.Add(this.label103);
            this.subScheduler.Controls.Add(this.label57);
            this.subScheduler.Controls.Add(this.dateTimePickerDefaultStop);
            this.subScheduler.Controls.Add(this.dateTimePickerDefaultStart);
            this.subScheduler.Controls.Add(this.buttonResetClocks);
            this.subScheduler.Controls.Add(this.label88);
            this.subScheduler.Controls.Add(this.groupBoxScheduler);
            this.subScheduler.Location = new System.Drawing.Point(4, 23);
            this.subScheduler.Name = "subScheduler";
            this.subScheduler.Padding = new System.Windows.Forms.Padding(3);
            this.subScheduler.Size = new System.Drawing.Size(1172, 667);
            this.subScheduler.TabIndex = 2;
            this.subScheduler.Text = "Scheduler";
            // 
            // buttonMuteAll
            // 
            this.buttonMuteAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMuteAll.Location = new System.Drawing.Point(1018, 210);
            this.buttonMuteAll.Name = "buttonMuteAll";
            this.buttonMuteAll.Size = new System.Drawing.Size(140, 30);
            this.buttonMuteAll.TabIndex = 7;
            this.buttonMuteAll.Text = "Mute All";
            this.buttonMuteAll.UseVisualStyleBackColor = true;
            this.buttonMuteAll.Click += new System.EventHandler(this.buttonMuteAll_Click_1);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.ForeColor = System.Drawing.Color.White;
            this.label103.Location = new System.Drawing.Point(1018, 40);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(97, 15);
            this.label103.TabIndex = 1;
            this.label103.Text = "Default Start Time";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.White;
            this.label57.Location = new System.Drawing.Point(1018, 94);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(96, 15);
            this.label57.TabIndex = 3;
            this.label57.Text = "Default Stop Time";
            // 
            // dateTimePickerDefaultStop
            // 
            this.dateTimePickerDefaultStop.CustomFormat = "hh:mm tt";
            this.dateTimePickerDefaultStop.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerDefaultStop.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDefaultStop.Location = new System.Drawing.Point(1018, 112);
            this.dateTimePickerDefaultStop.Name = "dateTimePickerDefaultStop";
            this.dateTimePickerDefaultStop.ShowUpDown = true;
            this.dateTimePickerDefaultStop.Size = new System.Drawing.Size(120, 24);
            this.dateTimePickerDefaultStop.TabIndex = 4;
            // 
            // dateTimePickerDefaultStart
            // 
            this.dateTimePickerDefaultStart.CustomFormat = "hh:mm tt";
            this.dateTimePickerDefaultStart.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerDefaultStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDefaultStart.Location = new System.Drawing.Point(1018, 58);
            this.dateTimePickerDefaultStart.Name = "dateTimePickerDefaultStart";
            this.dateTimePickerDefaultStart.ShowUpDown = true;
            this.dateTimePickerDefaultStart.Size = new System.Drawing.Size(120, 24);
            this.dateTimePickerDefaultStart.TabIndex = 2;
            // 
            // buttonResetClocks
            // 
            this.buttonResetClocks.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonResetClocks.Location = new System.Drawing.Point(1018, 152);
            this.buttonResetClocks.Name = "buttonResetClocks";
            this.buttonResetClocks.Size = new System.Drawing.Size(140, 30);
            this.buttonResetClocks.TabIndex = 5;
            this.buttonResetClocks.Text = "Reset Clocks";
            this.toolTip1.SetToolTip(this.buttonResetClocks, "Sets every start and stop time to the default times.");
            this.buttonResetClocks.UseVisualStyleBackColor = true;
            this.buttonResetClocks.Click += new System.EventHandler(this.buttonResetClocks_Click);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.ForeColor = System.Drawing.Color.White;
            this.label88.Location = new System.Drawing.Point(1018, 12);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(98, 16);
            this.label88.TabIndex = 0;
            this.label88.Text = "Default Times";
            // 
            // groupBoxScheduler
            // 
            this.groupBoxScheduler.Controls.Add(this.ledZone6);
            this.groupBoxScheduler.Controls.Add(this.ledZone5);
            this.groupBoxScheduler.Controls.Add(this.ledZone4);
            this.groupBoxScheduler.Controls.Add(this.ledZone3);
            this.groupBoxScheduler.Controls.Add(this.ledZone2);
            this.groupBoxScheduler.Controls.Add(this.ledZone1);
            this.groupBoxScheduler.Controls.Add(this.label90);
            this.groupBoxScheduler.Controls.Add(this.label89);
            this.groupBoxScheduler.Controls.Add(this.label85);
            this.groupBoxScheduler.Controls.Add(this.label86);
            this.groupBoxScheduler.Controls.Add(this.label83);
            this.groupBoxScheduler.Controls.Add(this.label84);
            this.groupBoxScheduler.Controls.Add(this.label81);
            this.groupBoxScheduler.Controls.Add(this.label82);
            this.groupBoxScheduler.Controls.Add(this.label79);
            this.groupBoxScheduler.Controls.Add(this.label80);
            this.groupBoxScheduler.Controls.Add(this.label77);
            this.groupBoxScheduler.Controls.Add(this.label78);
            this.groupBoxScheduler.Controls.Add(this.label75);
            this.groupBoxScheduler.Controls.Add(this.label76);
            this.groupBoxScheduler.Controls.Add(this.label74);
            this.groupBoxScheduler.Controls.Add(this.label73);
            this.groupBoxScheduler.Controls.Add(this.label72);
            this.groupBoxScheduler.Controls.Add(this.label71);
            this.groupBoxScheduler.Controls.Add(this.label70);
            this.groupBoxScheduler.Controls.Add(this.label69);
            this.groupBoxScheduler.Controls.Add(this.label68);
            this.groupBoxScheduler.Controls.Add(this.label67);
            this.groupBoxScheduler.Controls.Add(this.label50);
            this.groupBoxScheduler.Controls.Add(this.label49);
            this.groupBoxScheduler.Controls.Add(this.label47);
            this.groupBoxScheduler.Controls.Add(this.label44);
            this.groupBoxScheduler.Controls.Add(this.labelZone1);
            this.groupBoxScheduler.Controls.Add(this.label131);
            this.groupBoxScheduler.Controls.Add(this.switchLedManualMuteEnabled);
            this.groupBoxScheduler.Controls.Add(this.label130);
            this.groupBoxScheduler.Controls.Add(this.switchLedZoneMuteEnabled);
            this.groupBoxScheduler.Controls.Add(this.label92);
            this.groupBoxScheduler.Controls.Add(this.label91);
            this.groupBoxScheduler.Controls.Add(this.switchLedSchedulerEnable);
            this.groupBoxScheduler.Controls.Add(this.label87);
            this.groupBoxScheduler.Controls.Add(this.sevenSegmentClock1);
            this.groupBoxScheduler.Controls.Add(this.clockAnalog1);
            this.groupBoxScheduler.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxScheduler.ForeColor = System.Drawing.Color.White;
            this.groupBoxScheduler.Location = new System.Drawing.Point(3, 3);
            this.groupBoxScheduler.Name = "groupBoxScheduler";
            this.groupBoxScheduler.Size = new System.Drawing.Size(1010, 658);
            this.groupBoxScheduler.TabIndex = 8;
            this.groupBoxScheduler.TabStop = false;
            this.groupBoxScheduler.Text = "Zone Scheduler";
            // 
            // ledZone6
            // 
            this.ledZone6.LoadingBegin();
            this.ledZone6.Indicator.ColorActive = System.Drawing.Color.Lime;
            this.ledZone6.Location = new System.Drawing.Point(794, 45);
            this.ledZone6.Name = "ledZone6";
            this.ledZone6.Size = new System.Drawing.Size(25, 25);
            this.ledZone6.TabIndex = 20;
            this.ledZone6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ledZone6_MouseClick);
            this.ledZone6.LoadingEnd();
            // 
            // ledZone5
            // 
            this.ledZone5.LoadingBegin();
            this.ledZone5.Indicator.ColorActive = System.Drawing.Color.Lime;
            this.ledZone5.Location = new System.Drawing.Point(693, 45);
            this.ledZone5.Name = "ledZone5";
            this.ledZone5.Size = new System.Drawing.Size(25, 25);
            this.ledZone5.TabIndex = 19;
            this.ledZone5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ledZone5_MouseClick);
            this.ledZone5.LoadingEnd();
            // 
            // ledZone4
            // 
            this.ledZone4.LoadingBegin();
            this.ledZone4.Indicator.ColorActive = System.Drawing.Color.Lime;
            this.ledZone4.Location = new System.Drawing.Point(592, 45);
            this.ledZone4.Name = "ledZone4";
            this.ledZone4.Size = new System.Drawing.Size(25, 25);
            this.ledZone4.TabIndex = 18;
            this.ledZone4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ledZone4_MouseClick);
            this.ledZone4.LoadingEnd();
            // 
            // ledZone3
            // 
            this.ledZone3.LoadingBegin();
            this.ledZone3.Indicator.ColorActive = System.Drawing.Color.Lime;
            this.ledZone3.Location = new System.Drawing.Point(491, 45);
            this.ledZone3.Name = "ledZone3";
            this.ledZone3.Size = new System.Drawing.Size(25, 25);
            this.ledZone3.TabIndex = 17;
            this.ledZone3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ledZone3_MouseClick);
            this.ledZone3.LoadingEnd();
            // 
            // ledZone2
            // 
            this.ledZone2.LoadingBegin();
            this.ledZone2.Indicator.ColorActive = System.Drawing.Color.Lime;
            this.ledZone2.Location = new System.Drawing.Point(390, 45);
            this.ledZone2.Name = "ledZone2";
            this.ledZone2.Size = new System.Drawing.Size(25, 25);
            this.ledZone2.TabIndex = 16;
            this.ledZone2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ledZone2_MouseClick);
            this.ledZone2.LoadingEnd();
            // 
            // ledZone1
            // 
            this.ledZone1.LoadingBegin();
            this.ledZone1.Indicator.ColorActive = System.Drawing.Color.Lime;
            this.ledZone1.Location = new System.Drawing.Point(289, 45);
            this.ledZone1.Name = "ledZone1";
            this.ledZone1.Size = new System.Drawing.Size(25, 25);
            this.ledZone1.TabIndex = 15;
            this.ledZone1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ledZone1_MouseClick);
            this.ledZone1.LoadingEnd();
            // 
            // label90
            // 
            this.label90.LoadingBegin();
            this.label90.AutoSize = false;
            this.label90.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label90.ForeColor = System.Drawing.Color.White;
            this.label90.Location = new System.Drawing.Point(945, 84);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(55, 20);
            this.label90.TabIndex = 30;
            this.label90.Text = "Start";
            this.label90.LoadingEnd();
            // 
            // label89
            // 
            this.label89.LoadingBegin();
            this.label89.AutoSize = false;
            this.label89.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label89.ForeColor = System.Drawing.Color.White;
            this.label89.Location = new System.Drawing.Point(945, 124);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(55, 20);
            this.label89.TabIndex = 31;
            this.label89.Text = "Stop";
            this.label89.LoadingEnd();
            // 
            // label85
            // 
            this.label85.LoadingBegin();
            this.label85.AutoSize = false;
            this.label85.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label85.ForeColor = System.Drawing.Color.White;
            this.label85.Location = new System.Drawing.Point(945, 164);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(55, 20);
            this.label85.TabIndex = 32;
            this.label85.Text = "Start";
            this.label85.LoadingEnd();
            // 
            // label86
            // 
            this.label86.LoadingBegin();
            this.label86.AutoSize = false;
            this.label86.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label86.ForeColor = System.Drawing.Color.White;
            this.label86.Location = new System.Drawing.Point(945, 204);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(55, 20);
            this.label86.TabIndex = 33;
            this.label86.Text = "Stop";
            this.label86.LoadingEnd();
            // 
            // label83
            // 
            this.label83.LoadingBegin();
            this.label83.AutoSize = false;
            this.label83.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label83.ForeColor = System.Drawing.Color.White;
            this.label83.Location = new System.Drawing.Point(945, 244);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(55, 20);
            this.label83.TabIndex = 34;
            this.label83.Text = "Start";
            this.label83.LoadingEnd();
            // 
            // label84
            // 
            this.label84.LoadingBegin();
            this.label84.AutoSize = false;
            this.label84.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label84.ForeColor = System.Drawing.Color.White;
            this.label84.Location = new System.Drawing.Point(945, 284);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(55, 20);
            this.label84.TabIndex = 35;
            this.label84.Text = "Stop";
            this.label84.LoadingEnd();
            // 
            // label81
            // 
            this.label81.LoadingBegin();
            this.label81.AutoSize = false;
            this.label81.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label81.ForeColor = System.Drawing.Color.White;
            this.label81.Location = new System.Drawing.Point(945, 324);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(55, 20);
            this.label81.TabIndex = 36;
            this.label81.Text = "Start";
            this.label81.LoadingEnd();
            // 
            // label82
            // 
            this.label82.LoadingBegin();
            this.label82.AutoSize = false;
            this.label82.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label82.ForeColor = System.Drawing.Color.White;
            this.label82.Location = new System.Drawing.Point(945, 364);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(55, 20);
            this.label82.TabIndex = 37;
            this.label82.Text = "Stop";
            this.label82.LoadingEnd();
            // 
            // label79
            // 
            this.label79.LoadingBegin();
            this.label79.AutoSize = false;
            this.label79.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label79.ForeColor = System.Drawing.Color.White;
            this.label79.Location = new System.Drawing.Point(945, 404);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(55, 20);
            this.label79.TabIndex = 38;
            this.label79.Text = "Start";
            this.label79.LoadingEnd();
            // 
            // label80
            // 
            this.label80.LoadingBegin();
            this.label80.AutoSize = false;
            this.label80.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label80.ForeColor = System.Drawing.Color.White;
            this.label80.Location = new System.Drawing.Point(945, 444);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(55, 20);
            this.label80.TabIndex = 39;
            this.label80.Text = "Stop";
            this.label80.LoadingEnd();
            // 
            // label77
            // 
            this.label77.LoadingBegin();
            this.label77.AutoSize = false;
            this.label77.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label77.ForeColor = System.Drawing.Color.White;
            this.label77.Location = new System.Drawing.Point(945, 484);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(55, 20);
            this.label77.TabIndex = 40;
            this.label77.Text = "Start";
            this.label77.LoadingEnd();
            // 
            // label78
            // 
            this.label78.LoadingBegin();
            this.label78.AutoSize = false;
            this.label78.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label78.ForeColor = System.Drawing.Color.White;
            this.label78.Location = new System.Drawing.Point(945, 524);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(55, 20);
            this.label78.TabIndex = 41;
            this.label78.Text = "Stop";
            this.label78.LoadingEnd();
            // 
            // label75
            // 
            this.label75.LoadingBegin();
            this.label75.AutoSize = false;
            this.label75.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label75.ForeColor = System.Drawing.Color.White;
            this.label75.Location = new System.Drawing.Point(945, 564);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(55, 20);
            this.label75.TabIndex = 42;
            this.label75.Text = "Start";
            this.label75.LoadingEnd();
            // 
            // label76
            // 
            this.label76.LoadingBegin();
            this.label76.AutoSize = false;
            this.label76.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label76.ForeColor = System.Drawing.Color.White;
            this.label76.Location = new System.Drawing.Point(945, 604);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(55, 20);
            this.label76.TabIndex = 43;
            this.label76.Text = "Stop";
            this.label76.LoadingEnd();
            // 
            // label74
            // 
            this.label74.LoadingBegin();
            this.label74.AutoSize = false;
            this.label74.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label74.ForeColor = System.Drawing.Color.White;
            this.label74.Location = new System.Drawing.Point(862, 104);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(80, 20);
            this.label74.TabIndex = 44;
            this.label74.Text = "Monday";
            this.label74.LoadingEnd();
            // 
            // label73
            // 
            this.label73.LoadingBegin();
            this.label73.AutoSize = false;
            this.label73.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label73.ForeColor = System.Drawing.Color.White;
            this.label73.Location = new System.Drawing.Point(862, 184);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(80, 20);
            this.label73.TabIndex = 45;
            this.label73.Text = "Tuesday";
            this.label73.LoadingEnd();
            // 
            // label72
            // 
            this.label72.LoadingBegin();
            this.label72.AutoSize = false;
            this.label72.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label72.ForeColor = System.Drawing.Color.White;
            this.label72.Location = new System.Drawing.Point(862, 264);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(80, 20);
            this.label72.TabIndex = 46;
            this.label72.Text = "Wednesday";
            this.label72.LoadingEnd();
            // 
            // label71
            // 
            this.label71.LoadingBegin();
            this.label71.AutoSize = false;
            this.label71.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label71.ForeColor = System.Drawing.Color.White;
            this.label71.Location = new System.Drawing.Point(862, 344);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(80, 20);
            this.label71.TabIndex = 47;
            this.label71.Text = "Thursday";
            this.label71.LoadingEnd();
            // 
            // label70
            // 
            this.label70.LoadingBegin();
            this.label70.AutoSize = false;
            this.label70.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label70.ForeColor = System.Drawing.Color.White;
            this.label70.Location = new System.Drawing.Point(862, 424);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(80, 20);
            this.label70.TabIndex = 48;
            this.label70.Text = "Friday";
            this.label70.LoadingEnd();
            // 
            // label69
            // 
            this.label69.LoadingBegin();
            this.label69.AutoSize = false;
            this.label69.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label69.ForeColor = System.Drawing.Color.White;
            this.label69.Location = new System.Drawing.Point(862, 504);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(80, 20);
            this.label69.TabIndex = 49;
            this.label69.Text = "Saturday";
            this.label69.LoadingEnd();
            // 
            // label68
            // 
            this.label68.LoadingBegin();
            this.label68.AutoSize = false;
            this.label68.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label68.ForeColor = System.Drawing.Color.White;
            this.label68.Location = new System.Drawing.Point(862, 584);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(80, 20);
            this.label68.TabIndex = 50;
            this.label68.Text = "Sunday";
            this.label68.LoadingEnd();
            // 
            // label67
            // 
            this.label67.LoadingBegin();
            this.label67.AutoSize = false;
            this.label67.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label67.ForeColor = System.Drawing.Color.White;
            this.label67.Location = new System.Drawing.Point(756, 20);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(100, 20);
            this.label67.TabIndex = 14;
            this.label67.Text = "Zone 6";
            this.label67.LoadingEnd();
            // 
            // label50
            // 
            this.label50.LoadingBegin();
            this.label50.AutoSize = false;
            this.label50.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(655, 20);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(100, 20);
            this.label50.TabIndex = 13;
            this.label50.Text = "Zone 5";
            this.label50.LoadingEnd();
            // 
            // label49
            // 
            this.label49.LoadingBegin();
            this.label49.AutoSize = false;
            this.label49.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label49.ForeColor = System.Drawing.Color.White;
            this.label49.Location = new System.Drawing.Point(554, 20);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(100, 20);
            this.label49.TabIndex = 12;
            this.label49.Text = "Zone 4";
            this.label49.LoadingEnd();
            // 
            // label47
            // 
            this.label47.LoadingBegin();
            this.label47.AutoSize = false;
            this.label47.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label47.ForeColor = System.Drawing.Color.White;
            this.label47.Location = new System.Drawing.Point(453, 20);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(100, 20);
            this.label47.TabIndex = 11;
            this.label47.Text = "Zone 3";
            this.label47.LoadingEnd();
            // 
            // label44
            // 
            this.label44.LoadingBegin();
            this.label44.AutoSize = false;
            this.label44.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(352, 20);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(100, 20);
            this.label44.TabIndex = 10;
            this.label44.Text = "Zone 2";
            this.label44.LoadingEnd();
            // 
            // labelZone1
            // 
            this.labelZone1.LoadingBegin();
            this.labelZone1.AutoSize = false;
            this.labelZone1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelZone1.ForeColor = System.Drawing.Color.White;
            this.labelZone1.Location = new System.Drawing.Point(251, 20);
            this.labelZone1.Name = "labelZone1";
            this.labelZone1.Size = new System.Drawing.Size(100, 20);
            this.labelZone1.TabIndex = 9;
            this.labelZone1.Text = "Zone 1";
            this.labelZone1.LoadingEnd();
            // 
            // label131
            // 
            this.label131.LoadingBegin();
            this.label131.AutoSize = false;
            this.label131.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            this.label131.ForeColor = System.Drawing.Color.White;
            this.label131.Location = new System.Drawing.Point(8, 200);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(232, 20);
            this.label131.TabIndex = 6;
            this.label131.Text = "Click a zone LED to switch it on or off";
            this.label131.LoadingEnd();
            // 
            // switchLedManualMuteEnabled
            // 
            this.switchLedManualMuteEnabled.LoadingBegin();
            this.switchLedManualMuteEnabled.BackColor = System.Drawing.Color.Gray;
            this.switchLedManualMuteEnabled.Border.Color = System.Drawing.Color.Gray;
            this.switchLedManualMuteEnabled.ForeColor = System.Drawing.Color.White;
            this.switchLedManualMuteEnabled.Location = new System.Drawing.Point(155, 140);
            this.switchLedManualMuteEnabled.Name = "switchLedManualMuteEnabled";
            this.switchLedManualMuteEnabled.Size = new System.Drawing.Size(80, 50);
            this.switchLedManualMuteEnabled.TabIndex = 5;
            this.switchLedManualMuteEnabled.Text = "OFF";
            this.switchLedManualMuteEnabled.Click += new System.EventHandler(this.switchLedManualMuteEnabled_Click);
            this.switchLedManualMuteEnabled.LoadingEnd();
            // 
            // label130
            // 
            this.label130.LoadingBegin();
            this.label130.AutoSize = false;
            this.label130.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label130.ForeColor = System.Drawing.Color.White;
            this.label130.Location = new System.Drawing.Point(8, 150);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(140, 30);
            this.label130.TabIndex = 4;
            this.label130.Text = "Manual Mute";
            this.label130.LoadingEnd();
            // 
            // switchLedZoneMuteEnabled
            // 
            this.switchLedZoneMuteEnabled.LoadingBegin();
            this.switchLedZoneMuteEnabled.BackColor = System.Drawing.Color.Gray;
            this.switchLedZoneMuteEnabled.Border.Color = System.Drawing.Color.Gray;
            this.switchLedZoneMuteEnabled.ForeColor = System.Drawing.Color.White;
            this.switchLedZoneMuteEnabled.Location = new System.Drawing.Point(155, 80);
            this.switchLedZoneMuteEnabled.Name = "switchLedZoneMuteEnabled";
            this.switchLedZoneMuteEnabled.Size = new System.Drawing.Size(80, 50);
            this.switchLedZoneMuteEnabled.TabIndex = 3;
            this.switchLedZoneMuteEnabled.Text = "OFF";
            this.switchLedZoneMuteEnabled.Click += new System.EventHandler(this.switchLedZoneMuteEnabled_Click);
            this.switchLedZoneMuteEnabled.LoadingEnd();
            // 
            // label92
            // 
            this.label92.LoadingBegin();
            this.label92.AutoSize = false;
            this.label92.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label92.ForeColor = System.Drawing.Color.White;
            this.label92.Location = new System.Drawing.Point(8, 90);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(140, 30);
            this.label92.TabIndex = 2;
            this.label92.Text = "Zone Mute";
            this.label92.LoadingEnd();
            // 
            // label91
            // 
            this.label91.LoadingBegin();
            this.label91.AutoSize = false;
            this.label91.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label91.ForeColor = System.Drawing.Color.White;
            this.label91.Location = new System.Drawing.Point(8, 30);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(140, 30);
            this.label91.TabIndex = 0;
            this.label91.Text = "Scheduler";
            this.label91.LoadingEnd();
            // 
            // switchLedSchedulerEnable
            // 
            this.switchLedSchedulerEnable.LoadingBegin();
            this.switchLedSchedulerEnable.BackColor = System.Drawing.Color.Gray;
            this.switchLedSchedulerEnable.Border.Color = System.Drawing.Color.Gray;
            this.switchLedSchedulerEnable.ForeColor = System.Drawing.Color.White;
            this.switchLedSchedulerEnable.Location = new System.Drawing.Point(155, 20);
            this.switchLedSchedulerEnable.Name = "switchLedSchedulerEnable";
            this.switchLedSchedulerEnable.Size = new System.Drawing.Size(80, 50);
            this.switchLedSchedulerEnable.TabIndex = 1;
            this.switchLedSchedulerEnable.Text = "OFF";
            this.switchLedSchedulerEnable.Click += new System.EventHandler(this.switchLedSchedulerEnable_Click);
            this.switchLedSchedulerEnable.LoadingEnd();
            // 
            // label87
            // 
            this.label87.LoadingBegin();
            this.label87.AutoSize = false;
            this.label87.Border.Color = System.Drawing.Color.White;
            this.label87.Border.Style = Iocomp.Types.BorderStyleControl.Default1;
            this.label87.Border.ThicknessDesired = 6F;
            this.label87.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label87.ForeColor = System.Drawing.Color.White;
            this.label87.Location = new System.Drawing.Point(8, 240);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(232, 40);
            this.label87.TabIndex = 7;
            this.label87.Text = "Current Local Time";
            this.label87.LoadingEnd();
            // 
            // sevenSegmentClock1
            // 
            this.sevenSegmentClock1.LoadingBegin();
            this.sevenSegmentClock1.AutoUpdate = true;
            this.sevenSegmentClock1.DigitSpacing = 8;
            this.sevenSegmentClock1.Location = new System.Drawing.Point(24, 292);
            this.sevenSegmentClock1.Name = "sevenSegmentClock1";
            this.sevenSegmentClock1.Segment.ColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.sevenSegmentClock1.Segment.ColorOffAuto = false;
            this.sevenSegmentClock1.Size = new System.Drawing.Size(200, 45);
            this.sevenSegmentClock1.TabIndex = 8;
            this.sevenSegmentClock1.LoadingEnd();
            // 
            // clockAnalog1
            // 
            this.clockAnalog1.LoadingBegin();
            this.clockAnalog1.Location = new System.Drawing.Point(42, 348);
            this.clockAnalog1.Name = "clockAnalog1";
            this.clockAnalog1.Size = new System.Drawing.Size(164, 164);
            this.clockAnalog1.TabIndex = 9;
            this.clockAnalog1.LoadingEnd();
            // 
            // Messages
            // 
            this.Messages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Messages.Controls.Add(this.label127);
            this.Messages.Controls.Add(this.textBoxMessageSchedule);
            this.Messages.Controls.Add(this.buttonMessageJobsList);
            this.Messages.Controls.Add(this.groupBoxRecordMessage);
            this.Messages.Controls.Add(this.groupBoxMessageSchedule);
            this.Messages.Controls.Add(this.labelWebPlayer);
            this.Messages.Controls.Add(this.label126);
            this.Messages.Controls.Add(this.sevenSegmentClock2);
            this.Messages.Controls.Add(this.clockAnalog2);
            this.Messages.Location = new System.Drawing.Point(4, 23);
            this.Messages.Name = "Messages";
            this.Messages.Padding = new System.Windows.Forms.Padding(3);
            this.Messages.Size = new System.Drawing.Size(1172, 667);
            this.Messages.TabIndex = 4;
            this.Messages.Text = "Messages";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.ForeColor = System.Drawing.Color.White;
            this.label127.Location = new System.Drawing.Point(300, 497);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(162, 15);
            this.label127.TabIndex = 6;
            this.label127.Text = "Scheduled Message Jobs";
            // 
            // textBoxMessageSchedule
            // 
            this.textBoxMessageSchedule.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMessageSchedule.Location = new System.Drawing.Point(300, 515);
            this.textBoxMessageSchedule.Multiline = true;
            this.textBoxMessageSchedule.Name = "textBoxMessageSchedule";
            this.textBoxMessageSchedule.ReadOnly = true;
            this.textBoxMessageSchedule.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMessageSchedule.Size = new System.Drawing.Size(590, 140);
            this.textBoxMessageSchedule.TabIndex = 7;
            this.textBoxMessageSchedule.Text = "";
            // 
            // buttonMessageJobsList
            // 
            this.buttonMessageJobsList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMessageJobsList.Location = new System.Drawing.Point(905, 420);
            this.buttonMessageJobsList.Name = "buttonMessageJobsList";
            this.buttonMessageJobsList.Size = new System.Drawing.Size(185, 30);
            this.buttonMessageJobsList.TabIndex = 8;
            this.buttonMessageJobsList.Text = "Message Jobs List";
            this.buttonMessageJobsList.UseVisualStyleBackColor = true;
            this.buttonMessageJobsList.Click += new System.EventHandler(this.buttonMessageJobsList_Click);
            // 
            // groupBoxRecordMessage
            // 
            this.groupBoxRecordMessage.Controls.Add(this.labelAudioFileName);
            this.groupBoxRecordMessage.Controls.Add(this.axWindowsMediaPlayer1);
            this.groupBoxRecordMessage.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBoxRecordMessage.ForeColor = System.Drawing.Color.White;
            this.groupBoxRecordMessage.Location = new System.Drawing.Point(300, 325);
            this.groupBoxRecordMessage.Name = "groupBoxRecordMessage";
            this.groupBoxRecordMessage.Size = new System.Drawing.Size(590, 160);
            this.groupBoxRecordMessage.TabIndex = 5;
            this.groupBoxRecordMessage.TabStop = false;
            this.groupBoxRecordMessage.Text = "Message Player";
            // 
            // labelAudioFileName
            // 
            this.labelAudioFileName.AutoEllipsis = true;
            this.labelAudioFileName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAudioFileName.ForeColor = System.Drawing.Color.White;
            this.labelAudioFileName.Location = new System.Drawing.Point(10, 22);
            this.labelAudioFileName.Name = "labelAudioFileName";
            this.labelAudioFileName.Size = new System.Drawing.Size(570, 18);
            this.labelAudioFileName.TabIndex = 0;
            this.labelAudioFileName.Text = "No message file loaded";
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(10, 45);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(570, 105);
            this.axWindowsMediaPlayer1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer1_PlayStateChange);
            // 
            // groupBoxMessageSchedule
            // 
            this.groupBoxMessageSchedule.Controls.Add(this.label56);
            this.groupBoxMessageSchedule.Controls.Add(this.label132);
            this.groupBoxMessageSchedule.Controls.Add(this.label118);
            this.groupBoxMessageSchedule.Controls.Add(this.switchLedMessageEnable);
            this.groupBoxMessageSchedule.Controls.Add(this.label125);
            this.groupBoxMessageSchedule.Controls.Add(this.label124);
        }

        #endregion
    }
}
