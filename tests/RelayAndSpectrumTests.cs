using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Iocomp.Instrumentation.Standard;
using Xunit;

namespace BriveNia.Tests
{
    /// <summary>
    /// J5 relay mode and J6 the spectrum monitor.
    /// </summary>
    [Collection("app")]
    public class RelayAndSpectrumTests
    {
        private readonly App app;

        public RelayAndSpectrumTests(App app)
        {
            this.app = app;
        }

        // Local poll 1 of a relay (mode 3): antenna 2 data valid, managed; RSSI -60/-70 dBm, PA 15,
        // TX channels 3/8, RX 2/7, 32 dropped packets, delay 10 (20 ms), UCC 2, gain -6 dB, uplink
        // node 2, net id 3, left output only and omni antennas, TX on, 30 deg C.
        private const string RelayPoll = "00 00 53 C4 BA 0F 38 27 20 3C 0A 02 FA 02 03 25 11 1E 00 30";

        [Fact]
        public void RelayModeShowsTheUnitsReadings()
        {
            App.SetReplies(UnitPlay.Script(RelayPoll));
            App.ClearLog();
            try
            {
                UnitPlay.SelectTab(app, 1);
                app.WaitFor(() => UnitPlay.Mode(app) == "RELAY", "relay mode");
                Assert.True(UnitPlay.Sent("02 01 05 03|01 01 04 01"), string.Join(", ", App.Commands()));
                Assert.Equal(-6, Shown("sliderAudioVolume"));
                Assert.Equal(20, Shown("sliderAudioDelay"));

                // The readings follow the unit's polls while in relay mode.
                App.SetReplies(UnitPlay.Script(UnitPlay.With(RelayPoll, 3, "C0", 8, "40", 14, "04")));
                app.WaitFor(() => Shown("sevenSegmentIntegerNetID") == 4, "the next relay poll to show");
                Assert.Equal(-64, Shown("sevenSegmentIntegerRSSI1"));
                Assert.Equal(-70, Shown("sevenSegmentIntegerRSSI2"));
                Assert.Equal(64, Shown("sevenSegmentIntegerDroppedPackets"));
                Assert.Equal(20.0, Shown("sevenSegmentAnalogPER"), 3);
                Assert.Equal(2, Shown("sevenSegmentIntegerUplinkNode"));
                Assert.Equal(2, Shown("sevenSegmentIntegerUCC"));
                Assert.Equal(new[] { 3, 8, 15, 2, 7 }, new[] { "sevenSegmentIntegerTXchannel1", "sevenSegmentIntegerTXchannel2",
                             "sevenSegmentIntegerPApower", "sevenSegmentIntegerRXchannel1", "sevenSegmentIntegerRXchannel2" }.Select(n => (int)Shown(n)));
                Assert.Equal(-6, Shown("sevenSegmentIntegerAudioVolume"));
                Assert.Equal(20, Shown("sevenSegmentIntegerAudioDelay"));
                Assert.Equal(1, Shown("ledLeftOnlyRelay"));
                Assert.Equal(1, Shown("ledTXEnable"));
                Assert.Equal("86.0", app.Ui(() => app.Find<Control>("labelRelayTemp").Text));
                Assert.Equal("GUID: 1000-0000-0000-0001", app.Ui(() => app.Find<Control>("labelGUIDRelay").Text));
            }
            finally
            {
                UnitPlay.BackToMaster(app);
            }
        }

        [Theory]
        [InlineData(2, "31", "sevenSegmentIntegerRSSI1", -99)]   // no antenna 2 data: no RSSI shown
        [InlineData(2, "31", "sevenSegmentIntegerNetID", 0)]
        [InlineData(13, "FF", "sevenSegmentIntegerUplinkNode", 0)] // FF: the master is the uplink
        [InlineData(16, "10", "ledTXDiversityRelay", 0)]          // diversity shows only with TX on
        [InlineData(15, "35", "ledRightOnlyRelay", 1)]            // output mode in the high nibble
        public void RelayPollDecoding(int index, string value, string reading, double shown)
        {
            App.SetReplies(UnitPlay.Script(UnitPlay.With(RelayPoll, 2, "71")));
            try
            {
                app.WaitFor(() => Shown("sevenSegmentIntegerNetID") == 3, "the relay poll to show");
                Assert.NotEqual(shown, Shown(reading));
                App.SetReplies(UnitPlay.Script(UnitPlay.With(RelayPoll, 2, "71", index, value)));
                app.WaitFor(() => Shown(reading) == shown, reading + " to show " + shown, 10);
            }
            finally
            {
                App.SetReplies(File.ReadAllText(App.Sample));
            }
        }

