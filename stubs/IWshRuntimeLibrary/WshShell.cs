// Stand-in for IWshRuntimeLibrary, the Windows Script Host object model (a COM library; there is
// no COM here): WshShell.CreateShortcut opens a .url or .lnk file and reads its target.
using System;
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// Windows Script Host shell object
    /// </summary>
    public interface WshShell
    {
        /// <summary>
        /// Opens a shortcut: an IWshURLShortcut for a .url file, otherwise an IWshShortcut
        /// </summary>
        object CreateShortcut(string PathLink);
    }

    /// <summary>
    /// A shell link (.lnk)
    /// </summary>
    public interface IWshShortcut
    {
        /// <summary>
        /// The path the link points at; empty when the file holds none
        /// </summary>
        string TargetPath { get; }
    }

    /// <summary>
    /// An Internet shortcut (.url)
    /// </summary>
    public interface IWshURLShortcut
    {
        /// <summary>
        /// The address in the URL= line; empty when the file holds none
        /// </summary>
        string TargetPath { get; }
    }

    /// <summary>
    /// The shell object's class
    /// </summary>
    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            if (string.Equals(Path.GetExtension(PathLink), ".url", StringComparison.OrdinalIgnoreCase))
                return new WshURLShortcut(PathLink);
            return new WshShortcut(PathLink);
        }
    }

    /// <summary>
    /// Reads the URL= line of an Internet shortcut ([InternetShortcut] section)
    /// </summary>
    internal class WshURLShortcut : IWshURLShortcut
    {
        private string targetPath = string.Empty;

        public WshURLShortcut(string path)
        {
            if (!File.Exists(path))
                return;
            foreach (string line in File.ReadAllLines(path))
            {
                string text = line.Trim();
                if (text.StartsWith("URL=", StringComparison.OrdinalIgnoreCase))
                {
                    targetPath = text.Substring(4).Trim();
                    break;
                }
            }
        }

        public string TargetPath
        {
            get { return targetPath; }
        }
    }

    /// <summary>
    /// Reads the target of a shell link file: the LinkInfo's local base path and common path suffix
    /// </summary>
    internal class WshShortcut : IWshShortcut
    {
        private const int HasLinkTargetIDList = 0x1;
        private const int HasLinkInfo = 0x2;
        private const int VolumeIDAndLocalBasePath = 0x1;

        private string targetPath = string.Empty;

        public WshShortcut(string path)
        {
            if (!File.Exists(path))
                return;
            byte[] data = File.ReadAllBytes(path);
            // The header is 0x4C bytes long and starts with its own size; LinkFlags is at 0x14.
            if (data.Length < 0x4C || BitConverter.ToInt32(data, 0) != 0x4C)
                return;
            int flags = BitConverter.ToInt32(data, 0x14);
            int pos = 0x4C;
            if ((flags & HasLinkTargetIDList) != 0)
                pos += 2 + BitConverter.ToUInt16(data, pos);
            if ((flags & HasLinkInfo) == 0 || pos + 0x1C > data.Length)
                return;
            int infoSize = BitConverter.ToInt32(data, pos);
            int headerSize = BitConverter.ToInt32(data, pos + 4);
            int infoFlags = BitConverter.ToInt32(data, pos + 8);
            if (pos + infoSize > data.Length || (infoFlags & VolumeIDAndLocalBasePath) == 0)
                return;
            string basePath, suffix;
            if (headerSize >= 0x24)
            {
                basePath = ReadUnicode(data, pos + BitConverter.ToInt32(data, pos + 0x1C));
                suffix = ReadUnicode(data, pos + BitConverter.ToInt32(data, pos + 0x20));
            }
            else
            {
                basePath = ReadAnsi(data, pos + BitConverter.ToInt32(data, pos + 0x10));
                suffix = ReadAnsi(data, pos + BitConverter.ToInt32(data, pos + 0x18));
            }
            targetPath = basePath + suffix;
        }

        public string TargetPath
        {
            get { return targetPath; }
        }

        private static string ReadAnsi(byte[] data, int start)
        {
            int end = start;
            while (end < data.Length && data[end] != 0)
                end++;
            return Encoding.Default.GetString(data, start, end - start);
        }

        private static string ReadUnicode(byte[] data, int start)
        {
            int end = start;
            while (end + 1 < data.Length && (data[end] != 0 || data[end + 1] != 0))
                end += 2;
            return Encoding.Unicode.GetString(data, start, end - start);
        }
    }
}
