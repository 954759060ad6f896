/*
 * Drives a weekly audio-message schedule from a grid of text boxes. Each row holds a sound file,
 * its length in seconds, a repeat interval, a start time, a volume and seven day toggles, where a
 * day is on when its cell has a LimeGreen background. The grid, MessageTextArray, is the state
 * everything shares: the XML config is written from it, Quartz cron jobs in group "group2" are
 * built from it, and playback takes the file and volume from it. InitMessageScheduler must run
 * first, so the cells exist before the panel places them and before the config is loaded into
 * them. A two-second timer then plays at most one triggered message per tick through the media
 * player.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Xml;
using System.Net.Sockets;
using Quartz;
using Quartz.Impl;
using Quartz.Impl.Matchers;
using Iocomp.Classes;
using Iocomp.Instrumentation;
using System.Security.AccessControl;
using System.Security.Principal;


namespace BriveNia
{
    //================================================================================================================
    //================================================================================================================
    //================================================================================================================
    //================================================================================================================
    //================================================================================================================


    public partial interface IFormAdministrator
    {
        /// <summary>
        /// Implemented by FrmMain below: copies the grid's current values into the loaded XML
        /// config and saves it.
        /// </summary>
        void SaveMessageSchedulerConfigFile();
        /// <summary>
        /// Builds a config with one empty Message entry per grid row and saves it; the in-memory
        /// document must be empty beforehand.
        /// </summary>
        void CreateBlankMessageSchedulerConfigFile();
      
    }


    //================================================================================================================
    //================================================================================================================
    //================================================================================================================
    //================================================================================================================
    //================================================================================================================


    //================================================================================================================
    //================================================================================================================
    //================================================================================================================
    //================================================================================================================
    //================================================================================================================



    internal partial class FrmMain : IFormAdministrator
    {
        //===========================================================================
        //                 ADMINISTRATOR METHODS
        //===========================================================================
        public void SaveMessageSchedulerConfigFile()
        {
            // Every failure is swallowed, including a document that was never loaded and a save
            // that fails, so the caller gets no sign that nothing was written.
            try
            {
                // Message nodes are taken in document order and paired with grid rows by position,
                // so the config must list them in the same order as the rows.
                XmlNodeList nodes = xmlMessageSchedulerConfig.SelectNodes("/MessageSchedulerConfigFile/Message");
                int i = 0;
                foreach (XmlNode node in nodes)
                {
                    // The per-node catch lets one bad node be skipped without stopping the rest. A
                    // node missing one of the child elements makes SelectSingleNode return null
                    // and throw on the assignment, and a node past the last grid row throws on the
                    // array index.
                    try
                    {

                        XmlNode fieldNode = node.SelectSingleNode("filename");
                        // Columns 1 to 5 are copied as raw cell text with no checking, so whatever
                        // the cells show is what gets stored.
                        fieldNode.InnerText = MessageTextArray[i, 1].Text;

                        fieldNode = node.SelectSingleNode("length");
                        fieldNode.InnerText = MessageTextArray[i, 2].Text;

                        fieldNode = node.SelectSingleNode("repeat_interval");
                        fieldNode.InnerText = MessageTextArray[i, 3].Text;

                        fieldNode = node.SelectSingleNode("start_time");
                        fieldNode.InnerText = MessageTextArray[i, 4].Text;

                        fieldNode = node.SelectSingleNode("volume");
                        fieldNode.InnerText = MessageTextArray[i, 5].Text;

                        // Day cells run from Monday in column 6 to Sunday in column 12. The only
                        // state kept is the background colour, stored as "Enabled" for LimeGreen
                        // and as an empty string for any other colour.
                        fieldNode = node.SelectSingleNode("mon");
                        if (MessageTextArray[i, 6].BackColor == Color.LimeGreen) fieldNode.InnerText = "Enabled";
                        else fieldNode.InnerText = "";

                        fieldNode = node.SelectSingleNode("tue");
                        if (MessageTextArray[i, 7].BackColor == Color.LimeGreen) fieldNode.InnerText = "Enabled";
                        else fieldNode.InnerText = "";

                        fieldNode = node.SelectSingleNode("wed");
                        if (MessageTextArray[i, 8].BackColor == Color.LimeGreen) fieldNode.InnerText = "Enabled";
                        else fieldNode.InnerText = "";

                        fieldNode = node.SelectSingleNode("thu");
                        if (MessageTextArray[i, 9].BackColor == Color.LimeGreen) fieldNode.InnerText = "Enabled";
                        else fieldNode.InnerText = "";

                        fieldNode = node.SelectSingleNode("fri");
                        if (MessageTextArray[i, 10].BackColor == Color.LimeGreen) fieldNode.InnerText = "Enabled";
                        else fieldNode.InnerText = "";

                        fieldNode = node.SelectSingleNode("sat");
                        if (MessageTextArray[i, 11].BackColor == Color.LimeGreen) fieldNode.InnerText = "Enabled";
                        else fieldNode.InnerText = "";

                        fieldNode = node.SelectSingleNode("sun");
                        if (MessageTextArray[i, 12].BackColor == Color.LimeGreen) fieldNode.InnerText = "Enabled";
                        else fieldNode.InnerText = "";

                        // The row index moves on only after every field of this node has been
                        // written.
                        i++;
                    }
                    catch { }
                }
                // Saved under the default file name, the same name InitMessageScheduler loads at
                // start-up.
                xmlMessageSchedulerConfig.Save(FrmMain.DefaultMessageSchedulerConfigFileName);
            }
            catch
            {
            }
        }

        //================ blank config file ===========================
        public void CreateBlankMessageSchedulerConfigFile()
        {
            XmlDeclaration xmldecl;
            xmldecl = xmlMessageSchedulerConfig.CreateXmlDeclaration("1.0", null, null);

            // The declaration gives version 1.0 with no encoding or standalone attribute, and it
            // has to come before the root element.
            xmlMessageSchedulerConfig.AppendChild(xmldecl);

            // create the root element
            XmlElement Root = xmlMessageSchedulerConfig.CreateElement("MessageSchedulerConfigFile");
            // An XmlDocument holds only one root element. If xmlMessageSchedulerConfig already has
            // one, this append throws, so the method needs an empty document.
            xmlMessageSchedulerConfig.AppendChild(Root);

            XmlElement parentNode;
            // One Message entry per grid row, so SaveMessageSchedulerConfigFile later finds a node
            // for each row to write into.
            for (int i = 0; i < NumberOfMessages; i++)
            {
                parentNode = xmlMessageSchedulerConfig.CreateElement("Message");

                XmlElement newElem = xmlMessageSchedulerConfig.CreateElement("filename");
                // The first three fields get their own element names as placeholder text. The
                // start time and the seven day flags start empty, which leaves every day disabled.
                newElem.InnerText = "filename";
                parentNode.AppendChild(newElem);

                newElem = xmlMessageSchedulerConfig.CreateElement("length");
                newElem.InnerText = "length";
                parentNode.AppendChild(newElem);

                newElem = xmlMessageSchedulerConfig.CreateElement("repeat_interval");
                newElem.InnerText = "repeat_interval";
                parentNode.AppendChild(newElem);

                newElem = xmlMessageSchedulerConfig.CreateElement("start_time");
                newElem.InnerText = "";
                parentNode.AppendChild(newElem);

                newElem = xmlMessageSchedulerConfig.CreateElement("volume");
                // Volume starts at 50, the same level PlayMessageFile falls back to when the cell
                // holds no number.
                newElem.InnerText = "50";
                parentNode.AppendChild(newElem);

                newElem = xmlMessageSchedulerConfig.CreateElement("mon");
                newElem.InnerText = "";
                parentNode.AppendChild(newElem);

                newElem = xmlMessageSchedulerConfig.CreateElement("tue");
                newElem.InnerText = "";
                parentNode.AppendChild(newElem);

                newElem = xmlMessageSchedulerConfig.CreateElement("wed");
                newElem.InnerText = "";
                parentNode.AppendChild(newElem);

                newElem = xmlMessageSchedulerConfig.CreateElement("thu");
                newElem.InnerText = "";
                parentNode.AppendChild(newElem);

                newElem = xmlMessageSchedulerConfig.CreateElement("fri");
                newElem.InnerText = "";
                parentNode.AppendChild(newElem);

                newElem = xmlMessageSchedulerConfig.CreateElement("sat");
                newElem.InnerText = "";
                parentNode.AppendChild(newElem);

                newElem = xmlMessageSchedulerConfig.CreateElement("sun");
                newElem.InnerText = "";
                parentNode.AppendChild(newElem);


                Root.AppendChild(parentNode);
            }
            xmlMessageSchedulerConfig.Save(xmlSchedulerConfigFileName);
        }


        //=================================================================
        //============  Init and Run Message Scheduler  ===================
        //========~========~========~========~========~========~========~==

        private void InitMessageScheduler()
        {
            // The switch is first set to the opposite of MessagesEnabled and its click handler is
            // run. The switch is then set to match MessagesEnabled, so the handler runs once from
            // the opposite position and the switch ends up showing the saved state.
            if (MessagesEnabled)
            {
                switchLedMessageEnable.Value = false;
                switchLedMessageEnable_Click(this, new EventArgs());
                switchLedMessageEnable.Value = true;
            }
            else
            {
                switchLedMessageEnable.Value = true;
                switchLedMessageEnable_Click(this, new EventArgs());
                switchLedMessageEnable.Value = false;
            }

            // Also called from the timer whenever the schedule changes while a zone is on.
            FindWebPlayer();

            // A Windows Forms timer ticks on the UI thread through the message loop. Its first
            // tick therefore cannot run until this method returns and the grid is built, even
            // though the timer starts before the grid exists.
            Timer tmr = new Timer();
            tmr.Tick += new EventHandler(MessageCheckTimer_Tick);
            tmr.Interval = 2000;
            tmr.Start();

            // Order matters here. The cells must exist before the layout panel adds them and
            // before the config load writes text into them, and UpdateTriggers comes last so it
            // builds the Quartz jobs from the loaded values.
            InitMessageTextArray();
            InitMessageLayoutPanel();

            LoadMessageSchedulerConfigFile(DefaultMessageSchedulerConfigFileName);
            UpdateTriggers();
        }


        //================== Initialize messages textArray =========
        private void InitMessageTextArray()
        {
            // Builds NumberOfMessages rows of 13 MaskedTextBox cells: 0 is the row number, 1 the
            // file name, 2 the length in seconds, 3 the repeat interval, 4 the start time, 5 the
            // volume, and 6 to 12 the Monday to Sunday toggles.
            for (int i = 0; i < NumberOfMessages; i++)
            {
                MessageTextArray[i, 0] = new MaskedTextBox();
                MessageTextArray[i, 1] = new MaskedTextBox();
                MessageTextArray[i, 2] = new MaskedTextBox();
                MessageTextArray[i, 3] = new MaskedTextBox();
                MessageTextArray[i, 4] = new MaskedTextBox();
                MessageTextArray[i, 5] = new MaskedTextBox();
                MessageTextArray[i, 6] = new MaskedTextBox();
                MessageTextArray[i, 7] = new MaskedTextBox();
                MessageTextArray[i, 8] = new MaskedTextBox();
                MessageTextArray[i, 9] = new MaskedTextBox();
                MessageTextArray[i, 10] = new MaskedTextBox();
                MessageTextArray[i, 11] = new MaskedTextBox();
                MessageTextArray[i, 12] = new MaskedTextBox();


                // Each cell's width matches the absolute column width that InitMessageLayoutPanel
                // sets from the same COL1 to COL13 values.
                MessageTextArray[i, 0].Width = COL1;
                MessageTextArray[i, 1].Width = COL2;
                MessageTextArray[i, 2].Width = COL3;
                MessageTextArray[i, 3].Width = COL4;
                MessageTextArray[i, 4].Width = COL5;
                MessageTextArray[i, 5].Width = COL6;
                MessageTextArray[i, 6].Width = COL7;
                MessageTextArray[i, 7].Width = COL8;
                MessageTextArray[i, 8].Width = COL9;
                MessageTextArray[i, 9].Width = COL10;
                MessageTextArray[i, 10].Width = COL11;
                MessageTextArray[i, 11].Width = COL12;
                MessageTextArray[i, 12].Width = COL13;

                //=============== All cells ==========
                MessageTextArray[i, 0].TextAlign = HorizontalAlignment.Center;
                MessageTextArray[i, 0].Dock = DockStyle.Fill;
                MessageTextArray[i, 0].Font = new Font("Arial", 10, FontStyle.Regular);
                MessageTextArray[i, 0].ReadOnly = true;
                // Rows are labelled from 1, so index 0 shows "1"; the D1 format only sets a
                // minimum of one digit.
                MessageTextArray[i, 0].Text = (i + 1).ToString("D1");

                //=============== etc =======================

                MessageTextArray[i, 1].TextAlign = HorizontalAlignment.Center;
                MessageTextArray[i, 1].Dock = DockStyle.Fill;
                MessageTextArray[i, 1].Font = new Font("Arial", 10, FontStyle.Regular);
                MessageTextArray[i, 1].ReadOnly = true;
                // The Tag carries the row, so the double-click handler and the context-menu
                // handlers can work out which row to load, play or clear.
                MessageTextArray[i, 1].Tag = new Indices(i, 1);
                MessageTextArray[i, 1].DoubleClick += new EventHandler(MessageFileOpen_DoubleClick);
                // The audio-player context menu is attached to the file-name cell, and its
                // handlers read their row from SourceControl.Tag.
                MessageTextArray[i, 1].ContextMenuStrip = contextMenuStripAudioPlayer;

                MessageTextArray[i, 2].TextAlign = HorizontalAlignment.Center;
                MessageTextArray[i, 2].Dock = DockStyle.Fill;
                MessageTextArray[i, 2].Font = new Font("Arial", 10, FontStyle.Regular);
                // The length cell is read-only and is filled by LoadMessageFile from the file
                // size.
                MessageTextArray[i, 2].ReadOnly = true;

                MessageTextArray[i, 3].TextAlign = HorizontalAlignment.Center;
                MessageTextArray[i, 3].Dock = DockStyle.Fill;
                MessageTextArray[i, 3].Font = new Font("Arial", 10, FontStyle.Regular);
                // Repeat interval, start time and volume are the editable cells. Leaving any of
                // them raises Validated, which runs the trigger update again through
                // UpdateTriggersEvent.
                MessageTextArray[i, 3].Validated += new EventHandler(UpdateTriggersEvent);

                MessageTextArray[i, 4].TextAlign = HorizontalAlignment.Center;
                MessageTextArray[i, 4].Dock = DockStyle.Fill;
                MessageTextArray[i, 4].Font = new Font("Arial", 10, FontStyle.Regular);
                // The "00:00" mask takes four digits around a fixed colon, giving the HH:MM layout
                // that CreateMessageTrigger slices at positions 0 and 3. The mask does not limit
                // hours to 23 or minutes to 59.
                MessageTextArray[i, 4].Mask = "00:00";
                MessageTextArray[i, 4].Validated += new EventHandler(UpdateTriggersEvent);

                MessageTextArray[i, 5].TextAlign = HorizontalAlignment.Center;
                MessageTextArray[i, 5].Dock = DockStyle.Fill;
                MessageTextArray[i, 5].Font = new Font("Arial", 10, FontStyle.Regular);
                MessageTextArray[i, 5].Validated += new EventHandler(UpdateTriggersEvent);

                MessageTextArray[i, 6].TextAlign = HorizontalAlignment.Center;
                MessageTextArray[i, 6].Dock = DockStyle.Fill;
                MessageTextArray[i, 6].Font = new Font("Arial", 10, FontStyle.Regular);
                // Day cells are read-only, so typing cannot change them. A click toggles the
                // background, and that colour is the only record of whether the day is on.
                MessageTextArray[i, 6].ReadOnly = true;
                MessageTextArray[i, 6].Tag = new Indices(i, 8);
                MessageTextArray[i, 6].MouseClick += new MouseEventHandler(Message_MouseClick);

                MessageTextArray[i, 7].TextAlign = HorizontalAlignment.Center;
                MessageTextArray[i, 7].Dock = DockStyle.Fill;
                MessageTextArray[i, 7].Font = new Font("Arial", 10, FontStyle.Regular);
                MessageTextArray[i, 7].ReadOnly = true;
                MessageTextArray[i, 7].Tag = new Indices(i, 9);
                MessageTextArray[i, 7].MouseClick += new MouseEventHandler(Message_MouseClick);

                MessageTextArray[i, 8].TextAlign = HorizontalAlignment.Center;
                MessageTextArray[i, 8].Dock = DockStyle.Fill;
                MessageTextArray[i, 8].Font = new Font("Arial", 10, FontStyle.Regular);
                MessageTextArray[i, 8].ReadOnly = true;
                MessageTextArray[i, 8].Tag = new Indices(i, 10);
                MessageTextArray[i, 8].MouseClick += new MouseEventHandler(Message_MouseClick);

                MessageTextArray[i, 9].TextAlign = HorizontalAlignment.Center;
                MessageTextArray[i, 9].Dock = DockStyle.Fill;
                MessageTextArray[i, 9].Font = new Font("Arial", 10, FontStyle.Regular);
                MessageTextArray[i, 9].ReadOnly = true;
                MessageTextArray[i, 9].Tag = new Indices(i, 11);
                MessageTextArray[i, 9].MouseClick += new MouseEventHandler(Message_MouseClick);

                MessageTextArray[i, 10].TextAlign = HorizontalAlignment.Center;
                MessageTextArray[i, 10].Dock = DockStyle.Fill;
                MessageTextArray[i, 10].Font = new Font("Arial", 10, FontStyle.Regular);
                MessageTextArray[i, 10].ReadOnly = true;
                MessageTextArray[i, 10].Tag = new Indices(i, 12);
                MessageTextArray[i, 10].MouseClick += new MouseEventHandler(Message_MouseClick);

                MessageTextArray[i, 11].TextAlign = HorizontalAlignment.Center;
                MessageTextArray[i, 11].Dock = DockStyle.Fill;
                MessageTextArray[i, 11].Font = new Font("Arial", 10, FontStyle.Regular);
                MessageTextArray[i, 11].ReadOnly = true;
                MessageTextArray[i, 11].Tag = new Indices(i, 13);
                MessageTextArray[i, 11].MouseClick += new MouseEventHandler(Message_MouseClick);

                MessageTextArray[i, 12].TextAlign = HorizontalAlignment.Center;
                MessageTextArray[i, 12].Dock = DockStyle.Fill;
                MessageTextArray[i, 12].Font = new Font("Arial", 10, FontStyle.Regular);
                MessageTextArray[i, 12].ReadOnly = true;
                MessageTextArray[i, 12].Tag = new Indices(i, 14);
                MessageTextArray[i, 12].MouseClick += new MouseEventHandler(Message_MouseClick);

            }
        }



        // ========================================================================
        // ========================================================================
        // ========================================================================
        // ========================================================================
        //	Initialize the Layout Panel
        // ========================================================================

        private void InitMessageLayoutPanel()
        {
            //================ Message Layout panel ===============

            MessageLayoutPanel.Location = new Point(75, 125);
            MessageLayoutPanel.Size = new Size(900, 150);
            // Thirteen columns match the thirteen cells per row in MessageTextArray, each as wide
            // as its cells (COL1 to COL13).
            MessageLayoutPanel.ColumnCount = 13;
            // AutoSize lets the panel grow past the size set above so it fits the absolute row
            // heights and column widths.
            MessageLayoutPanel.AutoSize = true;
            MessageLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
            MessageLayoutPanel.TabIndex = 0;
            // Mono's MaskedTextBox takes the group box's white text colour; the cells keep black.
            MessageLayoutPanel.ForeColor = SystemColors.WindowText;


            // Absolute widths keep every column at its COL value, whatever the panel size.
            MessageLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, COL1));
            MessageLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, COL2));
            MessageLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, COL3));
            MessageLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, COL4));
            MessageLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, COL5));
            MessageLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, COL6));
            MessageLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, COL7));
            MessageLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, COL8));
            MessageLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, COL9));
            MessageLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, COL10));
            MessageLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, COL11));
            MessageLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, COL12));
            MessageLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, COL13));



            for (int i = 0; i < NumberOfMessages; i++)
            {
                // Each message gets one fixed 30-pixel row. Controls.Add places each cell at the
                // column and row of its array position, so grid position and array index always
                // agree.
                MessageLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
                // The ROW

                MessageLayoutPanel.Controls.Add(MessageTextArray[i, 0], 0, i);
                MessageLayoutPanel.Controls.Add(MessageTextArray[i, 1], 1, i);
                MessageLayoutPanel.Controls.Add(MessageTextArray[i, 2], 2, i);
                MessageLayoutPanel.Controls.Add(MessageTextArray[i, 3], 3, i);
                MessageLayoutPanel.Controls.Add(MessageTextArray[i, 4], 4, i);
                MessageLayoutPanel.Controls.Add(MessageTextArray[i, 5], 5, i);
                MessageLayoutPanel.Controls.Add(MessageTextArray[i, 6], 6, i);
                MessageLayoutPanel.Controls.Add(MessageTextArray[i, 7], 7, i);
                MessageLayoutPanel.Controls.Add(MessageTextArray[i, 8], 8, i);
                MessageLayoutPanel.Controls.Add(MessageTextArray[i, 9], 9, i);
                MessageLayoutPanel.Controls.Add(MessageTextArray[i, 10], 10, i);
                MessageLayoutPanel.Controls.Add(MessageTextArray[i, 11], 11, i);
                MessageLayoutPanel.Controls.Add(MessageTextArray[i, 12], 12, i);
            }
            // The panel becomes visible only once it is added to the group box; until then the
            // cells exist but are not shown.
            groupBoxMessageSchedule.Controls.Add(MessageLayoutPanel);
        }




        //========================================================
        //  Check if there any Messages to Play
        //========================================================
        private void MessageCheckTimer_Tick(object sender, EventArgs e)
        {
            // SchedulerChanged is a request to rebuild, and the flag is cleared first. With a zone
            // on, the triggers are rebuilt from the grid and the web player is looked up again.
            if (SchedulerChanged && ZoneON)
            {
                SchedulerChanged = false;
                UpdateTriggers();
                FindWebPlayer();
            }
            // With no zone on, Clear deletes every job, trigger and calendar in the scheduler, not
            // only group2, and .Wait() blocks the UI thread until that is done.
            if (SchedulerChanged && !ZoneON)
            {
                SchedulerChanged = false;
                MessageScheduler.Clear().Wait();
                textBoxMessageSchedule.Text = "No Zones Enabled.";
            }
            // Playback happens only when messages and the scheduler are both enabled, a zone is on
            // and this unit is in MASTER mode.
            if (MessagesEnabled && SchedulerEnabled && ZoneON && current_op_mode == op_mode.MASTER)
            {

                // At most one message starts per tick, and lower numbers win. If messages 2 and 4
                // are both pending, 2 plays now and 4 waits for a later tick after MessagePlaying
                // goes false again.
                if (Message1Triggered & !MessagePlaying)
                {
                    // MessagePlaying is set before playback so later ticks do not start a second
                    // file over this one. The pending flag is cleared so the same trigger plays
                    // only once.
                    MessagePlaying = true;
                    Message1Triggered = false;
                    // The web player is muted before the message starts. Afterwards the jobs
                    // window is refreshed with the scheduler's next fire times.
                    WebPlayerMute();
                    PlayMessageFile(1);
                    UpdateMessageJobsWindow(MessageScheduler);
                }
                else if (Message2Triggered & !MessagePlaying)
                {
                    MessagePlaying = true;
                    Message2Triggered = false;
                    WebPlayerMute();
                    PlayMessageFile(2);
                    UpdateMessageJobsWindow(MessageScheduler);
                }
                else if (Message3Triggered & !MessagePlaying)
                {
                    MessagePlaying = true;
                    Message3Triggered = false;
                    WebPlayerMute();
                    PlayMessageFile(3);
                    UpdateMessageJobsWindow(MessageScheduler);
                }
                else if (Message4Triggered & !MessagePlaying)
                {
                    MessagePlaying = true;
                    Message4Triggered = false;
                    WebPlayerMute();
                    PlayMessageFile(4);
                    UpdateMessageJobsWindow(MessageScheduler);
                }
                else if (Message5Triggered & !MessagePlaying)
                {
                    MessagePlaying = true;
                    Message5Triggered = false;
                    WebPlayerMute();
                    PlayMessageFile(5);
                    UpdateMessageJobsWindow(MessageScheduler);
                }
            }
            else
            {
                // When playback is not allowed, pending triggers are dropped rather than kept. A
                // message that fell due while messages were disabled or the unit was not MASTER
                // therefore does not play later.
                Message1Triggered = false;
                Message2Triggered = false;
                Message3Triggered = false;
                Message4Triggered = false;
                Message5Triggered = false;
            }
        }



        //==================================================
        //         Play the Message File from the Timer
        //==================================================
        private void PlayMessageFile(int row)
        {
            // The row is 1-based, as the timer passes it; for example, PlayMessageFile(3) reads
            // grid index 2.
            labelAudioFileName.Text = MessageTextArray[(row - 1), 1].Text;

            // The play is logged with the file name before the volume and URL are set.
            LogMessagePlay(labelAudioFileName.Text);

            //default level if none or no number is entered
            int volume;
            // A volume cell that does not parse as an integer, such as an empty one or "loud", is
            // rewritten to "50" in the grid. The fallback is therefore visible to the user and is
            // saved with the next config save.
            if (!int.TryParse(MessageTextArray[(row - 1), 5].Text, out volume)) MessageTextArray[(row - 1), 5].Text = "50";
            // Convert parses the cell again; after the fallback above, the cell always holds an
            // integer.
            axWindowsMediaPlayer1.settings.volume = Convert.ToInt32(MessageTextArray[(row - 1), 5].Text);
            // Setting URL hands the file to the media player. The volume is set first so the file
            // plays at the row's level.
            axWindowsMediaPlayer1.URL = MessageTextArray[(row - 1), 1].Text;
        }




        //========================================================
        //           Open the Messages file
        // ========================================================
        private void MessageFileOpen_DoubleClick(object sender, EventArgs e)
        {
            // The cell's Tag holds its row, set in InitMessageTextArray, so one handler serves
            // every file-name cell.
            MaskedTextBox tbx = (MaskedTextBox)sender;
            int row = ((Indices)tbx.Tag).row;
            int col = ((Indices)tbx.Tag).col;

            // Unlike the context-menu load, this dialog has no file filter, so any file type can
            // be chosen.
            OpenFileDialog ofd = new OpenFileDialog();

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The player is stopped before the new file is recorded. A cancelled dialog
                // changes nothing.
                axWindowsMediaPlayer1.Ctlcontrols.stop();
                SelectedAudioFileName = ofd.FileName;
                LoadMessageFile(ofd.FileName, row);
            }
        }



        //============================================
        //     shared by all Open methods
        //============================================
        private void LoadMessageFile(string FileName, int index)
        {
            // The length is estimated from the file size by assuming 16-bit stereo PCM at 44100
            // Hz, which is 176400 bytes per second. Nothing inside the file is read to confirm
            // this.
            int sample_rate = 44100;
            int bits_per_sample = 16;
            int channels = 2;

            MessageTextArray[index, 1].Text = FileName;
            MessageTextArray[index, 1].TextAlign = HorizontalAlignment.Center;

            FileInfo fInfo = new FileInfo(FileName);
            long len = fInfo.Length;
            // Integer division drops the fraction and counts every byte, header included. For
            // example, a 1,764,044-byte file gives 1764044 / 176400 = 10 seconds. Files in another
            // format or at another rate get a length that does not match their play time.
            long audio_length = len / (sample_rate * channels * bits_per_sample / 8);

            MessageTextArray[index, 2].Text = Convert.ToString((int)audio_length);
        }


        // ========================================================================
        // ========================================================================
        //  Load a message file into the selected row
        // ========================================================================
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Indices subscript;
            // SourceControl is the cell the menu was opened on. Its Tag must be an Indices, which
            // holds for the file-name cells the menu is attached to.
            Control ctrl = contextMenuStripAudioPlayer.SourceControl;
            subscript = (Indices)ctrl.Tag;
            int row = subscript.row;
            int col = subscript.col;

            OpenFileDialog ofd = new OpenFileDialog();
            // Only .wav files are offered here, which fits the PCM assumption LoadMessageFile
            // makes when it computes the length.
            ofd.Filter = "WAV Files (*.wav)|*.wav";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                axWindowsMediaPlayer1.Ctlcontrols.stop();             
                SelectedAudioFileName = ofd.FileName;
                // Unlike the double-click path, this path also shows the chosen name in the audio
                // label.
                labelAudioFileName.Text = SelectedAudioFileName;
                LoadMessageFile(ofd.FileName, row);
            }
        }
        private void playToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Indices subscript;
            Control ctrl = contextMenuStripAudioPlayer.SourceControl;
            subscript = (Indices)ctrl.Tag;
            int row = subscript.row;
            int col = subscript.col;

            // Plays the row's file straight away as a preview. This skips the scheduler, the
            // MessagePlaying flag and the row's volume setting.
            SelectedAudioFileName = MessageTextArray[row, 1].Text;
            // SourceControl is the file-name cell itself, so its text is the same path as
            // MessageTextArray[row, 1].
            labelAudioFileName.Text = contextMenuStripAudioPlayer.SourceControl.Text;
            axWindowsMediaPlayer1.URL = SelectedAudioFileName;
        }

        // ========================================================================
        // ========================================================================
        //  Clear the grid entry
        // ========================================================================
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Indices subscript;
            Control ctrl = contextMenuStripAudioPlayer.SourceControl;
            subscript = (Indices)ctrl.Tag;
            int row = subscript.row;
            int col = subscript.col;

            // The file, length, interval and start time are cleared, but the volume cell keeps its
            // value.
            MessageTextArray[row, 1].Text = "";
            MessageTextArray[row, 2].Text = "";
            MessageTextArray[row, 3].Text = "";
            MessageTextArray[row, 4].Text = "";
            // Resets the day cells, columns 6 to 12.
            for (int i = 0; i < 7; i++) MessageTextArray[row, i + 6].BackColor = Color.White;
            // Stops whatever the player is playing, not only this row's file.
            axWindowsMediaPlayer1.Ctlcontrols.stop();
        }


        // ========================================================================
        // ========================================================================
        private void Message_MouseClick(object sender, MouseEventArgs e)
        {
            // The background colour is the day's only state: Save and ScheduleAllMessageJobs both
            // test for exactly LimeGreen.
            MaskedTextBox tbx = (MaskedTextBox)sender;
            int day = (((Indices)tbx.Tag).col);
            int row = (((Indices)tbx.Tag).row);

            // toggles
            if (tbx.BackColor == Color.LimeGreen)
                tbx.BackColor = Color.White;
            else
                tbx.BackColor = Color.LimeGreen;

            // Each toggle rebuilds the triggers at once, so the schedule follows the grid without
            // waiting for a save.
            UpdateTriggers();
        }


        //========================================================
        //    Schedule all of the Messages
        //=======================================================
        private void ScheduleAllMessageJobs()
        {
            // Walks rows 1 to 5 and days 1 (Monday) to 7 (Sunday), making one job for each enabled
            // row-day pair, so there are at most 35 jobs.
            string repeat_interval = "";
            string start_time = "";

            for (int row = 1; row <= 5; row++)
            {
                for (int day = 1; day < 8; day++)
                {
                    // Day d lives in column d + 5; for example, Wednesday, day 3, is column 8,
                    // which matches the wed field in the config.
                    if (MessageTextArray[row - 1, day + 5].BackColor == Color.LimeGreen)
                    {
                        // The interval and start time are read per row, so every enabled day of a
                        // row shares them.
                        repeat_interval = MessageTextArray[row - 1, 3].Text;
                        start_time = MessageTextArray[row - 1, 4].Text;

                        CreateMessageTrigger(row, day, repeat_interval, start_time);                                      // Message scheduling
                    }
                }
            }
        }




        //========================================================
        private void CreateMessageTrigger(int row, int day, string repeat_interval, string start_time)
        {
            // Builds or replaces one Quartz job and its cron trigger for a message row (1 to 5) on
            // a weekday (1 for Monday to 7 for Sunday).
            IJobDetail job = null;
            JobKey jk = null;
            string jobday = "";
            string cron = "";

            try
            {
                //  day of the week
                switch (day)
                {
                    // triggerString is a field, reused here as scratch space. It first gets the
                    // short day name, then the row prefix, and ends up as the name of both the job
                    // and the trigger.
                    case 1:
                        triggerString = "Mon";
                        jobday = "MON";
                        break;
                    case 2:
                        triggerString = "Tue";
                        jobday = "TUE";
                        break;
                    case 3:
                        triggerString = "Wed";
                        jobday = "WED";
                        break;
                    case 4:
                        triggerString = "Thu";
                        jobday = "THU";
                        break;
                    case 5:
                        triggerString = "Fri";
                        jobday = "FRI";
                        break;
                    case 6:
                        triggerString = "Sat";
                        jobday = "SAT";
                        break;
                    case 7:
                        triggerString = "Sun";
                        jobday = "SUN";
                        break;
                }

                // Each row maps to its own job class, Message1Start to Message5Start. For example,
                // row 3 on day 3 yields a job and a trigger both named "Message 3 -Wed" in group2.
                switch (row)
                {
                    case 1:
                        triggerString = "Message 1 -" + triggerString;
                        JobKey jkey1 = new JobKey(triggerString, "group2"); // create a Jobkey for deletion within the scheduler, if exists
                        // Any existing job with the same key is deleted first, which also removes
                        // its triggers. Quartz rejects scheduling a job whose key is already
                        // stored, so without this step a rebuild would fail inside the catch.
                        if (MessageScheduler.CheckExists(jkey1).Result)
                            MessageScheduler.DeleteJob(jkey1).Wait();
                        job = JobBuilder.Create<Message1Start>().WithIdentity(jkey1).Build();
                        jk = jkey1;
                        break;
                    case 2:
                        triggerString = "Message 2 -" + triggerString;
                        JobKey jkey2 = new JobKey(triggerString, "group2"); // create a Jobkey for deletion within the scheduler, if exists
                        if (MessageScheduler.CheckExists(jkey2).Result)
                            MessageScheduler.DeleteJob(jkey2).Wait();
                        job = JobBuilder.Create<Message2Start>().WithIdentity(jkey2).Build();
                        jk = jkey2;
                        break;
                    case 3:
                        triggerString = "Message 3 -" + triggerString;
                        JobKey jkey3 = new JobKey(triggerString, "group2"); // create a Jobkey for deletion within the scheduler, if exists
                        if (MessageScheduler.CheckExists(jkey3).Result)
                            MessageScheduler.DeleteJob(jkey3).Wait();
                        job = JobBuilder.Create<Message3Start>().WithIdentity(jkey3).Build();
                        jk = jkey3;
                        break;
                    case 4:
                        triggerString = "Message 4 -" + triggerString;
                        JobKey jkey4 = new JobKey(triggerString, "group2"); // create a Jobkey for deletion within the scheduler, if exists
                        if (MessageScheduler.CheckExists(jkey4).Result)
                            MessageScheduler.DeleteJob(jkey4).Wait();
                        job = JobBuilder.Create<Message4Start>().WithIdentity(jkey4).Build();
                        jk = jkey4;
                        break;
                    case 5:
                        triggerString = "Message 5 -" + triggerString;
                        JobKey jkey5 = new JobKey(triggerString, "group2"); // create a Jobkey for deletion within the scheduler, if exists
                        if (MessageScheduler.CheckExists(jkey5).Result)
                            MessageScheduler.DeleteJob(jkey5).Wait();
                        job = JobBuilder.Create<Message5Start>().WithIdentity(jkey5).Build();
                        jk = jkey5;
                        break;
                }
                // start_time must be at least five characters in HH:MM form; for example, "08:15"
                // gives hours "08" and minutes "15". A shorter string makes Substring throw, and
                // the catch skips the trigger.
                string minutes = start_time.Substring(3, 2);
                string hours = start_time.Substring(0, 2);
                // Repeating triggers run until the end of hour 23 on that day and do not carry
                // over past midnight.
                string add_hour = "23";
                // A repeat interval of "0" builds a single daily fire, e.g. start 08:15 on TUE
                // gives "0 15 08 ? * TUE"; any other repeats from the start hour to the last hour
                // of the day, e.g. "0 15/5 08-23 ? * TUE". Any other text, including an empty one,
                // is pasted into the cron unchecked and an invalid cron is swallowed by the catch.
                if (repeat_interval == "0")
                    cron = "0 " + minutes + " " + hours + " ? * " + jobday;
                else
                    cron = "0 " + minutes + "/" + repeat_interval + " " + hours + "-" + add_hour + " ? * " + jobday;


                // Quartz cron fields are seconds, minutes, hours, day of month, month and day of
                // week. The "?" leaves day of month open because the day of week is set.
                ITrigger it = TriggerBuilder.Create().WithIdentity(triggerString, "group2").WithCronSchedule(cron).Build();
                // .Wait() blocks the UI thread until the scheduler has stored the job and trigger.
                MessageScheduler.ScheduleJob(job, it).Wait();
            }
            catch { }
        }


        //========================================================
        private void buttonMessageJobsList_Click(object sender, EventArgs e)
        {
            // Each click opens a new window listing the group2 jobs and their next fire times.
            GetAllMessageJobs(MessageScheduler);
        }


        //========================================================
        private void GetAllMessageJobs(IScheduler MessageScheduler)
        {
            // Quartz calls are async, and .Result blocks until each one returns, all on the UI
            // thread.
            IReadOnlyCollection<string> jobGroupNames = MessageScheduler.GetJobGroupNames().Result;             // get a list of groups
            // The window is shown before it is filled, and each call opens a fresh one.
            MessageJobsListWindow MessageJobWin = new MessageJobsListWindow();
            MessageJobWin.StartPosition = FormStartPosition.CenterScreen;
            MessageJobWin.Show();

            foreach (string group in jobGroupNames)    //group by group
            {
                // GroupContains matches group names by substring rather than by exact name.
                var groupMatcher = GroupMatcher<JobKey>.GroupContains(group);
                var jobKeys = MessageScheduler.GetJobKeys(groupMatcher).Result;  

                foreach (var jobKey in jobKeys)
                {
                    // Only the message jobs in group2 are listed.
                    if (group == "group2")
                    {
                        var detail = MessageScheduler.GetJobDetail(jobKey).Result;
                        var triggers = MessageScheduler.GetTriggersOfJob(jobKey).Result;
                        foreach (ITrigger trigger in triggers)
                        {
                            // A trigger with no further fire time is left out of the list.
                            DateTimeOffset? next = trigger.GetNextFireTimeUtc(); // get next trigger time

                            if (next.HasValue)
                            {
                                // Next fire time is shown in local time with a 12-hour clock.
                                MessageJobWin.AppendText(trigger.Key.Name + " " + next.Value.ToLocalTime().ToString("MM:dd:yyyy - hh:mm:tt") + " ** \n");
                            }
                        }
                    }
                }
            }
        }
    }
}
