/*
 * Arms and disarms alarm and zone-notification processing on the main form and sends alarm notices
 * by SMTP to up to two email addresses and two phone-number-at-domain text addresses. InitAlarms
 * pushes each arming switch through its own click handler so that handler resets the shared state,
 * and then sets the switch back; it also clears the per-alarm flags, resets the stopwatches and
 * fills the carrier lists. SendAlarmNotification marks the pending alarms as sent, builds the
 * messages from the form fields and starts asynchronous sends. SendCompletedCallback and the catch
 * blocks then clear EmailBusy and, on failure, the sent flags, so the alarms are notified again.
 * The checkbox handlers keep each LED's idle colour in step with its switch and checkbox, and the
 * small helpers OR together or clear groups of per-alarm and per-zone flags that the rest of the
 * form shares.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Instrumentation;

using System.ComponentModel;

using System.Security;
using System.Security.Permissions;
using System.IO;
using System.Xml.Serialization;
using System.Net.Mail;
using System.Net;

namespace BriveNia
{
    internal partial class FrmMain : System.Windows.Forms.Form, IFormAdministrator
    {

        /// <summary>
        /// Prepares alarm state at start-up. The armed flags keep their values: each toggle below
        /// runs the click handler and then puts the switch back where it was, so only the handler's
        /// side effects remain.
        /// </summary>
        private void InitAlarms()
        {
            // Must reset Zone and Error States by toggling individual switchLedAlarmsEnable & switchLedNotificationsEnable switches if in ON state before initiating alarm proessing

            if (AlarmsArmed)
            {
                // Armed case: with Value false, the handler takes its "turn on" branch. It clears
                // pending zone alarms and sent flags, zeroes both stopwatches, enables
                // timerAlarmProcessor and leaves AlarmsArmed true. Value is then set back to true
                // to match.
                switchLedAlarmsEnable.Value = false;
                switchLedAlarmsEnable_Click(this, new EventArgs());
                switchLedAlarmsEnable.Value = true;
            }
            else
            {
                // Disarmed case: with Value true, the handler takes its "turn off" branch. It
                // disables timerAlarmProcessor, sets AlarmsArmed false and darkens the LEDs. Value
                // is then restored to false.
                switchLedAlarmsEnable.Value = true;
                switchLedAlarmsEnable_Click(this, new EventArgs());
                switchLedAlarmsEnable.Value = false;
            }

            if (NotificationsArmed)
            {
                // Armed case: Value false sends the handler into its "turn on" branch, which
                // clears every zone notification flag and leaves NotificationsArmed true.
                switchLedNotificationsEnable.Value = false;
                switchLedNotificationsEnable_Click(this, new EventArgs());
                switchLedNotificationsEnable.Value = true;
            }
            else
            {
                // Disarmed case: Value true sends the handler into its "turn off" branch, which
                // sets NotificationsArmed false and turns the scheduler LED off.
                switchLedNotificationsEnable.Value = true;
                switchLedNotificationsEnable_Click(this, new EventArgs());
                switchLedNotificationsEnable.Value = false;
            }

            // Starting with these flags false means AlarmPending and AlarmMessageSent report
            // nothing until the alarm processor sets a flag again.
            Alarm1Pending = false;
            Alarm2Pending = false;
            Alarm3Pending = false;
            Alarm4Pending = false;
            Alarm5Pending = false;
            Alarm6Pending = false;

            Alarm1MessageSent = false;
            Alarm2MessageSent = false;
            Alarm3MessageSent = false;
            Alarm4MessageSent = false;
            Alarm5MessageSent = false;
            Alarm6MessageSent = false;
            Alarm7MessageSent = false;

           
            // Only entry 0 is touched here: its alarm-enabled flag takes the alarm setting from
            // entry 0 of myNodeConfig.
            net_db[0].alarmEnabled = myNodeConfig[0].alarm;

            // Reset stops the stopwatch and zeroes its elapsed time, so a later Start measures
            // from zero.
            AlarmPendingStopwatch.Reset();

            MasterSilenceDetectionStopwatch.Reset();

            // Empty or non-numeric text keeps the current period, as textBoxTimeoutPeriod_Validated
            // does, so the rest of the initialization, including filling the carrier lists, still runs.
            int period;
            if (int.TryParse(textBoxTimeoutPeriod.Text, out period))
                TimeoutPeriod = period;

            // The order of these Add calls fixes what each saved carrier index means, because
            // SelectedIndex below picks an item by position. Inserting or removing an entry shifts
            // every saved selection after it.
            comboBoxCarriers1.Items.Add("@messaging.sprintpcs.com");
            comboBoxCarriers1.Items.Add("@vtext.com");
            comboBoxCarriers1.Items.Add("@mobile.mycingular.com");
            comboBoxCarriers1.Items.Add("@mobile.mycingular.net");
            comboBoxCarriers1.Items.Add("@tmomail.net");
            comboBoxCarriers1.Items.Add("@itelemigcelular.com.br");
            comboBoxCarriers1.Items.Add("@message.alltel.com");
            comboBoxCarriers1.Items.Add("@message.pioneerenidcellular.com");
            comboBoxCarriers1.Items.Add("@messaging.cellone-sf.com");
            comboBoxCarriers1.Items.Add("@messaging.centurytel.net");
            comboBoxCarriers1.Items.Add("@mobile.att.net");
            comboBoxCarriers1.Items.Add("@mobile.cell1se.com");
            comboBoxCarriers1.Items.Add("@mobile.celloneusa.com");
            comboBoxCarriers1.Items.Add("@mobile.dobson.net");
            comboBoxCarriers1.Items.Add("@mobile.surewest.com");
            comboBoxCarriers1.Items.Add("@msg.acsalaska.com");
            comboBoxCarriers1.Items.Add("@msg.clearnet.com");
            comboBoxCarriers1.Items.Add("@msg.mactel.com");
            comboBoxCarriers1.Items.Add("@msg.myvzw.com");
            comboBoxCarriers1.Items.Add("@msg.telus.com");
            comboBoxCarriers1.Items.Add("@mycellular.com");
            comboBoxCarriers1.Items.Add("@mycingular.com");
            comboBoxCarriers1.Items.Add("@mycingular.net");
            comboBoxCarriers1.Items.Add("@mycingular.textmsg.com");
            comboBoxCarriers1.Items.Add("@o2.net.br");
            comboBoxCarriers1.Items.Add("@ondefor.com");
            comboBoxCarriers1.Items.Add("@pcs.rogers.com");
            comboBoxCarriers1.Items.Add("@personal-net.com.ar");
            comboBoxCarriers1.Items.Add("@personal.net.py");
            comboBoxCarriers1.Items.Add("@portafree.com");
            comboBoxCarriers1.Items.Add("@qwest.com");
            comboBoxCarriers1.Items.Add("@qwestmp.com");
            comboBoxCarriers1.Items.Add("@sbcemail.com");
            comboBoxCarriers1.Items.Add("@sms.bluecell.com");
            comboBoxCarriers1.Items.Add("@sms.cwjamaica.com");
            comboBoxCarriers1.Items.Add("@sms.edgewireless.com");
            comboBoxCarriers1.Items.Add("@sms.hickorytech.com");
            comboBoxCarriers1.Items.Add("@sms.net.nz");
            comboBoxCarriers1.Items.Add("@sms.pscel.com");
            comboBoxCarriers1.Items.Add("@smsc.vzpacifica.net");
            comboBoxCarriers1.Items.Add("@speedmemo.com");
            comboBoxCarriers1.Items.Add("@suncom1.com");
            comboBoxCarriers1.Items.Add("@sungram.com");
            comboBoxCarriers1.Items.Add("@telesurf.com.py");
            comboBoxCarriers1.Items.Add("@teletexto.rcp.net.pe");
            comboBoxCarriers1.Items.Add("@text.houstoncellular.net");
            comboBoxCarriers1.Items.Add("@text.telus.com");
            comboBoxCarriers1.Items.Add("@timnet.com");
            comboBoxCarriers1.Items.Add("@timnet.com.br");
            comboBoxCarriers1.Items.Add("@tms.suncom.com");
            comboBoxCarriers1.Items.Add("@tmomail.net");
            comboBoxCarriers1.Items.Add("@tsttmobile.co.tt");
            comboBoxCarriers1.Items.Add("@txt.bellmobility.ca");
            comboBoxCarriers1.Items.Add("@typetalk.ruralcellular.com");
            comboBoxCarriers1.Items.Add("@unistar.unifon.com.ar");
            comboBoxCarriers1.Items.Add("@uscc.textmsg.com");
            comboBoxCarriers1.Items.Add("@voicestream.net");
            comboBoxCarriers1.Items.Add("@wireless.bellsouth.com");

            // The saved index must be -1 or lie within this box's item count, or setting
            // SelectedIndex throws ArgumentOutOfRangeException. With -1, SelectedItem stays null,
            // and SendAlarmNotification then leaves mToText1 as it was.
            comboBoxCarriers1.SelectedIndex = BriveNia.Properties.Settings.Default.RecipientCarrier1;

            // This list is filled separately from comboBoxCarriers1, so a saved index only has
            // meaning for the box it was saved from.
            comboBoxCarriers2.Items.Add("@messaging.sprintpcs.com");
            comboBoxCarriers2.Items.Add("@vtext.com");
            comboBoxCarriers2.Items.Add("@mobile.mycingular.com");
            comboBoxCarriers2.Items.Add("@mobile.mycingular.net");
            comboBoxCarriers2.Items.Add("@tmomail.net");
            comboBoxCarriers2.Items.Add("@itelemigcelular.com.br");
            comboBoxCarriers2.Items.Add("@message.alltel.com");
            comboBoxCarriers2.Items.Add("@message.pioneerenidcellular.com");
            comboBoxCarriers2.Items.Add("@messaging.cellone-sf.com");
            comboBoxCarriers2.Items.Add("@messaging.centurytel.net");
            comboBoxCarriers2.Items.Add("@mobile.att.net");
            comboBoxCarriers2.Items.Add("@mobile.cell1se.com");
            comboBoxCarriers2.Items.Add("@mobile.celloneusa.com");
            comboBoxCarriers2.Items.Add("@mobile.dobson.net");
            comboBoxCarriers2.Items.Add("@mobile.surewest.com");
            comboBoxCarriers2.Items.Add("@msg.acsalaska.com");
            comboBoxCarriers2.Items.Add("@msg.clearnet.com");
            comboBoxCarriers2.Items.Add("@msg.mactel.com");
            comboBoxCarriers2.Items.Add("@msg.myvzw.com");
            comboBoxCarriers2.Items.Add("@msg.telus.com");
            comboBoxCarriers2.Items.Add("@mycellular.com");
            comboBoxCarriers2.Items.Add("@mycingular.com");
            comboBoxCarriers2.Items.Add("@mycingular.net");
            comboBoxCarriers2.Items.Add("@mycingular.textmsg.com");
            comboBoxCarriers2.Items.Add("@o2.net.br");
            comboBoxCarriers2.Items.Add("@ondefor.com");
            comboBoxCarriers2.Items.Add("@pcs.rogers.com");
            comboBoxCarriers2.Items.Add("@personal-net.com.ar");
            comboBoxCarriers2.Items.Add("@personal.net.py");
            comboBoxCarriers2.Items.Add("@portafree.com");
            comboBoxCarriers2.Items.Add("@qwest.com");
            comboBoxCarriers2.Items.Add("@qwestmp.com");
            comboBoxCarriers2.Items.Add("@sbcemail.com");
            comboBoxCarriers2.Items.Add("@sms.bluecell.com");
            comboBoxCarriers2.Items.Add("@sms.cwjamaica.com");
            comboBoxCarriers2.Items.Add("@sms.edgewireless.com");
            comboBoxCarriers2.Items.Add("@sms.hickorytech.com");
            comboBoxCarriers2.Items.Add("@sms.net.nz");
            comboBoxCarriers2.Items.Add("@sms.pscel.com");
            comboBoxCarriers2.Items.Add("@smsc.vzpacifica.net");
            comboBoxCarriers2.Items.Add("@speedmemo.com");
            comboBoxCarriers2.Items.Add("@suncom1.com");
            comboBoxCarriers2.Items.Add("@sungram.com");
            comboBoxCarriers2.Items.Add("@telesurf.com.py");
            comboBoxCarriers2.Items.Add("@teletexto.rcp.net.pe");
            comboBoxCarriers2.Items.Add("@text.houstoncellular.net");
            comboBoxCarriers2.Items.Add("@text.telus.com");
            comboBoxCarriers2.Items.Add("@timnet.com");
            comboBoxCarriers2.Items.Add("@timnet.com.br");
            comboBoxCarriers2.Items.Add("@tms.suncom.com");
            comboBoxCarriers2.Items.Add("@tsttmobile.co.tt");
            comboBoxCarriers2.Items.Add("@txt.bellmobility.ca");
            comboBoxCarriers2.Items.Add("@typetalk.ruralcellular.com");
            comboBoxCarriers2.Items.Add("@unistar.unifon.com.ar");
            comboBoxCarriers2.Items.Add("@uscc.textmsg.com");
            comboBoxCarriers2.Items.Add("@voicestream.net");
            comboBoxCarriers2.Items.Add("@wireless.bellsouth.com");

            // Same range rule as for comboBoxCarriers1. A selection of -1 leaves mToText2
            // unchanged when sending.
            comboBoxCarriers2.SelectedIndex = BriveNia.Properties.Settings.Default.RecipientCarrier2;
        }

        /// <summary>
        /// Appends one line to AlarmLogFileName and creates the file if it does not exist.
        /// Disposing the writer flushes the line and closes the file on each call, so nothing stays
        /// open between messages. File errors propagate to the caller.
        /// </summary>
        private void LogAlarmMessage(string message)
        {
            using (StreamWriter streamwriter = new StreamWriter(AlarmLogFileName, true))
            {
                streamwriter.WriteLine(message);
            }
        }

        /// <summary>
        /// All four SMTP clients share this handler, and each SendAsync raises it once. Any
        /// completion, successful or not, clears EmailBusy.
        /// </summary>
        private void SendCompletedCallback(object sender, AsyncCompletedEventArgs e)
        {
            EmailBusy = false;

            // Get the unique email address that uses this call back function.
            string token = e.UserState.ToString();

            EmailStatus emailstatus = new EmailStatus();

            // Only failures are reported, and they leave the pending alarms unsent so that they
            // are notified again. A successful send shows nothing.
            if (e.Error != null)
            {
                // ClearAlarmMessageSent also empties AlarmNotificationMessage, as well as clearing
                // all seven sent flags.
                ClearAlarmMessageSent();
                // Error.ToString includes the exception type and stack trace, whereas the catch
                // blocks in SendAlarmNotification show only the Message text.
                emailstatus.ShowMessage(e.Error.ToString());
                emailstatus.StartPosition = FormStartPosition.CenterScreen;
                emailstatus.Show();
            }
        }

        /// <summary>
        /// Sends the current alarm and scheduler text to every ticked recipient. A text recipient
        /// is the phone text followed by the chosen carrier entry, which begins with @. For
        /// example, phone "5551234567" plus a selected "@…" domain gives "5551234567@…" as the
        /// address.
        /// </summary>
        private void SendAlarmNotification()
        {
            // Only alarms pending at this moment are marked as sent, and only when no earlier send
            // is busy (a busy send skips this one). An alarm that becomes pending later still has
            // its sent flag false, so it can trigger a new notification; a failed send clears the
            // flags again.
            if (!EmailBusy)
            {
                if (Alarm1Pending) Alarm1MessageSent = true;
                if (Alarm2Pending) Alarm2MessageSent = true;
                if (Alarm3Pending) Alarm3MessageSent = true;
                if (Alarm4Pending) Alarm4MessageSent = true;
                if (Alarm5Pending) Alarm5MessageSent = true;
                if (Alarm6Pending) Alarm6MessageSent = true;
                if (Alarm7Pending) Alarm7MessageSent = true;
            }

            // These recipient fields are members of the form, so they keep their values between
            // calls.
            mtoEmail1 = textBoxEmailAddress1.Text;
            mtoEmail2 = textBoxEmailAddress2.Text;

            // With no carrier selected, mToText1 keeps its value from an earlier call; if it was
            // never set, it stays null and building message4 fails below.
            if (comboBoxCarriers1.SelectedItem != null) mToText1 = textBoxRecipientPhone1.Text + comboBoxCarriers1.SelectedItem.ToString();
            if (comboBoxCarriers2.SelectedItem != null) mToText2 = textBoxRecipientPhone2.Text + comboBoxCarriers2.SelectedItem.ToString();

            string mfromEmail = textBoxSenderEmailAddress.Text;
            string msubject = textBoxSubjectLine.Text;
            string mEmailServer = textBoxEmailServer.Text;
            // The four parts are joined with no separator between them, so any spacing or line
            // breaks must already be in the parts themselves.
            string mbody = TransientAlarmNotificationMessage + StaticAlarmNotificationMessage + SchedulerEventNotificationMessage + textBoxAlarmNetworkLocation.Text;
            // A port that is empty or not a number stays 0, which client.Port rejects inside the
            // try below, so it shows in EmailStatus like the other send errors.
            int mPort;
            int.TryParse(textBoxSMTPPort.Text, out mPort);
            string mSMTPEmail = textBoxSMTPEmail.Text;
            string mSMTPPassword = textBoxSMTPPassword.Text;

            // The clients are set up inside the try, so a bad server name (an empty one throws
            // ArgumentException) shows in EmailStatus like the other send errors.
            try
            {
            // One client per recipient is needed because an SmtpClient accepts only one SendAsync
            // at a time and throws InvalidOperationException on a second. With four clients, the
            // four sends can run at once.
            SmtpClient client = new SmtpClient();
            SmtpClient client2 = new SmtpClient();
            SmtpClient client3 = new SmtpClient();
            SmtpClient client4 = new SmtpClient();

            client.Port = mPort;
            client.Host = mEmailServer;
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            // 10000 ms is ten seconds.
            client.Timeout = 10000;
            // Each client gets its own subscription, so each send reports its completion
            // separately to SendCompletedCallback.
            client.SendCompleted += new SendCompletedEventHandler(SendCompletedCallback); // Connects with AsyncCompletedEventArgs

            client2.Port = mPort;
            client2.Host = mEmailServer;
            client2.DeliveryMethod = SmtpDeliveryMethod.Network;
            client2.Timeout = 10000;
            client2.SendCompleted += new SendCompletedEventHandler(SendCompletedCallback); // Connects with AsyncCompletedEventArgs

            client3.Port = mPort;
            client3.Host = mEmailServer;
            client3.DeliveryMethod = SmtpDeliveryMethod.Network;
            client3.Timeout = 10000;
            client3.SendCompleted += new SendCompletedEventHandler(SendCompletedCallback); // Connects with AsyncCompletedEventArgs

            client4.Port = mPort;
            client4.Host = mEmailServer;
            client4.DeliveryMethod = SmtpDeliveryMethod.Network;
            client4.Timeout = 10000;
            client4.SendCompleted += new SendCompletedEventHandler(SendCompletedCallback); // Connects with AsyncCompletedEventArgs

            // When the checkbox is ticked, the send uses SSL with the entered account. When it is
            // not, the send uses no SSL and no credentials (Mono has no default credentials: setting
            // UseDefaultCredentials to true throws there).
            if (checkBoxSMTPEnable.Checked)
            {
                client.EnableSsl = true;
                // The order matters: setting UseDefaultCredentials to false resets Credentials, so
                // the NetworkCredential is assigned after it.
                client.UseDefaultCredentials = false;
                client.Credentials = new System.Net.NetworkCredential(mSMTPEmail, mSMTPPassword);

                client2.EnableSsl = true;
                client2.UseDefaultCredentials = false;
                client2.Credentials = new System.Net.NetworkCredential(mSMTPEmail, mSMTPPassword);

                client3.EnableSsl = true;
                client3.UseDefaultCredentials = false;
                client3.Credentials = new System.Net.NetworkCredential(mSMTPEmail, mSMTPPassword);

                client4.EnableSsl = true;
                client4.UseDefaultCredentials = false;
                client4.Credentials = new System.Net.NetworkCredential(mSMTPEmail, mSMTPPassword);
            }
            else
            {
                client.EnableSsl = false;

                client2.EnableSsl = false;

                client3.EnableSsl = false;

                client4.EnableSsl = false;
            }

                // A busy send makes this call send nothing and mark nothing. Only the first
                // email-address send sets EmailBusy; the other three sends do not set it.
                if (!EmailBusy)
                {
                    if (checkBoxEmailAddress1.Checked)
                    {
                        EmailBusy = true;
                        // The MailMessage constructor checks the addresses. A malformed one throws
                        // FormatException, an empty one ArgumentException, and a null one (such as
                        // an unset mToText1) ArgumentNullException. Each of these lands in one of
                        // the catch blocks below.
                        message1 = new MailMessage(mfromEmail, mtoEmail1, msubject, mbody);
                        message1.Priority = MailPriority.High;
                        // The recipient address is passed as the user state, and
                        // SendCompletedCallback receives it back as e.UserState.
                        client.SendAsync(message1, mtoEmail1);
                    }

                    if (checkBoxEmailAddress2.Checked)
                    {
                        message2 = new MailMessage(mfromEmail, mtoEmail2, msubject, mbody);
                        message2.Priority = MailPriority.High;
                        client2.SendAsync(message2, mtoEmail2);
                    }

                    if (checkBoxEnableText1.Checked)
                    {
                        message4 = new MailMessage(mfromEmail, mToText1, msubject, mbody);
                        message4.Priority = MailPriority.High;
                        client3.SendAsync(message4, mToText1);
                    }

                    if (checkBoxEnableText2.Checked)
                    {
                        message5 = new MailMessage(mfromEmail, mToText2, msubject, mbody);
                        message5.Priority = MailPriority.High;
                        client4.SendAsync(message5, mToText2);
                    }                                     
                }
            }
            catch (FormatException fe)
            {
                // Catches a malformed sender or recipient address raised while the messages are
                // built, before any send for that recipient starts.
                EmailStatus emailstatus = new EmailStatus();
                emailstatus.ShowMessage(fe.Message);
                emailstatus.StartPosition = FormStartPosition.CenterScreen;
                emailstatus.Show();
                // EmailBusy and the sent flags are cleared here so that a failure while building or
                // starting a send does not block every later notification.
                EmailBusy = false;
                ClearAlarmMessageSent();
            }
            catch (SmtpException se)
            {
                // Covers an SmtpException thrown synchronously while starting a send. Errors
                // during delivery itself arrive later in SendCompletedCallback instead.
                EmailStatus emailstatus = new EmailStatus();
                emailstatus.ShowMessage(se.Message);
                emailstatus.StartPosition = FormStartPosition.CenterScreen;
                emailstatus.Show();
                EmailBusy = false;
                ClearAlarmMessageSent();
            }
            catch (System.Exception e)
            {
                // Covers the remaining setup errors, such as port 0 rejected by client.Port, an
                // empty host, a null recipient, or InvalidOperationException from a client that is
                // already sending.
                EmailStatus emailstatus = new EmailStatus();
                emailstatus.ShowMessage(e.Message);
                emailstatus.StartPosition = FormStartPosition.CenterScreen;
                emailstatus.Show();
                EmailBusy = false;
                ClearAlarmMessageSent();
            }
        } 

        /// <summary>
        /// The branch is chosen from the switch's Value as read here: true takes the "turn off"
        /// branch and false the "turn on" branch. InitAlarms relies on this when it sets Value
        /// before calling the handler.
        /// </summary>
        private void switchLedNotificationsEnable_Click(object sender, EventArgs e)
        {
                if (switchLedNotificationsEnable.Value == true)  // notifications are enabled so turn them off
                {
                    NotificationsArmed = false;

                    switchLedNotificationsEnable.Text = "OFF";
                    ledSchedulerEventAlarm.Value = false;
                    ledSchedulerEventAlarm.Indicator.ColorInactive = Color.DarkGreen;
                }
                else // else turn it back on
                {
                    // Zone flags are cleared before arming, so zone events raised while
                    // notifications were off do not notify as soon as they come back on.
                    ClearZoneNotifications();

                    NotificationsArmed = true;

                    switchLedNotificationsEnable.Text = "ON";
                    // The scheduler LED's idle colour turns bright only when scheduler events are
                    // also enabled; otherwise it keeps its previous colour.
                    if (checkBoxEnableSchedulerEvents.Checked) ledSchedulerEventAlarm.Indicator.ColorInactive = Color.LimeGreen;
                }

                // Settings are saved on every toggle, including the two toggles that InitAlarms
                // forces.
                SaveProgramSettings();
        }

        /// <summary>
        /// Clears the zone flags and the scheduler message text without changing NotificationsArmed
        /// or any LED.
        /// </summary>
        private void switchLedNotificationReset_Click(object sender, EventArgs e)
        {
            ClearZoneNotifications();
            textBoxSchedulerNotificationMessage.Text = "";
        }

        /// <summary>
        /// The steps before the branch run in both directions. Arming and disarming therefore both
        /// start from no pending alarm, zeroed stopwatches, cleared sent flags and an empty
        /// notification message.
        /// </summary>
        private void switchLedAlarmsEnable_Click(object sender, EventArgs e)
        {
            labelAlarmPending.Text = "No Alarm";
            labelAlarmPendingTimer.Visible = false;
            ledMasterAlarmPending.Value = false;
            ledMasterAlarmPending.BlinkerEnabled = false;

            AlarmPendingStopwatch.Stop();
            AlarmPendingStopwatch.Reset();

            MasterSilenceDetectionStopwatch.Stop();
            MasterSilenceDetectionStopwatch.Reset();

            ClearPendingZoneAlarms();
            ClearAlarmMessageSent();
            AlarmNotificationMessage = "";

            if (switchLedAlarmsEnable.Value == true)  // alarms are enabled so turn them off
            {
                // Disabling timerAlarmProcessor stops periodic alarm processing, and DarkGreen
                // idle colours show that every alarm input is inactive.
                timerAlarmProcessor.Enabled = false;
                AlarmsArmed = false;

                switchLedAlarmsEnable.Text = "OFF";
                ledAlarmNotificationPending.BlinkerEnabled = false;

                ledAlarmNotificationPending.Value = false;
                ledAlarmNotificationPending.Indicator.ColorInactive = Color.DarkGreen;
                ledMasterAudioAlarm.Indicator.ColorInactive = Color.DarkGreen;
                ledRemoteAudioAlarm.Indicator.ColorInactive = Color.DarkGreen;
                ledRemoteLockLostAlarm.Indicator.ColorInactive = Color.DarkGreen;
                ledRemotePacketLossAlarm.Indicator.ColorInactive = Color.DarkGreen;
                ledRemoteTemperatureAlarm.Indicator.ColorInactive = Color.DarkGreen;
                ledRemoteRSSIAlarm.Indicator.ColorInactive = Color.DarkGreen;
                ledMasterUSB.Indicator.ColorInactive = Color.DarkGreen;
 
            }
            else // else turn it back on
            {
                // An alarm LED gets the bright idle colour only when its checkbox is ticked, which
                // is the same rule the CheckedChanged handlers below apply.
                timerAlarmProcessor.Enabled = true;
                AlarmsArmed = true;

                switchLedAlarmsEnable.Text = "ON";
                ledAlarmNotificationPending.Indicator.ColorInactive = Color.LimeGreen;
                if (checkBoxMasterAudioInputAlarm.Checked) ledMasterAudioAlarm.Indicator.ColorInactive = Color.LimeGreen;
                if (checkBoxRemoteAudioOutputAlarm.Checked)ledRemoteAudioAlarm.Indicator.ColorInactive = Color.LimeGreen;
                if (checkBoxRemoteLostLockAlarm.Checked) ledRemoteLockLostAlarm.Indicator.ColorInactive = Color.LimeGreen;
                if (checkBoxRemotePacketLossAlarm.Checked) ledRemotePacketLossAlarm.Indicator.ColorInactive = Color.LimeGreen;
                if (checkBoxRemoteTempAlarm.Checked) ledRemoteTemperatureAlarm.Indicator.ColorInactive = Color.LimeGreen;
                if (checkBoxRemoteRSSIAlarm.Checked) ledRemoteRSSIAlarm.Indicator.ColorInactive = Color.LimeGreen;
                if (checkBoxMasterUSB.Checked) ledMasterUSB.Indicator.ColorInactive = Color.LimeGreen;

            }

            SaveProgramSettings();
        }

        /// <summary>
        /// The LED idle colour is LimeGreen only when the alarm switch Value is true and this
        /// checkbox is ticked; every other combination gives DarkGreen. This reads the switch
        /// Value, not AlarmsArmed.
        /// </summary>
        private void checkBoxMasterAudioInputAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (switchLedAlarmsEnable.Value == true)
            {
                if (checkBoxMasterAudioInputAlarm.Checked) ledMasterAudioAlarm.Indicator.ColorInactive = Color.LimeGreen;
                else ledMasterAudioAlarm.Indicator.ColorInactive = Color.DarkGreen;
            }
            else ledMasterAudioAlarm.Indicator.ColorInactive = Color.DarkGreen;
        }

        /// <summary>
        /// Same rule for the remote audio output LED: bright only when the switch is on and the box
        /// is ticked.
        /// </summary>
        private void checkBoxRemoteAudioOutputAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (switchLedAlarmsEnable.Value == true)
            {
                if (checkBoxRemoteAudioOutputAlarm.Checked) ledRemoteAudioAlarm.Indicator.ColorInactive = Color.LimeGreen;
                else ledRemoteAudioAlarm.Indicator.ColorInactive = Color.DarkGreen;
            }
            else ledRemoteAudioAlarm.Indicator.ColorInactive = Color.DarkGreen;
        }

        /// <summary>
        /// Same rule for the remote lost-lock LED.
        /// </summary>
        private void checkBoxRemoteLostLockAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (switchLedAlarmsEnable.Value == true)
            {
                if (checkBoxRemoteLostLockAlarm.Checked) ledRemoteLockLostAlarm.Indicator.ColorInactive = Color.LimeGreen;
                else ledRemoteLockLostAlarm.Indicator.ColorInactive = Color.DarkGreen;
            }
            else ledRemoteLockLostAlarm.Indicator.ColorInactive = Color.DarkGreen;
        }

        /// <summary>
        /// Same rule for the remote packet-loss LED.
        /// </summary>
        private void checkBoxRemotePacketLossAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (switchLedAlarmsEnable.Value == true)
            {
                if (checkBoxRemotePacketLossAlarm.Checked) ledRemotePacketLossAlarm.Indicator.ColorInactive = Color.LimeGreen;
                else ledRemotePacketLossAlarm.Indicator.ColorInactive = Color.DarkGreen;
            }
            else ledRemotePacketLossAlarm.Indicator.ColorInactive = Color.DarkGreen;
        }

        /// <summary>
        /// Same rule for the remote temperature LED.
        /// </summary>
        private void checkBoxRemoteTempAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (switchLedAlarmsEnable.Value == true)
            {
                if (checkBoxRemoteTempAlarm.Checked) ledRemoteTemperatureAlarm.Indicator.ColorInactive = Color.LimeGreen;
                else ledRemoteTemperatureAlarm.Indicator.ColorInactive = Color.DarkGreen;
            }
            else ledRemoteTemperatureAlarm.Indicator.ColorInactive = Color.DarkGreen;
        }

        /// <summary>
        /// Same rule for the remote RSSI LED.
        /// </summary>
        private void checkBoxRemoteRSSIAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (switchLedAlarmsEnable.Value == true)
            {
                if (checkBoxRemoteRSSIAlarm.Checked) ledRemoteRSSIAlarm.Indicator.ColorInactive = Color.LimeGreen;
                else ledRemoteRSSIAlarm.Indicator.ColorInactive = Color.DarkGreen;
            }
            else ledRemoteRSSIAlarm.Indicator.ColorInactive = Color.DarkGreen;
        }

        /// <summary>
        /// Same rule for the master USB LED.
        /// </summary>
        private void checkBoxMasterUSB_CheckedChanged(object sender, EventArgs e)
        {
            if (switchLedAlarmsEnable.Value == true)
            {
                if (checkBoxMasterUSB.Checked) ledMasterUSB.Indicator.ColorInactive = Color.LimeGreen;
                else ledMasterUSB.Indicator.ColorInactive = Color.DarkGreen;
            }
            else ledMasterUSB.Indicator.ColorInactive = Color.DarkGreen;
        }

        /// <summary>
        /// Follows the notifications switch rather than the alarm switch: LimeGreen only when
        /// notifications are on and scheduler events are ticked.
        /// </summary>
        private void checkBoxEnableSchedulerEvents_CheckedChanged(object sender, EventArgs e)
        {
            if (switchLedNotificationsEnable.Value == true)
            {
                if (checkBoxEnableSchedulerEvents.Checked) ledSchedulerEventAlarm.Indicator.ColorInactive = Color.LimeGreen;
                else ledSchedulerEventAlarm.Indicator.ColorInactive = Color.DarkGreen;
            }
            else ledSchedulerEventAlarm.Indicator.ColorInactive = Color.DarkGreen;
        }

        /// <summary>
        /// True when any of the six zone flags is set. The non-short-circuit | evaluates all six,
        /// which makes no difference here because they are plain flags.
        /// </summary>
        private bool ZoneNotificationPending()
        {
            if (Zone1NotificationPending | Zone2NotificationPending | Zone3NotificationPending | Zone4NotificationPending | Zone5NotificationPending | Zone6NotificationPending)
                return true;
            else return false;
        }

        /// <summary>
        /// The chained assignment sets every target to false, including PendingZoneNotification,
        /// which ZoneNotificationPending does not read.
        /// </summary>
        private void ClearZoneNotifications()
        {
            PendingZoneNotification = Zone1NotificationPending = Zone2NotificationPending = Zone3NotificationPending = Zone4NotificationPending = Zone5NotificationPending = Zone6NotificationPending = false;
        }

        /// <summary>
        /// True when any of the seven alarms has been marked as sent by SendAlarmNotification and
        /// not cleared since.
        /// </summary>
        private bool AlarmMessageSent()
        {
            if (Alarm1MessageSent | Alarm2MessageSent | Alarm3MessageSent | Alarm4MessageSent | Alarm5MessageSent | Alarm6MessageSent | Alarm7MessageSent)
                return true;
            else return false;
        }

        /// <summary>
        /// True when any of the seven pending flags is set, which is the set that
        /// SendAlarmNotification copies into the sent flags.
        /// </summary>
        private bool AlarmPending()
        {
            if (Alarm1Pending | Alarm2Pending | Alarm3Pending | Alarm4Pending | Alarm5Pending | Alarm6Pending | Alarm7Pending)
                return true;
            else return false;
        }

        /// <summary>
        /// Clears all seven pending flags and leaves the sent flags untouched, so an alarm already
        /// notified stays marked as sent.
        /// </summary>
        private void ClearPendingAlarms()
        {
            Alarm1Pending = Alarm2Pending = Alarm3Pending = Alarm4Pending = Alarm5Pending = Alarm6Pending = Alarm7Pending = false;
        }

        /// <summary>
        /// Every failure path calls this, so the next SendAlarmNotification marks and sends every
        /// pending alarm again. Emptying AlarmNotificationMessage here also makes the next message
        /// start from nothing.
        /// </summary>
        private void ClearAlarmMessageSent()
        {
            Alarm1MessageSent = Alarm2MessageSent = Alarm3MessageSent = Alarm4MessageSent = Alarm5MessageSent = Alarm6MessageSent = Alarm7MessageSent = false;
            AlarmNotificationMessage = "";
        } 
    }
}
