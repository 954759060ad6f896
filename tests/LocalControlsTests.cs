using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Iocomp.Instrumentation.Standard;
using Xunit;

namespace BriveNia.Tests
{
    /// <summary>
    /// J4 the local unit's controls on the Master Mode, Relay Mode and System Setup tabs.
    /// </summary>
    [Collection("app")]
    public class LocalControlsTests
    {
        private readonly App app;

        public LocalControlsTests(App app)
        {
            this.app = app;
        }

        // The operating mode each tab sets (poll 1 byte 2 low bits must echo it), the control that
        // switches that tab to manual and back to automatic channel select, and the mode's name.
        private static readonly Dictionary<int, string[]> Tabs = new Dictionary<int, string[]>
        {
            { 0, new[] { "71", "radioButtonManualChanSel", "radioButtonAutoChanSel", "MASTER" } },
            { 1, new[] { "73", "buttonChSelModeManual", "buttonChSelModeAuto", "RELAY" } },
            { 3, new[] { "75", null, null, "SETUP" } },
        };

        [Theory]
        // Master Mode tab (the UCC buttons are there but hidden)
        [InlineData(0, "radioButtonAutoChanSel", null, "02 02 0B 01")]
        [InlineData(0, "buttonTxCh2UpMaster", null, "02 02 01 02 01")]
        [InlineData(0, "buttonTxCh2DnMaster", null, "02 02 01 02 00")]
        [InlineData(0, "buttonUCCChanUP", null, "02 02 02 01")]
        [InlineData(0, "buttonUCCChanDN", null, "02 02 02 00")]
        [InlineData(0, "buttonPAPowUpMaster", null, "02 02 03 15")]
        [InlineData(0, "buttonPAPowDnMaster", null, "02 02 03 13")]
        [InlineData(0, "buttonTXDiversity", null, "02 01 0D 00")]
        [InlineData(0, "sliderMasterAudioGainLeft", "30", "02 03 01 1E")]
        [InlineData(0, "switchLedMasterAudioMute", null, "02 03 05 01")]
        // Relay Mode tab (relay mode: a TX channel 1 step does not reset the network)
        [InlineData(1, "buttonChSelModeAuto", null, "02 02 0B 01")]
        [InlineData(1, "buttonTXchan1UP", null, "02 02 0A 00|02 02 01 01 01|02 02 0A 01")]
        [InlineData(1, "buttonTXchan1DN", null, "02 02 0A 00|02 02 01 01 00|02 02 0A 01")]
        [InlineData(1, "buttonTXchan2UP", null, "02 02 01 02 01")]
        [InlineData(1, "buttonTXchan2DN", null, "02 02 01 02 00")]
        [InlineData(1, "buttonPApowerUP", null, "02 02 03 15")]
        [InlineData(1, "buttonPApowerDN", null, "02 02 03 13")]
        [InlineData(1, "buttonTXEnable", null, "02 02 0A 00")]
        [InlineData(1, "buttonTXDiversityRelay", null, "02 01 0D 00")]
        [InlineData(1, "buttonRescan", null, "02 02 0C")]
        [InlineData(1, "buttonLeftAndRightRelay", null, "02 03 07 01")]
        [InlineData(1, "buttonLeftOnlyRelay", null, "02 03 07 02")]
        [InlineData(1, "buttonRightOnlyRelay", null, "02 03 07 03")]
        [InlineData(1, "sliderAudioVolume", "-6", "02 03 02 FA")]
        [InlineData(1, "sliderAudioDelay", "40", "02 03 03 14")]
        [InlineData(1, "buttonRXchanUP", null, "02 02 02 01")]
        [InlineData(1, "buttonRXchanDN", null, "02 02 02 00")]
        [InlineData(1, "buttonModCW", null, "02 02 04")]
        [InlineData(1, "buttonModPackets", null, "02 02 05")]
        // poll 1 byte 16 bit 2 set: ALO is on, so the button turns it off
        [InlineData(1, "buttonALO", null, "02 01 0A 00")]
        // poll 1 byte 2 bit 3 clear: mono, so the switch asks for 1
        [InlineData(1, "switchLedStereoMono", null, "02 03 08 01")]
        // System Setup tab: antenna configuration (set, then read back) and detect threshold
        [InlineData(3, "ledLeftAntDDS", null, "02 02 09 00 02|01 02 0A 00")]
        [InlineData(3, "ledRightAntNone", null, "02 02 09 01 00|01 02 0A 01")]
        [InlineData(3, "textBoxLocalAudioDetThresh", "250", "02 03 0D 19")]
        public void EachControlSendsItsCommand(int tab, string control, string value, string expected)
        {
            string[] t = Tabs[tab];
            Led manual = app.Find<Led>("ledChSelManual");
            Led auto = app.Find<Led>("ledChSelAuto");
            // The unit answers in manual channel select (poll 1 byte 16 bit 1 clear).
            App.SetReplies(UnitPlay.Script(UnitPlay.With(UnitPlay.MasterPoll, 2, t[0], 16, "35")));
            Action restore = null;
            try
            {
                UnitPlay.EnterTab(app, tab, t[3]);
                if (t[1] != null)
                    app.Click(t[1]);
                app.WaitFor(() => manual.Value && !auto.Value, "manual channel select to show");

                App.ClearLog();
                restore = Drive(control, value);
                Assert.True(UnitPlay.Sent(expected), control + " sent " + string.Join(", ", App.Commands()));
            }
            finally
            {
                restore?.Invoke();
                if (t[2] != null)
                    app.Click(t[2]);
                UnitPlay.BackToMaster(app);
                app.WaitFor(() => auto.Value, "automatic channel select to show again");
            }
        }

