/*
 * Checks that the running program writes its log files: a temperature line and command lines, a
 * PER line only after a node monitor's box is ticked, and UCC message lines only while polling is
 * on. The log folder is shared and its files grow across runs, so each test records a file's
 * length first with Length and reads only what is appended after it through AlarmTests.Tail.
 * Finally blocks put back the replies, timer, check boxes, PER flag or polling choice a test
 * changed.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BriveNia.Tests
{
    /// <summary>
    /// J13 logs under CommonApplicationData/WeldaRia (shared with other runs: only what is added
    /// after a test's start is looked at).
    /// </summary>
    [Collection("app")]
    public class LogTests
    {
        /// <summary>
        /// TEMP, Commands and PER under this folder hold one file per node, named from its
        /// node_description.
        /// </summary>
        private static readonly string Data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "WeldaRia");
        private readonly App app;

        public LogTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void TemperatureAndCommandLogsAreWritten()
        {
            // Node 1's temperature reply (type 08) with its log-temperature bit set and the PA at 43 C.
            const string Cool = "01 01 05         : 00 00 02 08 01 1A 23 00 00 01 01 04 05 14 01 13 13 02";
            // Logged differs from Cool in two bytes only; the 43 C reading is 109.4 in Fahrenheit
            // (43 × 9 / 5 + 32), the figure looked for in the log.
            const string Logged = "01 01 05         : 00 00 02 08 01 1A 2B 01 00 01 01 04 05 14 01 13 13 02";
            string sample = File.ReadAllText(App.Sample);
            // Without the Cool line in the sample the Replace below would change nothing and the
            // test would only time out.
            Assert.Contains(Cool, sample);
            app.WaitFor(() => app.Field<int>("NumberOfConnectedNodes") == 2 && FrmMain.net_db[1].net_id == 1, "node 1 to join", 60);
            string temperatures = Path.Combine(Data, "TEMP", app.Ui(() => FrmMain.net_db[1].node_description) + ".txt");
            string commands = Path.Combine(Data, "Commands", app.Ui(() => FrmMain.net_db[0].node_description) + ".txt");
            long temperaturesFrom = Length(temperatures), commandsFrom = Length(commands);
            System.Windows.Forms.Timer minute = app.Field<System.Windows.Forms.Timer>("timerLogTimer");
            try
            {
                // The minute timer is stopped so the temperature line comes only from the tick the
                // test calls itself.
                app.Ui(() => minute.Enabled = false);
                App.SetReplies(sample.Replace(Cool, Logged));
                app.Click("checkBoxLogCommands");
                app.Call("timerLogTimer_Tick", minute, EventArgs.Empty);
                app.WaitFor(() => AlarmTests.Tail(temperatures, temperaturesFrom).Contains(" , 109.4"), "the temperature line");
                Assert.Contains(" , 01 01 05 ", AlarmTests.Tail(commands, commandsFrom));
                Thread.Sleep(3000);
                // Three seconds on there must still be just one matching line, so polling alone
                // must not add another.
                Assert.Single(AlarmTests.Tail(temperatures, temperaturesFrom).Split('\n'), l => l.Contains(" , 109.4"));
            }
            finally
            {
                // Click toggles the box, so it is clicked only if still ticked.
                if (app.Ui(() => app.Find<CheckBox>("checkBoxLogCommands").Checked))
                    app.Click("checkBoxLogCommands");
                App.SetReplies(File.ReadAllText(App.Sample));
                app.Ui(() => minute.Enabled = true);
            }
        }

        [Fact]
        public void PerIsLoggedOnceTheMonitorsBoxIsTicked()
        {
            // Node 1's poll 1 replies report 15 packet errors (byte 11).
            RelayMonitorForm monitor = NodeMonitorTests.Open(app, NodeMonitorTests.NodeReply(NodeMonitorTests.Steady(), "02", "01", 11, "0F"));
            string log = Path.Combine(Data, "PER", app.Ui(() => FrmMain.net_db[1].node_description) + ".txt");
            try
            {
                long from = Length(log);
                Thread.Sleep(2000);
                // With the box unticked, two seconds of 15-error replies must add nothing to the
                // PER file.
                Assert.Equal("", AlarmTests.Tail(log, from));
                app.Ui(() => App.Invoke(App.Member(monitor, "checkBoxPERLog"), "OnClick", EventArgs.Empty));
                app.WaitFor(() => AlarmTests.Tail(log, from).Contains(" , "), "a PER line");
            }
            finally
            {
                // The PER flag is cleared on node 1 directly rather than through the box.
                app.Ui(() => FrmMain.net_db[1].LogPER = false);
                NodeMonitorTests.Close(app, monitor);
            }
        }

        [Theory]
        [InlineData("radioButtonPollingOn", true)]
        [InlineData("radioButtonPollingOff", false)]
        public void UccMessagesAreLoggedOnlyWhileThePollListIsOn(string button, bool logged)
        {
            string log = Path.Combine(Data, "ucc_log.txt");
            // A fresh GUID makes the text unique, so a match cannot come from earlier runs.
            string text = "t4 log check " + Guid.NewGuid().ToString("N");
            long from = Length(log);
            bool wasOn = app.Ui(() => app.Find<RadioButton>("radioButtonPollingOn").Checked);
            try
            {
                app.Click(button);
                app.Call("LogUCCMessage", text);
                // The log is read right after the call, with no wait.
                Assert.Equal(logged, AlarmTests.Tail(log, from).Contains(text));
            }
            finally
            {
                app.Click(wasOn ? "radioButtonPollingOn" : "radioButtonPollingOff");
            }
        }

        private static long Length(string file)
        {
            // A missing file counts as length 0, so all of it is treated as new.
            return File.Exists(file) ? new FileInfo(file).Length : 0;
        }
    }
}
