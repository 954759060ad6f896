using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Drawing.Drawing2D;
using Northwoods.Go;

namespace BriveNia
{
    internal partial class FrmMain : Form, IFormAdministrator
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Lays out the message schedule and alarm controls; the debugger steps over this method
        /// rather than into it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeAlarmsTab()
        {
            this.groupBoxMessageSchedule.Controls.Add(this.label123);
            this.groupBoxMessageSchedule.Controls.Add(this.label122);
            this.groupBoxMessageSchedule.Controls.Add(this.label121);
            this.groupBoxMessageSchedule.Controls.Add(this.label120);
            this.groupBoxMessageSchedule.Controls.Add(this.label119);
            this.groupBoxMessageSchedule.Controls.Add(this.label116);
            this.groupBoxMessageSchedule.Controls.Add(this.label113);
            this.groupBoxMessageSchedule.Controls.Add(this.label112);
            this.groupBoxMessageSchedule.Controls.Add(this.label111);
            this.groupBoxMessageSchedule.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBoxMessageSchedule.ForeColor = System.Drawing.Color.White;
            this.groupBoxMessageSchedule.Location = new System.Drawing.Point(2, 3);
            this.groupBoxMessageSchedule.Name = "groupBoxMessageSchedule";
            this.groupBoxMessageSchedule.Size = new System.Drawing.Size(1170, 314);
            this.groupBoxMessageSchedule.TabIndex = 5;
            this.groupBoxMessageSchedule.TabStop = false;
            this.groupBoxMessageSchedule.Text = "Schedule Messages";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.White;
            this.label56.Location = new System.Drawing.Point(738, 93);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(53, 30);
            this.label56.TabIndex = 203;
            this.label56.Text = "Volume\r\n(0 - 100)";
            this.label56.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.ForeColor = System.Drawing.Color.White;
            this.label132.Location = new System.Drawing.Point(351, 29);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(295, 30);
            this.label132.TabIndex = 201;
            this.label132.Text = "NOTE: The Scheduler must be enabled and the web\r\naudio player must be playing for" +
                " Messages to play.";
            // 
            // label118
            // 
            this.label118.LoadingBegin();
            this.label118.AutoSize = false;
            this.label118.Border.Color = System.Drawing.Color.White;
            this.label118.Border.Style = Iocomp.Types.BorderStyleControl.Default1;
            this.label118.Border.ThicknessDesired = 6F;
            this.label118.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.label118.ForeColor = System.Drawing.Color.White;
            this.label118.Location = new System.Drawing.Point(11, 29);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(230, 40);
            this.label118.Text = "Enable Messages";
            this.label118.LoadingEnd();
            // 
            // switchLedMessageEnable
            // 
            this.switchLedMessageEnable.LoadingBegin();
            this.switchLedMessageEnable.BackColor = System.Drawing.Color.Gray;
            this.switchLedMessageEnable.Border.Color = System.Drawing.Color.Gray;
            this.switchLedMessageEnable.ForeColor = System.Drawing.Color.White;
            this.switchLedMessageEnable.Location = new System.Drawing.Point(250, 20);
            this.switchLedMessageEnable.Name = "switchLedMessageEnable";
            this.switchLedMessageEnable.Size = new System.Drawing.Size(88, 59);
            this.switchLedMessageEnable.TabIndex = 199;
            this.switchLedMessageEnable.Text = "OFF";
            this.switchLedMessageEnable.Click += new System.EventHandler(this.switchLedMessageEnable_Click);
            this.switchLedMessageEnable.LoadingEnd();
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label125.ForeColor = System.Drawing.Color.White;
            this.label125.Location = new System.Drawing.Point(986, 108);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(15, 15);
            this.label125.TabIndex = 197;
            this.label125.Text = "S";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label124.ForeColor = System.Drawing.Color.White;
            this.label124.Location = new System.Drawing.Point(957, 108);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(15, 15);
            this.label124.TabIndex = 196;
            this.label124.Text = "S";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label123.ForeColor = System.Drawing.Color.White;
            this.label123.Location = new System.Drawing.Point(930, 108);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(13, 15);
            this.label123.TabIndex = 195;
            this.label123.Text = "F";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label122.ForeColor = System.Drawing.Color.White;
            this.label122.Location = new System.Drawing.Point(902, 108);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(14, 15);
            this.label122.TabIndex = 194;
            this.label122.Text = "T";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label121.ForeColor = System.Drawing.Color.White;
            this.label121.Location = new System.Drawing.Point(869, 108);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(19, 15);
            this.label121.TabIndex = 193;
            this.label121.Text = "W";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label120.ForeColor = System.Drawing.Color.White;
            this.label120.Location = new System.Drawing.Point(841, 108);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(14, 15);
            this.label120.TabIndex = 192;
            this.label120.Text = "T";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label119.ForeColor = System.Drawing.Color.White;
            this.label119.Location = new System.Drawing.Point(810, 108);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(17, 15);
            this.label119.TabIndex = 191;
            this.label119.Text = "M";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label116.ForeColor = System.Drawing.Color.White;
            this.label116.Location = new System.Drawing.Point(650, 93);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(75, 30);
            this.label116.TabIndex = 188;
            this.label116.Text = "Start Time\r\n(24hr clock)";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label113.ForeColor = System.Drawing.Color.White;
            this.label113.Location = new System.Drawing.Point(569, 78);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(60, 45);
            this.label113.TabIndex = 185;
            this.label113.Text = "Repeat\r\nInterval\r\n(Minutes)";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label112.ForeColor = System.Drawing.Color.White;
            this.label112.Location = new System.Drawing.Point(499, 93);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(46, 30);
            this.label112.TabIndex = 184;
            this.label112.Text = "Length\r\n(Sec)";
            this.label112.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label111.ForeColor = System.Drawing.Color.White;
            this.label111.Location = new System.Drawing.Point(192, 108);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(235, 15);
            this.label111.TabIndex = 183;
            this.label111.Text = "File Name (right-click to load/play/delete)";
            // 
            // labelWebPlayer
            // 
            this.labelWebPlayer.LoadingBegin();
            this.labelWebPlayer.AutoSize = false;
            this.labelWebPlayer.Border.Color = System.Drawing.Color.White;
            this.labelWebPlayer.Border.Style = Iocomp.Types.BorderStyleControl.Default1;
            this.labelWebPlayer.Border.ThicknessDesired = 6F;
            this.labelWebPlayer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelWebPlayer.ForeColor = System.Drawing.Color.White;
            this.labelWebPlayer.Location = new System.Drawing.Point(905, 368);
            this.labelWebPlayer.Name = "labelWebPlayer";
            this.labelWebPlayer.Size = new System.Drawing.Size(185, 40);
            this.labelWebPlayer.Text = "Web Player: ";
            this.labelWebPlayer.LoadingEnd();
            // 
            // label126
            // 
            this.label126.LoadingBegin();
            this.label126.AutoSize = false;
            this.label126.Border.Color = System.Drawing.Color.White;
            this.label126.Border.Style = Iocomp.Types.BorderStyleControl.Default1;
            this.label126.Border.ThicknessDesired = 6F;
            this.label126.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.label126.ForeColor = System.Drawing.Color.White;
            this.label126.Location = new System.Drawing.Point(53, 356);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(230, 40);
            this.label126.Text = "Current Local Time";
            this.label126.LoadingEnd();
            // 
            // sevenSegmentClock2
            // 
            this.sevenSegmentClock2.LoadingBegin();
            this.sevenSegmentClock2.AutoUpdate = true;
            this.sevenSegmentClock2.DigitSpacing = 8;
            this.sevenSegmentClock2.Location = new System.Drawing.Point(68, 408);
            this.sevenSegmentClock2.Name = "sevenSegmentClock2";
            this.sevenSegmentClock2.Segment.ColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.sevenSegmentClock2.Segment.ColorOffAuto = false;
            this.sevenSegmentClock2.Size = new System.Drawing.Size(200, 45);
            this.sevenSegmentClock2.Value.AsDateTime = new System.DateTime(2022, 6, 17, 7, 58, 21, 729);
            this.sevenSegmentClock2.LoadingEnd();
            // 
            // clockAnalog2
            // 
            this.clockAnalog2.LoadingBegin();
            this.clockAnalog2.Location = new System.Drawing.Point(86, 461);
            this.clockAnalog2.Name = "clockAnalog2";
            this.clockAnalog2.Size = new System.Drawing.Size(164, 164);
            this.clockAnalog2.Value.AsDateTime = new System.DateTime(2022, 6, 17, 7, 58, 21, 729);
            this.clockAnalog2.LoadingEnd();
            // 
            // Alarms
            // 
            this.Alarms.Controls.Add(this.groupBoxAlarms);
            this.Alarms.Location = new System.Drawing.Point(4, 22);
            this.Alarms.Name = "Alarms";
            this.Alarms.Size = new System.Drawing.Size(1172, 668);
            this.Alarms.TabIndex = 3;
            this.Alarms.Text = "Alarms";
            this.Alarms.UseVisualStyleBackColor = true;
            // 
            // groupBoxAlarms
            // 
            this.groupBoxAlarms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBoxAlarms.Controls.Add(this.groupBox20);
            this.groupBoxAlarms.Controls.Add(this.groupBoxSchedulerNotifications);
            this.groupBoxAlarms.Controls.Add(this.groupBox14);
            this.groupBoxAlarms.Controls.Add(this.groupBoxAlarmNotifications);
            this.groupBoxAlarms.Controls.Add(this.groupBox15);
            this.groupBoxAlarms.Controls.Add(this.switchLedSendTestEmail);
            this.groupBoxAlarms.Controls.Add(this.labelAlarmNotificationPending);
            this.groupBoxAlarms.Controls.Add(this.label98);
            this.groupBoxAlarms.Controls.Add(this.labelNotificationPending);
            this.groupBoxAlarms.Controls.Add(this.groupBoxAlarmParameters);
            this.groupBoxAlarms.Controls.Add(this.groupBox17);
            this.groupBoxAlarms.Controls.Add(this.groupBox16);
            this.groupBoxAlarms.Controls.Add(this.ledAlarmNotificationPending);
            this.groupBoxAlarms.Controls.Add(this.groupBox13);
            this.groupBoxAlarms.Controls.Add(this.groupBox12);
            this.groupBoxAlarms.Font = new System.Drawing.Font("Arial", 9.75F);
            this.groupBoxAlarms.ForeColor = System.Drawing.Color.White;
            this.groupBoxAlarms.Location = new System.Drawing.Point(3, 3);
            this.groupBoxAlarms.Name = "groupBoxAlarms";
            this.groupBoxAlarms.Size = new System.Drawing.Size(1169, 659);
            this.groupBoxAlarms.TabIndex = 180;
            this.groupBoxAlarms.TabStop = false;
            this.groupBoxAlarms.Text = "Alarms";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label48);
            this.groupBox20.Controls.Add(this.switchLedNotificationsEnable);
            this.groupBox20.Controls.Add(this.switchLedNotificationReset);
            this.groupBox20.Controls.Add(this.checkBoxEnableSchedulerEvents);
            this.groupBox20.Controls.Add(this.ledSchedulerEventAlarm);
            this.groupBox20.Font = new System.Drawing.Font("Arial", 9.75F);
            this.groupBox20.ForeColor = System.Drawing.Color.White;
            this.groupBox20.Location = new System.Drawing.Point(22, 325);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(355, 163);
            this.groupBox20.TabIndex = 71;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Notifications";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label48.Location = new System.Drawing.Point(155, 55);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(39, 14);
            this.label48.TabIndex = 78;
            this.label48.Text = "Enable";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // switchLedNotificationsEnable
            // 
            this.switchLedNotificationsEnable.LoadingBegin();
            this.switchLedNotificationsEnable.BackColor = System.Drawing.Color.Gray;
            this.switchLedNotificationsEnable.Border.Color = System.Drawing.Color.Gray;
            this.switchLedNotificationsEnable.ForeColor = System.Drawing.Color.White;
            this.switchLedNotificationsEnable.Location = new System.Drawing.Point(21, 27);
            this.switchLedNotificationsEnable.Name = "switchLedNotificationsEnable";
            this.switchLedNotificationsEnable.Size = new System.Drawing.Size(70, 50);
            this.switchLedNotificationsEnable.TabIndex = 76;
            this.switchLedNotificationsEnable.Text = "OFF";
            this.switchLedNotificationsEnable.Click += new System.EventHandler(this.switchLedNotificationsEnable_Click);
            this.switchLedNotificationsEnable.LoadingEnd();
            // 
            // switchLedNotificationReset
            // 
            this.switchLedNotificationReset.LoadingBegin();
            this.switchLedNotificationReset.BackColor = System.Drawing.Color.Gray;
            this.switchLedNotificationReset.Border.Color = System.Drawing.Color.Gray;
            this.switchLedNotificationReset.ForeColor = System.Drawing.Color.White;
            this.switchLedNotificationReset.Location = new System.Drawing.Point(21, 95);
            this.switchLedNotificationReset.MomentaryStyle = Iocomp.Types.SwitchMomentaryStyle.ToggleOnMouseUp;
            this.switchLedNotificationReset.Name = "switchLedNotificationReset";
            this.switchLedNotificationReset.Size = new System.Drawing.Size(70, 50);
            this.switchLedNotificationReset.TabIndex = 74;
            this.switchLedNotificationReset.Text = "Reset All";
            this.switchLedNotificationReset.Click += new System.EventHandler(this.switchLedNotificationReset_Click);
            this.switchLedNotificationReset.LoadingEnd();
            // 
            // checkBoxEnableSchedulerEvents
            // 
            this.checkBoxEnableSchedulerEvents.AutoSize = true;
            this.checkBoxEnableSchedulerEvents.Checked = true;
            this.checkBoxEnableSchedulerEvents.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEnableSchedulerEvents.Font = new System.Drawing.Font("Arial", 12F);
            this.checkBoxEnableSchedulerEvents.ForeColor = System.Drawing.Color.White;
            this.checkBoxEnableSchedulerEvents.Location = new System.Drawing.Point(167, 74);
            this.checkBoxEnableSchedulerEvents.Name = "checkBoxEnableSchedulerEvents";
            this.checkBoxEnableSchedulerEvents.Size = new System.Drawing.Size(148, 22);
            this.checkBoxEnableSchedulerEvents.TabIndex = 65;
            this.checkBoxEnableSchedulerEvents.Text = "Scheduler Events";
            this.checkBoxEnableSchedulerEvents.UseVisualStyleBackColor = true;
            this.checkBoxEnableSchedulerEvents.CheckedChanged += new System.EventHandler(this.checkBoxEnableSchedulerEvents_CheckedChanged);
            // 
            // ledSchedulerEventAlarm
            // 
            this.ledSchedulerEventAlarm.LoadingBegin();
            this.ledSchedulerEventAlarm.Indicator.ColorActive = System.Drawing.Color.LimeGreen;
            this.ledSchedulerEventAlarm.Indicator.ColorInactive = System.Drawing.Color.DarkGreen;
            this.ledSchedulerEventAlarm.Indicator.ColorInactiveAuto = false;
            this.ledSchedulerEventAlarm.Location = new System.Drawing.Point(116, 70);
            this.ledSchedulerEventAlarm.Name = "ledSchedulerEventAlarm";
            this.ledSchedulerEventAlarm.Size = new System.Drawing.Size(30, 30);
            this.ledSchedulerEventAlarm.LoadingEnd();
            // 
            // groupBoxSchedulerNotifications
            // 
            this.groupBoxSchedulerNotifications.Controls.Add(this.textBoxSchedulerNotificationMessage);
            this.groupBoxSchedulerNotifications.ForeColor = System.Drawing.Color.White;
            this.groupBoxSchedulerNotifications.Location = new System.Drawing.Point(407, 351);
            this.groupBoxSchedulerNotifications.Name = "groupBoxSchedulerNotifications";
            this.groupBoxSchedulerNotifications.Size = new System.Drawing.Size(355, 190);
            this.groupBoxSchedulerNotifications.TabIndex = 63;
            this.groupBoxSchedulerNotifications.TabStop = false;
            this.groupBoxSchedulerNotifications.Text = "Scheduler Notification Message";
            // 
            // textBoxSchedulerNotificationMessage
            // 
            this.textBoxSchedulerNotificationMessage.Location = new System.Drawing.Point(6, 19);
            this.textBoxSchedulerNotificationMessage.Multiline = true;
            this.textBoxSchedulerNotificationMessage.Name = "textBoxSchedulerNotificationMessage";
            this.textBoxSchedulerNotificationMessage.Size = new System.Drawing.Size(343, 165);
            this.textBoxSchedulerNotificationMessage.TabIndex = 1;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.textBoxSubjectLine);
            this.groupBox14.Font = new System.Drawing.Font("Arial", 9.75F);
            this.groupBox14.ForeColor = System.Drawing.Color.White;
            this.groupBox14.Location = new System.Drawing.Point(794, 570);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(355, 50);
            this.groupBox14.TabIndex = 6;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Subject Line";
            // 
            // textBoxSubjectLine
            // 
            this.textBoxSubjectLine.Location = new System.Drawing.Point(11, 20);
            this.textBoxSubjectLine.Name = "textBoxSubjectLine";
            this.textBoxSubjectLine.Size = new System.Drawing.Size(333, 22);
            this.textBoxSubjectLine.TabIndex = 6;
            // 
            // groupBoxAlarmNotifications
            // 
            this.groupBoxAlarmNotifications.Controls.Add(this.textBoxAlarmNotificationMessage);
            this.groupBoxAlarmNotifications.ForeColor = System.Drawing.Color.White;
            this.groupBoxAlarmNotifications.Location = new System.Drawing.Point(407, 140);
            this.groupBoxAlarmNotifications.Name = "groupBoxAlarmNotifications";
            this.groupBoxAlarmNotifications.Size = new System.Drawing.Size(355, 190);
            this.groupBoxAlarmNotifications.TabIndex = 59;
            this.groupBoxAlarmNotifications.TabStop = false;
            this.groupBoxAlarmNotifications.Text = "Alarm Notification Message";
            // 
            // textBoxAlarmNotificationMessage
            // 
            this.textBoxAlarmNotificationMessage.Location = new System.Drawing.Point(6, 18);
            this.textBoxAlarmNotificationMessage.Multiline = true;
            this.textBoxAlarmNotificationMessage.Name = "textBoxAlarmNotificationMessage";
            this.textBoxAlarmNotificationMessage.Size = new System.Drawing.Size(343, 165);
            this.textBoxAlarmNotificationMessage.TabIndex = 0;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.textBoxAlarmNetworkLocation);
            this.groupBox15.Font = new System.Drawing.Font("Arial", 9.75F);
            this.groupBox15.ForeColor = System.Drawing.Color.White;
            this.groupBox15.Location = new System.Drawing.Point(407, 570);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(355, 50);
            this.groupBox15.TabIndex = 7;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Network Location";
            // 
            // textBoxAlarmNetworkLocation
            // 
            this.textBoxAlarmNetworkLocation.Location = new System.Drawing.Point(6, 19);
            this.textBoxAlarmNetworkLocation.Name = "textBoxAlarmNetworkLocation";
            this.textBoxAlarmNetworkLocation.Size = new System.Drawing.Size(343, 22);
            this.textBoxAlarmNetworkLocation.TabIndex = 5;
            this.textBoxAlarmNetworkLocation.Text = "\r\n";
            // 
            // switchLedSendTestEmail
            // 
            this.switchLedSendTestEmail.LoadingBegin();
            this.switchLedSendTestEmail.BackColor = System.Drawing.Color.Gray;
            this.switchLedSendTestEmail.Border.Color = System.Drawing.Color.Gray;
            this.switchLedSendTestEmail.ForeColor = System.Drawing.Color.White;
            this.switchLedSendTestEmail.Location = new System.Drawing.Point(911, 69);
            this.switchLedSendTestEmail.MomentaryStyle = Iocomp.Types.SwitchMomentaryStyle.ToggleOnMouseUp;
            this.switchLedSendTestEmail.Name = "switchLedSendTestEmail";
            this.switchLedSendTestEmail.Size = new System.Drawing.Size(80, 50);
            this.switchLedSendTestEmail.TabIndex = 55;
            this.switchLedSendTestEmail.Text = "Send";
            this.switchLedSendTestEmail.Click += new System.EventHandler(this.switchLedSendTestEmail_Click);
            this.switchLedSendTestEmail.LoadingEnd();
            // 
            // labelAlarmNotificationPending
            // 
            this.labelAlarmNotificationPending.Font = new System.Drawing.Font("Arial", 26.25F);
            this.labelAlarmNotificationPending.ForeColor = System.Drawing.Color.White;
            this.labelAlarmNotificationPending.Location = new System.Drawing.Point(459, 93);
            this.labelAlarmNotificationPending.Name = "labelAlarmNotificationPending";
            this.labelAlarmNotificationPending.Size = new System.Drawing.Size(251, 40);
            this.labelAlarmNotificationPending.TabIndex = 51;
            this.labelAlarmNotificationPending.Text = "120 Seconds";
            this.labelAlarmNotificationPending.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label98
            // 
            this.label98.LoadingBegin();
            this.label98.AutoSize = false;
            this.label98.Border.Color = System.Drawing.Color.White;
            this.label98.Border.Style = Iocomp.Types.BorderStyleControl.Default1;
            this.label98.Border.ThicknessDesired = 6F;
            this.label98.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.label98.ForeColor = System.Drawing.Color.White;
            this.label98.Location = new System.Drawing.Point(836, 22);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(230, 40);
            this.label98.Text = "Send Test Email";
            this.label98.LoadingEnd();
            // 
            // labelNotificationPending
            // 
            this.labelNotificationPending.Font = new System.Drawing.Font("Arial", 12F);
            this.labelNotificationPending.ForeColor = System.Drawing.Color.White;
            this.labelNotificationPending.Location = new System.Drawing.Point(465, 70);
            this.labelNotificationPending.Name = "labelNotificationPending";
            this.labelNotificationPending.Size = new System.Drawing.Size(238, 18);
            this.labelNotificationPending.TabIndex = 48;
            this.labelNotificationPending.Text = "Alarm Notification Pending";
            this.labelNotificationPending.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxAlarmParameters
            // 
            this.groupBoxAlarmParameters.Controls.Add(this.textBoxAudioSilenceTimeoutPeriod);
            this.groupBoxAlarmParameters.Controls.Add(this.label3);
            this.groupBoxAlarmParameters.Controls.Add(this.textBoxLowTemperatureThreshold);
            this.groupBoxAlarmParameters.Controls.Add(this.label97);
            this.groupBoxAlarmParameters.Controls.Add(this.textBoxRSSIThreshold);
            this.groupBoxAlarmParameters.Controls.Add(this.textBoxHighTemperatureThreshold);
            this.groupBoxAlarmParameters.Controls.Add(this.label100);
            this.groupBoxAlarmParameters.Controls.Add(this.label99);
            this.groupBoxAlarmParameters.Controls.Add(this.label66);
            this.groupBoxAlarmParameters.Controls.Add(this.textBoxTimeoutPeriod);
            this.groupBoxAlarmParameters.Font = new System.Drawing.Font("Arial", 9.75F);
            this.groupBoxAlarmParameters.ForeColor = System.Drawing.Color.White;
            this.groupBoxAlarmParameters.Location = new System.Drawing.Point(24, 493);
            this.groupBoxAlarmParameters.Name = "groupBoxAlarmParameters";
            this.groupBoxAlarmParameters.Size = new System.Drawing.Size(353, 157);
            this.groupBoxAlarmParameters.TabIndex = 17;
            this.groupBoxAlarmParameters.TabStop = false;
            this.groupBoxAlarmParameters.Text = "Time Delay";
            // 
            // textBoxAudioSilenceTimeoutPeriod
            // 
            this.textBoxAudioSilenceTimeoutPeriod.Location = new System.Drawing.Point(254, 44);
            this.textBoxAudioSilenceTimeoutPeriod.Name = "textBoxAudioSilenceTimeoutPeriod";
            this.textBoxAudioSilenceTimeoutPeriod.Size = new System.Drawing.Size(40, 22);
            this.textBoxAudioSilenceTimeoutPeriod.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 16);
            this.label3.TabIndex = 22;
            this.label3.Text = "Audio silence timeout (sec)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxLowTemperatureThreshold
            // 
            this.textBoxLowTemperatureThreshold.Location = new System.Drawing.Point(254, 94);
            this.textBoxLowTemperatureThreshold.Name = "textBoxLowTemperatureThreshold";
            this.textBoxLowTemperatureThreshold.Size = new System.Drawing.Size(40, 22);
            this.textBoxLowTemperatureThreshold.TabIndex = 21;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(30, 97);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(200, 16);
            this.label97.TabIndex = 20;
            this.label97.Text = "Remote Low Temp Threshold (°F)";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxRSSIThreshold
            // 
            this.textBoxRSSIThreshold.Location = new System.Drawing.Point(254, 119);
            this.textBoxRSSIThreshold.Name = "textBoxRSSIThreshold";
            this.textBoxRSSIThreshold.Size = new System.Drawing.Size(40, 22);
            this.textBoxRSSIThreshold.TabIndex = 19;
            // 
            // textBoxHighTemperatureThreshold
            // 
            this.textBoxHighTemperatureThreshold.Location = new System.Drawing.Point(254, 69);
            this.textBoxHighTemperatureThreshold.Name = "textBoxHighTemperatureThreshold";
            this.textBoxHighTemperatureThreshold.Size = new System.Drawing.Size(40, 22);
            this.textBoxHighTemperatureThreshold.TabIndex = 18;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(30, 122);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(190, 16);
            this.label100.TabIndex = 17;
            this.label100.Text = "Remote RSSI Threshold (-dBm)";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(30, 72);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(203, 16);
            this.label99.TabIndex = 16;
            this.label99.Text = "Remote High Temp Threshold (°F)";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(30, 22);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(197, 16);
            this.label66.TabIndex = 15;
            this.label66.Text = "Timeout alarm notification  (sec) ";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxTimeoutPeriod
            // 
            this.textBoxTimeoutPeriod.Location = new System.Drawing.Point(254, 19);
            this.textBoxTimeoutPeriod.Name = "textBoxTimeoutPeriod";
            this.textBoxTimeoutPeriod.Size = new System.Drawing.Size(40, 22);
            this.textBoxTimeoutPeriod.TabIndex = 14;
            this.textBoxTimeoutPeriod.Validated += new System.EventHandler(this.textBoxTimeoutPeriod_Validated);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.checkBoxMasterUSB);
            this.groupBox17.Controls.Add(this.ledMasterUSB);
            this.groupBox17.Controls.Add(this.checkBoxSendOnce);
            this.groupBox17.Controls.Add(this.label101);
            this.groupBox17.Controls.Add(this.switchLedResetAlarms);
            this.groupBox17.Controls.Add(this.ledRemoteRSSIAlarm);
            this.groupBox17.Controls.Add(this.ledRemoteTemperatureAlarm);
            this.groupBox17.Controls.Add(this.ledRemotePacketLossAlarm);
            this.groupBox17.Controls.Add(this.ledRemoteLockLostAlarm);
            this.groupBox17.Controls.Add(this.ledRemoteAudioAlarm);
            this.groupBox17.Controls.Add(this.ledMasterAudioAlarm);
            this.groupBox17.Controls.Add(this.checkBoxRemoteRSSIAlarm);
            this.groupBox17.Controls.Add(this.switchLedAlarmsEnable);
            this.groupBox17.Controls.Add(this.checkBoxRemoteTempAlarm);
            this.groupBox17.Controls.Add(this.checkBoxRemotePacketLossAlarm);
            this.groupBox17.Controls.Add(this.checkBoxRemoteLostLockAlarm);
            this.groupBox17.Controls.Add(this.checkBoxRemoteAudioOutputAlarm);
            this.groupBox17.Controls.Add(this.checkBoxMasterAudioInputAlarm);
            this.groupBox17.Font = new System.Drawing.Font("Arial", 9.75F);
            this.groupBox17.ForeColor = System.Drawing.Color.White;
            this.groupBox17.Location = new System.Drawing.Point(22, 29);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(355, 290);
            this.groupBox17.TabIndex = 12;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Alarms";
            // 
            // checkBoxMasterUSB
            // 
            this.checkBoxMasterUSB.AutoSize = true;
            this.checkBoxMasterUSB.Checked = true;
            this.checkBoxMasterUSB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMasterUSB.Font = new System.Drawing.Font("Arial", 12F);
            this.checkBoxMasterUSB.ForeColor = System.Drawing.Color.White;
            this.checkBoxMasterUSB.Location = new System.Drawing.Point(167, 256);
            this.checkBoxMasterUSB.Name = "checkBoxMasterUSB";
            this.checkBoxMasterUSB.Size = new System.Drawing.Size(112, 22);
            this.checkBoxMasterUSB.TabIndex = 76;
            this.checkBoxMasterUSB.Text = "Master USB";
            this.checkBoxMasterUSB.UseVisualStyleBackColor = true;
            this.checkBoxMasterUSB.CheckedChanged += new System.EventHandler(this.checkBoxMasterUSB_CheckedChanged);
            // 
            // ledMasterUSB
            // 
            this.ledMasterUSB.LoadingBegin();
            this.ledMasterUSB.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledMasterUSB.Indicator.ColorInactive = System.Drawing.Color.DarkGreen;
            this.ledMasterUSB.Indicator.ColorInactiveAuto = false;
            this.ledMasterUSB.Location = new System.Drawing.Point(116, 251);
            this.ledMasterUSB.Name = "ledMasterUSB";
            this.ledMasterUSB.Size = new System.Drawing.Size(30, 30);
            this.ledMasterUSB.LoadingEnd();
            // 
            // checkBoxSendOnce
            // 
            this.checkBoxSendOnce.AutoSize = true;
            this.checkBoxSendOnce.Checked = true;
            this.checkBoxSendOnce.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSendOnce.Location = new System.Drawing.Point(13, 122);
            this.checkBoxSendOnce.Name = "checkBoxSendOnce";
            this.checkBoxSendOnce.Size = new System.Drawing.Size(92, 20);
            this.checkBoxSendOnce.TabIndex = 67;
            this.checkBoxSendOnce.Text = "Send Once";
            this.checkBoxSendOnce.UseVisualStyleBackColor = true;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label101.Location = new System.Drawing.Point(155, 23);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(39, 14);
            this.label101.TabIndex = 66;
            this.label101.Text = "Enable";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // switchLedResetAlarms
            // 
            this.switchLedResetAlarms.LoadingBegin();
            this.switchLedResetAlarms.BackColor = System.Drawing.Color.Gray;
            this.switchLedResetAlarms.Border.Color = System.Drawing.Color.Gray;
            this.switchLedResetAlarms.ForeColor = System.Drawing.Color.White;
            this.switchLedResetAlarms.Location = new System.Drawing.Point(21, 164);
            this.switchLedResetAlarms.MomentaryStyle = Iocomp.Types.SwitchMomentaryStyle.ToggleOnMouseUp;
            this.switchLedResetAlarms.Name = "switchLedResetAlarms";
            this.switchLedResetAlarms.Size = new System.Drawing.Size(70, 50);
            this.switchLedResetAlarms.TabIndex = 56;
            this.switchLedResetAlarms.Text = "Reset All";
            this.switchLedResetAlarms.Click += new System.EventHandler(this.switchLedResetAlarms_Click);
            this.switchLedResetAlarms.LoadingEnd();
            // 
            // ledRemoteRSSIAlarm
            // 
            this.ledRemoteRSSIAlarm.LoadingBegin();
            this.ledRemoteRSSIAlarm.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledRemoteRSSIAlarm.Indicator.ColorInactive = System.Drawing.Color.DarkGreen;
            this.ledRemoteRSSIAlarm.Indicator.ColorInactiveAuto = false;
            this.ledRemoteRSSIAlarm.Location = new System.Drawing.Point(116, 215);
            this.ledRemoteRSSIAlarm.Name = "ledRemoteRSSIAlarm";
            this.ledRemoteRSSIAlarm.Size = new System.Drawing.Size(30, 30);
            this.ledRemoteRSSIAlarm.LoadingEnd();
            // 
            // ledRemoteTemperatureAlarm
            // 
            this.ledRemoteTemperatureAlarm.LoadingBegin();
            this.ledRemoteTemperatureAlarm.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledRemoteTemperatureAlarm.Indicator.ColorInactive = System.Drawing.Color.DarkGreen;
            this.ledRemoteTemperatureAlarm.Indicator.ColorInactiveAuto = false;
            this.ledRemoteTemperatureAlarm.Location = new System.Drawing.Point(116, 179);
            this.ledRemoteTemperatureAlarm.Name = "ledRemoteTemperatureAlarm";
            this.ledRemoteTemperatureAlarm.Size = new System.Drawing.Size(30, 30);
            this.ledRemoteTemperatureAlarm.LoadingEnd();
            // 
            // ledRemotePacketLossAlarm
            // 
            this.ledRemotePacketLossAlarm.LoadingBegin();
            this.ledRemotePacketLossAlarm.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledRemotePacketLossAlarm.Indicator.ColorInactive = System.Drawing.Color.DarkGreen;
            this.ledRemotePacketLossAlarm.Indicator.ColorInactiveAuto = false;
            this.ledRemotePacketLossAlarm.Location = new System.Drawing.Point(116, 143);
            this.ledRemotePacketLossAlarm.Name = "ledRemotePacketLossAlarm";
            this.ledRemotePacketLossAlarm.Size = new System.Drawing.Size(30, 30);
            this.ledRemotePacketLossAlarm.LoadingEnd();
            // 
            // ledRemoteLockLostAlarm
            // 
            this.ledRemoteLockLostAlarm.LoadingBegin();
            this.ledRemoteLockLostAlarm.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledRemoteLockLostAlarm.Indicator.ColorInactive = System.Drawing.Color.DarkGreen;
            this.ledRemoteLockLostAlarm.Indicator.ColorInactiveAuto = false;
            this.ledRemoteLockLostAlarm.Location = new System.Drawing.Point(116, 107);
            this.ledRemoteLockLostAlarm.Name = "ledRemoteLockLostAlarm";
            this.ledRemoteLockLostAlarm.Size = new System.Drawing.Size(30, 30);
            this.ledRemoteLockLostAlarm.LoadingEnd();
            // 
            // ledRemoteAudioAlarm
            // 
            this.ledRemoteAudioAlarm.LoadingBegin();
            this.ledRemoteAudioAlarm.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledRemoteAudioAlarm.Indicator.ColorInactive = System.Drawing.Color.DarkGreen;
            this.ledRemoteAudioAlarm.Indicator.ColorInactiveAuto = false;
            this.ledRemoteAudioAlarm.Location = new System.Drawing.Point(116, 71);
            this.ledRemoteAudioAlarm.Name = "ledRemoteAudioAlarm";
            this.ledRemoteAudioAlarm.Size = new System.Drawing.Size(30, 30);
            this.ledRemoteAudioAlarm.LoadingEnd();
            // 
            // ledMasterAudioAlarm
            // 
            this.ledMasterAudioAlarm.LoadingBegin();
            this.ledMasterAudioAlarm.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledMasterAudioAlarm.Indicator.ColorInactive = System.Drawing.Color.DarkSlateGray;
            this.ledMasterAudioAlarm.Indicator.ColorInactiveAuto = false;
            this.ledMasterAudioAlarm.Location = new System.Drawing.Point(116, 35);
            this.ledMasterAudioAlarm.Name = "ledMasterAudioAlarm";
            this.ledMasterAudioAlarm.Size = new System.Drawing.Size(30, 30);
            this.ledMasterAudioAlarm.LoadingEnd();
            // 
            // checkBoxRemoteRSSIAlarm
            // 
            this.checkBoxRemoteRSSIAlarm.AutoSize = true;
            this.checkBoxRemoteRSSIAlarm.Checked = true;
            this.checkBoxRemoteRSSIAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRemoteRSSIAlarm.Font = new System.Drawing.Font("Arial", 12F);
            this.checkBoxRemoteRSSIAlarm.ForeColor = System.Drawing.Color.White;
            this.checkBoxRemoteRSSIAlarm.Location = new System.Drawing.Point(167, 221);
            this.checkBoxRemoteRSSIAlarm.Name = "checkBoxRemoteRSSIAlarm";
            this.checkBoxRemoteRSSIAlarm.Size = new System.Drawing.Size(122, 22);
            this.checkBoxRemoteRSSIAlarm.TabIndex = 17;
            this.checkBoxRemoteRSSIAlarm.Text = "Remote RSSI";
            this.checkBoxRemoteRSSIAlarm.UseVisualStyleBackColor = true;
            this.checkBoxRemoteRSSIAlarm.CheckedChanged += new System.EventHandler(this.checkBoxRemoteRSSIAlarm_CheckedChanged);
            // 
            // switchLedAlarmsEnable
            // 
            this.switchLedAlarmsEnable.LoadingBegin();
            this.switchLedAlarmsEnable.BackColor = System.Drawing.Color.Gray;
            this.switchLedAlarmsEnable.Border.Color = System.Drawing.Color.Gray;
            this.switchLedAlarmsEnable.ForeColor = System.Drawing.Color.White;
            this.switchLedAlarmsEnable.Location = new System.Drawing.Point(21, 55);
            this.switchLedAlarmsEnable.Name = "switchLedAlarmsEnable";
            this.switchLedAlarmsEnable.Size = new System.Drawing.Size(70, 50);
            this.switchLedAlarmsEnable.TabIndex = 46;
            this.switchLedAlarmsEnable.Text = "OFF";
            this.switchLedAlarmsEnable.Click += new System.EventHandler(this.switchLedAlarmsEnable_Click);
            this.switchLedAlarmsEnable.LoadingEnd();
            // 
            // checkBoxRemoteTempAlarm
            // 
            this.checkBoxRemoteTempAlarm.AutoSize = true;
            this.checkBoxRemoteTempAlarm.Checked = true;
            this.checkBoxRemoteTempAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRemoteTempAlarm.Font = new System.Drawing.Font("Arial", 12F);
            this.checkBoxRemoteTempAlarm.ForeColor = System.Drawing.Color.White;
            this.checkBoxRemoteTempAlarm.Location = new System.Drawing.Point(167, 185);
            this.checkBoxRemoteTempAlarm.Name = "checkBoxRemoteTempAlarm";
            this.checkBoxRemoteTempAlarm.Size = new System.Drawing.Size(173, 22);
            this.checkBoxRemoteTempAlarm.TabIndex = 16;
            this.checkBoxRemoteTempAlarm.Text = "Remote Temperature";
            this.checkBoxRemoteTempAlarm.UseVisualStyleBackColor = true;
            this.checkBoxRemoteTempAlarm.CheckedChanged += new System.EventHandler(this.checkBoxRemoteTempAlarm_CheckedChanged);
            // 
            // checkBoxRemotePacketLossAlarm
            // 
            this.checkBoxRemotePacketLossAlarm.AutoSize = true;
            this.checkBoxRemotePacketLossAlarm.Checked = true;
            this.checkBoxRemotePacketLossAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRemotePacketLossAlarm.Font = new System.Drawing.Font("Arial", 12F);
            this.checkBoxRemotePacketLossAlarm.ForeColor = System.Drawing.Color.White;
            this.checkBoxRemotePacketLossAlarm.Location = new System.Drawing.Point(167, 149);
            this.checkBoxRemotePacketLossAlarm.Name = "checkBoxRemotePacketLossAlarm";
            this.checkBoxRemotePacketLossAlarm.Size = new System.Drawing.Size(173, 22);
            this.checkBoxRemotePacketLossAlarm.TabIndex = 15;
            this.checkBoxRemotePacketLossAlarm.Text = "Remote Packet Loss";
            this.checkBoxRemotePacketLossAlarm.UseVisualStyleBackColor = true;
            this.checkBoxRemotePacketLossAlarm.CheckedChanged += new System.EventHandler(this.checkBoxRemotePacketLossAlarm_CheckedChanged);
            // 
            // checkBoxRemoteLostLockAlarm
            // 
            this.checkBoxRemoteLostLockAlarm.AutoSize = true;
            this.checkBoxRemoteLostLockAlarm.Checked = true;
            this.checkBoxRemoteLostLockAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRemoteLostLockAlarm.Font = new System.Drawing.Font("Arial", 12F);
            this.checkBoxRemoteLostLockAlarm.ForeColor = System.Drawing.Color.White;
            this.checkBoxRemoteLostLockAlarm.Location = new System.Drawing.Point(167, 113);
            this.checkBoxRemoteLostLockAlarm.Name = "checkBoxRemoteLostLockAlarm";
            this.checkBoxRemoteLostLockAlarm.Size = new System.Drawing.Size(154, 22);
            this.checkBoxRemoteLostLockAlarm.TabIndex = 14;
            this.checkBoxRemoteLostLockAlarm.Text = "Remote Lost Lock";
            this.checkBoxRemoteLostLockAlarm.UseVisualStyleBackColor = true;
            this.checkBoxRemoteLostLockAlarm.CheckedChanged += new System.EventHandler(this.checkBoxRemoteLostLockAlarm_CheckedChanged);
            // 
            // checkBoxRemoteAudioOutputAlarm
            // 
            this.checkBoxRemoteAudioOutputAlarm.AutoSize = true;
            this.checkBoxRemoteAudioOutputAlarm.Checked = true;
            this.checkBoxRemoteAudioOutputAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRemoteAudioOutputAlarm.Font = new System.Drawing.Font("Arial", 12F);
            this.checkBoxRemoteAudioOutputAlarm.ForeColor = System.Drawing.Color.White;
            this.checkBoxRemoteAudioOutputAlarm.Location = new System.Drawing.Point(167, 77);
            this.checkBoxRemoteAudioOutputAlarm.Name = "checkBoxRemoteAudioOutputAlarm";
            this.checkBoxRemoteAudioOutputAlarm.Size = new System.Drawing.Size(175, 22);
            this.checkBoxRemoteAudioOutputAlarm.TabIndex = 13;
            this.checkBoxRemoteAudioOutputAlarm.Text = "Remote Audio Output";
            this.checkBoxRemoteAudioOutputAlarm.UseVisualStyleBackColor = true;
            this.checkBoxRemoteAudioOutputAlarm.CheckedChanged += new System.EventHandler(this.checkBoxRemoteAudioOutputAlarm_CheckedChanged);
            // 
            // checkBoxMasterAudioInputAlarm
            // 
            this.checkBoxMasterAudioInputAlarm.AutoSize = true;
            this.checkBoxMasterAudioInputAlarm.Checked = true;
            this.checkBoxMasterAudioInputAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMasterAudioInputAlarm.Font = new System.Drawing.Font("Arial", 12F);
            this.checkBoxMasterAudioInputAlarm.ForeColor = System.Drawing.Color.White;
            this.checkBoxMasterAudioInputAlarm.Location = new System.Drawing.Point(167, 41);
            this.checkBoxMasterAudioInputAlarm.Name = "checkBoxMasterAudioInputAlarm";
            this.checkBoxMasterAudioInputAlarm.Size = new System.Drawing.Size(155, 22);
            this.checkBoxMasterAudioInputAlarm.TabIndex = 12;
            this.checkBoxMasterAudioInputAlarm.Text = "Master Audio Input";
            this.checkBoxMasterAudioInputAlarm.UseVisualStyleBackColor = true;
            this.checkBoxMasterAudioInputAlarm.CheckedChanged += new System.EventHandler(this.checkBoxMasterAudioInputAlarm_CheckedChanged);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.checkBoxEmailAddress2);
            this.groupBox16.Controls.Add(this.checkBoxEmailAddress1);
            this.groupBox16.Controls.Add(this.textBoxEmailAddress2);
            this.groupBox16.Controls.Add(this.textBoxEmailAddress1);
            this.groupBox16.Font = new System.Drawing.Font("Arial", 9.75F);
            this.groupBox16.ForeColor = System.Drawing.Color.White;
            this.groupBox16.Location = new System.Drawing.Point(794, 140);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(355, 105);
            this.groupBox16.TabIndex = 10;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Recipient Email Address";
            // 
            // checkBoxEmailAddress2
            // 
            this.checkBoxEmailAddress2.AutoSize = true;
            this.checkBoxEmailAddress2.Location = new System.Drawing.Point(16, 65);
            this.checkBoxEmailAddress2.Name = "checkBoxEmailAddress2";
            this.checkBoxEmailAddress2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEmailAddress2.TabIndex = 9;
            this.checkBoxEmailAddress2.UseVisualStyleBackColor = true;
            // 
            // checkBoxEmailAddress1
            // 
            this.checkBoxEmailAddress1.AutoSize = true;
            this.checkBoxEmailAddress1.Location = new System.Drawing.Point(16, 28);
            this.checkBoxEmailAddress1.Name = "checkBoxEmailAddress1";
            this.checkBoxEmailAddress1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEmailAddress1.TabIndex = 8;
            this.checkBoxEmailAddress1.UseVisualStyleBackColor = true;
            // 
            // textBoxEmailAddress2
            // 
            this.textBoxEmailAddress2.Location = new System.Drawing.Point(37, 62);
            this.textBoxEmailAddress2.Name = "textBoxEmailAddress2";
            this.textBoxEmailAddress2.Size = new System.Drawing.Size(238, 22);
            this.textBoxEmailAddress2.TabIndex = 6;
            // 
            // textBoxEmailAddress1
            // 
            this.textBoxEmailAddress1.Location = new System.Drawing.Point(37, 25);
            this.textBoxEmailAddress1.Name = "textBoxEmailAddress1";
            this.textBoxEmailAddress1.Size = new System.Drawing.Size(238, 22);
            this.textBoxEmailAddress1.TabIndex = 5;
            // 
            // ledAlarmNotificationPending
            // 
            this.ledAlarmNotificationPending.LoadingBegin();
            this.ledAlarmNotificationPending.Indicator.ColorActive = System.Drawing.Color.Red;
            this.ledAlarmNotificationPending.Indicator.ColorInactive = System.Drawing.Color.DarkGreen;
            this.ledAlarmNotificationPending.Indicator.ColorInactiveAuto = false;
            this.ledAlarmNotificationPending.Location = new System.Drawing.Point(562, 17);
            this.ledAlarmNotificationPending.Name = "ledAlarmNotificationPending";
            this.ledAlarmNotificationPending.Size = new System.Drawing.Size(45, 45);
            this.ledAlarmNotificationPending.LoadingEnd();
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label102);
            this.groupBox13.Controls.Add(this.checkBoxSMTPEnable);
            this.groupBox13.Controls.Add(this.textBoxSMTPPassword);
            this.groupBox13.Controls.Add(this.textBoxSMTPEmail);
            this.groupBox13.Controls.Add(this.textBoxSMTPPort);
            this.groupBox13.Controls.Add(this.label93);
            this.groupBox13.Controls.Add(this.textBoxEmailServer);
            this.groupBox13.Controls.Add(this.label64);
            this.groupBox13.Controls.Add(this.textBoxSenderEmailAddress);
            this.groupBox13.Controls.Add(this.label63);
            this.groupBox13.Font = new System.Drawing.Font("Arial", 9.75F);
            this.groupBox13.ForeColor = System.Drawing.Color.White;
            this.groupBox13.Location = new System.Drawing.Point(794, 383);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(355, 176);
            this.groupBox13.TabIndex = 5;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Sender Information";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(13, 21);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(150, 16);
            this.label102.TabIndex = 13;
            this.label102.Text = "Sender\'s Email Address:";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxSMTPEnable
            // 
            this.checkBoxSMTPEnable.AutoSize = true;
            this.checkBoxSMTPEnable.Checked = true;
            this.checkBoxSMTPEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSMTPEnable.Location = new System.Drawing.Point(13, 118);
            this.checkBoxSMTPEnable.Name = "checkBoxSMTPEnable";
            this.checkBoxSMTPEnable.Size = new System.Drawing.Size(149, 20);
            this.checkBoxSMTPEnable.TabIndex = 12;
            this.checkBoxSMTPEnable.Text = "SMTP Authentication";
            this.checkBoxSMTPEnable.UseVisualStyleBackColor = true;
            // 
            // textBoxSMTPPassword
            // 
            this.textBoxSMTPPassword.Location = new System.Drawing.Point(170, 139);
            this.textBoxSMTPPassword.Name = "textBoxSMTPPassword";
            this.textBoxSMTPPassword.Size = new System.Drawing.Size(147, 22);
            this.textBoxSMTPPassword.TabIndex = 11;
            // 
            // textBoxSMTPEmail
            // 
            this.textBoxSMTPEmail.Location = new System.Drawing.Point(13, 139);
            this.textBoxSMTPEmail.Name = "textBoxSMTPEmail";
            this.textBoxSMTPEmail.Size = new System.Drawing.Size(147, 22);
            this.textBoxSMTPEmail.TabIndex = 10;
            // 
            // textBoxSMTPPort
            // 
            this.textBoxSMTPPort.Location = new System.Drawing.Point(214, 93);
            this.textBoxSMTPPort.Name = "textBoxSMTPPort";
            this.textBoxSMTPPort.Size = new System.Drawing.Size(48, 22);
            this.textBoxSMTPPort.TabIndex = 8;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(193, 72);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(113, 16);
            this.label93.TabIndex = 7;
            this.label93.Text = "Email Server Port:";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxEmailServer
            // 
            this.textBoxEmailServer.Location = new System.Drawing.Point(13, 90);
            this.textBoxEmailServer.Name = "textBoxEmailServer";
            this.textBoxEmailServer.Size = new System.Drawing.Size(144, 22);
            this.textBoxEmailServer.TabIndex = 6;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(13, 72);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(139, 16);
            this.label64.TabIndex = 5;
            this.label64.Text = "Sender\'s Email Server:";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxSenderEmailAddress
            // 
            this.textBoxSenderEmailAddress.Location = new System.Drawing.Point(13, 42);
            this.textBoxSenderEmailAddress.Name = "textBoxSenderEmailAddress";
            this.textBoxSenderEmailAddress.Size = new System.Drawing.Size(249, 22);
            this.textBoxSenderEmailAddress.TabIndex = 4;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(794, 21);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(150, 16);
            this.label63.TabIndex = 3;
            this.label63.Text = "Sender\'s Email Address:";
        }
        #endregion
    }
}
