using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace BriveNia.Tests
{
    /// <summary>
    /// J7 system setup: the settings of the System Setup tab saved and read back, the node
    /// configuration database edited in its grid and saved to / loaded from a file, and the local
    /// antenna configuration.
    /// </summary>
    [Collection("app")]
    public class SystemSetupTests
    {
        private static readonly string Data = Path.Combine(Path.GetDirectoryName(App.Sample), "..", "tests", "data");
        private readonly App app;

        public SystemSetupTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void SetupSavesTheSettingsAndTheEditedNodeDatabase()
        {
            string saved = Path.Combine(App.Dir, "saved-nodes.xml");
            string before = SnapshotNodeConfig();
            try
            {
                SelectTab(app, 3);
                Type("textBoxNetworkPollingRate", "50");
                app.Click("buttonNetPollingRate");
                Type("textBoxConnectRequestHoldoff", "800");
                app.Click("buttonConnectRequestHoldoff");

                LoadNodeFile(app, Path.Combine(Data, "nodes.xml"));
                TextBox[,] grid = app.Field<TextBox[,]>("NodeDescriptionArray");
                MouseClick(grid[3, 0]);    // alarm
                MouseClick(grid[3, 4]);    // zone 2
                MouseClick(grid[3, 9]);    // gen1
                app.Ui(() => grid[3, 2].Text = "Hall");
                app.Ui(() => App.Invoke(grid[3, 2], "OnKeyDown", new KeyEventArgs(Keys.Return)));

                Dialogs.Open(app, "buttonSaveConfigFile");
                Dialogs.AnswerFile(app, saved);
                app.WaitFor(() => File.Exists(saved), "the node file to be written");
                app.Ui(() => { });    // the save handler has finished writing it
                XmlNodeList nodes = Xml(saved).SelectNodes("/NodeConfigFile/Node");
                Assert.Equal(new[] { "1000-0000-0000-0001", "2000-0000-0000-0001", "2000-0000-0000-0002", "3000-0000-0000-0003", "" },
                             nodes.Cast<XmlNode>().Take(5).Select(n => n["GUID"].InnerText));
                Assert.Equal("Hall|Enabled|Enabled|Enabled|", string.Join("|", new[] { "description", "alarm", "zone2", "gen1", "zone1" }.Select(v => nodes[3][v].InnerText)));

                SelectTab(app, 0);
                Assert.Equal("50", Setting("NetworkPollingRate"));
                Assert.Equal("800", Setting("ConnectionRequestHoldoff"));
                Assert.Equal("1", Setting("DefaultOpMode"));
            }
            finally
            {
                Type("textBoxNetworkPollingRate", "30");
                app.Click("buttonNetPollingRate");
                Type("textBoxConnectRequestHoldoff", "1000");
                app.Click("buttonConnectRequestHoldoff");
                SelectTab(app, 0);
                app.Call("SaveProgramSettings");
                RestoreNodeConfig(app, before);
            }
        }

        [Theory]
        [InlineData("nodes.xml", "3000-0000-0000-0003")]
        [InlineData("not-a-node-file.xml", "")]
        public void ALoadedNodeFileReplacesTheDatabase(string file, string fourthGuid)
        {
            string before = SnapshotNodeConfig();
            try
            {
                LoadNodeFile(app, Path.Combine(Data, "nodes.xml"));
                LoadNodeFile(app, Path.Combine(Data, file));
                TextBox[,] grid = app.Field<TextBox[,]>("NodeDescriptionArray");
                app.WaitFor(() => grid[3, 1].Text == fourthGuid, "the grid to show the loaded file");
                Assert.Equal(fourthGuid, FrmMain.myNodeConfig[3].GUID);
                Assert.Equal(fourthGuid != "", File.ReadAllText(STSconfig.DefaultNodeConfigFileName).Contains("3000-0000-0000-0003"));
            }
            finally
            {
                RestoreNodeConfig(app, before);
            }
        }

        [Fact]
        public void MoveAndDeleteRearrangeTheDatabaseRows()
        {
            string before = SnapshotNodeConfig();
            try
            {
                LoadNodeFile(app, Path.Combine(Data, "nodes.xml"));
                TextBox[,] grid = app.Field<TextBox[,]>("NodeDescriptionArray");
                Menu(grid[0, 1], "MoveUp");      // the top row cannot move up
                Menu(grid[0, 1], "MoveDown");
                Menu(grid[3, 1], "MoveDown");
                Menu(grid[2, 1], "Delete");
                Assert.Equal(new[] { "2000-0000-0000-0001", "1000-0000-0000-0001", "", "3000-0000-0000-0003", "" },
                             app.Ui(() => Enumerable.Range(0, 5).Select(r => grid[r, 1].Text).ToArray()));
                Assert.Equal(3, Xml(STSconfig.DefaultNodeConfigFileName).SelectNodes("/NodeConfigFile/Node/GUID[text()]").Count);

                // After the delete, the last two rows are still rows of their own.
                app.Ui(() => grid[48, 2].Text = "Store");
                app.Ui(() => App.Invoke(grid[48, 2], "OnKeyDown", new KeyEventArgs(Keys.Return)));
                Assert.Equal("Store|", FrmMain.myNodeConfig[48].description + "|" + FrmMain.myNodeConfig[49].description);
            }
            finally
            {
                RestoreNodeConfig(app, before);
            }
        }

        [Theory]
        [InlineData("buttonNetPollingRate", "textBoxNetworkPollingRate", "NetworkPollingInterval", "30", "9", "30")]
        [InlineData("buttonNetPollingRate", "textBoxNetworkPollingRate", "NetworkPollingInterval", "30", "5000", "5000")]
        [InlineData("buttonConnectRequestHoldoff", "textBoxConnectRequestHoldoff", "ConnectionRequestHoldoff", "1000", "49", "1000")]
        [InlineData("buttonConnectRequestHoldoff", "textBoxConnectRequestHoldoff", "ConnectionRequestHoldoff", "1000", "50", "50")]
        public void SetButtonsTakeOnlyValuesInRange(string button, string box, string field, string start, string typed, string kept)
        {
            try
            {
                Type(box, typed);
                app.Click(button);
                Assert.Equal(kept, app.Ui(() => app.Find<TextBox>(box).Text));
                Assert.Equal(int.Parse(kept), app.Field<int>(field));
            }
            finally
            {
                Type(box, start);
                app.Click(button);
            }
        }

        [Theory]
        [InlineData(1, true)]
        [InlineData(0, false)]
        public void OnlyASavedOneStartsInMasterMode(int saved, bool master)
        {
            try
            {
                app.Call("SaveProgramSettings");    // the settings hold what the window shows
                Properties.Settings.Default.DefaultOpMode = saved;
                app.Call("LoadProgramSettings");
                Assert.Equal(master, app.Ui(() => app.Find<RadioButton>("radioButtonDefaultModeMaster").Checked));
                Assert.Equal(!master, app.Ui(() => app.Find<RadioButton>("radioButtonDefaultModeRelay").Checked));
            }
            finally
            {
                Properties.Settings.Default.DefaultOpMode = 1;
                app.Call("LoadProgramSettings");
            }
        }

        [Fact]
        public void AnAntennaChangeIsSentAndTheUnitsAnswerShown()
        {
            // The unit then reports a directional antenna on the left: in the antenna config
            // reply (byte 2) and in its poll (byte 15, left type in bits 0-1).
            string script = File.ReadAllText(App.Sample);
            script = Reply(Reply(script, "01 02 0A 00", 2, "02"), "01 01 04 01", 15, "16");
            try
            {
                App.ClearLog();
                App.SetReplies(script);
                app.Click("ledLeftAntDDS");
                Assert.True(UnitPlay.Sent("02 02 09 00 02"));
                app.WaitFor(() => Led("ledLeftAntDDS") && !Led("ledLeftAntOmni") && !Led("ledLeftAntNone"), "the left antenna to show as directional");
            }
            finally
            {
                App.SetReplies(File.ReadAllText(App.Sample));
                app.Click("ledLeftAntOmni");
                app.WaitFor(() => Led("ledLeftAntOmni"), "the left antenna to show as omni again");
            }
        }

        [Fact]
        public void NoAntennaOnBothSidesIsRefused()
        {
            // The unit reports no antenna on the right (poll byte 15, bits 2-3).
            try
            {
                App.SetReplies(Reply(File.ReadAllText(App.Sample), "01 01 04 01", 15, "11"));
                app.WaitFor(() => Led("ledRightAntNone"), "the right antenna to show as none");
                App.ClearLog();
                app.Click("ledLeftAntNone");
                Assert.DoesNotContain(App.Commands(), c => c.StartsWith("02 02 09"));
                Assert.True(Led("ledLeftAntOmni"));
            }
            finally
            {
                App.SetReplies(File.ReadAllText(App.Sample));
                app.WaitFor(() => Led("ledRightAntOmni"), "the right antenna to show as omni again");
            }
        }

        private bool Led(string name)
        {
            Iocomp.Instrumentation.Standard.Led led = app.Find<Iocomp.Instrumentation.Standard.Led>(name);
            return app.Ui(() => led.Value.AsBoolean);
        }

        /// <summary>Selects a main tab; back on Master Mode, waits for both nodes to join again.</summary>
        internal static void SelectTab(App app, int index)
        {
            TabControl tabs = app.Find<TabControl>("MainTabs");
            app.Ui(() => tabs.SelectedIndex = index);
            if (index == 0)
                WaitForBothNodes(app);
        }

        /// <summary>Waits until both nodes are in the network and on the map (entering Master Mode clears both).</summary>
        internal static void WaitForBothNodes(App app)
        {
            Northwoods.Go.GoView view = app.Field<Northwoods.Go.GoView>("myView");
            app.WaitFor(() => app.Field<int>("NumberOfConnectedNodes") == 2 && view.Document.OfType<ARLIconicNode>().Count(n => n.node_number == 1 || n.node_number == 2) == 2,
                        "both nodes to join", 60);
        }

        private void Type(string box, string text)
        {
            TextBox textBox = app.Find<TextBox>(box);
            app.Ui(() => textBox.Text = text);
        }

        private void MouseClick(Control control)
        {
            app.Ui(() => App.Invoke(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)));
        }

        /// <summary>Right-clicks the cell (the context menu message) and picks an item of the menu that opens.</summary>
        private void Menu(TextBox cell, string item)
        {
            ContextMenuStrip strip = app.Ui(() => cell.ContextMenuStrip);
            app.Main.BeginInvoke((Action)(() => App.Invoke(cell, "WndProc", Message.Create(cell.Handle, 0x007B, cell.Handle, IntPtr.Zero))));
            app.WaitFor(() => strip.Visible && strip.SourceControl == cell, "the node menu to open", 10);
            app.Ui(() =>
            {
                strip.Items[item].PerformClick();
                strip.Close();
            });
        }

        /// <summary>Loads a node file with the Load button; waits until it has become the default file.</summary>
        internal static void LoadNodeFile(App app, string file)
        {
            File.Delete(STSconfig.DefaultNodeConfigFileName);
            Dialogs.Open(app, "buttonLoadConfigFile");
            Dialogs.AnswerFile(app, Path.GetFullPath(file));
            app.WaitFor(() => File.Exists(STSconfig.DefaultNodeConfigFileName), "the loaded file to become the default");
            app.Ui(() => { });    // the load handler has finished
        }

        /// <summary>The node file as it is now (null when there is none), to put back afterwards.</summary>
        internal static string SnapshotNodeConfig()
        {
            return File.Exists(STSconfig.DefaultNodeConfigFileName) ? File.ReadAllText(STSconfig.DefaultNodeConfigFileName) : null;
        }

        internal static void RestoreNodeConfig(App app, string text)
        {
            string file = Path.Combine(App.Dir, "restore-nodes.xml");
            File.WriteAllText(file, text ?? "<NodeConfigFile/>");
            LoadNodeFile(app, file);
        }

        /// <summary>A value in the newest user.config (the program settings file) under this HOME.</summary>
        private static string Setting(string name)
        {
            string newest = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData))
                .GetFiles("user.config", SearchOption.AllDirectories).OrderBy(f => f.LastWriteTimeUtc).Last().FullName;
            return Xml(newest).SelectSingleNode("//setting[@name='" + name + "']/value").InnerText;
        }

        private static XmlDocument Xml(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            return doc;
        }

        /// <summary>The script with byte index of the replies to these command bytes set to value.</summary>
        internal static string Reply(string script, string command, int index, string value)
        {
            return Regex.Replace(script, "^(" + command + @"\s*:)(.*)$", m =>
            {
                var bytes = m.Groups[2].Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                while (bytes.Count <= index)
                    bytes.Add("00");
                bytes[index] = value;
                return m.Groups[1].Value + " " + string.Join(" ", bytes);
            }, RegexOptions.Multiline);
        }
    }

    /// <summary>
    /// Modal dialogs without blocking the test: the click runs on the UI thread without waiting,
    /// the test then answers the dialog through its own controls.
    /// </summary>
    internal static class Dialogs
    {
        /// <summary>Clicks a control of the main window that opens a modal dialog.</summary>
        public static void Open(App app, string control)
        {
            Open(app, app.Find<Control>(control));
        }

        public static void Open(App app, Control control)
        {
            app.Main.BeginInvoke((Action)(() => App.Invoke(control, "OnClick", EventArgs.Empty)));
        }

        /// <summary>Waits for an open form that matches.</summary>
        public static Form Find(App app, Func<Form, bool> which)
        {
            Form form = null;
            app.WaitFor(() => (form = Application.OpenForms.Cast<Form>().FirstOrDefault(which)) != null, "a dialog to open");
            return form;
        }

        /// <summary>Answers the open or save file dialog: types the path and presses Open or Save.</summary>
        public static void AnswerFile(App app, string path)
        {
            Form dialog = Find(app, f => f.GetType().Name == "DialogForm");
            app.Ui(() =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
            app.WaitFor(() => !Application.OpenForms.Cast<Form>().Contains(dialog), "the file dialog to close");
        }
    }
}