        [Theory]
        [InlineData("buttonTxCh1UpMaster")]
        [InlineData("buttonUCCChanUP")]
        public void ChannelButtonsDoNothingInAutomaticChannelSelect(string control)
        {
            RadioButton auto = app.Find<RadioButton>("radioButtonAutoChanSel");
            app.WaitFor(() => auto.Checked, "the sample unit's automatic channel select to show");
            App.ClearLog();
            app.Click(control);
            Assert.DoesNotContain(App.Commands(), c => c.StartsWith("02 02"));
        }

        [Theory]
        // poll 1 byte 15: bits 0-1 left antenna type, bits 2-3 right (0 none, 1 omni)
        [InlineData("11", "ledRightAntNone", "ledLeftAntNone")]
        [InlineData("14", "ledLeftAntNone", "ledRightAntNone")]
        public void TheLastAntennaIsNotRemoved(string antennas, string noneShown, string clicked)
        {
            Led none = app.Find<Led>(noneShown);
            App.SetReplies(UnitPlay.Script(UnitPlay.With(UnitPlay.MasterPoll, 2, "75", 15, antennas)));
            try
            {
                UnitPlay.EnterTab(app, 3, "SETUP");
                app.WaitFor(() => none.Value, "one antenna to show as none");
                App.ClearLog();
                app.Click(clicked);
                Assert.DoesNotContain(App.Commands(), c => c.StartsWith("02 02 09"));
            }
            finally
            {
                UnitPlay.BackToMaster(app);
            }
        }

        [Fact]
        public void AChannelOneStepInMasterModeResetsTheNetwork()
        {
            UnitPlay.WaitForNodes(app);
            Led manual = app.Find<Led>("ledChSelManual");
            App.SetReplies(UnitPlay.Script(UnitPlay.With(UnitPlay.MasterPoll, 16, "35")));
            try
            {
                app.Click("radioButtonManualChanSel");
                app.WaitFor(() => manual.Value, "manual channel select to show");
                App.ClearLog();
                app.Click("buttonTxCh1UpMaster");
                // TX off, channel 1 up, TX on, then every node is told to disconnect
                Assert.True(UnitPlay.Sent("02 02 0A 00|02 02 01 01 01|02 02 0A 01|05 04 00 0B|02 01 03"),
                            string.Join(", ", App.Commands()));
                Assert.Equal(0, app.Ui(() => UnitPlay.NetId(app, 1) + UnitPlay.NetId(app, 2)));
            }
            finally
            {
                app.Click("radioButtonAutoChanSel");
                App.SetReplies(File.ReadAllText(App.Sample));
                // the nodes join again only when master mode is entered afresh
                UnitPlay.SelectTab(app, 1);
                UnitPlay.BackToMaster(app);
            }
        }

        [Fact]
        public void LeftChannelClippingLightsTheClipLamps()
        {
            Led master = app.Find<Led>("ledMasterAudioClip");
            Led relay = app.Find<Led>("ledRelayAudioClip");
            // poll 1 byte 9 the left audio peak at the clip level, byte 19 the right one well below
            App.SetReplies(UnitPlay.Script(UnitPlay.With(UnitPlay.MasterPoll, 9, "79")));
            try
            {
                app.WaitFor(() => master.Value.AsBoolean && relay.Value.AsBoolean, "the clip lamps");
            }
            finally
            {
                App.SetReplies(File.ReadAllText(App.Sample));
            }
        }

        [Fact]
        public void Float2BCDKeepsTheTenths()
        {
            Assert.Equal((byte)0x13, app.Call("Float2BCD", 1.3f));
        }

        [Fact]
        public void EnteringMasterModeTakesTheGainFromSystemDetailsByte17()
        {
            // firmware 4.5: byte 17 is the gain (14 = 20 dB), byte 18 is not part of it
            App.SetReplies(string.Join("\n", File.ReadAllLines(App.Sample).Select(l => l.StartsWith("01 01 01 ")
                ? "01 01 01 : 00 00 10 00 00 00 00 00 00 01 04 05 01 02 0B 00 00 14 03" : l)) + "\n");
            try
            {
                UnitPlay.SelectTab(app, 1);
                // entered when the local poll is due to end with the poll list read (every fifth)
                TabControl tabs = app.Find<TabControl>("MainTabs");
                app.Ui(() =>
                {
                    app.SetField("LocalNodePollCounter", 5);
                    tabs.SelectedIndex = 0;
                });
                Assert.Equal(20, app.Ui(() => Convert.ToInt32(App.Member(app.Field<Array>("net_db").GetValue(0), "audio_output_gain"))));
            }
            finally
            {
                UnitPlay.BackToMaster(app);
            }
        }

