// Stand-in for the HID part of GenericHid.FileIO (hid.dll, setupapi.dll and the kernel32 file calls
// on a device handle). Behind these calls sits the X100 mouse of X100Device.cs.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace GenericHid
{
    public static partial class FileIO
    {
        public const int DIGCF_PRESENT = 0x02;
        public const int DIGCF_DEVICEINTERFACE = 0x10;
        public const uint GENERIC_READ = 0x80000000;
        public const uint GENERIC_WRITE = 0x40000000;
        public const int FILE_SHARE_READ = 1;
        public const int FILE_SHARE_WRITE = 2;
        public const int OPEN_EXISTING = 3;
        public static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

        private static readonly Guid hidGuid = new Guid("4D1E55B2-F16F-11CF-88CB-001111000030");
        private const string DevicePathPrefix = @"\\?\hid#vid_2100&pid_0100#";
        private static readonly object hidLock = new object();
        private static readonly Dictionary<IntPtr, List<string>> infoSets = new Dictionary<IntPtr, List<string>>();
        private static readonly Dictionary<IntPtr, X100Device> devices = new Dictionary<IntPtr, X100Device>();
        private static readonly List<Timer> notifications = new List<Timer>();
        private static int nextHandle = 0x1000;

        private static X100Device Device(IntPtr handle)
        {
            X100Device device;
            lock (hidLock)
                return devices.TryGetValue(handle, out device) ? device : null;
        }

        /// <summary>
        /// 设备接口数据
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SP_DEVICE_INTERFACE_DATA
        {
            public int cbSize;
            public IntPtr Reserved;
        }

        /// <summary>
        /// HID设备属性
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct HIDD_ATTRIBUTES
        {
            public int Size;
            public ushort VendorID;
            public ushort ProductID;
        }

        public static void HidD_GetHidGuid(ref Guid HidGuid)
        {
            HidGuid = hidGuid;
        }

        public static IntPtr SetupDiGetClassDevs(ref Guid ClassGuid, IntPtr Enumerator, IntPtr hwndParent, int Flags)
        {
            List<string> paths = new List<string>();
            string folder = X100Device.Folder;
            if (ClassGuid == hidGuid && folder != null)
                paths.Add(DevicePathPrefix + folder);
            lock (hidLock)
            {
                IntPtr set = new IntPtr(nextHandle++);
                infoSets[set] = paths;
                return set;
            }
        }

        public static bool SetupDiEnumDeviceInterfaces(IntPtr DeviceInfoSet, IntPtr DeviceInfoData, ref Guid InterfaceClassGuid, int MemberIndex, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData)
        {
            List<string> paths;
            lock (hidLock)
                if (!infoSets.TryGetValue(DeviceInfoSet, out paths))
                    return false;
            if (InterfaceClassGuid != hidGuid || MemberIndex < 0 || MemberIndex >= paths.Count)
                return false;
            DeviceInterfaceData.Reserved = new IntPtr(MemberIndex);
            return true;
        }

        /// <summary>
        /// Writes the detail structure: cbSize (4 bytes), then the device path as a
        /// null-terminated UTF-16 string. With too small a buffer it only sets RequiredSize.
        /// </summary>
        public static bool SetupDiGetDeviceInterfaceDetail(IntPtr DeviceInfoSet, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData, IntPtr DeviceInterfaceDetailData, int DeviceInterfaceDetailDataSize, ref int RequiredSize, IntPtr DeviceInfoData)
        {
            List<string> paths;
            lock (hidLock)
                if (!infoSets.TryGetValue(DeviceInfoSet, out paths))
                    return false;
            int index = DeviceInterfaceData.Reserved.ToInt32();
            if (index < 0 || index >= paths.Count)
                return false;
            char[] path = (paths[index] + "\0").ToCharArray();
            RequiredSize = 4 + path.Length * 2;
            if (DeviceInterfaceDetailData == IntPtr.Zero || DeviceInterfaceDetailDataSize < RequiredSize)
                return false;
            Marshal.Copy(path, 0, new IntPtr(DeviceInterfaceDetailData.ToInt64() + 4), path.Length);
            return true;
        }

        public static bool SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet)
        {
            lock (hidLock)
                return infoSets.Remove(DeviceInfoSet);
        }

        public static IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode, IntPtr lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, IntPtr hTemplateFile)
        {
            if (lpFileName == null || !lpFileName.StartsWith(DevicePathPrefix))
                return INVALID_HANDLE_VALUE;
            string folder = lpFileName.Substring(DevicePathPrefix.Length);
            if (!System.IO.Directory.Exists(folder))
                return INVALID_HANDLE_VALUE;
            lock (hidLock)
            {
                IntPtr handle = new IntPtr(nextHandle++);
                devices[handle] = new X100Device(folder);
                return handle;
            }
        }

        public static bool HidD_GetAttributes(IntPtr HidDeviceObject, ref HIDD_ATTRIBUTES Attributes)
        {
            X100Device device = Device(HidDeviceObject);
            if (device == null || !device.Present)
                return false;
            Attributes.VendorID = X100Device.VendorID;
            Attributes.ProductID = X100Device.ProductID;
            return true;
        }

        public static bool HidD_GetFeature(IntPtr HidDeviceObject, byte[] lpReportBuffer, int ReportBufferLength)
        {
            X100Device device = Device(HidDeviceObject);
            return device != null && device.GetFeature(lpReportBuffer, ReportBufferLength);
        }

        public static bool HidD_SetOutputReport(IntPtr HidDeviceObject, byte[] lpReportBuffer, int ReportBufferLength)
        {
            X100Device device = Device(HidDeviceObject);
            return device != null && device.Write(lpReportBuffer, ReportBufferLength);
        }

        public static bool WriteFile(IntPtr hFile, byte[] lpBuffer, int nNumberOfBytesToWrite, ref int lpNumberOfBytesWritten, IntPtr lpOverlapped)
        {
            X100Device device = Device(hFile);
            lpNumberOfBytesWritten = 0;
            if (device == null || !device.Write(lpBuffer, nNumberOfBytesToWrite))
                return false;
            lpNumberOfBytesWritten = nNumberOfBytesToWrite;
            return true;
        }

        /// <summary>
        /// Blocks until the mouse sends its next input report.
        /// </summary>
        public static bool ReadFile(IntPtr hFile, byte[] lpBuffer, int nNumberOfBytesToRead, ref int lpNumberOfBytesRead, IntPtr lpOverlapped)
        {
            X100Device device = Device(hFile);
            lpNumberOfBytesRead = 0;
            if (device == null)
                return false;
            int read;
            bool ok = device.Read(lpBuffer, nNumberOfBytesToRead, out read);
            lpNumberOfBytesRead = read;
            return ok;
        }

        public static bool CloseHandle(IntPtr hObject)
        {
            X100Device device = Device(hObject);
            if (device == null)
                return false;
            device.closed = true;
            lock (hidLock)
                devices.Remove(hObject);
            return true;
        }

        /// <summary>
        /// From now on the window gets WM_DEVICECHANGE (DBT_DEVICEARRIVAL / DBT_DEVICEREMOVECOMPLETE)
        /// when the X100_DEVICE folder appears or goes away.
        /// </summary>
        public static IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, int Flags)
        {
            bool present = X100Device.Folder != null;
            Timer timer = new Timer(delegate
            {
                bool now = X100Device.Folder != null;
                if (now != present)
                {
                    present = now;
                    PostMessage(hRecipient, 0x219, now ? 0x8000 : 0x8004, 0);
                }
            }, null, 500, 500);
            lock (hidLock)
            {
                notifications.Add(timer);
                return new IntPtr(nextHandle++);
            }
        }
    }
}
