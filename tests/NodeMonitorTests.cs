/*
 * Tests of the node monitor window. Open loads a reply script, double-clicks node 1 on the map and
 * returns the RelayMonitorForm that opens once it shows polled readings. Do drives the window's
 * controls as a user would, UnitPlay.Sent and App.Commands check the commands sent to the unit,
 * and Close closes the window and reloads the sample script. Steady and NodeReply edit scripts:
 * Steady drops the connection-request lines, and NodeReply sets one byte in the replies of a
 * chosen type and node. Every test closes its monitor in finally, so the next test can open one
 * again.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace BriveNia.Tests
{
    /// <summary>
    /// J8 node monitor window: opened by a double-click on a map node, it shows the node's
    /// readings and its controls send network commands to that node (node 1, net id 01).
    /// </summary>
    [Collection("app")]
    public class NodeMonitorTests
    {
        /// <summary>
        /// The shared App fixture; the monitor must be closed and the script reset before a test
        /// returns.
        /// </summary>
        private readonly App app;

        public NodeMonitorTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void DoubleClickOpensTheMonitorThatShowsAndControlsTheNode()
        {
            // Node 1 now reports -48 dBm on its left antenna; it is dragged below the visible map first.
            RelayMonitorForm monitor = Open(app, NodeReply(Steady(), "02", "01", 6, "30"), true);
            try
            {
                Assert.Equal("2000-0000-0000-0001", app.Ui(() => ((Label)App.Member(monitor, "labelGUID")).Text));
                // The script sets the left-antenna byte to 0x30, which is 48, and the monitor
                // shows it as -48 dBm.
                app.WaitFor(() => Segment(monitor, "sevenSegmentIntegerRSSILeft") == -48, "the monitor to show the polled RSSI");

                // Clears the command log, so only commands from the click below are checked.
                App.ClearLog();
                Do(app, monitor, "buttonTXchan1UP");
                Assert.True(UnitPlay.Sent("04 01 05 03 01"));
            }
            finally
            {
                Close(app, monitor);
            }
            // A closed monitor must also leave the form's window_list.
            Assert.DoesNotContain(monitor, app.Field<System.Collections.Generic.List<RelayMonitorForm>>("window_list"));
        }

        /// <summary>
        /// Each case gives the steps for Do, the command expected and any steps that put the
        /// control back, such as volume or delay 0, for later tests. Values are coded into the
        /// command: a delay of 20 goes out as 0A (10), and a PA gain of -6 as FA, its
        /// two's-complement byte.
        /// </summary>
        [Theory]
        [InlineData("sliderAudioVolume=6", "04 01 04 01 06", "sliderAudioVolume=0")]
        [InlineData("sliderAudioDelay=20", "04 01 04 02 0A", "sliderAudioDelay=0")]
        [InlineData("buttonAudioOutLeft", "04 01 04 04 02", "buttonAudioOutLeftAndRight")]
        [InlineData("buttonTXchan2DN", "04 01 05 04 02", "")]
        [InlineData("buttonPApowerUP", "04 01 05 01", "")]
        [InlineData("buttonTXEnable", "04 01 05 06 00", "")]
        [InlineData("buttonChSelModeManual", "04 01 05 08 00", "")]
        [InlineData("buttonRescan", "04 01 05 05", "")]
        [InlineData("buttonALO", "04 01 03 01", "")]
        [InlineData("buttonALO_RescanReq", "04 01 03 03", "")]
        [InlineData("buttonBassBoost", "04 01 04 0B 01", "")]
        [InlineData("buttonIAMPEnable", "04 01 04 0A 00", "")]
        [InlineData("textBoxPAGain=-6;buttonPAGainSet", "04 01 04 0D FA", "")]
        [InlineData("buttonRPT", "04 01 06 02 00", "")]
        [InlineData("buttonCW", "04 01 05 FF", "")]
        [InlineData("buttonTXPRB", "04 01 FE 14 03 02", "")]
        [InlineData("textBoxBatteryCount=2;buttonBatteryCount", "04 01 06 07 02", "")]
        [InlineData("textBoxChargeCurrent=2.0;buttonChargeCurrent", "04 01 06 06 13", "")]
        [InlineData("~ledChgStSuspended", "04 01 06 08 01", "")]
        [InlineData("checkBoxLogTelemetry", "04 01 06 05", "")]
        [InlineData("checkBoxTempLog", "04 01 06 0D", "")]
        public void AControlSendsItsCommandToTheNode(string actions, string command, string undo)
        {
            RelayMonitorForm monitor = Open(app, Steady());
            try
            {
                App.ClearLog();
                Do(app, monitor, actions);
                // On failure, the message lists every 04 command that was sent, for comparison.
                Assert.True(UnitPlay.Sent(command), command + " was not sent; sent: " + string.Join(" | ", App.Commands().Where(c => c.StartsWith("04"))));
            }
            finally
            {
                // Undo runs before the window closes, because it drives the same controls.
                if (undo != "")
                    Do(app, monitor, undo);
                Close(app, monitor);
            }
        }

        /// <summary>
        /// An empty count or a current with a unit letter must not send any command with that
        /// prefix.
        /// </summary>
        [Theory]
        [InlineData("textBoxBatteryCount=;buttonBatteryCount", "04 01 06 07")]
        [InlineData("textBoxChargeCurrent=2A;buttonChargeCurrent", "04 01 06 06")]
        public void ABadBoxSendsNothing(string actions, string command)
        {
            RelayMonitorForm monitor = Open(app, Steady());
            try
            {
                App.ClearLog();
                Do(app, monitor, actions);
                Assert.DoesNotContain(App.Commands(), c => c.StartsWith(command));
            }
            finally
            {
                Close(app, monitor);
            }
        }

        [Fact]
        public void AnActiveAlarmKeepsTheAlarmLedLitPollAfterPoll()
        {
            RelayMonitorForm monitor = Open(app, Steady());
            var led = (Iocomp.Instrumentation.Standard.Led)App.Member(monitor, "ledAlarm");
            try
            {
                // Sets the alarm on the app's node table from the UI thread, as poll decoding
                // would.
                app.Ui(() => FrmMain.net_db[1].AlarmLED = true);
                app.WaitFor(() => led.Value.AsBoolean, "the alarm LED to light");
                // Counts node-1 polls so far; the wait below checks the LED on every pass until
                // more than three further polls have arrived.
                int polls = App.Commands().Count(c => c.StartsWith("01 01 05"));
                app.WaitFor(() =>
                {
                    Assert.True(led.Value.AsBoolean, "the alarm LED went out while the alarm is active");
                    return App.Commands().Count(c => c.StartsWith("01 01 05")) > polls + 3;
                }, "a few polls");
            }
            finally
            {
                // Clears the alarm so later tests start with the LED off.
                app.Ui(() => FrmMain.net_db[1].AlarmLED = false);
                Close(app, monitor);
            }
        }

        [Fact]
        public void TheAloThresholdKeepsItsTenths()
        {
            RelayMonitorForm monitor = Open(app, Steady());
            try
            {
                // The ones digit goes in the high nibble and the tenths in the low one: 1.3 gives
                // 0x13.
                Assert.Equal((byte)0x13, app.Ui(() => (byte)App.Invoke(monitor, "Float2BCD", 1.3F)));
            }
            finally
            {
                Close(app, monitor);
            }
        }

        [Fact]
        public void MuteSendsTheOppositeOfWhatTheNodeReports()
        {
            RelayMonitorForm monitor = Open(app, Steady());
            try
            {
                App.ClearLog();
                Do(app, monitor, "buttonAudioMute");
                // The steady script reports the node unmuted, so the first press asks for mute
                // (01).
                Assert.True(UnitPlay.Sent("04 01 04 06 01"));

                // Byte 17 of node 1's type 02 reply is set to 94.
                App.SetReplies(NodeReply(Steady(), "02", "01", 17, "94"));    // node 1 reports muted
                app.WaitFor(() => ((Iocomp.Instrumentation.Standard.Led)App.Member(monitor, "ledAudioMute")).Value.AsBoolean, "the monitor to show the node muted");
                App.ClearLog();
                Do(app, monitor, "buttonAudioMute");
                // With the node now muted, the same button sends 00.
                Assert.True(UnitPlay.Sent("04 01 04 06 00"));
            }
            finally
            {
                Close(app, monitor);
            }
        }

        [Theory]
        [InlineData("01", "ledLeftAntDDS", "04 01 05 0A 02")]
        [InlineData("00", "ledLeftAntNone", null)]       // no antenna on either side
        [InlineData("02", "ledLeftAntDDS", null)]        // down-stream antennas on both sides
        public void AnAntennaChangeIsCheckedAgainstTheOtherPort(string right, string led, string command)
        {
            // Poll 3 replies (type 08) carry the node's right antenna type in byte 10.
            RelayMonitorForm monitor = Open(app, NodeReply(Steady(), "08", "01", 10, right));
            try
            {
                // Picks the right-antenna LED that matches the scripted byte: 00 none, 01 omni,
                // any other value DDS.
                app.WaitFor(() => ((Iocomp.Instrumentation.Standard.Led)App.Member(monitor, right == "00" ? "ledRightAntNone" : right == "01" ? "ledRightAntOmni" : "ledRightAntDDS")).Value.AsBoolean,
                            "the monitor to show the right antenna");
                App.ClearLog();
                // Clicks the left-antenna LED named by the case. Only a left DDS with an omni on
                // the right is sent; no antenna on both sides, or DDS on both sides, is refused.
                Do(app, monitor, led);
                if (command != null)
                    Assert.True(UnitPlay.Sent(command));
                else
                    Assert.DoesNotContain(App.Commands(), c => c.StartsWith("04 01 05 0A"));
            }
            finally
            {
                Close(app, monitor);
            }
        }

        [Theory]
        [InlineData("Send", "04 01 05 FD 14")]
        [InlineData("Cancel", null)]
        public void TheFemGainDialogSendsTheChosenGain(string button, string command)
        {
            RelayMonitorForm monitor = Open(app, Steady());
            try
            {
                App.ClearLog();
                // Opens the FEM gain dialog from the monitor's button; Dialogs.Find then looks it
                // up among the open forms.
                Dialogs.Open(app, (Control)App.Member(monitor, "buttonFEMGain"));
                Form dialog = Dialogs.Find(app, f => f is FEMGain);
                app.Ui(() =>
                {
                    // The dialog's only combo box is set to 20, which is sent as 14 hex.
                    dialog.Controls.OfType<ComboBox>().Single().SelectedItem = "20";
                    dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
                });
                app.WaitFor(() => !Application.OpenForms.Cast<Form>().Contains(dialog), "the FEM gain dialog to close");
                if (command != null)
                    app.WaitFor(() => UnitPlay.Sent(command), command);
                else
                {
                    // After Cancel, waits for more than two further 05 FC polls, giving a late
                    // send time to show up, before checking that none went out.
                    int polls = App.Commands().Count(c => c.StartsWith("05 FC"));
                    app.WaitFor(() => App.Commands().Count(c => c.StartsWith("05 FC")) > polls + 2, "a few more polls");
                    Assert.DoesNotContain(App.Commands(), c => c.StartsWith("04 01 05 FD"));
                }
            }
            finally
            {
                Close(app, monitor);
            }
        }

        [Fact]
        public void RegisterStoresTheNodesDescription()
        {
            // The node configuration is snapshotted before registering and restored in finally.
            string before = SystemSetupTests.SnapshotNodeConfig();
            RelayMonitorForm monitor = Open(app, Steady());
            try
            {
                app.Ui(() => ((TextBox)App.Member(monitor, "textBoxNodeDescription")).Text = "Stage left");
                Do(app, monitor, "buttonRegisterNode");
                Assert.Contains(FrmMain.myNodeConfig, r => r.GUID == "2000-0000-0000-0001" && r.description == "Stage left");
                // Registering updates the in-memory node list and also writes the node config
                // file.
                Assert.Contains("<description>Stage left</description>", File.ReadAllText(STSconfig.DefaultNodeConfigFileName));
            }
            finally
            {
                Close(app, monitor);
                SystemSetupTests.RestoreNodeConfig(app, before);
            }
        }

        [Fact]
        public void SleepPutsTheNodeToSleepAndADoubleClickWakesIt()
        {
            // Node 1 reports itself idle and not transmitting, as a sleeping node does.
            string idle = NodeReply(NodeReply(Steady(), "02", "01", 14, "01"), "02", "01", 5, "2F");
            RelayMonitorForm monitor = Open(app, Steady());
            try
            {
                App.ClearLog();
                Do(app, monitor, "buttonSleep");
                Assert.True(UnitPlay.Sent("04 01 06 0A 00"));
                // Sleep also closes the monitor, taking it out of window_list.
                Assert.DoesNotContain(monitor, app.Field<System.Collections.Generic.List<RelayMonitorForm>>("window_list"));

                App.SetReplies(idle);
                // Waits through more than ten polls, so the app has taken in the idle replies
                // before the node is double-clicked again.
                app.WaitFor(() => App.Commands().Count(c => c.StartsWith("01 01 05")) > 10, "a few polls");
                App.ClearLog();
                // Reopening by double-click is what sends the wake command; monitor now refers to
                // the new window, which finally closes.
                monitor = Open(app, idle);
                Assert.True(UnitPlay.Sent("04 01 06 0A 01"));
            }
            finally
            {
                Close(app, monitor);
            }
        }

        /// <summary>
        /// The sample script without the connection requests: both nodes are in, and commands that
        /// write 00 into command byte 4 must not make node 2 ask to join again.
        /// </summary>
        internal static string Steady()
        {
            // Multiline mode lets ^ and $ match each line, so every line starting 01 01 05 04, 01
            // 01 05 01 00 or 01 01 05 02 00 is blanked; a line is removed only when whitespace
            // follows the matched bytes.
            return Regex.Replace(File.ReadAllText(App.Sample), @"^01 01 05 (04|01 00|02 00)\s.*$", "", RegexOptions.Multiline);
        }

        /// <summary>Sets byte index of every UCC packet of this type (reply byte 3) from this node (byte 4).</summary>
        internal static string NodeReply(string script, string type, string node, int index, string value)
        {
            // Group 1 is the hex prefix up to its colon, and group 2 is the reply bytes after it.
            return Regex.Replace(script, @"^([0-9A-F ]+:)(.*)$", m =>
            {
                var bytes = m.Groups[2].Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                // Byte 3 is the reply type and byte 4 the node; shorter lines and lines for other
                // types or nodes come back unchanged.
                if (bytes.Count < 5 || bytes[3] != type || bytes[4] != node)
                    return m.Value;
                // A short reply is padded with 00, so an index of 10 on an 8-byte reply gives 11
                // bytes before the set.
                while (bytes.Count <= index)
                    bytes.Add("00");
                bytes[index] = value;
                // Rebuilt with a single space after the colon, whatever spacing the line had
                // before.
                return m.Groups[1].Value + " " + string.Join(" ", bytes);
            }, RegexOptions.Multiline);
        }

        /// <summary>
        /// Plays the script, waits for both nodes, double-clicks node 1 on the map and returns the
        /// monitor window that opens, once it shows the node's polled readings. Below the map, node 1
        /// is first moved under the visible area, and the map is scrolled down to it (and back
        /// after the click, with the node where it was).
        /// </summary>
        internal static RelayMonitorForm Open(App app, string script, bool belowTheMap = false)
        {
            // Both nodes must have joined before the new script is loaded and node 1 is looked for
            // on the map.
            SystemSetupTests.WaitForBothNodes(app);
            App.SetReplies(script);
            Northwoods.Go.GoView view = app.Field<Northwoods.Go.GoView>("myView");
            app.Ui(() =>
            {
                // Exactly one map node must carry number 1; Single throws otherwise.
                ARLIconicNode node = view.Document.OfType<ARLIconicNode>().Single(n => n.node_number == 1);
                System.Drawing.PointF before = node.Location;
                if (belowTheMap)
                {
                    // Moved down by one view height, which puts it below the visible area.
                    node.Location = new System.Drawing.PointF(before.X, before.Y + view.ClientSize.Height);
                    Assert.True(node.Center.Y > view.ClientSize.Height && view.VerticalScroll.Visible, "no scroll bar for a node below the map");
                    // Scrolls so that the node's centre sits mid-view; AutoScrollPosition reads
                    // back negative once the view is scrolled.
                    view.AutoScrollPosition = new System.Drawing.Point(0, (int)node.Center.Y - view.ClientSize.Height / 2);
                    Assert.True(view.AutoScrollPosition.Y < 0, "the map did not scroll");
                }
                System.Drawing.PointF center = node.Center;
                // Adds the negative scroll offset to turn map coordinates into view coordinates: a
                // centre Y of 700 with the view scrolled by 400 is clicked at Y 300.
                App.Invoke(view, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, (int)center.X + view.AutoScrollPosition.X, (int)center.Y + view.AutoScrollPosition.Y, 0));
                if (belowTheMap)
                {
                    // Puts the node back and resets the scroll, so later tests find the map as it
                    // was.
                    node.Location = before;
                    view.AutoScrollPosition = System.Drawing.Point.Empty;
                }
            });
            // The monitor for node 1 is the one open RelayMonitorForm whose window_number is 1.
            RelayMonitorForm monitor = app.Ui(() => Application.OpenForms.OfType<RelayMonitorForm>().Single(f => f.window_number == 1));
            // Returns only once TX channel 1 reads 3, the value the scripts give, so the readings
            // have been polled.
            app.WaitFor(() => Segment(monitor, "sevenSegmentIntegerTXchannel1") == 3, "the monitor to show the node's readings");
            return monitor;
        }

        /// <summary>Closes the monitor (when still open) and puts the sample script back.</summary>
        internal static void Close(App app, RelayMonitorForm monitor)
        {
            app.Ui(() =>
            {
                // Skips closing a window that is already disposed, such as one that Sleep has
                // closed.
                if (!monitor.IsDisposed)
                    monitor.Close();
            });
            // Reloads the unedited sample script for whichever test runs next.
            App.SetReplies(File.ReadAllText(App.Sample));
        }

        private static int Segment(RelayMonitorForm monitor, string name)
        {
            return ((Iocomp.Instrumentation.Standard.SevenSegmentInteger)App.Member(monitor, name)).Value.AsInteger;
        }

        /// <summary>
        /// Runs the monitor's controls as a user does: "name" clicks, "~name" mouse-clicks,
        /// "name=value" types into a text box or drags a slider there, ";" separates steps.
        /// </summary>
        internal static void Do(App app, RelayMonitorForm monitor, string actions)
        {
            // Each step is split at '=' into a control name and an optional value; a leading ~ is
            // stripped from the name when the control is looked up.
            foreach (string action in actions.Split(';'))
            {
                string[] parts = action.Split('=');
                app.Ui(() =>
                {
                    Control control = (Control)App.Member(monitor, parts[0].TrimStart('~'));
                    // For a slider the value is set and then a mouse-up is raised, as at the end
                    // of a drag.
                    if (control is Iocomp.Instrumentation.Standard.Slider slider)
                    {
                        // A slider step must carry "=value"; parts[1] is read here.
                        slider.Value.AsDouble = double.Parse(parts[1]);
                        App.Invoke(slider, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    }
                    else if (parts.Length == 2)
                        control.Text = parts[1];
                    else if (action.StartsWith("~"))
                        App.Invoke(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                    else
                        App.Invoke(control, "OnClick", EventArgs.Empty);
                });
            }
        }
    }
}
