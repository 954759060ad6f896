/*
 * Drives the running program through its firmware-over-the-air paths against scripted unit
 * replies: loading an .stu file and sending it to the master in packets, a repeat transfer, a
 * transfer with no unit detected, programming a node from a master slot, recovery after a node
 * reports a failed transfer, and how a slot button follows the header the master reports. Tests
 * select tab 3 so the program reads the slot headers. Finally blocks close the FOTA windows or
 * restore the sample script and tab 0, so the shared app is left as the next test expects.
 * SlotScript appends a slot 1 header reply to a script, and Hex writes bytes in the spaced
 * upper-case form the logged commands are compared against.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace BriveNia.Tests
{
    /// <summary>
    /// J9 firmware update: an .stu file loaded into a master slot and sent to the master's RAM
    /// with a progress window; a node programmed from a slot the master holds.
    /// </summary>
    [Collection("app")]
    public class FirmwareUpdateTests
    {
        /// <summary>
        /// Built from the sample script's folder (one level up, then tests/data), so it does not
        /// depend on the working directory; it must be a full path because the find window's file
        /// name box is compared against this exact string.
        /// </summary>
        private static readonly string StuFile = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(App.Sample), "..", "tests", "data", "STS_test.stu"));
        private readonly App app;

        public FirmwareUpdateTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void AnStuFileIsSentToTheMasterWithAProgressWindow()
        {
            // Read first so each packet's payload can be checked byte for byte against the file.
            byte[] file = File.ReadAllBytes(StuFile);
            FOTAProgressForm progress = null;
            try
            {
                SystemSetupTests.SelectTab(app, 3);
                // Clearing the log here means only commands caused by this transfer are looked at
                // below.
                App.ClearLog();
                Dialogs.Open(app, "buttonSTUFile1");
                Form find = Dialogs.Find(app, f => f is FOTAFindMasterFileForm);
                Dialogs.Open(app, find.Controls.Find("btnFWBrowse", true).Single());
                Dialogs.AnswerFile(app, StuFile);
                // Load is clicked only once the text box shows the chosen path.
                app.WaitFor(() => find.Controls.Find("filenameTextBox", true).Single().Text == StuFile, "the file to be read");
                app.Ui(() => ((Button)find.Controls.Find("btnLoadFWFile", true).Single()).PerformClick());

                // The load-slot command comes at the end of the transfer, so once it appears every
                // transfer command is already in the log.
                app.WaitFor(() => App.Commands().Any(c => c.StartsWith("02 01 08 06")), "the master to be told to load slot 1");
                var sent = App.Commands().SkipWhile(c => !c.StartsWith("02 01 0E 01")).ToList();
                // sent[1] is the command right after the transfer start; the file length is
                // written with X2, which gives two digits for a file of 101 to 150 bytes.
                Assert.StartsWith("02 01 0E 02 " + file.Length.ToString("X2"), sent[1]);
                // Data packets begin with FB and a sequence number counting from 1, and carry at
                // most 50 file bytes each; three packets therefore mean a file of 101 to 150
                // bytes, with the third packet holding the last file.Length - 100.
                var packets = sent.Where(c => c.StartsWith("FB")).ToList();
                Assert.Equal(3, packets.Count);
                Assert.StartsWith("FB 00 01 " + Hex(file, 0, 50), packets[0]);
                Assert.StartsWith("FB 00 02 " + Hex(file, 50, 50), packets[1]);
                Assert.StartsWith("FB 00 03 " + Hex(file, 100, file.Length - 100), packets[2]);
                // Single fails if no progress window or more than one is open, which is why every
                // test closes them in its finally block.
                progress = app.Ui(() => Application.OpenForms.OfType<FOTAProgressForm>().Single());
                Assert.Equal("Transfer completed successfully", app.Ui(() => progress.labelBytes.Text));
                Assert.Equal(100, app.Ui(() => progress.progressBar1.Value));
                Assert.False(app.Ui(() => progress.InvokeRequired));    // the window is the UI thread's, not the transfer's
            }
            finally
            {
                CloseFotaForms();
            }
        }

        [Fact]
        public void ASecondTransferAlsoHasTheMasterLoadTheSlot()
        {
            try
            {
                SystemSetupTests.SelectTab(app, 3);
                // The load and transfer run twice in a row; the log is cleared each round so the
                // second wait cannot be met by the first round's command.
                for (int transfer = 1; transfer <= 2; transfer++)
                {
                    App.ClearLog();
                    app.Ui(() =>
                    {
                        // The private load and transfer methods are called by name on the UI
                        // thread, without going through the find window.
                        App.Invoke(app.Main, "FOTA_Host_LoadSTUFile", StuFile);
                        App.Invoke(app.Main, "FOTA_Host_TransferFileToMasterRAMThread", StuFile);
                        App.Invoke(app.Main, "timerFOTAImageTransferCheck_Tick", null, EventArgs.Empty);    // a check while it runs
                    });
                    app.WaitFor(() => App.Commands().Any(c => c.StartsWith("02 01 08")), "transfer " + transfer + " to be loaded");
                }
            }
            finally
            {
                CloseFotaForms();
            }
        }

        [Fact]
        public void ATransferWithNoUnitEndsInAnError()
        {
            try
            {
                SystemSetupTests.SelectTab(app, 3);
                string shown = app.Ui(() =>
                {
                    App.Invoke(app.Main, "FOTA_Host_LoadSTUFile", StuFile);
                    // Makes the transfer method see an active master session with no unit
                    // detected; the flag is put back in the inner finally, before the window is
                    // read, even if the call throws.
                    FrmMain.FOTAMasterSessionActive = true;
                    FrmMain.myDeviceDetected = false;
                    try
                    {
                        App.Invoke(app.Main, "FOTA_Host_TransferFileToMasterRAM");
                    }
                    finally
                    {
                        FrmMain.myDeviceDetected = true;
                    }
                    // Last picks the most recently opened progress window, the one this failed
                    // transfer opened.
                    return Application.OpenForms.OfType<FOTAProgressForm>().Last().labelBytes.Text;
                });
                Assert.Equal("File transfer error", shown);
            }
            finally
            {
                CloseFotaForms();
            }
        }

        [Fact]
        public void ANodeIsProgrammedFromAMasterSlot()
        {
            RelayMonitorForm monitor = null;
            try
            {
                monitor = MasterHoldsSlot1();
                App.ClearLog();
                Dialogs.Open(app, (Control)App.Member(monitor, "buttonSelectFirmwareFile"));
                Form select = Dialogs.Find(app, f => f is FOTASelectSTUFile);
                // The slot button's text begins with the file name that SlotScript writes into
                // slot 1's header.
                Assert.StartsWith("STS_test.stu", app.Ui(() => select.Controls.Find("buttonSTUFile1", true).Single().Text));
                app.Ui(() => ((Button)select.Controls.Find("buttonSTUFile1", true).Single()).PerformClick());
                // The 6F size, 05 target sector and 11 22 33 44 checksum in this command are the
                // values from SlotScript's slot 1 header.
                app.WaitFor(() => UnitPlay.Sent("04 01 FF 01 6F 00 00 01 00 05 11 22 33 44"), "the node to be sent slot 1's file");
                Assert.True(UnitPlay.Sent("02 01 0E 03 6F 00 00 06"));     // the master's session: size and slot

                // The node reports that it holds a valid file (poll byte 14, bit 4).
                App.SetReplies(NodeMonitorTests.NodeReply(SlotScript(NodeMonitorTests.Steady()), "02", "01", 14, "51"));
                app.WaitFor(() => ((Button)App.Member(monitor, "buttonProgramFirmware")).Enabled, "the program button to be enabled");
                App.ClearLog();
                NodeMonitorTests.Do(app, monitor, "buttonProgramFirmware");
                // Programming sends this command to the node and closes the monitor.
                Assert.True(UnitPlay.Sent("04 01 FF 00"));
                Assert.True(app.Ui(() => monitor.IsDisposed));
            }
            finally
            {
                Reset(monitor);
            }
        }

        [Fact]
        public void ATransferErrorFromTheNodeOffersARestart()
        {
            RelayMonitorForm monitor = null;
            try
            {
                monitor = MasterHoldsSlot1();
                Dialogs.Open(app, (Control)App.Member(monitor, "buttonSelectFirmwareFile"));
                Form select = Dialogs.Find(app, f => f is FOTASelectSTUFile);
                app.Ui(() => ((Button)select.Controls.Find("buttonSTUFile1", true).Single()).PerformClick());
                app.WaitFor(() => UnitPlay.Sent("04 01 FF 01"), "the node to be sent the file");

                // Node 1's FOTA answer (packet type 09) with command 6: the transfer failed.
                string script = SlotScript(NodeMonitorTests.Steady());
                // If the pattern does not match, Index is 0 and the failure line goes at the start
                // of the script; otherwise it goes before the first node 1 reply line.
                int first = System.Text.RegularExpressions.Regex.Match(script, @"^01 01 05\s+:", System.Text.RegularExpressions.RegexOptions.Multiline).Index;
                App.SetReplies(script.Insert(first, "01 01 05 : 00 00 01 09 01 06\n"));
                Button program = (Button)App.Member(monitor, "buttonProgramFirmware");
                app.WaitFor(() => program.Enabled && program.Text == "Transfer Error. Click to restart.", "the monitor to offer a restart");
                // The node's failure also makes the program send this command to the master.
                Assert.True(UnitPlay.Sent("02 01 0E 00"));
                App.ClearLog();
                NodeMonitorTests.Do(app, monitor, "buttonProgramFirmware");
                // The restart sends the same program-node command, with the same size, sector and
                // checksum, as the first attempt.
                Assert.True(UnitPlay.Sent("04 01 FF 01 6F 00 00 01 00 05 11 22 33 44"));
            }
            finally
            {
                Reset(monitor);
            }
        }

        [Theory]
        [InlineData("S", "STS_test.stu", true)]
        [InlineData("X", "No File Loaded", false)]
        public void ASlotShowsTheFileWhoseHeaderTheMasterReports(string first, string shown, bool lit)
        {
            try
            {
                // An X in place of S makes the header's first three bytes XTU, which the program
                // treats as an empty slot.
                App.SetReplies(SlotScript(File.ReadAllText(App.Sample), first));
                SystemSetupTests.SelectTab(app, 3);
                Assert.StartsWith(shown, app.Ui(() => app.Find<Button>("buttonSTUFile1").Text));
                Assert.Equal(lit, app.Ui(() => app.Find<Iocomp.Instrumentation.Standard.Led>("ledFOTAFile1").Value.AsBoolean));
            }
            finally
            {
                App.SetReplies(File.ReadAllText(App.Sample));
                // Tab 3 again re-reads the slot headers from the restored sample, then tab 0
                // returns to master mode.
                SystemSetupTests.SelectTab(app, 3);
                SystemSetupTests.SelectTab(app, 0);
            }
        }

        private void CloseFotaForms()
        {
            app.Ui(() =>
            {
                // ToList takes a copy first, because closing a form removes it from OpenForms
                // while the loop would still be walking it.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f is FOTAProgressForm || f is FOTAFindMasterFileForm).ToList())
                    form.Close();
            });
            SystemSetupTests.SelectTab(app, 0);
        }

        /// <summary>
        /// Plays the script with an .stu file in master slot 1, enters Master Mode again so the
        /// program reads the slot headers, and opens node 1's monitor.
        /// </summary>
        private RelayMonitorForm MasterHoldsSlot1()
        {
            App.SetReplies(SlotScript(File.ReadAllText(App.Sample)));
            SystemSetupTests.SelectTab(app, 3);
            SystemSetupTests.SelectTab(app, 0);
            // The monitor's script gets the slot 1 header as well.
            RelayMonitorForm monitor = NodeMonitorTests.Open(app, SlotScript(NodeMonitorTests.Steady()));
            // The firmware button is not enabled at once when the monitor opens, so the test waits
            // for it.
            app.WaitFor(() => ((Button)App.Member(monitor, "buttonSelectFirmwareFile")).Enabled, "the firmware button to be enabled");
            return monitor;
        }

        /// <summary>Back to the sample unit with empty slots, read again on entering Master Mode.</summary>
        private void Reset(RelayMonitorForm monitor)
        {
            if (monitor != null)
                NodeMonitorTests.Close(app, monitor);
            App.SetReplies(File.ReadAllText(App.Sample));
            SystemSetupTests.SelectTab(app, 3);
            SystemSetupTests.SelectTab(app, 0);
            // The node session these tests start is cleared directly on the main form.
            app.SetField("FOTARemoteSessionActive", false);
        }

        /// <summary>
        /// The script with the header of slot 1 (01 01 08 01) holding the test file: reply bytes 2-4
        /// "STU" (or another first letter), 7-38 the name, 42-44 the size 0x6F, 49 the target
        /// sector 5, 50-53 the checksum 11 22 33 44, 54-63 the date.
        /// </summary>
        private static string SlotScript(string script, string first = "S")
        {
            // Bytes that are not set stay zero, for example 42-43 of the size field, leaving 0x6F
            // only in byte 44.
            byte[] reply = new byte[64];
            Encoding.ASCII.GetBytes(first + "TU").CopyTo(reply, 2);
            // The 12-character name is padded with spaces to 32 bytes, filling 7-38.
            Encoding.ASCII.GetBytes("STS_test.stu".PadRight(32)).CopyTo(reply, 7);
            reply[44] = 0x6F;
            reply[49] = 0x05;
            new byte[] { 0x11, 0x22, 0x33, 0x44 }.CopyTo(reply, 50);
            Encoding.ASCII.GetBytes("2026-08-01").CopyTo(reply, 54);
            // The header is added after the script's own lines as one "01 01 08 01 : " line of 64
            // hex bytes.
            return script + "\n01 01 08 01 : " + Hex(reply, 0, reply.Length) + "\n";
        }

        private static string Hex(byte[] bytes, int start, int count)
        {
            // Take yields fewer bytes when count runs past the end, so Hex(file, 100, file.Length
            // - 100) covers exactly the tail.
            return string.Join(" ", bytes.Skip(start).Take(count).Select(b => b.ToString("X2")));
        }
    }
}
