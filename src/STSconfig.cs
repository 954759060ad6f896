using System;
using System.Globalization;
using System.Xml;

namespace BriveNia
{
    /// <summary>
    /// The node configuration file (FrmMain.myNodeConfig: one record per registered node) and
    /// the zone scheduler file (the time and enable flag of every FrmMain.DTPArray cell). Both
    /// are XML files written the same way as the message scheduler file: one element per
    /// record, one child element per value, and a flag stored as "Enabled" or an empty value.
    /// </summary>
    public class STSconfig
    {
        /// <summary>
        /// The current user's application data folder.
        /// </summary>
        public static string AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        public static string DefaultNodeConfigFileName = AppDataPath + "\\WeldaRia\\STSNodeConfig.xml";

        /// <summary>
        /// The zone scheduler file, kept beside the node configuration file.
        /// </summary>
        public static string SchedulerConfigFileName = AppDataPath + "\\WeldaRia\\STSSchedulerConfig.xml";

        private const string Enabled = "Enabled";

        /// <summary>
        /// One registered node. An unused row has an empty GUID and description and every flag
        /// cleared.
        /// </summary>
        public class NodeConfigRecord
        {
            /// <summary>
            /// The node's GUID as "XXXX-XXXX-XXXX-XXXX" in hex digits.
            /// </summary>
            public string GUID = "";
            public string description = "";
            public bool zone1;
            public bool zone2;
            public bool zone3;
            public bool zone4;
            public bool zone5;
            public bool zone6;
            public bool alarm;
            public bool gen1;
        }

