using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BriveNia.Tests
{
    /// <summary>
    /// J15 the network broadcast commands of the CMD tab and the Scheduler tab's Mute All.
    /// </summary>
    [Collection("app")]
    public class BroadcastTests
    {
        private readonly App app;

        public BroadcastTests(App app)
        {
            this.app = app;
            // Until node 2 has joined, the sample script needs command byte 4 left at 00.
            app.WaitFor(() => app.Field<int>("NumberOfConnectedNodes") == 2, "both nodes to join", 60);
        }

        [Fact]
        public void IampGainThresholdAndMuteAllGoToTheWholeNetwork()
        {
            using (ZoneSchedulerTests.Keep(app))
            {
                app.Ui(App.ClearLog);
                Send("textBoxIAMPGain", "-10", "buttonIAMPGainSend");
                Send("textBoxAudioDetThresh", "1234", "buttonAudioThresh");
                app.Click("buttonMuteAll");
                // Only commands starting 05 02 are kept, so other traffic logged during the test
                // does not count.
                string[] sent = App.Commands().Where(c => c.StartsWith("05 02")).ToArray();
                Assert.Equal(3, sent.Length);
                // The gain byte is -10 as a two's-complement byte: 256 - 10 = 246 = F6.
                Assert.Equal("05 02 02 0D F6", sent[0]);
                Assert.Equal("05 02 02 0E 7B", sent[1]);
                // Only the last two bytes of the Mute All command are compared.
                Assert.Equal("06 01", sent[2].Substring(9));
            }
        }

        [Fact]
        public void MuteAllIsABroadcastAudioCommand()
        {
            using (ZoneSchedulerTests.Keep(app))
            {
                app.Ui(App.ClearLog);
                app.Click("buttonMuteAll");
                Assert.Equal(new[] { "05 02 02 06 01" }, App.Commands().Where(c => c.StartsWith("05 02")).ToArray());
            }
        }

        /// <summary>
        /// Gain is sent as a signed byte: -59 gives 256 - 59 = 197 = C5, and 24 gives 18. For -60,
        /// 25, 6010 and -10 the test expects nothing to be sent.
        /// </summary>
        [Theory]
        [InlineData("textBoxIAMPGain", "-59", "buttonIAMPGainSend", "05 02 02 0D C5")]
        [InlineData("textBoxIAMPGain", "24", "buttonIAMPGainSend", "05 02 02 0D 18")]
        [InlineData("textBoxIAMPGain", "-60", "buttonIAMPGainSend", null)]
        [InlineData("textBoxIAMPGain", "25", "buttonIAMPGainSend", null)]
        [InlineData("textBoxAudioDetThresh", "6010", "buttonAudioThresh", null)]
        [InlineData("textBoxAudioDetThresh", "-10", "buttonAudioThresh", null)]
        public void OnlyValuesInRangeAreSent(string box, string value, string button, string command)
        {
            app.Ui(App.ClearLog);
            Send(box, value, button);
            Assert.Equal(command == null ? new string[0] : new[] { command }, App.Commands().Where(c => c.StartsWith("05 02")).ToArray());
        }

        private void Send(string box, string value, string button)
        {
            TextBox text = app.Find<TextBox>(box);
            string before = app.Ui(() => text.Text);
            try
            {
                app.Ui(() => text.Text = value);
                app.Click(button);
            }
            finally
            {
                // Runs even when the click throws, so the shared window keeps its earlier text.
                app.Ui(() => text.Text = before);
            }
        }
    }
}
