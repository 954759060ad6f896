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
            Assert.Equal(Properties.Settings.Default.Timeout, app.Ui(() => app.Find<TextBox>("textBoxTimeoutPeriod").Text));
        }

        [Fact]
        public void TheUnitIsFoundShownAndLost()
        {
            app.WaitFor(() => app.Field<bool>("myDeviceDetected"), "the unit to be found");
            Assert.Equal("1000-0000-0000-0001", app.Field<string>("current_guid"));
            Assert.Equal("App V4.5", app.Ui(() => app.Find<Label>("labelMSPFWVER").Text));
            Assert.Equal("Boot V1.2", app.Ui(() => app.Find<Label>("labelBootVer").Text));
            var led = app.Find<Iocomp.Instrumentation.Standard.Led>("ledODU");
            app.WaitFor(() => led.Value.AsBoolean && led.Indicator.ColorActive == System.Drawing.Color.Lime && !led.BlinkerEnabled, "the ODU LED to light");

            string script = File.ReadAllText(App.ReplyFile);
            File.Delete(App.ReplyFile);
            try
            {
                app.WaitFor(() => !app.Field<bool>("myDeviceDetected") && led.Indicator.ColorActive == System.Drawing.Color.Red && led.BlinkerEnabled,
                            "the unit to show as lost");
            }
            finally
            {
                App.SetReplies(script);
            }
            app.WaitFor(() => app.Field<bool>("myDeviceDetected") && led.Indicator.ColorActive == System.Drawing.Color.Lime, "the unit to be found again", 60);
        }

        [Fact]
        public void NodesJoinShowOnTheMapAndInTheSnapshot()
        {
            var view = app.Field<Northwoods.Go.GoView>("myView");
            app.WaitFor(() => view.Document.OfType<ARLIconicNode>().Select(n => n.node_number).OrderBy(n => n).SequenceEqual(new[] { 1, 2, 255 }),
                        "both nodes to join and show on the map", 60);
            Assert.True(app.Ui(() => view.Document.OfType<ARLLink>().Count()) >= 2);

            App.ClearLog();
            app.WaitFor(() => App.Commands().Any(c => c.StartsWith("05 FC 02 01")), "the network-wide poll");

            string snapshot = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "WeldaRia", "net_snapshot.txt");
            File.Delete(snapshot);
            app.Call("NetworkSnapshot");
            string text = File.ReadAllText(snapshot);
            Assert.Contains("2000-0000-0000-0001", text);
            Assert.Contains("2000-0000-0000-0002", text);
        }
    }
}
