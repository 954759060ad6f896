/*
 * Tests that drive the running main window through the shared App fixture: they read private
 * fields, call private methods, run code on the UI thread with Ui and poll conditions with
 * WaitFor. The scripted unit is driven by its reply file, so deleting that file makes the unit go
 * silent and writing it back brings the unit back. Every test that changes the reply file, the
 * node file or the network puts it back in a finally block, so later tests in the collection start
 * from the same state.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BriveNia.Tests
{
    /// <summary>
    /// J1 start, J2 finding and losing the unit, J3 the master network, with the sample reply file.
    /// </summary>
    [Collection("app")]
    public class StartAndNetworkTests
    {
        private readonly App app;

        public StartAndNetworkTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void StartLoadsTheSettings()
        {
            // The control's text is read on the UI thread and compared with the saved setting.
            Assert.Equal(Properties.Settings.Default.Timeout, app.Ui(() => app.Find<TextBox>("textBoxTimeoutPeriod").Text));
        }

        [Fact]
        public void TheWindowAnswersWhileWaitTimerWaits()
        {
            bool waited = false, answered = false;
            // The first queued item runs a 3000 ms WaitTimer on the UI thread, and the second is
            // queued behind it. The second item sets answered only if it runs before the wait has
            // finished, which needs the window to keep pumping messages during the wait.
            app.Main.BeginInvoke(new System.Action(() => { App.Invoke(app.Main, "WaitTimer", 3000); waited = true; }));
            app.Main.BeginInvoke(new System.Action(() => answered = !waited));
            // 1500 ms is half the wait, so answered must already be set while waited is still
            // false.
            System.Threading.Thread.Sleep(1500);
            Assert.True(answered, "the window did not answer during the wait");
            // Waiting for the end keeps this 3 s wait from spilling into the next test.
            app.WaitFor(() => waited, "the wait to end");
        }

        [Fact]
        public void TheUnitIsFoundShownAndLost()
        {
            app.WaitFor(() => app.Field<bool>("myDeviceDetected"), "the unit to be found");
            Assert.Equal("1000-0000-0000-0001", app.Field<string>("current_guid"));
            Assert.Equal("App V4.5", app.Ui(() => app.Find<Label>("labelMSPFWVER").Text));
            Assert.Equal("Boot V1.2", app.Ui(() => app.Find<Label>("labelBootVer").Text));
            var led = app.Find<Iocomp.Instrumentation.Standard.Led>("ledODU");
            // Found means the LED is on, lime and not blinking.
            app.WaitFor(() => led.Value.AsBoolean && led.Indicator.ColorActive == System.Drawing.Color.Lime && !led.BlinkerEnabled, "the ODU LED to light");

            string script = File.ReadAllText(App.ReplyFile);
            // Without the reply file the unit stops answering, and the LED should turn red and
            // blink.
            File.Delete(App.ReplyFile);
            try
            {
                app.WaitFor(() => !app.Field<bool>("myDeviceDetected") && led.Indicator.ColorActive == System.Drawing.Color.Red && led.BlinkerEnabled,
                            "the unit to show as lost");
            }
            finally
            {
                // This runs even when the wait fails, so later tests still have a unit that
                // answers.
                App.SetReplies(script);
            }
            app.WaitFor(() => app.Field<bool>("myDeviceDetected") && led.Indicator.ColorActive == System.Drawing.Color.Lime, "the unit to be found again", 60);
        }

        [Fact]
        public void NodesJoinShowOnTheMapAndInTheSnapshot()
        {
            var view = app.Field<Northwoods.Go.GoView>("myView");
            // The sorted node numbers on the map must be exactly 1, 2 and 255.
            app.WaitFor(() => view.Document.OfType<ARLIconicNode>().Select(n => n.node_number).OrderBy(n => n).SequenceEqual(new[] { 1, 2, 255 }),
                        "both nodes to join and show on the map", 60);
            Assert.True(app.Ui(() => view.Document.OfType<ARLLink>().Count()) >= 2);

            App.ClearLog();
            // The log is cleared first, so only a poll sent after this point matches.
            app.WaitFor(() => App.Commands().Any(c => c.StartsWith("05 FC 02 01")), "the network-wide poll");

            string snapshot = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "WeldaRia", "net_snapshot.txt");
            // Deleting the file first means that reading it back proves NetworkSnapshot wrote it.
            File.Delete(snapshot);
            app.Call("NetworkSnapshot");
            string text = File.ReadAllText(snapshot);
            Assert.Contains("2000-0000-0000-0001", text);
            Assert.Contains("2000-0000-0000-0002", text);
        }

        [Fact]
        public void AFullNodeDatabaseShowsEachNodeInItsOwnRow()
        {
            // 50 registered nodes, relay 1 in row 40 and relay 2 in row 41.
            string file = Path.Combine(App.Dir, "full-nodes.xml");
            // Row i gets its own GUID: row 0 gets node 1000-0000-0000-0001, rows 40 and 41 get the
            // two relays, and the others are padded with D4, so row 7 gets 4000-0000-0000-0007.
            File.WriteAllText(file, "<NodeConfigFile>" + string.Concat(Enumerable.Range(0, 50).Select(i => "<Node><GUID>"
                + (i == 0 ? "1000-0000-0000-0001" : i == 40 ? "2000-0000-0000-0001" : i == 41 ? "2000-0000-0000-0002" : "4000-0000-0000-" + i.ToString("D4"))
                + "</GUID><description>n" + i + "</description></Node>")) + "</NodeConfigFile>");
            string before = SystemSetupTests.SnapshotNodeConfig();
            try
            {
                SystemSetupTests.LoadNodeFile(app, file);
                var grid = FrmMain.SS2Array;
                // Column 0 of rows 40 and 41 must show net IDs 1 and 2.
                app.WaitFor(() => grid[40, 0].Text == "1" && grid[41, 0].Text == "2", "the relays to show in rows 40 and 41", 60);
            }
            finally
            {
                SystemSetupTests.RestoreNodeConfig(app, before);
            }
        }

        [Fact]
        public void ANodeAfterAHoleIsKnownWhenItAsksAgain()
        {
            // Node 1 leaves, then node 2 (net ID 2) asks to join again: as a known node it is
            // taken down, not given net ID 1 as well.
            byte[] request = { 0x00, 0x00, 0x01, 0x01, 0x20, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x02, 0xFF, 0x01, 0x04, 0x05, 0x1B, 0x00 };
            try
            {
                SystemSetupTests.WaitForBothNodes(app);
                // The fake request is only handled once the hold-off has ended.
                app.WaitFor(() => app.Field<bool>("WaitTimerTimeout"), "the connection hold-off to end");
                app.Ui(() =>
                {
                    App.Invoke(app.Main, "DeAssignNetID", 1);
                    // The request bytes overwrite the start of the receive buffer, which
                    // ProcessConnectionRequest then reads.
                    request.CopyTo(app.Field<byte[]>("USBResponse"), 0);
                    App.Invoke(app.Main, "ProcessConnectionRequest");
                });
                // No entry that holds a net ID may carry node 2's GUID.
                Assert.Equal(0, app.Ui(() => FrmMain.net_db.Count(n => n.net_id != 0 && n.GUIDstring == "2000-0000-0000-0002")));
            }
            finally
            {
                // Leaving the network tab and coming back to tab 0 waits for both nodes to join
                // again.
                SystemSetupTests.SelectTab(app, 3);
                SystemSetupTests.SelectTab(app, 0);
            }
        }
    }
}
