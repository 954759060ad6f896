/*
 * Tests for the zone scheduler, run against the live main window and a scripted unit. Scheduler
 * state lives in static FrmMain data: the DTPArray picker grid, the myNodeConfig and net_db
 * tables, and the ZoneN flags. Each test is wrapped in Keep, which snapshots that state and the
 * schedule file, and its Restore puts them back on Dispose. Script and Rejoin rewrite the unit's
 * reply script so that node 1 joins again with chosen zones and then answers its polls with a
 * chosen final byte. SwitchClick, CellMenu and AnswerYes feed the controls input the way a user
 * would.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BriveNia.Tests
{
    /// <summary>
    /// J10 the zone scheduler: its weekly grid, the switches and zone LEDs, and the zones muting
    /// and unmuting the nodes that belong to them.
    /// </summary>
    [Collection("app")]
    public class ZoneSchedulerTests
    {
        /// <summary>
        /// These are scripted replies for the unit. Node1Poll ends with a space so that a final
        /// mute byte can be appended, as in Node1Poll + "14".
        /// </summary>
        private const string Node1Request = "00 00 03 01  20 00 00 00 00 00 00 01  FF 0B 04 05 1A 00";
        private const string Node1Poll = "00 00 02 02 01 3F 3E 41 00 38 27 00 3C 00 41 00 FF ";
        private const string Node2Poll = "00 00 01 02 02 3F 44 46 00 49 27 00 36 00 41 00 FF 14";

        /// <summary>
        /// The order here must match the scheduler, zone-mute and manual-mute order of the expected
        /// values in OneModeSwitchIsOnAtATime.
        /// </summary>
        private static readonly string[] Switches = { "switchLedSchedulerEnable", "switchLedZoneMuteEnabled", "switchLedManualMuteEnabled" };

        private readonly App app;

        public ZoneSchedulerTests(App app)
        {
            this.app = app;
        }

        /// <summary>Monday owns picker rows 0 (start) and 1 (stop), Sunday rows 12 and 13.</summary>
        internal static int TodayRow
        {
            // DayOfWeek counts from Sunday = 0, so adding 6 modulo 7 makes Monday 0. Wednesday (3)
            // gives (9 % 7) * 2 = row 4, and Sunday (0) gives 6 * 2 = row 12.
            get { return ((int)DateTime.Now.DayOfWeek + 6) % 7 * 2; }
        }

        [Fact]
        public void TheScheduleUnmutesANodeInItsZoneAndMutesItWhenTheCellIsDisabled()
        {
            app.WaitFor(() => app.Field<int>("NumberOfConnectedNodes") == 2, "both nodes to join", 60);
            // This finds node 1's configuration row, or failing that the first empty row. If
            // neither exists, FindIndex returns -1 and the next line throws.
            int row = Array.FindIndex(FrmMain.myNodeConfig, r => r.GUID == "" || r.GUID == "2000-0000-0000-0001");
            STSconfig.NodeConfigRecord saved = FrmMain.myNodeConfig[row];
            var start = app.Find<DateTimePicker>("dateTimePickerDefaultStart");
            var stop = app.Find<DateTimePicker>("dateTimePickerDefaultStop");
            DateTime[] defaults = app.Ui(() => new[] { start.Value, stop.Value });
            string holdoff = app.Ui(() => app.Find<TextBox>("textBoxConnectRequestHoldoff").Text);
            // The try/finally sits inside the using block, so the node and picker state is put
            // back before Keep restores the grid and switches.
            using (Keep(app))
            {
                try
                {
                    // Node 1 is put in zone 1 in the node configuration; a node takes its zones when it joins.
                    SetHoldoff("5000");
                    FrmMain.myNodeConfig[row] = new STSconfig.NodeConfigRecord { GUID = "2000-0000-0000-0001", zone1 = true };
                    // Node 1 rejoins with zone 1 set and from then on answers its polls ending in
                    // "94".
                    Rejoin(true, "94");

                    app.Ui(() => { start.Value = DateTime.Today; stop.Value = DateTime.Today.AddHours(23).AddMinutes(59); });
                    AnswerYes("buttonResetClocks");
                    // Reset copies the default start and stop into the grid. This waits until
                    // today's start cell is enabled and its stop cell reads 23:59.
                    app.WaitFor(() => FrmMain.DTPArray[TodayRow, 0].myEnable && FrmMain.DTPArray[TodayRow + 1, 0].Value.TimeOfDay == new TimeSpan(23, 59, 0),
                                "the clocks to be reset");
                    SwitchClick(app, "switchLedSchedulerEnable");

                    // Zone 1 is on now: node 1, which reports itself muted, is sent unmute (04 01 04 06 00).
                    app.Ui(App.ClearLog);
                    app.WaitFor(() => App.Commands().Contains("04 01 04 06"), "node 1 to be unmuted");
                    Assert.True(app.Ui(() => app.Find<Iocomp.Instrumentation.Standard.Led>("ledZone1").Value.AsBoolean));

                    // Disabling today's start cell turns zone 1 off: node 1, now unmuted, is sent mute.
                    app.Ui(() => App.SetReplies(Script(Node1Poll + "14")));
                    CellMenu(TodayRow, 0, "disableToolStripMenuItem");
                    app.Ui(App.ClearLog);
                    app.WaitFor(() => App.Commands().Contains("04 01 04 06 01"), "node 1 to be muted");
                    Assert.False(app.Ui(() => app.Find<Iocomp.Instrumentation.Standard.Led>("ledZone1").Value.AsBoolean));
                    // The command with 02 in place of node 1's 01 must not be sent.
                    Assert.DoesNotContain("04 02 04 06 01", App.Commands());
                }
                finally
                {
                    // The finally block undoes the steps in reverse: pickers, node record, rejoin
                    // without zone 1, sample replies, hold-off.
                    app.Ui(() => { start.Value = defaults[0]; stop.Value = defaults[1]; });
                    FrmMain.myNodeConfig[row] = saved;
                    Rejoin(false, "14");
                    app.Ui(() => App.SetReplies(File.ReadAllText(App.Sample)));
                    SetHoldoff(holdoff);
                }
            }
        }

        [Theory]
        [InlineData(0, "00:00:00", "23:59:59", true, true, true)]      // today, inside the window
        [InlineData(0, "23:59:58", "23:59:59", true, true, false)]     // before the start
        [InlineData(0, "23:59:59", "23:59:58", true, true, false)]     // a window across midnight never turns on
        [InlineData(0, "00:00:00", "23:59:59", false, true, false)]    // start cell disabled
        [InlineData(0, "00:00:00", "23:59:59", true, false, true)]     // only the start cell's flag counts
        [InlineData(2, "00:00:00", "23:59:59", true, true, false)]     // the window is on another day
        public void AZoneIsOnOnlyInsideItsEnabledWindowForToday(int dayShift, string from, string to, bool startEnabled, bool stopEnabled, bool on)
        {
            using (Keep(app))
            {
                // The modulo wraps a shift past the last row back to the top. The start row is
                // even, so row + 1 is its stop row.
                int row = (TodayRow + dayShift) % FrmMain.SchedulerRows;
                app.Ui(() =>
                {
                    // Column 2 is zone 3, so every other row of that column is cleared and
                    // disabled and only the chosen day can turn Zone3AudioON on.
                    for (int r = 0; r < FrmMain.SchedulerRows; r++)
                        SetCell(r, 2, "00:00:00", false);
                    SetCell(row, 2, from, startEnabled);
                    SetCell(row + 1, 2, to, stopEnabled);
                });
                // The tick handler is called directly, so the check runs once, right now, instead
                // of on the timer.
                app.Call("TimerSchedulerTimeCheck_Tick", null, EventArgs.Empty);
                Assert.Equal(on, FrmMain.Zone3AudioON);
            }
        }

        [Fact]
        public void ACellDisabledFromItsMenuIsStruckOutAndTheScheduleIsSaved()
        {
            using (Keep(app))
            {
                app.Ui(() => SetCell(TodayRow, 4, "00:00:00", true));
                CellMenu(TodayRow, 4, "disableToolStripMenuItem");
                // Disabling a cell strikes out its font and writes an empty enable value to the
                // schedule file.
                Assert.Equal("False True", app.Ui(() => FrmMain.DTPArray[TodayRow, 4].myEnable + " " + FrmMain.DTPArray[TodayRow, 4].Font.Strikeout));
                Assert.Equal("", SavedCell(TodayRow, 4));

                CellMenu(TodayRow, 4, "enableToolStripMenuItem");
                // Enabling a cell makes its font bold and writes "Enabled" to the file.
                Assert.Equal("True True", app.Ui(() => FrmMain.DTPArray[TodayRow, 4].myEnable + " " + FrmMain.DTPArray[TodayRow, 4].Font.Bold));
                Assert.Equal("Enabled", SavedCell(TodayRow, 4));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TheSavedScheduleIsReadBackAndABadFileChangesNothing(bool badFile)
        {
            using (Keep(app))
            {
                app.Ui(() =>
                {
                    SetCell(3, 1, "07:45:00", true);
                    SetCell(13, 5, "21:30:00", false);
                    // The saved values go to the file, then the grid is changed, so a good load
                    // must bring the saved values back.
                    FrmMain.STSconfig.SaveSchedulerConfigFile();
                    SetCell(3, 1, "10:00:00", false);
                    SetCell(13, 5, "11:00:00", true);
                });
                if (badFile)
                    File.WriteAllText(STSconfig.SchedulerConfigFileName, "<SchedulerConfigFile><Row><Zone><time>late</time>");
                app.Ui(() => FrmMain.STSconfig.LoadSchedulerConfigFile());

                Assert.Equal(badFile ? "10:00:00 False" : "07:45:00 True", app.Ui(() => Cell(3, 1)));
                Assert.Equal(badFile ? "11:00:00 True" : "21:30:00 False", app.Ui(() => Cell(13, 5)));
            }
        }

        [Theory]
        [InlineData("switchLedSchedulerEnable", true, false, false)]
        [InlineData("switchLedSchedulerEnable,switchLedSchedulerEnable", false, false, true)]
        [InlineData("switchLedZoneMuteEnabled", false, true, false)]
        [InlineData("switchLedZoneMuteEnabled,switchLedZoneMuteEnabled", false, false, true)]
        [InlineData("switchLedSchedulerEnable,switchLedManualMuteEnabled", false, false, true)]
        [InlineData("switchLedManualMuteEnabled,buttonMuteAll", false, false, false)]
        public void OneModeSwitchIsOnAtATime(string clicks, bool scheduler, bool zoneMute, bool manualMute)
        {
            app.WaitFor(() => app.Field<int>("NumberOfConnectedNodes") == 2, "both nodes to join", 60);
            using (Keep(app))
            {
                foreach (string name in clicks.Split(','))
                {
                    // Names starting with switch go through SwitchClick. Others, such as
                    // buttonMuteAll, are plain clicks.
                    if (name.StartsWith("switch"))
                        SwitchClick(app, name);
                    else
                        app.Click(name);
                }
                Assert.Equal(new[] { scheduler, zoneMute, manualMute },
                             new[] { app.Field<bool>("SchedulerEnabled"), app.Field<bool>("ZoneMuteEnabled"), app.Field<bool>("ManualMuteEnabled") });
                // Each switch must show both its value and its text: True with ON, or False with
                // OFF.
                Assert.Equal(new[] { scheduler, zoneMute, manualMute }.Select(on => on ? "True ON" : "False OFF"),
                             app.Ui(() => Switches.Select(n => app.Find<Iocomp.Instrumentation.Standard.SwitchLed>(n))
                                                  .Select(s => s.Value.AsBoolean + " " + s.Text).ToArray()));
                // The scheduler's time-check timer runs only in scheduler mode.
                Assert.Equal(scheduler, app.Field<Timer>("timerSchedulerTimeCheck").Enabled);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AZoneLedTogglesItsZoneOnlyWhileTheSchedulerIsOff(bool schedulerOn)
        {
            using (Keep(app))
            {
                if (schedulerOn)
                    SwitchClick(app, "switchLedSchedulerEnable");
                bool before = app.Ui(() => FrmMain.Zone6AudioON);
                var led = app.Find<Control>("ledZone6");
                app.Ui(() => App.Invoke(led, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
                // With the scheduler off, the click flips Zone6AudioON. With it on, the flag stays
                // and the on-screen message explains why.
                Assert.Equal(schedulerOn ? before : !before, app.Ui(() => FrmMain.Zone6AudioON));
                if (schedulerOn)
                    Assert.Equal("Scheduler is Enabled.", app.Ui(() => App.Member(App.Member(app.Main, "OSD"), "osdText")));
            }
        }

        // ---- helpers ----

        /// <summary>A mouse click on an Iocomp switch: Click runs first, then the switch flips.</summary>
        internal static void SwitchClick(App app, string name)
        {
            Control control = app.Find<Control>(name);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            app.Ui(() =>
            {
                // The order is down, Click, then up, which is the order a real mouse click
                // delivers.
                App.Invoke(control, "OnMouseDown", e);
                App.Invoke(control, "OnClick", EventArgs.Empty);
                App.Invoke(control, "OnMouseUp", e);
            });
        }

        /// <summary>Turns the scheduler, zone mute and manual mute switches off as a user does.</summary>
        internal static void AllSwitchesOff(App app)
        {
            // Only switches that are on are clicked, since clicking an off switch would turn it
            // on.
            foreach (string name in Switches)
                if (app.Ui(() => app.Find<Iocomp.Instrumentation.Standard.SwitchLed>(name).Value.AsBoolean))
                    SwitchClick(app, name);
        }

        /// <summary>Right-clicks a picker, as the mouse does, and clicks an item of the menu that opens.</summary>
        private void CellMenu(int row, int zone, string item)
        {
            app.Ui(() =>
            {
                myDTP cell = FrmMain.DTPArray[row, zone];
                // WndProc is protected, so it is reached through reflection on Control.
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                // The point packs y in the high word and x in the low word: (5 << 16) | 5 =
                // 327685, which is (5, 5).
                IntPtr at = (IntPtr)((5 << 16) | 5);
                // The right-button down and up messages go straight to the picker, all inside one
                // UI call. The item is then clicked by its name.
                wndProc.Invoke(cell, new object[] { Message.Create(cell.Handle, 0x0204, (IntPtr)2, at) });
                wndProc.Invoke(cell, new object[] { Message.Create(cell.Handle, 0x0205, IntPtr.Zero, at) });
                cell.ContextMenuStrip.Items[item].PerformClick();
            });
        }

        /// <summary>Clicks a button that asks a question, and answers Yes.</summary>
        private void AnswerYes(string button)
        {
            Control control = app.Find<Control>(button);
            // BeginInvoke is used because the question dialog blocks the UI thread until it is
            // answered.
            app.Main.BeginInvoke(new Action(() => App.Invoke(control, "OnClick", EventArgs.Empty)));
            Button yes = null;
            // The Yes button is searched for on any open form other than the main window. Removing
            // & drops the mnemonic marker from its text.
            app.WaitFor(() => (yes = Application.OpenForms.Cast<Form>().Where(f => f != app.Main)
                                   .SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text.Replace("&", "") == "Yes")) != null,
                        "the question");
            app.Ui(() => yes.PerformClick());
        }

        internal static void SetCell(int row, int zone, string time, bool enabled)
        {
            // The time is put on today's date, and only its time of day matters to the checks
            // here.
            FrmMain.DTPArray[row, zone].Value = DateTime.Today.Add(TimeSpan.Parse(time));
            FrmMain.DTPArray[row, zone].myEnable = enabled;
        }

        private static string Cell(int row, int zone)
        {
            // The cell is formatted like "07:45:00 True".
            return FrmMain.DTPArray[row, zone].Value.ToString("HH:mm:ss") + " " + FrmMain.DTPArray[row, zone].myEnable;
        }

        private static string SavedCell(int row, int zone)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(STSconfig.SchedulerConfigFileName);
            // Rows and zones are picked by position. The enable text is "" for a disabled cell and
            // "Enabled" for an enabled one.
            return doc.SelectNodes("/SchedulerConfigFile/Row")[row].SelectNodes("Zone")[zone].SelectSingleNode("enable").InnerText;
        }

        /// <summary>
        /// Turns the switches off and puts back the schedule grid, the zone flags and the
        /// schedule file when disposed.
        /// </summary>
        internal static IDisposable Keep(App app)
        {
            // Enumerating a 2-D array visits the cells row by row. The font is saved as well,
            // because enabling and disabling a cell change it.
            var cells = app.Ui(() => FrmMain.DTPArray.Cast<myDTP>().Select(p => Tuple.Create(p.Value, p.myEnable, p.Font)).ToArray());
            // The zone fields are static, so GetValue takes null as the instance.
            bool[] zones = ZoneFlags.Select(f => (bool)f.GetValue(null)).ToArray();
            string file = STSconfig.SchedulerConfigFileName;
            string text = File.Exists(file) ? File.ReadAllText(file) : null;
            return new Restore(() =>
            {
                // Turning the switches off comes first. The grid, the flags and the file are then
                // put back after that.
                AllSwitchesOff(app);
                app.Ui(() =>
                {
                    for (int i = 0; i < cells.Length; i++)
                    {
                        // This maps the row-by-row index back to a cell: i / Zones is the row and
                        // i % Zones is the column, so i = Zones + 2 is row 1, column 2.
                        myDTP p = FrmMain.DTPArray[i / FrmMain.Zones, i % FrmMain.Zones];
                        p.Value = cells[i].Item1;
                        p.myEnable = cells[i].Item2;
                        p.Font = cells[i].Item3;
                    }
                    for (int i = 0; i < ZoneFlags.Length; i++)
                        ZoneFlags[i].SetValue(null, zones[i]);
                });
                // If there was no schedule file before, the one the test wrote is deleted.
                if (text == null)
                    File.Delete(file);
                else
                    File.WriteAllText(file, text);
            });
        }

        /// <summary>
        /// There are twelve fields: AudioON and NotificationPending for each of zones 1 to 6, in
        /// that order.
        /// </summary>
        private static readonly FieldInfo[] ZoneFlags = Enumerable.Range(1, 6)
            .SelectMany(z => new[] { "Zone" + z + "AudioON", "Zone" + z + "NotificationPending" }).Select(n => typeof(FrmMain).GetField(n)).ToArray();

        internal class Restore : IDisposable
        {
            private readonly Action action;

            public Restore(Action action)
            {
                this.action = action;
            }

            /// <summary>
            /// The action runs when a using block ends, even if an assertion inside it failed.
            /// </summary>
            public void Dispose()
            {
                action();
            }
        }

        private void SetHoldoff(string ms)
        {
            app.Ui(() => app.Find<TextBox>("textBoxConnectRequestHoldoff").Text = ms);
            // The typed value only takes effect when its set button is clicked.
            app.Click("buttonConnectRequestHoldoff");
        }

        /// <summary>The sample's master lines with the given UCC reads, answered in turn.</summary>
        private static string Script(params string[] uccReads)
        {
            // All the sample's 01 01 05 lines are dropped and replaced by the given reads.
            var unit = File.ReadAllLines(App.Sample).Where(l => !l.StartsWith("01 01 05"));
            // Each read, then Node2Poll, then "00 00 00", becomes a "01 01 05 : ..." line. For
            // example, Script(Node1Poll + "14") yields three such lines after the kept sample
            // lines.
            return string.Join("\n", unit.Concat(uccReads.Concat(new[] { Node2Poll, "00 00 00" }).Select(r => "01 01 05 : " + r))) + "\n";
        }

        /// <summary>
        /// Node 1 asks to join again: its first request removes it, the next one makes it join
        /// with the zones of its node configuration. Then it only answers its polls, with the
        /// given mute byte.
        /// </summary>
        private void Rejoin(bool zone1, string muteByte)
        {
            app.Ui(() => App.SetReplies(Script(Node1Request, Node1Poll + muteByte)));
            // net_db[1] must have net ID 1 and a zone 1 flag equal to the argument.
            app.WaitFor(() => FrmMain.net_db[1].net_id == 1 && FrmMain.net_db[1].zone1 == zone1, "node 1 to join again");
            // The request is dropped from the script so that node 1 does not ask to join again.
            app.Ui(() => App.SetReplies(Script(Node1Poll + muteByte)));
        }
    }
}
