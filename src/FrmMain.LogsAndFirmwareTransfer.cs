/*
 * Drives the USB connection LEDs, writes per-node log files, moves firmware files to a master
 * device and remote nodes, and fills a message schedule grid from XML. Each log method appends one
 * time-stamped line to a text file named after the node's description and drops any I/O error. A
 * host transfer goes in order: FOTA_Host_LoadSTUFile reads a file into STUFileArray,
 * FOTA_Host_TransferFileToMasterRAMThread starts FOTA_Host_TransferFileToMasterRAM on a worker
 * thread, that loop sends the array through FOTA_SendPacketToMaster, and
 * timerFOTAImageTransferCheck waits for the completion flag before sending the start-session
 * command. These steps share STUFilePointer, STUFileSize, STUPacketCount, STUBytesToSend,
 * command_buffer and the session flags, so their order matters. ValidateLoadedSTUFiles reads the
 * headers of the four stored files into stuFile1 to stuFile4, and FOTA_RemoteLoadFirmware later
 * uses those records to tell a node what to load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Threading;


namespace BriveNia
{
    internal partial class FrmMain : Form, IFormAdministrator
    {
        #region LED Updates

        /// <summary>
        /// Returns whether the device is detected. When it is, the network poll uses
        /// NetworkPollingInterval, one device is counted, both LED pairs turn steady green with
        /// their lit state taken from the connection flags, and usbLostForm is hidden. When it is
        /// not, each unit's pair is steady green if that unit is flagged connected and blinking red
        /// if not, the poll interval becomes 2000 and the device count drops to 0.
        /// </summary>
        private bool UpdateUSBLeds()
        {
            if (myDeviceDetected == true)
            {
                // In this branch each LED's Value comes from its connection flag, so a unit not
                // yet flagged connected shows dark rather than red.
                timerPollNetworkTimer.Interval = NetworkPollingInterval;
                NumberOfWeldaRiaDevicesFound = 1;
                ledODU.Indicator.ColorActive = System.Drawing.Color.Lime;
                ledODU.Value = STS200ODU_Connected;
                ledODU.BlinkerEnabled = false;
                ledIDU.Indicator.ColorActive = System.Drawing.Color.Lime;
                ledIDU.Value = STS200IDU_Connected;
                ledIDU.BlinkerEnabled = false;

                ledODUConnected.Indicator.ColorActive = System.Drawing.Color.Lime;
                ledODUConnected.Value = STS200ODU_Connected;
                ledODUConnected.BlinkerEnabled = false;
                ledIDUConnected.Indicator.ColorActive = System.Drawing.Color.Lime;
                ledIDUConnected.Value = STS200IDU_Connected;
                ledIDUConnected.BlinkerEnabled = false;
                // The lost-connection form may never have been created, so it is hidden only when
                // it exists.
                if (usbLostForm != null)
                    usbLostForm.Hide();
                return true;
            }
            else
            {
                // Without a device every LED is forced lit (Value true), so the color and blinking
                // alone show which unit is connected.
                if (STS200ODU_Connected == true)
                {
                    ledODU.Indicator.ColorActive = System.Drawing.Color.Lime;
                    ledODU.Value = true;
                    if (ledODU.BlinkerEnabled == true) ledODU.BlinkerEnabled = false;
                    ledODUConnected.Indicator.ColorActive = System.Drawing.Color.Lime;
                    ledODUConnected.Value = true;
                    if (ledODUConnected.BlinkerEnabled == true) ledODUConnected.BlinkerEnabled = false;
                }
                else 
                {
                    ledODU.Indicator.ColorActive = System.Drawing.Color.Red;
                    ledODU.Value = true;
                    if (ledODU.BlinkerEnabled == false) ledODU.BlinkerEnabled = true;
                    ledODUConnected.Indicator.ColorActive = System.Drawing.Color.Red;
                    ledODUConnected.Value = true;
                    if (ledODUConnected.BlinkerEnabled == false) ledODUConnected.BlinkerEnabled = true;
                }
                if (STS200IDU_Connected == true)
                {
                    ledIDU.Indicator.ColorActive = System.Drawing.Color.Lime;
                    ledIDU.Value = true;
                    ledIDU.BlinkerEnabled = false;
                    ledIDUConnected.Indicator.ColorActive = System.Drawing.Color.Lime;
                    ledIDUConnected.Value = true;
                    ledIDUConnected.BlinkerEnabled = false;
                }
                else        
                {
                    ledIDU.Indicator.ColorActive = System.Drawing.Color.Red;
                    ledIDU.Value = true;
                    ledIDU.BlinkerEnabled = true;
                    ledIDUConnected.Indicator.ColorActive = System.Drawing.Color.Red;
                    ledIDUConnected.Value = true;
                    ledIDUConnected.BlinkerEnabled = true;
                }
                // The fixed interval and the false return tell the polling code that no device is
                // present until a later call finds it again.
                timerPollNetworkTimer.Interval = 2000;
                NumberOfWeldaRiaDevicesFound = 0;
                return false;
            }
        }

        #endregion
        private void SendFileBlockToMaster()
        {
        }

        /// <summary>
        /// Appends one comma-separated telemetry line for the node: time, Vin, Vout, Vbat, Iin, the
        /// battery current string, Iout, Pout, state of charge, thermistor reading, PA temperature,
        /// charger state and charge status. Any reader of these files depends on this column order,
        /// so new fields belong at the end.
        /// </summary>
        private void LogTelemetry(int Node)
        {
            string currentTime;
            string LogFileNameTelemetry;
            string LogMessage;

            // A custom format string; the "/" separator and the AM/PM designator follow the
            // current culture.
            currentTime = System.DateTime.Now.ToString("M/d/yy h:mm:ss tt");
            LogFileNameTelemetry = LogDataPath + "\\WeldaRia\\Telemetry\\" + net_db[Node].node_description + ".txt";
            // Voltages, currents and power use three decimals and state of charge uses two; the
            // battery current goes in as a prepared string, not through F3.
            LogMessage = currentTime + ", " + net_db[Node].LTCVin.ToString("F3") + ", " +
                         net_db[Node].LTCVout.ToString("F3") + ", " +
                         net_db[Node].LTCVbat.ToString("F3") + ", " +
                         net_db[Node].LTCIin.ToString("F3") + ", " +
                         net_db[Node].LTCIbatString +  ", " +
                         net_db[Node].LTCIout.ToString("F3") + ", " +
                         net_db[Node].LTCPout.ToString("F3") + ", " +
                         net_db[Node].StateOfCharge.ToString("F2") + ", " +
                         net_db[Node].LTCVthermistor.ToString() + ", " +
                         net_db[Node].PATemperature + ", " +
                         net_db[Node].ChargerState.ToString() + ", " +
                         net_db[Node].ChargeStatus.ToString();
            // A missing Telemetry folder, a locked file or any other write error is swallowed, so
            // that sample is lost and the caller carries on.
            try
            {
                // Append mode adds a line to the file, and the using block closes it after each
                // write, so no file handle stays open between samples.
                using (StreamWriter w = new StreamWriter(LogFileNameTelemetry, true))
                {
                    w.WriteLine(LogMessage);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends the time and the node's packet error rate to two decimals to that node's file in
        /// the PER folder, with the same swallowed-error behavior as LogTelemetry.
        /// </summary>
        private void LogPER(int node)
        {
            string currentTime;
            string LogFileNamePER;
            string LogMessage;

            currentTime = System.DateTime.Now.ToString("M/d/yy h:mm:ss tt");
            LogFileNamePER = LogDataPath + "\\WeldaRia\\PER\\" + net_db[node].node_description + ".txt";
            // The separator here is " , " with spaces, unlike the ", " used in the telemetry
            // lines.
            LogMessage = currentTime + " , " + net_db[node].packet_error_rate.ToString("F2");

            try
            {
                using (StreamWriter w = new StreamWriter(LogFileNamePER, true))
                {
                    w.WriteLine(LogMessage);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes only while the log-commands checkbox is ticked. The file name always comes from
        /// node 0's description, so every logged command goes to one file whatever node it was
        /// meant for.
        /// </summary>
        private void LogCommand(string commandString)
        {
            string currentTime;
            string LogFileNameCommands;
            string LogMessage;
            if (checkBoxLogCommands.Checked == true)
            {
                currentTime = System.DateTime.Now.ToString("M/d/yy h:mm:ss tt");
                LogFileNameCommands = LogDataPath + "\\WeldaRia\\Commands\\" + net_db[0].node_description + ".txt";
                LogMessage = currentTime + " , " + commandString;
                try
                {
                    using (StreamWriter w = new StreamWriter(LogFileNameCommands, true))
                    {
                        w.WriteLine(LogMessage);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Counts ticks down to zero; at zero it reloads the count from the interval text box and
        /// raises the temperature, telemetry and PER triggers for nodes 1 to MAX_NETWORK_NODES-1
        /// (node 0 is skipped). With "5" in the box, the triggers are raised on every fifth tick.
        /// </summary>
        private void timerLogTimer_Tick(object sender, EventArgs e)
        {
            if (LogCountdownCounter > 0) 
                LogCountdownCounter--;
            // Text that is not a number makes Convert throw before anything is assigned. The
            // counter stays 0, no triggers are raised, and the reload is tried again on the next
            // tick. A value of 0 raises the triggers on every tick. A negative value is never
            // decremented and never equals 0, so the triggers stop.
            if (LogCountdownCounter == 0)
            {
                try
                {
                    LogCountdownCounter = LoggingSampleIntervalMin = System.Convert.ToInt32(textBoxLogInterval.Text);
                    for (int i = 1; i < MAX_NETWORK_NODES; i++)
                    {
                        net_db[i].LogIntervalTriggerTemp = true;
                        net_db[i].LogIntervalTriggerTelemetry = true;
                        net_db[i].LogIntervalTriggerPER = true;
                    }
                }
                catch
                {
                }
            }
        }

        private void textBoxTemperatureLogInterval_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Writes one line only when the node's interval trigger (set by timerLogTimer_Tick) and
        /// its LogTemperature setting are both true. The trigger is cleared before the write, so
        /// even a failed write uses up that interval.
        /// </summary>
        private void LogTemperature(int node)
        {
            string currentTime;
            string LogFileNameTemperature;
            string LogMessage;

            currentTime = System.DateTime.Now.ToString("M/d/yy h:mm:ss tt");


            // The path is built on every call, even when the flags mean nothing is written.
            LogFileNameTemperature = LogDataPath + "\\WeldaRia\\TEMP\\" + net_db[node].node_description + ".txt";
            if (net_db[node].LogIntervalTriggerTemp == true && net_db[node].LogTemperature == true)
            {
                net_db[node].LogIntervalTriggerTemp = false;
                // Exact, case-sensitive model strings choose the reading: these five models log
                // PATemperature, and every other model logs PSUTemperature.
                if ((net_db[node].ProductModel == "RAMP") || (net_db[node].ProductModel == "RAMP270") ||
                    (net_db[node].ProductModel == "RAMP210") || (net_db[node].ProductModel == "RAMP220") || 
                    net_db[node].ProductModel == "SOLAR")
                    LogMessage = currentTime + " , " + net_db[node].PATemperature;
                else
                    LogMessage = currentTime + " , " + net_db[node].PSUTemperature;
                try
                {
                    using (StreamWriter w = new StreamWriter(LogFileNameTemperature, true))
                    {
                        w.WriteLine(LogMessage);
                    }
                }
                catch
                {
                }
            }
        }

        #region FOTA Methods

        /// <summary>
        /// Returns the name ValidateLoadedSTUFiles last parsed for slot 1. It is the full
        /// 32-character header field with nothing trimmed, so any padding bytes are kept.
        /// </summary>
        public string stuFile1Name()
        {
            return stuFile1.STUFileName;
        }

        public string stuFile2Name()
        {
            return stuFile2.STUFileName;
        }

        public string stuFile3Name()
        {
            return stuFile3.STUFileName;
        }
        public string stuFile4Name()
        {
            return stuFile4.STUFileName;
        }

        /// <summary>
        /// Compares the character codes of inputReportBuffer bytes 2 to 4 with 'S', 'T', 'U'. It
        /// only means something right after GetLocalSTUFileHeader has refilled that buffer.
        /// </summary>
        private bool CheckSTUFileID()
        {
            if (inputReportBuffer[2] == 'S' && inputReportBuffer[3] == 'T' && inputReportBuffer[4] == 'U')
                return true;
            else return false;
        }

        /// <summary>
        /// ValidateLoadedSTUFiles and FOTA_RemoteLoadFirmware index into these four-byte checksum
        /// arrays, so the arrays must exist before either runs.
        /// </summary>
        private void FOTAFileInit()
        {
            stuFile1.STUFileChecksum = new byte[4];
            stuFile2.STUFileChecksum = new byte[4];
            stuFile3.STUFileChecksum = new byte[4];
            stuFile4.STUFileChecksum = new byte[4];
        }
        /// <summary>
        /// For each slot 1 to 4 it asks for the stored header, resets the slot's button and LED to
        /// empty, and when the ID matches copies 62 bytes starting at inputReportBuffer[2] into
        /// FOTAFileHeader. It then parses the name (bytes 5-36), size (40-42), target sector (47),
        /// checksum (48-51) and date (52-61). FOTAMasterFileLoaded is true afterwards if at least
        /// one slot held a valid header.
        /// </summary>
        private void ValidateLoadedSTUFiles()
        {
            FOTAMasterFileLoaded = false; // force check here, set to true by the open form or success on transfer
            // This runs before any LED is reset, so ActiveMasterSector is picked from the LED
            // states left by the previous validation or button press; the return value is not
            // used.
            GetActiveMasterSectorNumber();
            // Each header request overwrites inputReportBuffer, so a slot must be fully parsed
            // before the next request. That is why the four blocks run one after another.
            GetLocalSTUFileHeader(1);
            buttonSTUFile1.Text = "No File Loaded";
            ledFOTAFile1.Value = false;
            if (CheckSTUFileID() == true)
            {
                // The copy is shifted by 2, so FOTAFileHeader[0..2] hold the same S, T, U bytes
                // that CheckSTUFileID just tested.
                for (int i = 0; i < (62); i++)  // 5 header plus 32 name , 
                    FOTAFileHeader[i] = inputReportBuffer[i + 2];
                char[] nameChars = new char[32]; //reduced from 64 to 32 each, file name and date
                for (int i = 0; i < 32; i++)
                    nameChars[i] = (char)FOTAFileHeader[i + 5];
                char[] dateChars = new char[10];
                for (int i = 0; i < 10; i++)
                    dateChars[i] = (char)FOTAFileHeader[i + 52];
                // The size is 24-bit big-endian: header bytes 0x01, 0x02, 0x03 give 0x010203 =
                // 66051 bytes.
                stuFile1.STUFileSize = (FOTAFileHeader[40] << 16) | (FOTAFileHeader[41] << 8) | (FOTAFileHeader[42]);
                stuFile1.STUTargetSector = FOTAFileHeader[47];
                stuFile1.STUFileName = new string(nameChars);
                stuFile1.STUFileDate = new string(dateChars);
                stuFile1.STUFileChecksum[0] = FOTAFileHeader[48];
                stuFile1.STUFileChecksum[1] = FOTAFileHeader[49];
                stuFile1.STUFileChecksum[2] = FOTAFileHeader[50];
                stuFile1.STUFileChecksum[3] = FOTAFileHeader[51];
                // The button shows the name and the date on two lines.
                buttonSTUFile1.Text = stuFile1.STUFileName + newLine + stuFile1.STUFileDate;
                ledFOTAFile1.Value = true;
                FOTAMasterFileLoaded = true; //stay true if any one file already loaded
            }
            // Slots 2 to 4 repeat the same parse into their own record. Slot n goes with sector
            // n+5 here, matching the buttons and GetActiveMasterSectorNumber.
            GetLocalSTUFileHeader(2);
            buttonSTUFile2.Text = "No File Loaded";
            ledFOTAFile2.Value = false;
            if (CheckSTUFileID() == true)
            {
                for (int i = 0; i < (62); i++)
                    FOTAFileHeader[i] = inputReportBuffer[i + 2];
                char[] nameChars = new char[32];
                for (int i = 0; i < 32; i++)
                    nameChars[i] = (char)FOTAFileHeader[i + 5];
                char[] dateChars = new char[10];
                for (int i = 0; i < 10; i++)
                    dateChars[i] = (char)FOTAFileHeader[i + 52];
                stuFile2.STUFileSize = (FOTAFileHeader[40] << 16) | (FOTAFileHeader[41] << 8) | (FOTAFileHeader[42]);
                stuFile2.STUTargetSector = FOTAFileHeader[47];
                stuFile2.STUFileName = new string(nameChars);
                stuFile2.STUFileDate = new string(dateChars);
                stuFile2.STUFileChecksum[0] = FOTAFileHeader[48];
                stuFile2.STUFileChecksum[1] = FOTAFileHeader[49];
                stuFile2.STUFileChecksum[2] = FOTAFileHeader[50];
                stuFile2.STUFileChecksum[3] = FOTAFileHeader[51];
                buttonSTUFile2.Text = stuFile2.STUFileName + newLine + stuFile2.STUFileDate;
                ledFOTAFile2.Value = true;
                FOTAMasterFileLoaded = true;
            }
            GetLocalSTUFileHeader(3);
            buttonSTUFile3.Text = "No File Loaded";
            ledFOTAFile3.Value = false;
            if (CheckSTUFileID() == true)
            {
                for (int i = 0; i < (62); i++)
                    FOTAFileHeader[i] = inputReportBuffer[i + 2];
                char[] nameChars = new char[32];
                for (int i = 0; i < 32; i++)
                    nameChars[i] = (char)FOTAFileHeader[i + 5];
                char[] dateChars = new char[10];
                for (int i = 0; i < 10; i++)
                    dateChars[i] = (char)FOTAFileHeader[i + 52];
                stuFile3.STUFileSize = (FOTAFileHeader[40] << 16) | (FOTAFileHeader[41] << 8) | (FOTAFileHeader[42]);
                stuFile3.STUTargetSector = FOTAFileHeader[47];
                stuFile3.STUFileName = new string(nameChars);
                stuFile3.STUFileDate = new string(dateChars);
                stuFile3.STUFileChecksum[0] = FOTAFileHeader[48];
                stuFile3.STUFileChecksum[1] = FOTAFileHeader[49];
                stuFile3.STUFileChecksum[2] = FOTAFileHeader[50];
                stuFile3.STUFileChecksum[3] = FOTAFileHeader[51];
                buttonSTUFile3.Text = stuFile3.STUFileName + newLine + stuFile3.STUFileDate;
                ledFOTAFile3.Value = true;
                FOTAMasterFileLoaded = true;
            }
            GetLocalSTUFileHeader(4);
            buttonSTUFile4.Text = "No File Loaded";
            ledFOTAFile4.Value = false;
            if (CheckSTUFileID() == true)
            {
                for (int i = 0; i < (62); i++)
                    FOTAFileHeader[i] = inputReportBuffer[i + 2];
                char[] nameChars = new char[32];
                for (int i = 0; i < 32; i++)
                    nameChars[i] = (char)FOTAFileHeader[i + 5];
                char[] dateChars = new char[10];
                for (int i = 0; i < 10; i++)
                    dateChars[i] = (char)FOTAFileHeader[i + 52];
                stuFile4.STUFileSize = (FOTAFileHeader[40] << 16) | (FOTAFileHeader[41] << 8) | (FOTAFileHeader[42]);
                stuFile4.STUTargetSector = FOTAFileHeader[47];
                stuFile4.STUFileName = new string(nameChars);
                stuFile4.STUFileDate = new string(dateChars);
                stuFile4.STUFileChecksum[0] = FOTAFileHeader[48];
                stuFile4.STUFileChecksum[1] = FOTAFileHeader[49];
                stuFile4.STUFileChecksum[2] = FOTAFileHeader[50];
                stuFile4.STUFileChecksum[3] = FOTAFileHeader[51];
                ledFOTAFile4.Value = true;
                buttonSTUFile4.Text = stuFile4.STUFileName + newLine + stuFile4.STUFileDate;
                FOTAMasterFileLoaded = true;
            }
        }

        /// <summary>
        /// Resets the host transfer state before a new file is read. Each data packet then carries
        /// at most 50 file bytes, at command_buffer[3] to [52].
        /// </summary>
        private void FOTAInit()
        {
            STUFilePointer = 0;
            STUPacketCount = 1; // start with one for the file header packet
            STUFileSize = 0;
            FOTAMasterSessionActive = false;
            STUBytesToSend = 0;
            STUUSBPacketSize = 50; //reduced packet size (from 56.) to compensate for a corruption issue.
        }

        /// <summary>
        /// The first lit file LED in slot order wins, so with LEDs 2 and 3 lit the result is 7.
        /// With none lit, ActiveMasterSector keeps its previous value and that value is returned.
        /// </summary>
        private int GetActiveMasterSectorNumber() //id will be 6 to 9 for master and 1-5 for app for slaves
        {
            if (ledFOTAFile1.Value == true) ActiveMasterSector = 6;
            else if (ledFOTAFile2.Value == true) ActiveMasterSector = 7;
            else if (ledFOTAFile3.Value == true) ActiveMasterSector = 8;
            else if (ledFOTAFile4.Value == true) ActiveMasterSector = 9;

            return ActiveMasterSector;

        }

        /// <summary>
        /// Clearing the list first leaves only the new dialog in it, so FOTAFormUpdate writes
        /// progress and text to that one form. The dialog gets this form so it can reach its public
        /// members, and ShowDialog blocks until the user closes it.
        /// </summary>
        private void FOTALoadFileForm()
        {
            if (FOTAFormList.Count > 0) 
                FOTAFormList.Clear();
            FOTAFindMasterFileForm FOTAForm = new FOTAFindMasterFileForm(this);
            FOTAFormList.Add(FOTAForm); // push this onto the list of open forms, could come from Find or Copy.
            FOTAForm.StartPosition = FormStartPosition.CenterParent;

            FOTAForm.ShowDialog();
            FOTAForm.Close();
        }

        /// <summary>
        /// ActiveMasterSector is set before the dialog opens, so work started from it targets
        /// sector 6. The slot's LED stays off until the slot is validated again.
        /// </summary>
        private void buttonFOTAFile1_Click(object sender, EventArgs e)
        {
            ActiveMasterSector = 6;
            ledFOTAFile1.Value = false;
            FOTALoadFileForm();
        }

        private void buttonFOTAFile2_Click(object sender, EventArgs e)
        {
            ActiveMasterSector = 7;
            ledFOTAFile2.Value = false;
            FOTALoadFileForm();
        }

        private void buttonFOTAFile3_Click(object sender, EventArgs e)
        {
            ActiveMasterSector = 8;
            ledFOTAFile3.Value = false;
            FOTALoadFileForm();
        }

        private void buttonFOTAFile4_Click(object sender, EventArgs e)
        {
            ActiveMasterSector = 9;
            ledFOTAFile4.Value = false;
            FOTALoadFileForm();
        }

        /// <summary>
        /// Reads the whole file into STUFileArray and sets STUFileSize, with the pointer at 0.
        /// FOTAInit runs first, so after a failed open STUFileSize is 0 and a later transfer loop
        /// sends nothing.
        /// </summary>
        public void FOTA_Host_LoadSTUFile(string STU_FileName)
        {
            FOTAInit();
            bool wrongFile = false;
            try
            {
                using (FileStream stream = new FileStream(STU_FileName, FileMode.Open, FileAccess.Read))
                {
                    STUFileArray = new byte[stream.Length];
                    STUFileSize = (int)stream.Length;
                    int bytesRemaining = STUFileSize;
                    int bytesRead = 0;
                    STUFilePointer = 0;
                    // Stream.Read may return fewer bytes than asked for, so it is called
                    // repeatedly until the file is in; a 0 return means end of stream and ends the
                    // loop early.
                    while (bytesRemaining > 0)
                    {
                        int n = stream.Read(STUFileArray, bytesRead, bytesRemaining);
                        if (n == 0)
                        {
                            break;
                        }
                        bytesRead += n;
                        bytesRemaining -= n;
                    }
                    string fileID = "";
                    // A file shorter than three bytes makes this indexing throw, which is caught
                    // below and reported as a failed load.
                    fileID = ((char)STUFileArray[0]).ToString();
                    fileID += ((char)STUFileArray[1]).ToString();
                    fileID += ((char)STUFileArray[2]).ToString();
                    if (fileID == "STS") wrongFile = false;
                    else wrongFile = true;
                }
            }
            catch
            {
                // A failure is reported both in the file dialog's log and in a message box.
                FOTAFormUpdate("Could not load file.");
                MessageBox.Show("Could not load file.");
                
            }
        }

        /// <summary>
        /// Sets the session flags before the worker starts, so the worker loop sees an active
        /// session and the check timer does not act on a stale result. The regular poll timer is
        /// turned back on only by timerFOTAImageTransferCheck_Tick after a successful load.
        /// </summary>
        public void FOTA_Host_TransferFileToMasterRAMThread(string fileName)
        {
            STUFileName = fileName;
            FOTAFormUpdate("Transferring to Master");
            FOTAMasterSessionActive = true;
            // Cleared so the check timer does not act on a file or a completion from an earlier
            // transfer.
            FOTAMasterFileLoaded = false;
            FOTAFileTransferToMasterRAMCompleted = false;
            TimersOff();
            // The thread is a foreground thread by default, so a running transfer keeps the
            // process alive until its loop ends.
            Thread FOTATransferThread= new Thread(FOTA_Host_TransferFileToMasterRAM);
            FOTATransferThread.Start();
            timerFOTAImageTransferCheck.Enabled = true;
        }

        /// <summary>
        /// Does nothing until the worker sets the completion flag. The worker sets that flag only
        /// on success, so after a failed transfer this timer keeps ticking. On success it stops
        /// itself and sends a start-session command whose third and fourth bytes depend on the
        /// upgrade flags: app gives 4,1, boot gives 4,0, and otherwise it is 8 with the active
        /// master sector.
        /// </summary>
        private void timerFOTAImageTransferCheck_Tick(object sender, EventArgs e)
        {
            //Need to check completion every 500ms to determine whether to
            //proceed with firmware programming
            if (FOTAFileTransferToMasterRAMCompleted == true)
            {
                timerFOTAImageTransferCheck.Enabled = false;
                if (FOTAMasterFileLoaded == true)
                {
                    TimersOff();

                    //Set the FOTA session attributes, if firmware program is in progress, parameters 
                    //for the firmware programming will have already been set.
                    command_buffer[0] = 2;   //FOTA command
                    command_buffer[1] = 1;   //start session
                    // Each upgrade flag is cleared as it is used, so the next transfer falls back
                    // to the sector-load command unless a flag is set again.
                    if (AppFWUpgradeInProgress)
                    {
                        AppFWUpgradeInProgress = false;
                        command_buffer[2] = 4; // program firmware file from RAM
                        command_buffer[3] = 1; // App firmware file (as opposed to 0 Boot Firmware file)
                    }
                    else if (BootFWUpgradeInProgress)
                    {
                        BootFWUpgradeInProgress = false;
                        command_buffer[2] = 4; // program firmware file from RAM
                        command_buffer[3] = 0; // Boot firmware file (as opposed to 1 App Firmware file)
                    }
                    else
                    {
                        command_buffer[2] = 8; // load master from sector flash
                        command_buffer[3] = (byte)ActiveMasterSector; // Master firmware upgrade  
                    }

                    // The result of this transaction is not checked before device polling resumes.
                    SendReceiveUSBTransaction();

                    //Resume device polling
                    timerPollDeviceTimer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Resets the local session, the packet count and the active flag. Clearing the flag also
        /// ends a running transfer loop at its next check. The one-second sleep blocks whichever
        /// thread calls this.
        /// </summary>
        public void FOTA_HostSessionClose()
        {
            SetLocalSystemFOTASession(0, 0, 0);
            STUPacketCount = 0;
            FOTAMasterSessionActive = false;
            FOTAFormUpdate("Host Session Closed");
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Runs on the worker thread. It opens a progress window, sends the reset, the
        /// header-session and the transfer-session commands with the total size, then sends packets
        /// until the file is sent or a send fails. Success is decided by the pointer reaching
        /// STUFileSize.
        /// </summary>
        public void FOTA_Host_TransferFileToMasterRAM()  //STU file included in object calls
        {
            // Cleared again on this thread so nothing reads a stale loaded state while packets are
            // in flight.
            FOTAMasterFileLoaded = false;

            //Open FOTAProgressForm

            // This runs on the transfer thread, so the windows are made and changed on the UI
            // thread through Invoke.
            FOTAProgressForm progressForm = null;
            // Invoke blocks the worker until the UI thread has run the delegate, so progressForm
            // is assigned before the loop below uses it.
            Invoke((MethodInvoker)delegate
            {
                progressForm = new FOTAProgressForm();
                progressForm.StartPosition = FormStartPosition.CenterScreen;
                progressForm.Show();
                progressForm.FileName = STUFileName;

                //Clear any existing file name, force load of this file and clear progress bar
                labelSTUFileLoaded.Text = "No FOTA file loaded.";
                labelFOTAFileLoadedMaster.Text = "No FOTA file loaded.";
            });

            // The device is reset, then told a session header is coming, then given the file size,
            // all before the first data packet.
            SetLocalSystemUCCReset();
            //Indicate start of session 1 = file header
            SetLocalSystemFOTASession(1, 0, 0);
            //Indicate start of session 2 = file transfer
            SetLocalSystemFOTASession(2, STUFileSize, 0);
            STUPacketCount = 1; // start with one because of the header packet
            // The loop ends when the whole file has been read into packets, when a packet fails or
            // when another path clears FOTAMasterSessionActive.
            while (STUFilePointer < STUFileSize && FOTAMasterSessionActive == true)    // if file pointer >  filesize no more to load so break out
            {
                if (FOTA_SendPacketToMaster())
                {
                    // Progress counts bytes already packed: 500 of 2000 gives 25, so the bar shows
                    // 25.
                    percentComplete = (100f * STUFilePointer / STUFileSize);
                    Invoke((MethodInvoker)delegate
                    {
                        progressForm.progressBar1.Value = (int)percentComplete;
                        progressForm.labelBytes.Text = "Bytes Transferred: " + STUFilePointer.ToString();
                    });
                    Application.DoEvents();
                }
                else
                    break;
            }
            // A failed packet rolls the pointer back to that packet's start, so equality here
            // means every byte was sent without error.
            if (STUFilePointer == STUFileSize)
            {
                // Both flags are set on the UI thread, the same thread the check timer ticks on,
                // so the timer never sees one flag without the other.
                Invoke((MethodInvoker)delegate
                {
                    FOTAFileTransferToMasterRAMCompleted = true;
                    FOTAMasterFileLoaded = true;
                    labelSTUFileLoaded.Text = STUFileName;
                    labelFOTAFileLoadedMaster.Text = STUFileName;
                    progressForm.labelBytes.Text = "Transfer completed successfully";
                });
            }
            else
            {
                Invoke((MethodInvoker)delegate
                {
                    FOTAFormUpdate("File Transfer Interrupted");
                    FOTAFormUpdate("***********************************");
                    FOTAFormUpdate("");
                    progressForm.labelBytes.Text = "File transfer error";
                });
            }
        }

        /// <summary>
        /// Builds one packet in command_buffer: byte 0 is 251, bytes 1-2 are the packet number high
        /// then low, and up to STUUSBPacketSize file bytes follow from byte 3. A 120-byte file with
        /// 50-byte packets goes out as packets 1, 2 and 3 carrying 50, 50 and 20 bytes. Returns
        /// true once a send succeeds within three tries.
        /// </summary>
        private bool FOTA_SendPacketToMaster()    // 50 bytes MAX to ensure no buffer overrun
        {
            int retryCount = 3; //try sending three times before failing
            int packetStart = STUFilePointer;

            command_buffer[0] = 251;        //Start of data 0, command part 2
            // The byte casts keep only 16 bits of the count: packet 300 is sent as hi 1, lo 44.
            command_buffer[1] = (byte)(STUPacketCount >> 8); //pkt hi, start of data 1
            command_buffer[2] = (byte)STUPacketCount;        //pkt low

            // STUFilePointer moves forward as bytes are copied; a failed send moves it back below,
            // so those bytes are not counted as sent.
            for (int i = 0; i < STUUSBPacketSize; i++)  //load the payload
            {
                if (STUFilePointer < STUFileSize)
                {
                    command_buffer[i + 3] = STUFileArray[STUFilePointer];
                    STUFilePointer++;                    // update the indexer
                    STUBytesToSend--;                  //used for programming verification
                }
                else
                {
                    break;
                }

            }
            // With no device detected the packet is dropped and false is returned.
            if (myDeviceDetected == true)
            {
                for (; retryCount > 0; retryCount--) // resend up to 3 times
                {
                    // Each retry resends the same command_buffer unchanged, and the packet number
                    // advances only after a success.
                    SendReceiveUSBTransaction();
                    if (USBTransactionSuccessful == true)
                    {
                        STUPacketCount++; //bump the packet count
                        return true;
                    }
                }
               
                if (USBTransactionSuccessful)
                    return true;
            }
            // A failed send undoes this packet's bookkeeping. If the pointer moved from 100 to
            // 150, STUBytesToSend gets 50 back and the pointer returns to 100.
            STUBytesToSend += STUFilePointer - packetStart;
            STUFilePointer = packetStart;
            return false;

        }

        /// <summary>
        /// Sends the text to every open file dialog and, while a session with a known size is
        /// active, updates their progress bars from STUBytesToSend. It then appends a time-stamped
        /// line to FOTALogFileName; that write has no try/catch, so a write error reaches the
        /// caller.
        /// </summary>
        private void FOTAFormUpdate(string text)
        {
            foreach (FOTAFindMasterFileForm FOTAForm in FOTAFormList)
            {
                if (STUFileSize > 0 && FOTAMasterSessionActive == true)
                {
                    // Progress here counts bytes still owed. With a size of 1000 and 250 left, it
                    // shows 75.
                    percentComplete = (100f * (STUFileSize - STUBytesToSend) / STUFileSize);
                    // Values above 100 are dropped; they occur whenever STUBytesToSend is below
                    // zero.
                    if (percentComplete <= 100)
                        FOTAForm.UpdateProgressBar(percentComplete);
                }
                if (FOTAForm != null)
                    FOTAForm.UpdateTextBoxNL(text);
            }
            CurrentTime = System.DateTime.Now.ToString("M/d/yy h:mm:ss tt");
            FOTALogMessage = CurrentTime + ": " + text;
            using (StreamWriter w = new StreamWriter(FOTALogFileName, true))
            {
                w.WriteLine(FOTALogMessage);
            }
        }

        /// <summary>
        /// Sends a four-byte session-end command to the node. Only the form-wide
        /// FOTARemoteSessionActive is cleared; the node's own flag in net_db, which
        /// ProcessFOTAResponse checks, is left as is.
        /// </summary>
        public void FOTA_RemoteSessionClose(byte NodeID)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;      //Endpoint 4
            command_buffer[1] = NodeID;
            command_buffer[2] = SET_NETWORK_NODE_SYSTEM_FOTA_COMMAND;   //Close the FOTA session
            command_buffer[3] = SET_NETWORK_NODE_SYSTEM_FOTA_SESSION_END;
            SendReceiveUSBTransaction();
            FOTARemoteSessionActive = false;
        }

        /// <summary>
        /// Same frame as FOTA_RemoteSessionClose but with the abort code, and it also logs the
        /// abort to the file dialog.
        /// </summary>
        public void FOTA_RemoteSessionAbort(byte NodeID)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;      //Endpoint 4
            command_buffer[1] = NodeID;
            command_buffer[2] = SET_NETWORK_NODE_SYSTEM_FOTA_COMMAND;   //Close the FOTA session
            command_buffer[3] = SET_NETWORK_NODE_SYSTEM_FOTA_SESSION_ABORT;
            SendReceiveUSBTransaction();
            FOTAFormUpdate("Remote Session Aborted");
            FOTARemoteSessionActive = false;
        }

        /// <summary>
        /// Same frame with the restart code; it logs to the dialog and clears the form-wide flag.
        /// </summary>
        public void FOTA_RemoteSessionRestart(byte NodeID)
        {
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;      //Endpoint 4
            command_buffer[1] = NodeID;
            command_buffer[2] = SET_NETWORK_NODE_SYSTEM_FOTA_COMMAND;   //Close the FOTA session
            command_buffer[3] = SET_NETWORK_NODE_SYSTEM_FOTA_SESSION_RESTART;
            SendReceiveUSBTransaction();
            FOTAFormUpdate("Remote Session Restarted");
            FOTARemoteSessionActive = false;
        }

        /// <summary>
        /// Reads a node report from inputReportBuffer: node ID at byte 4, command at 5, flags at 6
        /// and error at 7. Reports for unknown nodes, or for nodes without an active remote
        /// session, are ignored.
        /// </summary>
        private void ProcessFOTAResponse()
        {
            int nodeID = 0;
            int command = 0;
            int flags = 0;
            int error = 0;

            nodeID = inputReportBuffer[4];
            
            if (NodeExists(nodeID))
            {
                if (net_db[nodeID].FOTARemoteSessionActive == true)
                {
                    command = inputReportBuffer[5];
                    flags = inputReportBuffer[6];
                    error = inputReportBuffer[7];
                    // Only command 6 changes state. Every other listed value, and any value
                    // outside 0 to 7, leaves everything as it is.
                    switch (command)
                    {
                        case 0:
                            break;
                        case 1:
                            break;
                        case 2:
                            break;
                        case 3:
                            break;
                        case 4:
                            break;
                        case 5:
                            break;
                        case 6:
                            net_db[nodeID].FOTATransferError = true;
                            net_db[nodeID].FOTAFileValid = false;
                            // Clearing the host session flag also ends a host transfer loop that
                            // is running on the worker thread, at its next check.
                            FOTAMasterSessionActive = false;
                            SetLocalSystemFOTASession(0, 0, 0);
                            break;
                        case 7:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Takes size, target sector and checksum from the slot record for SourceSector 6 to 9. Any
        /// other value leaves STUFileSize and FOTATargetSector as they were and sends zero checksum
        /// bytes. It then wakes the node, mutes the network, sends the load command to the node's
        /// net_id, and marks the remote session active both form-wide and for that node.
        /// </summary>
        public void FOTA_RemoteLoadFirmware(int nodeID, int SourceSector, int DestinationSector)
        {
            byte Check0 = 0;
            byte Check1 = 0;
            byte Check2 = 0;
            byte Check3 = 0;

            OSDMessage("FOTA file being sent to remote.", Color.Green);
            switch(SourceSector)
            {
                case 6:
                    STUFileSize = stuFile1.STUFileSize;
                    FOTATargetSector = stuFile1.STUTargetSector;
                    Check0 = stuFile1.STUFileChecksum[0];
                    Check1 = stuFile1.STUFileChecksum[1];
                    Check2 = stuFile1.STUFileChecksum[2];
                    Check3 = stuFile1.STUFileChecksum[3];
                    break;
                case 7:
                    STUFileSize = stuFile2.STUFileSize;
                    FOTATargetSector = stuFile2.STUTargetSector;
                    Check0 = stuFile2.STUFileChecksum[0];
                    Check1 = stuFile2.STUFileChecksum[1];
                    Check2 = stuFile2.STUFileChecksum[2];
                    Check3 = stuFile2.STUFileChecksum[3];
                    break;
                case 8:
                    STUFileSize = stuFile3.STUFileSize;
                    FOTATargetSector = stuFile3.STUTargetSector;
                    Check0 = stuFile3.STUFileChecksum[0];
                    Check1 = stuFile3.STUFileChecksum[1];
                    Check2 = stuFile3.STUFileChecksum[2];
                    Check3 = stuFile3.STUFileChecksum[3];
                    break;
                case 9:
                    STUFileSize = stuFile4.STUFileSize;
                    FOTATargetSector = stuFile4.STUTargetSector;
                    Check0 = stuFile4.STUFileChecksum[0];
                    Check1 = stuFile4.STUFileChecksum[1];
                    Check2 = stuFile4.STUFileChecksum[2];
                    Check3 = stuFile4.STUFileChecksum[3];
                    break;
            }

            //Disable unit sleep
            SetNetworkSleep(nodeID, (int)nodestate.WAKE);
            //Mute network
            MuteAllNodes();
            // The size is split little-endian: 0x012345 goes out as 0x45, 0x23, 0x01 in bytes 4 to
            // 6.
            STUFileSize1 = (byte)(STUFileSize);
            STUFileSize2 = (byte)(STUFileSize >> 8);
            STUFileSize3 = (byte)(STUFileSize >> 16);
            STUPacketCount = 1; // start with one because of the header packet

            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;          //Start of data 0
            command_buffer[1] = net_db[nodeID].net_id;  //ID of destination node, start of data 1
            command_buffer[2] = 255;        //dest id, start of data 2
            command_buffer[3] = 0x01;       //start of data 3 - BOOT up command
            command_buffer[4] = STUFileSize1;     //start of data 4
            command_buffer[5] = STUFileSize2;     //start of data 5
            command_buffer[6] = STUFileSize3;     //start of data 6
            // Here the packet number is low byte first, the opposite order to the data packets in
            // FOTA_SendPacketToMaster.
            command_buffer[7] = (byte)(STUPacketCount);        //pkt low
            command_buffer[8] = (byte)(STUPacketCount >> 8); //pkt hi
            command_buffer[9] = (byte)FOTATargetSector;  //take target sector from fw file name.
            command_buffer[10] = Check0;
            command_buffer[11] = Check1;
            command_buffer[12] = Check2;
            command_buffer[13] = Check3;
            SendReceiveUSBTransaction();
            FOTARemoteSessionActive = true;
            // STUBytesToSend starts at the full size, so FOTAFormUpdate shows 0 percent until
            // bytes are counted off.
            STUBytesToSend = STUFileSize;
            // This per-node flag is the gate ProcessFOTAResponse checks before it acts on this
            // node's reports.
            net_db[nodeID].FOTARemoteSessionActive = true;
            net_db[nodeID].FOTATransferError = false;
            SetLocalSystemFOTASession(3, STUFileSize, SourceSector);
        }

        /// <summary>
        /// Sends the four-byte program command to the node, then closes that node's relay monitor
        /// window.
        /// </summary>
        public void FOTA_RemoteProgramFirmware(byte nodeID)
        {
            //Call this after receuving the host answer response to the load command
            command_buffer[0] = (byte)USB_CMD_DIR.DIR_API;      //FOTA command, start of data 0
            command_buffer[1] = nodeID; //start of data 1
            command_buffer[2] = 0xFF;   //OxFF cookie for remote, start of data 2
            command_buffer[3] = 0x00;   //Program remote, start of data 3
            SendReceiveUSBTransaction();
            CloseRelayMonitorWindow(nodeID);
        }

        #endregion

        #region Macros
        //Save To Device Macros
        private void switchLedSaveMacro1_Click(object sender, EventArgs e)
        {
            // Saving goes to both the broadcast and the master, while the matching load handler
            // only broadcasts. The other three slots follow the same pattern.
            SetBroadcastMacroSave(1);
            SetMasterMacroSave(1);
        }

        //Load To Device Macros
        private void switchLedLoadMacro1_Click(object sender, EventArgs e)
        {
            SetBroadcastMacroLoad(1);
        }

        //Save To Device Macros
        private void switchLedSaveMacro2_Click(object sender, EventArgs e)
        {
            SetBroadcastMacroSave(2);
            SetMasterMacroSave(2);
        }

        //Load To Device Macros
        private void switchLedLoadMacro2_Click(object sender, EventArgs e)
        {
            SetBroadcastMacroLoad(2);
        }

        //Save To Device Macros
        private void switchLedSaveMacro3_Click(object sender, EventArgs e)
        {
            SetBroadcastMacroSave(3);
            SetMasterMacroSave(3);
        }

        //Load To Device Macros
        private void switchLedLoadMacro3_Click(object sender, EventArgs e)
        {
            SetBroadcastMacroLoad(3);
        }

        //Save To Device Macros
        private void switchLedSaveMacro4_Click(object sender, EventArgs e)
        {
            SetBroadcastMacroSave(4);
            SetMasterMacroSave(4);
        }

        //Load To Device Macros
        private void switchLedLoadMacro4_Click(object sender, EventArgs e)
        {
            SetBroadcastMacroLoad(4);
        }

        #endregion
        public ContextMenuStrip contextMenuStripMessageFile
        {
            get;
            set;
        }

        /// <summary>
        /// If the file exists, each Message element fills the next row of MessageTextArray: columns
        /// 1 to 5 get filename, length, repeat interval, start time and volume. Columns 6 to 12
        /// (Monday to Sunday) turn LimeGreen only for the exact text "Enabled" and white otherwise.
        /// If the file is missing, a blank one is created but not loaded.
        /// </summary>
        public void LoadMessageSchedulerConfigFile(string fileName)
        {
            try
            {
                System.IO.FileInfo MessageSchedulerConfigFile = new System.IO.FileInfo(fileName);
                if (MessageSchedulerConfigFile.Exists)
                {
                    int iterator = 0;
                    // With a null resolver, XmlDocument does not fetch external DTDs or entities
                    // while loading.
                    xmlMessageSchedulerConfig.XmlResolver = null;
                    xmlMessageSchedulerConfig.Load(fileName);

                    System.Xml.XmlNodeList messageList = xmlMessageSchedulerConfig.SelectNodes("/MessageSchedulerConfigFile/Message");

                    // Rows past the last Message element keep their earlier contents.
                    foreach (System.Xml.XmlNode node in messageList)
                    {
                        // A missing child element makes SelectSingleNode return null and this line
                        // throw. More messages than grid rows also throws. In both cases the catch
                        // below stops loading and the rows already filled stay as they are.
                        MessageTextArray[iterator, 1].Text = node.SelectSingleNode("filename").InnerText;
                        MessageTextArray[iterator, 2].Text = node.SelectSingleNode("length").InnerText;
                        MessageTextArray[iterator, 3].Text = node.SelectSingleNode("repeat_interval").InnerText;
                        MessageTextArray[iterator, 4].Text = node.SelectSingleNode("start_time").InnerText;
                        MessageTextArray[iterator, 5].Text = node.SelectSingleNode("volume").InnerText;

                        if(node.SelectSingleNode("mon").InnerText=="Enabled") MessageTextArray[iterator, 6].BackColor = System.Drawing.Color.LimeGreen;
                        else MessageTextArray[iterator, 6].BackColor = System.Drawing.Color.White;

                        if(node.SelectSingleNode("tue").InnerText=="Enabled") MessageTextArray[iterator, 7].BackColor = System.Drawing.Color.LimeGreen;
                        else MessageTextArray[iterator, 7].BackColor = System.Drawing.Color.White;

                        if(node.SelectSingleNode("wed").InnerText=="Enabled") MessageTextArray[iterator, 8].BackColor = System.Drawing.Color.LimeGreen;
                        else MessageTextArray[iterator, 8].BackColor = System.Drawing.Color.White;

                        if(node.SelectSingleNode("thu").InnerText=="Enabled") MessageTextArray[iterator, 9].BackColor = System.Drawing.Color.LimeGreen;
                        else MessageTextArray[iterator, 9].BackColor = System.Drawing.Color.White;

                        if(node.SelectSingleNode("fri").InnerText=="Enabled") MessageTextArray[iterator, 10].BackColor = System.Drawing.Color.LimeGreen;
                        else MessageTextArray[iterator, 10].BackColor = System.Drawing.Color.White;

                        if(node.SelectSingleNode("sat").InnerText=="Enabled") MessageTextArray[iterator, 11].BackColor = System.Drawing.Color.LimeGreen;
                        else MessageTextArray[iterator, 11].BackColor = System.Drawing.Color.White;

                        if(node.SelectSingleNode("sun").InnerText=="Enabled") MessageTextArray[iterator, 12].BackColor = System.Drawing.Color.LimeGreen;
                        else MessageTextArray[iterator, 12].BackColor = System.Drawing.Color.White;

                        iterator++;

                    }
                }
                else
                {
                        CreateBlankMessageSchedulerConfigFile();
                }
            }
            catch
            {
            }
        }
    }


}
