/*
 * Tests of the message scheduler, run against the shared main form through the App helpers. A
 * message grid row is filled in and one of its day cells is clicked, which builds Quartz jobs; the
 * tests then check the jobs list, the cron triggers, the saved file, and playback on the media
 * player while the fake web player is turned down. Each test takes its rows through KeepRows,
 * which snapshots them with the schedule file and, on dispose, restores both and rebuilds the
 * triggers. The "app" collection puts every test here in one xUnit collection, so they never run
 * in parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Quartz;
using Xunit;

namespace BriveNia.Tests
{
    /// <summary>
    /// J11 the message scheduler: the message grid becomes Quartz jobs, a due message plays on the
    /// media player while the web player (a process named chrome) is turned down.
    /// </summary>
    [Collection("app")]
    public class MessageSchedulerTests
    {
        /// <summary>
        /// The one App fixture shared by the "app" collection; state these tests change must be put
        /// back before they return.
        /// </summary>
        private readonly App app;

        public MessageSchedulerTests(App app)
        {
            this.app = app;
        }

        /// <summary>
        /// The grid is re-read from the form's private field on each use and indexed [row, column]:
        /// column 1 is the file, 3 the repeat, 4 the start as HHmm, 5 the volume, and 6 to 12 the
        /// days.
        /// </summary>
        private MaskedTextBox[,] Grid
        {
            get { return app.Field<MaskedTextBox[,]>("MessageTextArray"); }
        }

        [Fact]
        public void DueMessagesPlayInTurnWhileTheWebPlayerIsTurnedDown()
        {
            string[] wav = { Wav("first.wav"), Wav("second.wav") };
            // Truncating to the whole minute leaves the due time between 10 and 70 seconds from
            // now, so setup can finish before the jobs fire.
            DateTime due = DateTime.Now.AddSeconds(70);
            due = due.Date.AddHours(due.Hour).AddMinutes(due.Minute);
            // DayOfWeek counts Sunday as 0, and (d + 6) % 7 makes Monday 0, so columns 6 to 12 run
            // Monday to Sunday; Wednesday (3) gives (3 + 6) % 7 = 2, column 8.
            int dayColumn = 6 + ((int)due.DayOfWeek + 6) % 7;
            // The English enum name cut to three letters, such as "Wed", which is how the job
            // names end.
            string day = due.DayOfWeek.ToString().Substring(0, 3);

            var seen = new List<string>();
            var player = app.Field<AxWMPLib.AxWindowsMediaPlayer>("axWindowsMediaPlayer1");
            // Each play-state change is logged as state, file, the chrome session's master volume
            // and the MessagePlaying flag; WMP state 3 is Playing and 8 is MediaEnded.
            AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler onChange = (s, e) =>
            {
                var volume = (CoreAudio.SimpleAudioVolume)App.Member(app.Main, "ChromeAppVolume");
                // The same lock as Count, because the handler and the polling test thread both
                // touch the list.
                lock (seen)
                    seen.Add(e.newState + " " + Path.GetFileName(player.URL) + " " + volume.MasterVolume + " " + App.Member(app.Main, "MessagePlaying"));
            };

            // Acquired in this order and released in reverse order in the finally block.
            IDisposable rows = KeepRows(0, 1);
            IDisposable schedule = ZoneSchedulerTests.Keep(app);
            Process webPlayer = StartWebPlayer();
            try
            {
                // The scheduler is on with zone 1 on all of today.
                app.Ui(() =>
                {
                    ZoneSchedulerTests.SetCell(ZoneSchedulerTests.TodayRow, 0, "00:00:00", true);
                    ZoneSchedulerTests.SetCell(ZoneSchedulerTests.TodayRow + 1, 0, "23:59:59", true);
                });
                // The zone switch-on needs both nodes joined; this waits up to 60 for them.
                app.WaitFor(() => app.Field<int>("NumberOfConnectedNodes") == 2, "both nodes to join", 60);
                ZoneSchedulerTests.SwitchClick(app, "switchLedSchedulerEnable");
                // Continues only once the zone is on and the scheduler change has been applied.
                app.WaitFor(() => app.Field<bool>("ZoneON") && !app.Field<bool>("SchedulerChanged"), "the zone to be on");

                // Two messages due at the same minute, entered in the grid; the day click builds the jobs.
                for (int row = 0; row < 2; row++)
                {
                    // A per-iteration copy, so each UI lambda captures its own row and not the
                    // shared loop variable.
                    int r = row;
                    app.Ui(() =>
                    {
                        Grid[r, 1].Text = wav[r];
                        Grid[r, 2].Text = "1";
                        Grid[r, 3].Text = "0";
                        // Both rows get the same start minute; row 0 becomes Message 1 and row 1
                        // becomes Message 2.
                        Grid[r, 4].Text = due.ToString("HHmm");
                        Grid[r, 5].Text = "80";
                        // Clears every day cell first, so after the click only the due day is
                        // selected.
                        for (int c = 6; c <= 12; c++)
                            Grid[r, c].BackColor = Color.White;
                        App.Invoke(Grid[r, dayColumn], "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    });
                }

                ZoneSchedulerTests.SwitchClick(app, "switchLedMessageEnable");
                Assert.True(app.Field<bool>("MessagesEnabled"));
                // The label reads Chrome only because the process started by StartWebPlayer is
                // running.
                Assert.Equal("Web Player: Chrome", app.Ui(() => app.Find<Control>("labelWebPlayer").Text));

                app.Click("buttonMessageJobsList");
                string jobs = app.Ui(() =>
                {
                    // The jobs window is read and closed inside the same UI call, so no open
                    // window is left for later tests.
                    Form window = Application.OpenForms.OfType<MessageJobsListWindow>().Single();
                    string text = window.Controls["textBoxMessageJobsList"].Text;
                    window.Close();
                    return text;
                });
                // Times in the list use a 12-hour clock with an AM/PM marker; only Message 1 is
                // checked down to the minute.
                Assert.Contains("Message 1 -" + day + " " + due.ToString("MM:dd:yyyy - hh:mm:tt"), jobs);
                Assert.Contains("Message 2 -" + day, jobs);

                // Subscribed only now, so state changes from before the jobs fire are not
                // recorded.
                app.Ui(() => player.PlayStateChange += onChange);
                bool triggered1 = false, triggered2 = false;
                // Gives up 25 seconds after the due minute, or stops sooner once both plays have
                // started and ended (four events).
                DateTime end = due.AddSeconds(25);
                while (DateTime.Now < end && Count(seen) < 4)
                {
                    // The static flags are OR-ed in on every pass, so a flag that is set only
                    // briefly is still counted.
                    triggered1 |= FrmMain.Message1Triggered;
                    triggered2 |= FrmMain.Message2Triggered;
                    Thread.Sleep(20);
                }
                Assert.True(triggered1 && triggered2, "the jobs did not set their triggered flags");
                // The messages play one after the other; chrome is at volume 0 and MessagePlaying
                // is true during each play, and both are back to 1 and false when that play ends.
                Assert.Equal(new[] { "3 first.wav 0 True", "8 first.wav 1 False", "3 second.wav 0 True", "8 second.wav 1 False" }, seen.ToArray());
                // The player is left at the row's volume column, 80.
                Assert.Equal(80, player.settings.volume);
                string log = File.ReadAllText((string)App.Member(app.Main, "MessageLogFileName"));
                Assert.Contains(wav[0], log);
                Assert.Contains(wav[1], log);
            }
            finally
            {
                // Cleanup undoes the setup in reverse order; the message switch is clicked off
                // only if it is still on, since clicking it toggles it.
                app.Ui(() => player.PlayStateChange -= onChange);
                webPlayer.Kill();
                webPlayer.WaitForExit();
                if (app.Field<bool>("MessagesEnabled"))
                    ZoneSchedulerTests.SwitchClick(app, "switchLedMessageEnable");
                schedule.Dispose();
                rows.Dispose();
            }
        }

        /// <summary>
        /// Each case leaves one precondition unmet: no chrome process running, or the scheduler
        /// off.
        /// </summary>
        [Theory]
        [InlineData(false, true, "Web Player not found!")]
        [InlineData(true, false, "Scheduler must be enabled!")]
        public void MessagesStayOffWithoutAWebPlayerOrTheScheduler(bool webPlayerRunning, bool schedulerOn, string shown)
        {
            // Null when the case needs no web player; the finally block checks for that.
            Process webPlayer = webPlayerRunning ? StartWebPlayer() : null;
            try
            {
                using (ZoneSchedulerTests.Keep(app))
                {
                    if (schedulerOn)
                        ZoneSchedulerTests.SwitchClick(app, "switchLedSchedulerEnable");
                    ZoneSchedulerTests.SwitchClick(app, "switchLedMessageEnable");
                    // The refusal reason is read from the form's on-screen display text.
                    Assert.Equal(shown, app.Ui(() => App.Member(App.Member(app.Main, "OSD"), "osdText")));
                    Assert.False(app.Field<bool>("MessagesEnabled"));
                    var enable = app.Find<Iocomp.Instrumentation.Standard.SwitchLed>("switchLedMessageEnable");
                    // The switch itself has to show off as well as the flag.
                    Assert.Equal("False OFF", app.Ui(() => enable.Value.AsBoolean + " " + enable.Text));
                }
            }
            finally
            {
                if (webPlayer != null)
                {
                    webPlayer.Kill();
                    webPlayer.WaitForExit();
                }
            }
        }

        /// <summary>
        /// With repeat 0 the row gives one daily firing at the start time; with repeat 5 it fires
        /// every 5 minutes from 08:15 through hour 23; an empty start gives no trigger at all.
        /// </summary>
        [Theory]
        [InlineData("0", "0815", "0 15 08 ? * TUE")]
        [InlineData("5", "0815", "0 15/5 08-23 ? * TUE")]
        [InlineData("0", "", null)]
        public void AGridRowBecomesACronTriggerForEachOfItsDays(string repeat, string start, string cron)
        {
            // Row 4 is Message 5, so its jobs are "Message 5 -" plus a day.
            using (KeepRows(4))
            {
                app.Ui(() =>
                {
                    Grid[4, 3].Text = repeat;
                    Grid[4, 4].Text = start;
                    for (int c = 6; c <= 12; c++)
                        Grid[4, c].BackColor = Color.White;
                    // Column 7 is Tuesday under the Monday-first layout.
                    App.Invoke(Grid[4, 7], "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                });
                var scheduler = app.Field<IScheduler>("MessageScheduler");
                // Quartz's API is async; .Result blocks until the trigger list is ready.
                string[] crons = scheduler.GetTriggersOfJob(new JobKey("Message 5 -Tue", "group2")).Result
                    .OfType<ICronTrigger>().Select(t => t.CronExpressionString).ToArray();
                Assert.Equal(cron == null ? new string[0] : new[] { cron }, crons);
                // The Wednesday job exists but has no triggers, because only Tuesday was selected.
                Assert.Empty(scheduler.GetTriggersOfJob(new JobKey("Message 5 -Wed", "group2")).Result);
            }
        }

        [Fact]
        public void TheMessageScheduleIsSavedAndReadBack()
        {
            using (KeepRows(3))
            {
                string[] values = { "/tmp/none.wav", "12", "30", "17:45", "65" };
                app.Ui(() =>
                {
                    for (int c = 1; c <= 5; c++)
                        Grid[3, c].Text = values[c - 1];
                    for (int c = 6; c <= 12; c++)
                        Grid[3, c].BackColor = Color.White;
                    // Column 11 is Saturday; KeepRows puts the schedule file back afterwards.
                    App.Invoke(Grid[3, 11], "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    // Blanks the row, except the Sunday cell that was already set white above, so
                    // that only the load can bring the values back.
                    for (int c = 1; c <= 11; c++)
                    {
                        Grid[3, c].Text = "";
                        Grid[3, c].BackColor = Color.White;
                    }
                    App.Invoke(app.Main, "LoadMessageSchedulerConfigFile", FrmMain.DefaultMessageSchedulerConfigFileName);
                });
                Assert.Equal(values, app.Ui(() => Enumerable.Range(1, 5).Select(c => Grid[3, c].Text).ToArray()));
                // Lime green marks a selected day; exactly Saturday must come back.
                Assert.Equal(new[] { 11 }, app.Ui(() => Enumerable.Range(6, 7).Where(c => Grid[3, c].BackColor == Color.LimeGreen).ToArray()));
            }
        }

        [Fact]
        public void TodaysPlaysAreListedInATimeZoneAwayFromUtc()
        {
            // Half a day off UTC, so the local date is not the UTC date (and not near midnight).
            string zone = DateTime.UtcNow.Hour < 10 ? "Etc/GMT+12" : "Etc/GMT-14";
            // The TZ value from before, put back in finally; it may be null.
            string tz = Environment.GetEnvironmentVariable("TZ");
            IDisposable rows = KeepRows(4);
            try
            {
                Environment.SetEnvironmentVariable("TZ", zone);
                // Drops the cached local zone, so DateTime.Now and the app pick up the new TZ.
                TimeZoneInfo.ClearCachedData();
                DateTime due = DateTime.Now.AddMinutes(2);
                string shown = app.Ui(() =>
                {
                    Grid[4, 3].Text = "0";
                    Grid[4, 4].Text = due.ToString("HHmm");
                    for (int c = 6; c <= 12; c++)
                        Grid[4, c].BackColor = Color.White;
                    App.Invoke(Grid[4, 6 + ((int)due.DayOfWeek + 6) % 7], "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    // The jobs window is updated with ZoneON set to true, and ZoneON is set to
                    // false straight after.
                    app.SetField("ZoneON", true);
                    App.Invoke(app.Main, "UpdateMessageJobsWindow", App.Member(app.Main, "MessageScheduler"));
                    app.SetField("ZoneON", false);
                    return ((Control)App.Member(app.Main, "textBoxMessageSchedule")).Text;
                });
                // The listed time must be the local due time, not the UTC one.
                Assert.Contains("Message 5 -" + due.DayOfWeek.ToString().Substring(0, 3) + " " + due.ToString("MM:dd:yyyy - hh:mm:tt"), shown);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
                rows.Dispose();
            }
        }

        // ---- helpers ----

        private static int Count(List<string> seen)
        {
            // Same lock as the play-state handler that adds to the list.
            lock (seen)
                return seen.Count;
        }

        /// <summary>A one-second silent WAV file (8 kHz, 8-bit mono).</summary>
        private static string Wav(string name)
        {
            // A standard PCM WAV file: the RIFF size 36 + 8000 is the file length minus 8. The
            // 16-byte fmt chunk gives format 1, one channel, 8000 Hz, 8000 bytes per second, block
            // align 1 and 8 bits. It is followed by 8000 data bytes of 0x80, which is silence in
            // unsigned 8-bit audio.
            string path = Path.Combine(App.Dir, name);
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write("RIFF".ToCharArray());
                w.Write(36 + 8000);
                w.Write("WAVEfmt ".ToCharArray());
                w.Write(16);
                w.Write((short)1);
                w.Write((short)1);
                w.Write(8000);
                w.Write(8000);
                w.Write((short)1);
                w.Write((short)8);
                w.Write("data".ToCharArray());
                w.Write(8000);
                w.Write(Enumerable.Repeat((byte)0x80, 8000).ToArray());
            }
            return path;
        }

        /// <summary>The web player: any process named chrome has an audio session.</summary>
        private static Process StartWebPlayer()
        {
            string chrome = Path.Combine(App.Dir, "chrome");
            // A copy of sleep named chrome, so the running process has the name the app looks for;
            // the argument keeps it alive for 300 seconds.
            File.Copy("/bin/sleep", chrome, true);
            return Process.Start(new ProcessStartInfo(chrome, "300") { UseShellExecute = false });
        }

        /// <summary>Puts the grid rows and the message schedule file back, and rebuilds the jobs, when disposed.</summary>
        private IDisposable KeepRows(params int[] rows)
        {
            // Snapshots the text and back color of all 13 columns of each row given, keyed by row.
            var saved = app.Ui(() => rows.ToDictionary(r => r, r => Enumerable.Range(0, 13).Select(c => Tuple.Create(Grid[r, c].Text, Grid[r, c].BackColor)).ToArray()));
            string file = FrmMain.DefaultMessageSchedulerConfigFileName;
            string text = File.ReadAllText(file);
            return new ZoneSchedulerTests.Restore(() =>
            {
                app.Ui(() =>
                {
                    foreach (var row in saved)
                        for (int c = 0; c < 13; c++)
                        {
                            Grid[row.Key, c].Text = row.Value[c].Item1;
                            Grid[row.Key, c].BackColor = row.Value[c].Item2;
                        }
                    // After the cells are restored, the triggers are rebuilt, so the jobs match
                    // the grid again.
                    App.Invoke(app.Main, "UpdateTriggers");
                });
                // The file is written last, so it ends with its saved text even if the grid steps
                // wrote to it.
                File.WriteAllText(file, text);
            });
        }

        [Fact]
        public void AMessageWithANonNumericVolumePlaysAtTheDefaultVolume()
        {
            var player = app.Field<AxWMPLib.AxWindowsMediaPlayer>("axWindowsMediaPlayer1");
            using (KeepRows(4))
            {
                app.Ui(() =>
                {
                    // Set to 10 first, so a reading of 50 shows the player volume was reset.
                    player.settings.volume = 10;
                    Grid[4, 1].Text = Wav("third.wav");
                    Grid[4, 5].Text = "loud";
                    // Row 4 is played as message 5; "loud" is not a number, so the default volume
                    // should be used.
                    App.Invoke(app.Main, "PlayMessageFile", 5);
                });
                Assert.Equal("50 third.wav", app.Ui(() => player.settings.volume + " " + Path.GetFileName(player.URL)));
                // Stops playback so the file does not keep playing into later tests.
                app.Ui(() => player.Ctlcontrols.stop());
            }
        }
    }
}
