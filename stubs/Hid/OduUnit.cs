// Stand-in for the radio unit (ODU) on the USB port. There is no device here: the unit is played
// from a reply file that the user writes:
//
//   BRIVENIA_ODU=path      names the reply file; without it, or while the file does not exist, no
//                          unit is attached.
//   vid XXXX / pid XXXX    the unit's USB vendor and product IDs, in hex.
//   cmd bytes : reply bytes
//                          hex bytes; # starts a comment. The command bytes are matched against the
//                          start of the command sent (the output report from index 2); the longest
//                          matching line wins. The reply fills the input report from index 0, zero
//                          padded. Lines with the same command bytes answer in turn, starting over
//                          after the last. A command with no line gets a report of zeros.
//   BRIVENIA_ODU_LOG=path  when set, one line per command is appended: "command : reply" in hex
//                          (the command without its trailing zero bytes, the reply as scripted).
//
// The file is read again when its time stamp or length changes; the turn counters start over then.
// A line that cannot be read throws a FormatException that names it.
// The unit knows nothing of the protocol: every answer comes from the file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace BriveNia
{
    internal static class OduUnit
    {
        /// <summary>
        /// The device path under which the unit is found.
        /// </summary>
        public const string PathName = @"\\?\hid#brivenia_odu#stand-in";

        /// <summary>
        /// Offset of the command bytes in the output report: report number, number of valid bytes,
        /// then the command.
        /// </summary>
        private const int CommandOffset = 2;

        private class ReplyLine
        {
            public byte[] Command;
            public byte[] Reply;
        }

        private static readonly object sync = new object();
        private static string loadedPath;
        private static DateTime loadedTime;
        private static long loadedLength = -1;
        private static ushort vendorID;
        private static ushort productID;
        private static List<ReplyLine> lines = new List<ReplyLine>();
        private static Dictionary<string, int> turns = new Dictionary<string, int>();
        private static byte[] pendingReply;

        public static ushort VendorID
        {
            get { lock (sync) { Load(); return vendorID; } }
        }

        public static ushort ProductID
        {
            get { lock (sync) { Load(); return productID; } }
        }

        /// <summary>
        /// True while BRIVENIA_ODU names a file that exists.
        /// </summary>
        public static bool Attached
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("BRIVENIA_ODU");
                return !string.IsNullOrEmpty(path) && File.Exists(path);
            }
        }

        /// <summary>
        /// The unit receives an output report and prepares its reply. Returns false when no unit is
        /// attached.
        /// </summary>
        public static bool Receive(byte[] outputReport)
        {
            lock (sync)
            {
                if (!Attached)
                    return false;
                Load();

                byte[] command = new byte[Math.Max(0, outputReport.Length - CommandOffset)];
                Array.Copy(outputReport, CommandOffset, command, 0, command.Length);

                ReplyLine best = null;
                foreach (ReplyLine line in lines)
                {
                    if (StartsWith(command, line.Command) && (best == null || line.Command.Length > best.Command.Length))
                        best = line;
                }

                byte[] reply = new byte[0];
                if (best != null)
                {
                    // Lines with the same command bytes answer in turn.
                    string key = Hex(best.Command);
                    List<ReplyLine> group = lines.FindAll(l => Hex(l.Command) == key);
                    int turn;
                    turns.TryGetValue(key, out turn);
                    reply = group[turn % group.Count].Reply;
                    turns[key] = (turn + 1) % group.Count;
                }
                pendingReply = reply;

                Log(command, reply);
                return true;
            }
        }

        /// <summary>
        /// Fills the input report with the reply to the last command, zero padded. Returns false when
        /// no unit is attached.
        /// </summary>
        public static bool Answer(byte[] inputReport)
        {
            lock (sync)
            {
                if (!Attached)
                    return false;
                Array.Clear(inputReport, 0, inputReport.Length);
                if (pendingReply != null)
                    Array.Copy(pendingReply, inputReport, Math.Min(pendingReply.Length, inputReport.Length));
                pendingReply = null;
                return true;
            }
        }

        /// <summary>
        /// Drops a reply that has not been read.
        /// </summary>
        public static void Flush()
        {
            lock (sync)
            {
                pendingReply = null;
            }
        }

        private static bool StartsWith(byte[] command, byte[] prefix)
        {
            if (prefix.Length > command.Length)
                return false;
            for (int i = 0; i < prefix.Length; i++)
            {
                if (command[i] != prefix[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the reply file when it is new or has changed since the last read.
        /// </summary>
        private static void Load()
        {
            string path = Environment.GetEnvironmentVariable("BRIVENIA_ODU");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return;

            FileInfo info = new FileInfo(path);
            if (path == loadedPath && info.LastWriteTimeUtc == loadedTime && info.Length == loadedLength)
                return;

            ushort newVendorID = 0;
            ushort newProductID = 0;
            List<ReplyLine> newLines = new List<ReplyLine>();

            List<string> rawLines = new List<string>();
            // Shared access: the user (or a test) may be rewriting the file at the same time.
            using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
                for (string read = reader.ReadLine(); read != null; read = reader.ReadLine())
                    rawLines.Add(read);

            foreach (string rawLine in rawLines)
            {
                string text = rawLine;
                int hash = text.IndexOf('#');
                if (hash >= 0)
                    text = text.Substring(0, hash);
                text = text.Trim();
                if (text.Length == 0)
                    continue;

                try
                {
                    string[] words = text.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    string first = words[0].ToLowerInvariant();
                    if (first == "vid" || first == "pid")
                    {
                        ushort id = Convert.ToUInt16(words[1], 16);
                        if (first == "vid")
                            newVendorID = id;
                        else
                            newProductID = id;
                        continue;
                    }

                    int colon = text.IndexOf(':');
                    ReplyLine line = new ReplyLine();
                    line.Command = ParseBytes(text.Substring(0, colon));
                    line.Reply = ParseBytes(text.Substring(colon + 1));
                    newLines.Add(line);
                }
                catch (Exception ex)
                {
                    throw new FormatException("BRIVENIA_ODU file " + path + ": cannot read line \"" + rawLine + "\"", ex);
                }
            }

            loadedPath = path;
            loadedTime = info.LastWriteTimeUtc;
            loadedLength = info.Length;
            vendorID = newVendorID;
            productID = newProductID;
            lines = newLines;
            turns = new Dictionary<string, int>();
        }

        private static byte[] ParseBytes(string text)
        {
            string[] words = text.Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] bytes = new byte[words.Length];
            for (int i = 0; i < words.Length; i++)
                bytes[i] = Convert.ToByte(words[i], 16);
            return bytes;
        }

        private static string Hex(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                if (i > 0)
                    sb.Append(' ');
                sb.Append(bytes[i].ToString("X2", CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }

        private static void Log(byte[] command, byte[] reply)
        {
            string logPath = Environment.GetEnvironmentVariable("BRIVENIA_ODU_LOG");
            if (string.IsNullOrEmpty(logPath))
                return;

            int length = command.Length;
            while (length > 0 && command[length - 1] == 0)
                length--;
            byte[] sent = new byte[length];
            Array.Copy(command, sent, length);

            // Opened, written and closed for each line, so a reader sees every line at once.
            File.AppendAllText(logPath, Hex(sent) + " : " + Hex(reply) + "\n");
        }
    }
}
