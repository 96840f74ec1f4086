// Stand-in for the HID part of GenericHid.FileIO (hid.dll, setupapi.dll and the kernel32 file calls
// on a device handle). Behind these calls sits the X100 mouse of X100Device.cs.
using System;
using System.Runtime.InteropServices;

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

        /// <summary>
        /// 设备接口数据
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SP_DEVICE_INTERFACE_DATA
        {
            public int cbSize;
            public Guid InterfaceClassGuid;
            public int Flags;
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
            public ushort VersionNumber;
        }

        public static void HidD_GetHidGuid(ref Guid HidGuid)
        {
            throw new NotImplementedException();
        }

        public static IntPtr SetupDiGetClassDevs(ref Guid ClassGuid, IntPtr Enumerator, IntPtr hwndParent, int Flags)
        {
            throw new NotImplementedException();
        }

        public static bool SetupDiEnumDeviceInterfaces(IntPtr DeviceInfoSet, IntPtr DeviceInfoData, ref Guid InterfaceClassGuid, int MemberIndex, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData)
        {
            throw new NotImplementedException();
        }

        public static bool SetupDiGetDeviceInterfaceDetail(IntPtr DeviceInfoSet, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData, IntPtr DeviceInterfaceDetailData, int DeviceInterfaceDetailDataSize, ref int RequiredSize, IntPtr DeviceInfoData)
        {
            throw new NotImplementedException();
        }

        public static bool SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet)
        {
            throw new NotImplementedException();
        }

        public static IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode, IntPtr lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, IntPtr hTemplateFile)
        {
            throw new NotImplementedException();
        }

        public static bool HidD_GetAttributes(IntPtr HidDeviceObject, ref HIDD_ATTRIBUTES Attributes)
        {
            throw new NotImplementedException();
        }

        public static bool HidD_GetFeature(IntPtr HidDeviceObject, byte[] lpReportBuffer, int ReportBufferLength)
        {
            throw new NotImplementedException();
        }

        public static bool HidD_SetOutputReport(IntPtr HidDeviceObject, byte[] lpReportBuffer, int ReportBufferLength)
        {
            throw new NotImplementedException();
        }

        public static bool WriteFile(IntPtr hFile, byte[] lpBuffer, int nNumberOfBytesToWrite, ref int lpNumberOfBytesWritten, IntPtr lpOverlapped)
        {
            throw new NotImplementedException();
        }

        public static bool ReadFile(IntPtr hFile, byte[] lpBuffer, int nNumberOfBytesToRead, ref int lpNumberOfBytesRead, IntPtr lpOverlapped)
        {
            throw new NotImplementedException();
        }

        public static bool CloseHandle(IntPtr hObject)
        {
            throw new NotImplementedException();
        }

        public static IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, int Flags)
        {
            throw new NotImplementedException();
        }
    }
}