        /// <summary>Works a control as the user does; returns what puts its value back.</summary>
        private Action Drive(string name, string value)
        {
            Control control = app.Find<Control>(name);
            return app.Ui(() =>
            {
                Action restore = () => { };
                if (control is Slider slider)
                {
                    double old = slider.Value.AsDouble;
                    slider.Value.AsDouble = double.Parse(value);
                    App.Invoke(slider, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    restore = () => app.Ui(() => { slider.Value.AsDouble = old; });
                }
                else if (control is TextBox box)
                {
                    string old = box.Text;
                    box.Text = value;
                    App.Invoke(box, "OnValidated", EventArgs.Empty);
                    restore = () => app.Ui(() => { box.Text = old; });
                }
                else if (control is SwitchLed led)
                {
                    bool old = led.Value.AsBoolean;
                    MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                    App.Invoke(led, "OnMouseDown", click);
                    App.Invoke(led, "OnMouseClick", click);
                    App.Invoke(led, "OnMouseUp", click);
                    restore = () => app.Ui(() =>
                    {
                        led.Value.EventsEnabled = false;
                        led.Value.AsBoolean = old;
                        led.Value.EventsEnabled = true;
                    });
                }
                else
                    App.Invoke(control, "OnClick", EventArgs.Empty);
                return restore;
            });
        }
    }

    /// <summary>
    /// Reply scripts made from the sample, and the tab switches the J4-J6 tests share.
    /// </summary>
    internal static class UnitPlay
    {
        // The sample's first local poll 1 reply: master mode, automatic channel select.
        public const string MasterPoll = "00 00 71 C2 BF 14 27 12 00 3C 00 01 00 FF 00 15 37 1C 00 3A";

        /// <summary>The sample with its local poll 1 replies replaced by the given one, plus lines.</summary>
        public static string Script(string poll1, params string[] lines)
        {
            IEnumerable<string> sample = File.ReadAllLines(App.Sample).Where(l => !l.StartsWith("01 01 04 01"));
            return string.Join("\n", sample.Concat(new[] { "01 01 04 01 : " + poll1 }).Concat(lines)) + "\n";
        }

        /// <summary>A reply with some bytes changed: index, hex value, index, hex value ...</summary>
        public static string With(string reply, params object[] changes)
        {
            string[] bytes = reply.Split(' ');
            for (int i = 0; i < changes.Length; i += 2)
                bytes[(int)changes[i]] = (string)changes[i + 1];
            return string.Join(" ", bytes);
        }

        /// <summary>True when commands starting with these (|-separated) were sent in this order.</summary>
        public static bool Sent(string expected)
        {
            List<string> commands = App.Commands().Select(c => c + string.Concat(Enumerable.Repeat(" 00", 16))).ToList();
            int at = 0;
            foreach (string prefix in expected.Split('|'))
            {
                at = commands.FindIndex(at, c => c.StartsWith(prefix + " "));
                if (at < 0)
                    return false;
                at++;
            }
            return true;
        }

        /// <summary>Selects a main tab as a click on it does.</summary>
        public static void SelectTab(App app, int tab)
        {
            TabControl tabs = app.Find<TabControl>("MainTabs");
            app.Ui(() => { tabs.SelectedIndex = tab; });
        }

        /// <summary>
        /// Selects a tab as a click does, then waits for the unit's next poll: until then the
        /// displays may show what entering the mode left in the input buffer.
        /// </summary>
        public static void EnterTab(App app, int tab, string mode)
        {
            SelectTab(app, tab);
            app.WaitFor(() => Mode(app) == mode, mode + " mode");
            App.ClearLog();
            app.WaitFor(() => App.Commands().Any(c => c.StartsWith("01 01 04 01")), "a poll in " + mode + " mode");
        }

        public static string Mode(App app)
        {
            return app.Field<object>("current_op_mode").ToString();
        }

        public static int NetId(App app, int node)
        {
            return Convert.ToInt32(App.Member(app.Field<Array>("net_db").GetValue(node), "net_id"));
        }

        public static void WaitForNodes(App app)
        {
            app.WaitFor(() => NetId(app, 1) == 1 && NetId(app, 2) == 2, "both nodes to be in the network", 60);
        }

        /// <summary>
        /// Puts the sample back, selects the Master Mode tab (master mode starts afresh when another
        /// tab was selected) and waits until the unit is the master again with both nodes joined.
        /// </summary>
        public static void BackToMaster(App app)
        {
            App.SetReplies(File.ReadAllText(App.Sample));
            SelectTab(app, 0);
            app.WaitFor(() => app.Field<bool>("myDeviceDetected") && Mode(app) == "MASTER", "master mode");
            WaitForNodes(app);
        }
    }
}