        [Fact]
        public void TheSpectrumMonitorPlotsTheSweepHoldsAndResetsPeaksAndLogsThem()
        {
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "WeldaRia", "spectrum_log.txt");
            long start = File.Exists(log) ? new FileInfo(log).Length : 0;
            Led hold = app.Find<Led>("ledPeakHold");
            // channel 1: -30 dBm from net id 1; channel 10: -50 dBm from net id 7
            App.SetReplies(Sweep("1E 01"));
            try
            {
                EnterSpectrum();
                Assert.True(UnitPlay.Sent("02 01 05 04|01 01 04 01|01 02 01 01|01 02 01 02"), string.Join(", ", App.Commands()));
                Assert.Equal("Net ID 1", Label(0));
                Assert.Equal("Net ID 7", Label(9));
                Assert.InRange(Bar(1), -99.0, -30.5);
                Assert.InRange(Bar(10), -99.0, -50.5);
                Assert.Equal(-99, Bar(2));
                string added;
                using (FileStream f = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader r = new StreamReader(f))
                {
                    f.Seek(start, SeekOrigin.Begin);
                    added = r.ReadToEnd();
                }
                Assert.Contains(" : 1 - ", added);
                Assert.Contains(" : 10 - ", added);

                // Peak hold: the strongest reading is kept, a weaker one does not pull it down.
                app.Click("buttonPeakHold");
                Assert.True(app.Ui(() => hold.Value.AsBoolean));
                app.WaitFor(() => Math.Abs(Bar(1) + 30) < 0.01, "channel 1 to hold -30");
                App.SetReplies(Sweep("3C 01"));
                App.ClearLog();
                app.WaitFor(() => Sweeps() >= 3, "three more sweeps");
                Assert.Equal(-30, Bar(1), 2);

                // Reset: the held value starts over from the current reading.
                app.Click("buttonResetPeaks");
                app.WaitFor(() => Math.Abs(Bar(1) + 60) < 0.01, "channel 1 to show -60 after the reset");
            }
            finally
            {
                if (app.Ui(() => hold.Value.AsBoolean))
                    app.Click("buttonPeakHold");
                UnitPlay.BackToMaster(app);
            }
        }

        [Theory]
        [InlineData("1E 05", "73", "Net ID 5")]   // managed network (poll 1 byte 2 bit 4): net ids
        [InlineData("1E 05", "63", "PID 5")]      // unmanaged: product ids
        [InlineData("1E FE", "73", "Net ID 0")]   // FE stands for id 0
        [InlineData("1E FF", "73", "Master-1")]   // FF: a master's burst
        [InlineData("1E 00", "73", null)]         // no id: noise, no label
        [InlineData("AA 05", "73", null)]         // AA: the reply is not read, channel 1 stays empty
        public void SweepReplyDecoding(string channel1, string network, string label)
        {
            App.SetReplies(UnitPlay.Script(UnitPlay.With(UnitPlay.MasterPoll, 2, network), SweepLines(channel1)));
            string type = network == "73" ? "MANAGED" : "UNMANAGED";
            try
            {
                app.WaitFor(() => app.Field<object>("my_network_type").ToString() == type, "the network type to show");
                EnterSpectrum();
                if (channel1.StartsWith("AA"))
                {
                    Assert.Equal(-99, Bar(1));
                    return;
                }
                Assert.InRange(Bar(1), -99.0, -30.5);
                if (label == null)
                    Assert.False(app.Ui(() => Plot().Annotations.TextBox[0].Visible));
                else
                    Assert.Equal(label, Label(0));
            }
            finally
            {
                UnitPlay.BackToMaster(app);
            }
        }

        [Theory]
        [InlineData("abc")]
        [InlineData("0")]
        public void ABadSweepTimeDoesNotStopTheSweep(string time)
        {
            TextBox box = app.Find<TextBox>("textBoxSpectAnalSweepTime");
            string before = app.Ui(() => box.Text);
            App.SetReplies(Sweep("1E 01"));
            try
            {
                EnterSpectrum();
                app.Ui(() => box.Text = time);
                App.ClearLog();
                app.WaitFor(() => Sweeps() >= 3, "three more sweeps");
            }
            finally
            {
                app.Ui(() => box.Text = before);
                UnitPlay.BackToMaster(app);
            }
        }

        /// <summary>The sweep replies (value, id per channel; 63 = -99 dBm is nothing): channel 1 as
        /// given, channel 10 -50 dBm from id 7.</summary>
        private static string[] SweepLines(string channel1)
        {
            return new[] { "01 02 01 01 : 00 00 " + channel1 + " 63 00 63 00 63 00 63 00", "01 02 01 02 : 00 00 63 00 63 00 63 00 63 00 32 07" };
        }

        private static string Sweep(string channel1)
        {
            return UnitPlay.Script(UnitPlay.With(UnitPlay.MasterPoll, 2, "74"), SweepLines(channel1));
        }

        /// <summary>Selects the Spectrum Monitor tab and waits until a channel's id is steady (four sweeps of each half).</summary>
        private void EnterSpectrum()
        {
            App.ClearLog();
            UnitPlay.SelectTab(app, 2);
            app.WaitFor(() => UnitPlay.Mode(app) == "SPECTRUM" && Sweeps() >= 5, "five sweeps");
        }

        private static int Sweeps()
        {
            return App.Commands().Count(c => c.StartsWith("01 02 01 02"));
        }

        private Iocomp.Instrumentation.Plotting.Plot Plot()
        {
            return (Iocomp.Instrumentation.Plotting.Plot)App.Member(app.Main, "plot1SpectrumAnalyzer");
        }

        /// <summary>The bar plotted for a channel (1-10), in dBm.</summary>
        private double Bar(int channel)
        {
            return app.Ui(() => (double)App.Member(Plot().Channels.Bar[0][channel], "Y"));
        }

        private string Label(int index)
        {
            return app.Ui(() => Plot().Annotations.TextBox[index].Visible ? Plot().Annotations.TextBox[index].Text : null);
        }

        /// <summary>What a display, LED or slider of the main window shows.</summary>
        private double Shown(string name)
        {
            Control control = app.Find<Control>(name);
            return app.Ui(() =>
            {
                object value = App.Member(control, "Value");
                if (value is Iocomp.Classes.ValueBoolean on)
                    return on.AsBoolean ? 1.0 : 0.0;
                return ((Iocomp.Classes.ValueDouble)value).AsDouble;
            });
        }
    }
}
