// Stand-in for the X100 mouse itself: the HID device that FileIO's HID calls reach. It is present
// when the environment variable X100_DEVICE names an existing folder. In that folder:
//   input.txt   the input reports the mouse sends, one a line as hex bytes ("06 C3 02 12"); each
//               complete line is sent once, in order, and lines appended later are sent as they come
//   output.txt  every output report the program writes is appended here, one a line as hex bytes
//   device.txt  optional "key=value" lines: generation=new|old, link=wired|wireless, rate=<Hz>,
//               energy=0|1 (defaults: new, wired, 1000, 0)
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace GenericHid
{
    internal class X100Device
    {
        internal const ushort VendorID = 0x2100;
        internal const ushort ProductID = 0x0100;

        private static readonly object fileLock = new object();
        private readonly string folder;
        private int linesSent;
        internal volatile bool closed;

        internal X100Device(string folder)
        {
            this.folder = folder;
        }

        /// <summary>
        /// The folder named by X100_DEVICE, or null when no mouse is plugged in.
        /// </summary>
        internal static string Folder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("X100_DEVICE");
                return !string.IsNullOrEmpty(folder) && Directory.Exists(folder) ? folder : null;
            }
        }

        internal bool Present
        {
            get { return !closed && Directory.Exists(folder); }
        }

        /// <summary>
        /// Feature report 6: [6, generation (1 new, 0 old), link (1 wired, 0 wireless),
        /// polling interval in ms (1000 / rate), energy saving (1 on), 0, 0, 0], from device.txt.
        /// </summary>
        internal bool GetFeature(byte[] buffer, int length)
        {
            if (!Present || length < 5 || buffer[0] != 6)
                return false;
            Dictionary<string, string> settings = new Dictionary<string, string>();
            settings["generation"] = "new";
            settings["link"] = "wired";
            settings["rate"] = "1000";
            settings["energy"] = "0";
            string file = Path.Combine(folder, "device.txt");
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    int pos = line.IndexOf('=');
                    if (pos > 0)
                        settings[line.Substring(0, pos).Trim().ToLowerInvariant()] = line.Substring(pos + 1).Trim().ToLowerInvariant();
                }
            }
            int rate;
            if (!int.TryParse(settings["rate"], out rate) || rate <= 0)
                rate = 1000;
            Array.Clear(buffer, 1, length - 1);
            buffer[1] = (byte)(settings["generation"] != "old" ? 1 : 0);
            buffer[2] = (byte)(settings["link"] == "wireless" ? 0 : 1);
            buffer[3] = (byte)Math.Max(1, 1000 / rate);
            buffer[4] = (byte)(settings["energy"] == "1" ? 1 : 0);
            return true;
        }

        internal bool Write(byte[] buffer, int length)
        {
            if (!Present)
                return false;
            StringBuilder line = new StringBuilder();
            for (int i = 0; i < length; i++)
                line.Append(i == 0 ? "" : " ").Append(buffer[i].ToString("X2"));
            lock (fileLock)
                File.AppendAllText(Path.Combine(folder, "output.txt"), line + "\n");
            return true;
        }

        /// <summary>
        /// Waits for the next complete line of input.txt; false once the handle is closed or the
        /// folder is gone.
        /// </summary>
        internal bool Read(byte[] buffer, int length, out int read)
        {
            string file = Path.Combine(folder, "input.txt");
            while (Present)
            {
                if (File.Exists(file))
                {
                    string text;
                    using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                    using (StreamReader reader = new StreamReader(stream))
                        text = reader.ReadToEnd();
                    string[] lines = text.Split('\n');
                    // The last element follows the last newline: a line still being written.
                    while (linesSent < lines.Length - 1)
                    {
                        string line = lines[linesSent++].Trim();
                        if (line.Length == 0)
                            continue;
                        string[] parts = line.Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                        Array.Clear(buffer, 0, length);
                        read = Math.Min(length, parts.Length);
                        for (int i = 0; i < read; i++)
                            buffer[i] = Convert.ToByte(parts[i], 16);
                        return true;
                    }
                }
                Thread.Sleep(20);
            }
            read = 0;
            return false;
        }
    }
}
