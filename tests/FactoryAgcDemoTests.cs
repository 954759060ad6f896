using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Iocomp.Instrumentation.Standard;
using Xunit;

namespace BriveNia.Tests
{
    /// <summary>
    /// J14 factory test window (Ctrl+F), J16 AGC window (Ctrl+A), J17 demo node (Ctrl+D).
    /// </summary>
    [Collection("app")]
    public class FactoryAgcDemoTests
    {
        private readonly App app;

        public FactoryAgcDemoTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void FactoryTestSendsCwAndTurnsTheTransmitterOffOnClose()
        {
            WithFactoryTest(form =>
            {
                App.ClearLog();
                app.Ui(() => App.Invoke(form.Controls.Find("buttonModCW", true).Single(), "OnClick", EventArgs.Empty));
                Assert.Contains(App.Commands(), c => c.StartsWith("02 02 04"));     // radio, modulation CW
                Assert.True(app.Ui(() => ((Led)form.Controls.Find("ledModCW", true).Single()).Value.AsBoolean));
                App.ClearLog();
                app.Ui(() => form.Close());
                app.WaitFor(() => App.Commands().Any(c => c.StartsWith("02 02 07")), "the TX off command");     // radio, TX off
            });
        }

        [Theory]
        [InlineData("12", true)]
        [InlineData("300", false)]
        public void FactoryFemGainTakesOnlyAByte(string text, bool sent)
        {
            WithFactoryTest(form =>
            {
                Control box = app.Ui(() => form.Controls.Find("textBoxFEMGain", true).Single());
                App.ClearLog();
                app.Ui(() =>
                {
                    box.Text = text;
                    App.Invoke(box, "OnValidating", new CancelEventArgs());
                });
                Assert.Equal(sent ? 1 : 0, App.Commands().Count(c => c.StartsWith("02 02 0E")));     // radio, FEM gain
                Assert.Equal(sent, App.Commands().Any(c => c.StartsWith("02 02 0E 0C")));
            });
        }

        [Fact]
        public void CtrlAOpensOneAgcWindowWhoseSliderSendsItsValueToTheUnit()
        {
            CompressorForm form = OpenAgc();
            try
            {
                Assert.Same(form, OpenAgc());
                Slider slider = app.Ui(() => (Slider)App.Member(form, "sliderMaxGain"));
                App.ClearLog();
                Release(slider, 30);
                Assert.Contains(App.Commands(), c => c.StartsWith("02 03 04") && (c + " 00 00 00").Split(' ')[5] == "1E");   // audio, AGC: max gain 30
                Release(slider, 0);
            }
            finally
            {
                app.Ui(() => form.Close());
            }
            CompressorForm again = OpenAgc();
            app.Ui(() => again.Close());
            Assert.NotSame(form, again);
        }

        [Theory]
        [InlineData(0, "07")]
        [InlineData(5, "02")]
        [InlineData(7, "00")]
        public void AgcTargetGainPositionIsSentInverted(int position, string sent)
        {
            CompressorForm form = OpenAgc();
            try
            {
                Control slider = app.Ui(() => (Control)App.Member(form, "switchSliderTargetGain"));
                App.ClearLog();
                Release(slider, position);
                Assert.Contains(App.Commands(), c => c.StartsWith("02 03 04") && (c + " 00 00").Split(' ')[4] == sent);     // audio, AGC: target gain
                Release(slider, 7);
            }
            finally
            {
                app.Ui(() => form.Close());
            }
        }

        [Fact]
        public void CtrlDAddsADemoNode()
        {
            WaitForNodes();
            TabControl tabs = app.Find<TabControl>("MainTabs");
            try
            {
                App.ClearLog();
                app.Call("MainTabs_KeyDown", tabs, new KeyEventArgs(Keys.Control | Keys.D));
                Assert.Equal(3, app.Field<int>("NumberOfConnectedNodes"));
                Assert.Equal(FrmMain.node_role.DEMO, app.Ui(() => FrmMain.net_db[3].node_role));
                Assert.Equal("Demo Node 3", app.Ui(() => FrmMain.net_db[3].node_description));
                // The net ID is given to the demo GUID (byte 0 counts the demo nodes, the rest FF).
                Assert.Contains(App.Commands(), c => c.StartsWith("04 FE 03 ") && c.EndsWith(" FF FF FF FF FF FF FF"));
            }
            finally
            {
                RebuildNetwork();
            }
        }

        /// <summary>
        /// Opens the factory test window with Ctrl+F as the user does (it is modal, so the key
        /// press is posted and the test drives the window while it is up), then closes it, goes
        /// back to the Master Mode tab and waits for the nodes to join again.
        /// </summary>
        private void WithFactoryTest(Action<FactoryTestForm> test)
        {
            WaitForNodes();
            TabControl tabs = app.Find<TabControl>("MainTabs");
            try
            {
                app.Ui(() => app.Main.BeginInvoke(new Action(() => App.Invoke(app.Main, "MainTabs_KeyDown", tabs, new KeyEventArgs(Keys.Control | Keys.F)))));
                app.WaitFor(() => Application.OpenForms.OfType<FactoryTestForm>().Any(), "the factory test window");
                test(app.Ui(() => Application.OpenForms.OfType<FactoryTestForm>().Single()));
            }
            finally
            {
                app.Ui(() =>
                {
                    foreach (FactoryTestForm form in Application.OpenForms.OfType<FactoryTestForm>().ToArray())
                        form.Close();
                });
                app.WaitFor(() => !Application.OpenForms.OfType<FactoryTestForm>().Any(), "the factory test window to close");
                RebuildNetwork();
            }
        }

        /// <summary>
        /// Selects the Master Mode tab again, or runs its setup again when it is selected, and
        /// waits for both nodes to join.
        /// </summary>
        private void RebuildNetwork()
        {
            TabControl tabs = app.Find<TabControl>("MainTabs");
            if (app.Ui(() => tabs.SelectedIndex) != 0)
                app.Ui(() => tabs.SelectedIndex = 0);
            else
                app.Call("TabChange", app.Main, EventArgs.Empty);
            WaitForNodes();
        }

        private void WaitForNodes()
        {
            app.WaitFor(() => app.Field<int>("NumberOfConnectedNodes") == 2 && FrmMain.net_db[1].net_id == 1 && FrmMain.net_db[2].net_id == 2
                              && FrmMain.net_db[3].net_id == 0, "both nodes to join", 60);
        }

        /// <summary>Presses Ctrl+A on the main tabs and returns the AGC window that is open.</summary>
        private CompressorForm OpenAgc()
        {
            app.Call("MainTabs_KeyDown", app.Find<TabControl>("MainTabs"), new KeyEventArgs(Keys.Control | Keys.A));
            return app.Ui(() => Application.OpenForms.OfType<CompressorForm>().Single());
        }

        /// <summary>Moves a slider to a value and lets go of it, as the mouse does.</summary>
        private void Release(Control slider, int value)
        {
            app.Ui(() =>
            {
                object position = App.Member(slider, "Value");
                position.GetType().GetProperty("AsInteger").SetValue(position, value);
                App.Invoke(slider, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            });
        }
    }
}