        /// <summary>
        /// Fills all MAX_NETWORK_NODES rows of FrmMain.myNodeConfig with new records, in file
        /// order from row 0. Rows the file does not fill stay empty, and with no file (or a file
        /// that cannot be read) every row is empty. A value missing in a node reads as empty.
        /// </summary>
        public void LoadNodeConfigFile(string fileName)
        {
            for (int i = 0; i < FrmMain.MAX_NETWORK_NODES; i++)
                FrmMain.myNodeConfig[i] = new NodeConfigRecord();

            try
            {
                System.IO.FileInfo nodeConfigFile = new System.IO.FileInfo(fileName);
                if (!nodeConfigFile.Exists)
                    return;

                XmlDocument xmlNodeConfig = new XmlDocument();
                xmlNodeConfig.Load(fileName);

                int row = 0;
                foreach (XmlNode node in xmlNodeConfig.SelectNodes("/NodeConfigFile/Node"))
                {
                    NodeConfigRecord record = FrmMain.myNodeConfig[row];
                    record.GUID = ReadText(node, "GUID");
                    record.description = ReadText(node, "description");
                    record.zone1 = ReadText(node, "zone1") == Enabled;
                    record.zone2 = ReadText(node, "zone2") == Enabled;
                    record.zone3 = ReadText(node, "zone3") == Enabled;
                    record.zone4 = ReadText(node, "zone4") == Enabled;
                    record.zone5 = ReadText(node, "zone5") == Enabled;
                    record.zone6 = ReadText(node, "zone6") == Enabled;
                    record.alarm = ReadText(node, "alarm") == Enabled;
                    record.gen1 = ReadText(node, "gen1") == Enabled;
                    row++;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes every row of FrmMain.myNodeConfig, empty rows included, to fileName. As with
        /// the message scheduler file, a failure (for example a missing folder) is not reported.
        /// </summary>
        public void SaveNodeConfigFile(string fileName)
        {
            try
            {
                XmlDocument xmlNodeConfig = new XmlDocument();
                xmlNodeConfig.AppendChild(xmlNodeConfig.CreateXmlDeclaration("1.0", null, null));

                XmlElement root = xmlNodeConfig.CreateElement("NodeConfigFile");
                xmlNodeConfig.AppendChild(root);

                for (int i = 0; i < FrmMain.MAX_NETWORK_NODES; i++)
                {
                    NodeConfigRecord record = FrmMain.myNodeConfig[i] ?? new NodeConfigRecord();

                    XmlElement parentNode = xmlNodeConfig.CreateElement("Node");
                    AddText(parentNode, "GUID", record.GUID);
                    AddText(parentNode, "description", record.description);
                    AddText(parentNode, "zone1", record.zone1 ? Enabled : "");
                    AddText(parentNode, "zone2", record.zone2 ? Enabled : "");
                    AddText(parentNode, "zone3", record.zone3 ? Enabled : "");
                    AddText(parentNode, "zone4", record.zone4 ? Enabled : "");
                    AddText(parentNode, "zone5", record.zone5 ? Enabled : "");
                    AddText(parentNode, "zone6", record.zone6 ? Enabled : "");
                    AddText(parentNode, "alarm", record.alarm ? Enabled : "");
                    AddText(parentNode, "gen1", record.gen1 ? Enabled : "");
                    root.AppendChild(parentNode);
                }

                xmlNodeConfig.Save(fileName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the time and enable flag of each FrmMain.DTPArray cell from the scheduler file:
        /// one Row element per picker row, one Zone element per zone. Only the time of day is
        /// stored; it is set on today's date. Cells the file does not name, or every cell when
        /// there is no file, keep what they have.
        /// </summary>
        public void LoadSchedulerConfigFile()
        {
            try
            {
                System.IO.FileInfo schedulerConfigFile = new System.IO.FileInfo(SchedulerConfigFileName);
                if (!schedulerConfigFile.Exists)
                    return;

                XmlDocument xmlSchedulerConfig = new XmlDocument();
                xmlSchedulerConfig.Load(SchedulerConfigFileName);

                int row = 0;
                foreach (XmlNode rowNode in xmlSchedulerConfig.SelectNodes("/SchedulerConfigFile/Row"))
                {
                    if (row >= FrmMain.SchedulerRows)
                        break;

                    int zone = 0;
                    foreach (XmlNode zoneNode in rowNode.SelectNodes("Zone"))
                    {
                        if (zone >= FrmMain.Zones)
                            break;

                        myDTP picker = FrmMain.DTPArray[row, zone];
                        TimeSpan time = DateTime.ParseExact(ReadText(zoneNode, "time"), "HH:mm:ss", CultureInfo.InvariantCulture).TimeOfDay;
                        picker.Value = DateTime.Today.Add(time);
                        picker.myEnable = ReadText(zoneNode, "enable") == Enabled;
                        zone++;
                    }
                    row++;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the time of day and enable flag of every FrmMain.DTPArray cell to the
        /// scheduler file. A failure is not reported.
        /// </summary>
        public void SaveSchedulerConfigFile()
        {
            try
            {
                XmlDocument xmlSchedulerConfig = new XmlDocument();
                xmlSchedulerConfig.AppendChild(xmlSchedulerConfig.CreateXmlDeclaration("1.0", null, null));

                XmlElement root = xmlSchedulerConfig.CreateElement("SchedulerConfigFile");
                xmlSchedulerConfig.AppendChild(root);

                for (int row = 0; row < FrmMain.SchedulerRows; row++)
                {
                    XmlElement rowNode = xmlSchedulerConfig.CreateElement("Row");
                    for (int zone = 0; zone < FrmMain.Zones; zone++)
                    {
                        myDTP picker = FrmMain.DTPArray[row, zone];

                        XmlElement zoneNode = xmlSchedulerConfig.CreateElement("Zone");
                        AddText(zoneNode, "time", picker.Value.ToString("HH:mm:ss", CultureInfo.InvariantCulture));
                        AddText(zoneNode, "enable", picker.myEnable ? Enabled : "");
                        rowNode.AppendChild(zoneNode);
                    }
                    root.AppendChild(rowNode);
                }

                xmlSchedulerConfig.Save(SchedulerConfigFileName);
            }
            catch
            {
            }
        }

        private static string ReadText(XmlNode node, string name)
        {
            XmlNode child = node.SelectSingleNode(name);
            return child == null ? "" : child.InnerText;
        }

        private static void AddText(XmlElement parent, string name, string text)
        {
            XmlElement child = parent.OwnerDocument.CreateElement(name);
            if (!string.IsNullOrEmpty(text))
                child.InnerText = text;
            parent.AppendChild(child);
        }
    }
}
