/*
 * Drives the running application's Alarms tab and System Setup grid through the shared App
 * fixture. The tests check alarm lamps, the notification message box, the alarm log, and the mails
 * caught by a local SMTP listener. Controls are changed through Set, which remembers each
 * control's first value, and Press, which replays a mouse click. Restore, reached through Disarm
 * or directly in a finally block, writes those values back, saves the settings and clears the node
 * flag. Mail counts are checked again after an extra wait, so that a second, unwanted mail would
 * be caught.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Iocomp.Instrumentation.Standard;
using Xunit;

namespace BriveNia.Tests
{
    /// <summary>
    /// J12 alarms and notifications, with the sample network and an SMTP sink on 127.0.0.1 typed
    /// into the Alarms tab as the mail server.
    /// </summary>
    [Collection("app")]
    public class AlarmTests
    {
        /// <summary>
        /// The running application, shared with every test class in the "app" collection. xUnit
        /// runs that collection's tests one at a time, so each test has to leave the form as it
        /// found it.
        /// </summary>
        private readonly App app;
        /// <summary>
        /// First value of each control changed through Set(string, object): a bool for check boxes
        /// and the text for anything else. A later Set of the same control keeps the first value,
        /// so Restore brings back the state from before the test.
        /// </summary>
        private readonly Dictionary<Control, object> saved = new Dictionary<Control, object>();
        /// <summary>
        /// The grid cell pressed by FlagNode1. Restore presses it again to clear the flag, then
        /// sets this to null so that a second Restore does not press it again.
        /// </summary>
        private TextBox flagged;
        /// <summary>
        /// Node configuration snapshot taken by FlagNode1 before it loads a node file; Restore
        /// hands it back to SystemSetupTests.
        /// </summary>
        private string nodeConfig;

        public AlarmTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void HotNodeLightsTheTemperatureLampAndOneMailGoesOut()
        {
            using (SmtpSink sink = new SmtpSink())
            {
                Led lamp = app.Find<Led>("ledRemoteTemperatureAlarm");
                TextBox message = app.Find<TextBox>("textBoxAlarmNotificationMessage");
                string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "WeldaRia", "alarm_log.txt");
                // Length of the shared log before the test, so that Tail reads only what this test
                // added; it is 0 when no log exists yet.
                long logged = File.Exists(log) ? new FileInfo(log).Length : 0;
                try
                {
                    Arm(sink);
                    // Arm typed "1" into the timeout box, and leaving the box must have carried it
                    // into the stored settings.
                    Assert.Equal("1", Properties.Settings.Default.Timeout);
                    // Both nodes report their PA at 35 and 37 C (95 and 98.6 F); only node 1 has its alarm flag.
                    Set("textBoxHighTemperatureThreshold", "90");
                    // Lowering the threshold puts both nodes above it, but only node 1 is flagged,
                    // so the message must name node 1 and must not name node 2.
                    app.WaitFor(() => lamp.Value.AsBoolean && FrmMain.net_db[1].AlarmLED, "the temperature lamp");
                    Assert.Contains("Temperature alarm, node 1", app.Ui(() => message.Text));
                    Assert.DoesNotContain("node 2", app.Ui(() => message.Text));

                    app.WaitFor(() => sink.Count == 1, "the alarm mail", 15);
                    Assert.Contains("Temperature alarm, node 1", sink.Mail(0));
                    Assert.Contains("Temperature alarm, node 1", Tail(log, logged));
                    // Three more seconds after the first mail, with a one-second timeout, leave
                    // time for a repeat; the count must still be 1.
                    Thread.Sleep(3000);
                    Assert.Equal(1, sink.Count);

                    // Raising the threshold above both readings clears the condition before Reset.
                    // Without that, the lamp or the message could come back on the next reading.
                    Set("textBoxHighTemperatureThreshold", "150");
                    Reset();
                    Thread.Sleep(3000);
                    Assert.False(app.Ui(() => lamp.Value.AsBoolean || FrmMain.net_db[1].AlarmLED || message.Text != ""), "the alarm stays after Reset");
                }
                finally
                {
                    // Runs even when an assert fails, so the alarms are disarmed and every changed
                    // control is put back for the next test.
                    Disarm();
                }
            }
        }

        /// <summary>
        /// The sink's own address and port send one mail. An empty server box, or the sink's
        /// address with an empty port box, sends nothing and must open exactly one EmailStatus
        /// window with a non-empty message.
        /// </summary>
        [Theory]
        [InlineData("127.0.0.1", null, 1)]
        [InlineData("", null, 0)]
        [InlineData("127.0.0.1", "", 0)]
        public void SendTestEmailUsesTheServerOfTheAlarmsTab(string server, string port, int mails)
        {
            using (SmtpSink sink = new SmtpSink())
            {
                SwitchLed send = app.Find<SwitchLed>("switchLedSendTestEmail");
                // Pressing the switch flips its lamp, so its value is read here and put back in
                // the finally block.
                bool value = app.Ui(() => send.Value.AsBoolean);
                try
                {
                    Fill(sink, server);
                    // null keeps the sink's port that Fill typed; a string replaces it after Fill.
                    if (port != null)
                        Set("textBoxSMTPPort", port);
                    Press(send);
                    if (mails == 1)
                        app.WaitFor(() => sink.Count == 1, "the test mail", 15);
                    else
                        app.WaitFor(() => Application.OpenForms.OfType<EmailStatus>().Any(), "the error window");
                    // An extra second lets a stray second mail or error window arrive before the
                    // counts are taken.
                    Thread.Sleep(1000);
                    Assert.Equal(mails, sink.Count);
                    string[] errors = app.Ui(() => Application.OpenForms.OfType<EmailStatus>().Select(f => f.Controls.Find("textBoxMessage", true).Single().Text).ToArray());
                    // 1 - mails gives one error window when no mail went out, and none when it
                    // did.
                    Assert.Equal(1 - mails, errors.Length);
                    Assert.All(errors, text => Assert.NotEqual("", text));
                }
                finally
                {
                    // The error windows are closed and the switch value is restored on the UI
                    // thread, before Restore puts the typed settings back.
                    app.Ui(() =>
                    {
                        foreach (EmailStatus form in Application.OpenForms.OfType<EmailStatus>().ToArray())
                            form.Close();
                        send.Value.AsBoolean = value;
                    });
                    Restore();
                }
            }
        }

        /// <summary>
        /// Only the first case meets all three conditions. Each other case drops one of them, and
        /// then the lamp, the node's AlarmLED and the message must all stay clear.
        /// </summary>
        [Theory]
        [InlineData(true, true, true, true)]
        [InlineData(false, true, true, false)]
        [InlineData(true, false, true, false)]
        [InlineData(true, true, false, false)]
        public void AlarmIsRaisedOnlyWhenArmedCheckedAndFlagged(bool armed, bool typeChecked, bool nodeFlag, bool raised)
        {
            Led lamp = app.Find<Led>("ledRemoteRSSIAlarm");
            TextBox message = app.Find<TextBox>("textBoxAlarmNotificationMessage");
            try
            {
                WaitForNodes();
                Set("checkBoxRemoteRSSIAlarm", typeChecked);
                if (armed)
                    Press(app.Find<Control>("switchLedAlarmsEnable"));
                if (nodeFlag)
                    FlagNode1();
                // The same alarm is raised twice. The last assert counts lines, so a repeated
                // alarm must not add a second line to the message.
                app.Call("SetAlarm", 6, 1);
                app.Call("SetAlarm", 6, 1);
                Assert.Equal(raised, app.Ui(() => lamp.Value.AsBoolean));
                Assert.Equal(raised, app.Ui(() => FrmMain.net_db[1].AlarmLED));
                Assert.Equal(raised ? 1 : 0, app.Ui(() => message.Text.Split('\n').Count(l => l.Contains("RSSI alarm, node 1"))));
            }
            finally
            {
                Disarm();
            }
        }

        [Fact]
        public void TheAlarmCellFlagsTheNodeWithTheGuidOfItsRow()
        {
            // The test expects grid row 1, filled from this file, to match net_db entry 2 by GUID.
            // Flagging row 1 must then enable alarms on entry 2 and not on entry 1. The file is
            // written into App.Dir for this test.
            string file = Path.Combine(App.Dir, "node2-in-row1.xml");
            File.WriteAllText(file, "<NodeConfigFile><Node><GUID>1000-0000-0000-0001</GUID></Node><Node><GUID>2000-0000-0000-0002</GUID></Node></NodeConfigFile>");
            try
            {
                WaitForNodes();
                FlagNode1(file);
                Assert.True(app.Ui(() => FrmMain.net_db[2].alarmEnabled));
                Assert.False(app.Ui(() => FrmMain.net_db[1].alarmEnabled));
            }
            finally
            {
                Restore();
            }
        }

        /// <summary>
        /// Alarm and node numbers go straight to SetAlarm. With SendOnce, exactly one mail must
        /// arrive and stay the only one for four more seconds. Without it, a second mail must
        /// follow. The last case holds the send back with EmailBusy first.
        /// </summary>
        [Theory]
        [InlineData(5, 1, true, false)]
        [InlineData(7, 0, true, false)]
        [InlineData(5, 1, false, false)]
        [InlineData(5, 1, true, true)]
        public void SendOnceSendsOneMailPerAlarm(int alarm, int node, bool sendOnce, bool earlierSendBusy)
        {
            using (SmtpSink sink = new SmtpSink())
            {
                try
                {
                    Arm(sink);
                    Set("checkBoxSendOnce", sendOnce);
                    // An earlier send still busy when the timeout runs out: this alarm goes out after it.
                    app.SetField("EmailBusy", earlierSendBusy);
                    app.Call("SetAlarm", alarm, node);
                    if (earlierSendBusy)
                    {
                        // While EmailBusy is true, no mail may arrive within three seconds.
                        // Clearing it lets the held alarm go out, and the wait below then applies
                        // as in the other cases.
                        Thread.Sleep(3000);
                        Assert.Equal(0, sink.Count);
                        app.SetField("EmailBusy", false);
                    }
                    if (sendOnce)
                    {
                        app.WaitFor(() => sink.Count == 1, "the alarm mail", 15);
                        Thread.Sleep(4000);
                        Assert.Equal(1, sink.Count);
                    }
                    else
                        app.WaitFor(() => sink.Count >= 2, "the alarm mail again", 15);
                }
                finally
                {
                    // Cleared here as well, so a failed assert does not leave the application's
                    // send blocked for later tests.
                    app.SetField("EmailBusy", false);
                    Disarm();
                }
            }
        }

        [Fact]
        public void ATypeCheckedWhileDisarmedKeepsItsLampRedForAlarms()
        {
            Led lamp = app.Find<Led>("ledRemoteRSSIAlarm");
            // The test relies on alarms being disarmed, which every earlier test ensures through
            // Disarm.
            Assert.False(app.Ui(() => app.Find<SwitchLed>("switchLedAlarmsEnable").Value.AsBoolean));
            try
            {
                // WinForms raises CheckedChanged only when the value changes. Unchecking first
                // makes the next line a real change, so the handler for a newly checked type runs.
                Set("checkBoxRemoteRSSIAlarm", false);
                Set("checkBoxRemoteRSSIAlarm", true);
                Assert.Equal(System.Drawing.Color.Red, app.Ui(() => lamp.Indicator.ColorActive));
                Assert.Equal(System.Drawing.Color.DarkGreen, app.Ui(() => lamp.Indicator.ColorInactive));
            }
            finally
            {
                Restore();
            }
        }

        [Fact]
        public void AnEmptyTimeoutBoxStillLetsInitAlarmsFillTheCarrierLists()
        {
            TextBox box = app.Find<TextBox>("textBoxTimeoutPeriod");
            ComboBox[] lists = { app.Find<ComboBox>("comboBoxCarriers1"), app.Find<ComboBox>("comboBoxCarriers2") };
            int[] counts = app.Ui(() => lists.Select(l => l.Items.Count).ToArray());
            int[] selected = app.Ui(() => lists.Select(l => l.SelectedIndex).ToArray());
            string text = app.Ui(() => box.Text);
            try
            {
                app.Ui(() => box.Text = "");
                app.Call("InitAlarms");
                // Each list must hold twice its earlier count afterwards: InitAlarms adds the
                // carriers again, which shows it got past the empty timeout box.
                Assert.Equal(counts.Select(c => 2 * c), app.Ui(() => lists.Select(l => l.Items.Count).ToArray()));
            }
            finally
            {
                app.Ui(() =>
                {
                    // Removing at index counts[i] again and again trims only the appended tail.
                    // For example, 5 items grown to 10 lose items 5 to 9, and the earlier
                    // selection is then set back.
                    for (int i = 0; i < lists.Length; i++)
                    {
                        while (lists[i].Items.Count > counts[i])
                            lists[i].Items.RemoveAt(counts[i]);
                        lists[i].SelectedIndex = selected[i];
                    }
                    box.Text = text;
                });
                // Saves the restored text and lists, so the stored settings match the form again.
                app.Call("SaveProgramSettings");
            }
        }

        [Fact]
        public void MasterSilenceWithAnEmptySilenceTimeoutBoxKeepsThePollGoing()
        {
            TextBox box = app.Find<TextBox>("textBoxAudioSilenceTimeoutPeriod");
            string text = app.Ui(() => box.Text);
            // Replaces the simulated unit replies with a script from UnitPlay until the finally
            // block loads the sample replies back. The wait below for the silence stopwatch
            // confirms the script has taken effect.
            App.SetReplies(UnitPlay.Script(UnitPlay.With(UnitPlay.MasterPoll, 9, "00", 19, "00")));
            try
            {
                app.WaitFor(() => app.Field<System.Diagnostics.Stopwatch>("MasterSilenceDetectionStopwatch").IsRunning, "the master's silence", 60);
                // On the UI thread, the box is emptied for one PollLocalDevice call only and
                // refilled even if the call throws. The test has no assert of its own; it rests on
                // that call completing.
                app.Ui(() =>
                {
                    box.Text = "";
                    try
                    {
                        App.Invoke(app.Main, "PollLocalDevice");
                    }
                    finally
                    {
                        box.Text = text;
                    }
                });
            }
            finally
            {
                App.SetReplies(File.ReadAllText(App.Sample));
            }
        }

        /// <summary>
        /// Types the sink as the mail server, recipient 1 checked, no SMTP authentication, a
        /// one-second timeout; then flags node 1 for alarms and arms alarms and notifications.
        /// </summary>
        private void Arm(SmtpSink sink)
        {
            // The nodes must have joined before anything is typed. The settings go in before the
            // two switches are pressed.
            WaitForNodes();
            Fill(sink, "127.0.0.1");
            Set("textBoxTimeoutPeriod", "1");
            FlagNode1();
            Press(app.Find<Control>("switchLedAlarmsEnable"));
            Press(app.Find<Control>("switchLedNotificationsEnable"));
        }

        /// <summary>What was added to a shared log file after the given length.</summary>
        internal static string Tail(string file, long from)
        {
            if (!File.Exists(file))
                return "";
            // FileShare.ReadWrite allows reading while the application may still hold the log open
            // for writing.
            using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Skips everything written before the test started. With from equal to the current
                // length, the result is an empty string.
                stream.Seek(from, SeekOrigin.Begin);
                return new StreamReader(stream).ReadToEnd();
            }
        }

        private void WaitForNodes()
        {
            // Both nodes count as joined only when two are connected and entry 2 carries network
            // id 2.
            app.WaitFor(() => app.Field<int>("NumberOfConnectedNodes") == 2 && FrmMain.net_db[2].net_id == 2, "both nodes to join", 60);
        }

        private void Fill(SmtpSink sink, string server)
        {
            // Each value goes through Set, so Restore puts it back. Address 1 is the only checked
            // recipient, text recipients are off, and SMTP authentication is off.
            Set("textBoxEmailServer", server);
            Set("textBoxSMTPPort", sink.Port.ToString());
            Set("textBoxSenderEmailAddress", "nms@example.org");
            Set("textBoxEmailAddress1", "ops@example.org");
            Set("checkBoxEmailAddress1", true);
            Set("checkBoxEmailAddress2", false);
            Set("checkBoxEnableText1", false);
            Set("checkBoxEnableText2", false);
            Set("checkBoxSMTPEnable", false);
        }

        /// <summary>
        /// Loads a node file (tests/data/nodes.xml, whose row 1 is node 1, unless another is given)
        /// and clicks row 1's alarm cell on the System Setup grid; the node configuration is put
        /// back afterwards.
        /// </summary>
        private void FlagNode1(string file = null)
        {
            // Taken anew on each call, so nodeConfig always holds the state before the most recent
            // flag.
            nodeConfig = SystemSetupTests.SnapshotNodeConfig();
            SystemSetupTests.LoadNodeFile(app, file ?? Path.Combine(Path.GetDirectoryName(App.Sample), "..", "tests", "data", "nodes.xml"));
            // Row 1, column 0 of the description grid is the cell that flags that row's node.
            flagged = app.Ui(() => app.Field<TextBox[,]>("NodeDescriptionArray")[1, 0]);
            Press(flagged);
        }

        /// <summary>
        /// Resets the alarms, disarms them and the notifications, and puts back what the test changed.
        /// </summary>
        private void Disarm()
        {
            // Reset comes first, while alarms are still armed. A switch is pressed only when it is
            // on, because Press toggles it.
            Reset();
            foreach (string name in new[] { "switchLedAlarmsEnable", "switchLedNotificationsEnable" })
                if (app.Ui(() => app.Find<SwitchLed>(name).Value.AsBoolean))
                    Press(app.Find<Control>(name));
            Restore();
        }

        /// <summary>Clicks Reset All; its switch lamp is put back as it was.</summary>
        private void Reset()
        {
            SwitchLed reset = app.Find<SwitchLed>("switchLedResetAlarms");
            bool value = app.Ui(() => reset.Value.AsBoolean);
            Press(reset);
            // Pressing the button flips its switch lamp; writing back the value read before leaves
            // the lamp unchanged.
            app.Ui(() => reset.Value.AsBoolean = value);
        }

        private void Restore()
        {
            // Calls the Control overload, which does not record values, so restoring adds nothing
            // to saved while it is iterated.
            foreach (KeyValuePair<Control, object> entry in saved)
                Set(entry.Key, entry.Value);
            saved.Clear();
            app.Call("SaveProgramSettings");
            if (flagged != null)
            {
                // A second press on the same cell clears the node's flag before the saved node
                // configuration is restored.
                Press(flagged);
                SystemSetupTests.RestoreNodeConfig(app, nodeConfig);
                flagged = null;
            }
        }

        private void Set(string name, object value)
        {
            Control control = app.Find<Control>(name);
            // Only the first value is kept, so setting the same control twice in one test still
            // restores the original.
            if (!saved.ContainsKey(control))
                saved[control] = app.Ui(() => control is CheckBox box ? (object)box.Checked : control.Text);
            Set(control, value);
        }

        /// <summary>Types into a box (and leaves it, so that Validated runs) or sets a check box.</summary>
        private void Set(Control control, object value)
        {
            app.Ui(() =>
            {
                // The cast throws InvalidCastException if a string is given for a check box, or a
                // bool for a text box.
                if (control is CheckBox box)
                    box.Checked = (bool)value;
                else
                {
                    control.Text = (string)value;
                    // Setting Text does not raise Validated, which WinForms raises only on leaving
                    // the control, so OnValidated is called directly.
                    App.Invoke(control, "OnValidated", EventArgs.Empty);
                }
            });
        }

        /// <summary>A mouse click as Windows delivers it: down, click, up (the switches flip on the up).</summary>
        private void Press(Control control)
        {
            // Left button, one click, at (2, 2) inside the control, wheel delta 0.
            MouseEventArgs at = new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0);
            app.Ui(() =>
            {
                App.Invoke(control, "OnMouseDown", at);
                App.Invoke(control, "OnClick", EventArgs.Empty);
                App.Invoke(control, "OnMouseClick", at);
                App.Invoke(control, "OnMouseUp", at);
            });
        }

        /// <summary>An SMTP server on 127.0.0.1 that accepts every mail and keeps its text.</summary>
        private sealed class SmtpSink : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system choose a free port; Port reads the chosen one once Start has
            /// run.
            /// </summary>
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly List<string> mails = new List<string>();

            public SmtpSink()
            {
                listener.Start();
                // A background thread does not keep the test process alive after the run.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public int Port
            {
                get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
            }

            public int Count
            {
                // Talk threads add mails concurrently, so reads take the same lock.
                get { lock (mails) return mails.Count; }
            }

            public string Mail(int index)
            {
                lock (mails) return mails[index];
            }

            private void Serve()
            {
                try
                {
                    while (true)
                    {
                        // Once Dispose stops the listener, this call throws, and the catch blocks
                        // below end Serve quietly.
                        TcpClient client = listener.AcceptTcpClient();
                        // One thread per connection, so a client that stays connected does not
                        // block the next one.
                        new Thread(() => Talk(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }

            private void Talk(TcpClient client)
            {
                // Replies end in CRLF and are flushed at once, because the client waits for each
                // reply before sending on.
                using (client)
                using (NetworkStream stream = client.GetStream())
                using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
                using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                {
                    writer.WriteLine("220 sink");
                    StringBuilder data = null;
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // In data mode, every line up to a lone "." belongs to the mail; the dot
                        // line stores the mail and ends data mode.
                        if (data != null)
                        {
                            if (line != ".")
                                data.AppendLine(line);
                            else
                            {
                                lock (mails)
                                    mails.Add(data.ToString());
                                data = null;
                                writer.WriteLine("250 ok");
                            }
                        }
                        else if (line.StartsWith("DATA", StringComparison.OrdinalIgnoreCase))
                        {
                            data = new StringBuilder();
                            writer.WriteLine("354 go on");
                        }
                        else if (line.StartsWith("QUIT", StringComparison.OrdinalIgnoreCase))
                        {
                            writer.WriteLine("221 bye");
                            break;
                        }
                        else
                            writer.WriteLine("250 ok");
                    }
                }
            }

            public void Dispose()
            {
                // Stops new connections and ends Serve; connections already open keep running on
                // their own threads.
                listener.Stop();
            }
        }
    }
}
