using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using HIDClass.Entity;
using HIDClass.Enum;

namespace GenericHid
{
    /// <summary>
    /// X100鼠标HID通讯类
    /// </summary>
    public class HIDCommonClass
    {
        /// <summary>
        /// 收到电量
        /// </summary>
        public delegate void HaveReceivePowerHandler(int powerValue);
        /// <summary>
        /// 收到硬件数据
        /// </summary>
        public delegate void HaveReceiveDataHandler(byte[] data);
        /// <summary>
        /// 低级键盘钩子回调
        /// </summary>
        public delegate int HookProc(int nCode, int wParam, IntPtr lParam);

        /// <summary>
        /// 收到电量事件
        /// </summary>
        public event HaveReceivePowerHandler HaveReceivePowerEvent;
        /// <summary>
        /// 收到硬件数据事件
        /// </summary>
        public event HaveReceiveDataHandler HaveReceiveDataEvent;

        /// <summary>
        /// 是否找到设备
        /// </summary>
        public bool isDeviceDetected;
        /// <summary>
        /// 是否新版固件
        /// </summary>
        public bool isNewVer;
        /// <summary>
        /// 连接方式（true 有线，false 无线）
        /// </summary>
        public bool LinkType;
        /// <summary>
        /// 报告率（Hz）
        /// </summary>
        public int reportHz;
        /// <summary>
        /// 是否节能模式
        /// </summary>
        public bool isEnergySaving;
        /// <summary>
        /// 滚轮模式
        /// </summary>
        public int wheelMode;
        /// <summary>
        /// 灯光颜色
        /// </summary>
        public int lightIndex;
        /// <summary>
        /// 灯光开关（0 开，1 关）
        /// </summary>
        public int isOpenLight;
        /// <summary>
        /// 是否按下延迟方式录制宏（Advanced.xml 的 RecordDelay）
        /// </summary>
        public bool isRecordDelay;
        /// <summary>
        /// 当前配置的命令
        /// </summary>
        public List<CmdWholeEntity> liCmdWholeEntity;
        /// <summary>
        /// 主窗体句柄
        /// </summary>
        public IntPtr frmMainHandle;
        /// <summary>
        /// 参数文件目录（高版本系统）
        /// </summary>
        public string appParameterDir;
        /// <summary>
        /// 是否高版本系统
        /// </summary>
        public bool IsHighSystemVersion;

        private const ushort VendorID = 0x2100;
        private const ushort ProductID = 0x0100;
        private const byte ReportID = 6;
        private const int WM_DEVICECHANGE = 0x219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        private const int WM_MYCOSTOM = 1125;
        private const int WH_KEYBOARD_LL = 13;
        private static readonly object logLock = new object();
        private IntPtr deviceHandle = FileIO.INVALID_HANDLE_VALUE;
        private bool isNotifyRegistered;
        private int hookHandle;
        private FileIO.HookProc hookProc;

        /// <summary>
        /// 查找并打开设备
        /// </summary>
        public void FindMyDevice()
        {
            string devicePath = FindDevicePath();
            if (devicePath != null)
                deviceHandle = FileIO.CreateFile(devicePath, FileIO.GENERIC_READ | FileIO.GENERIC_WRITE, FileIO.FILE_SHARE_READ | FileIO.FILE_SHARE_WRITE, IntPtr.Zero, FileIO.OPEN_EXISTING, 0, IntPtr.Zero);
            isDeviceDetected = devicePath != null && deviceHandle != FileIO.INVALID_HANDLE_VALUE;
            if (!isNotifyRegistered && frmMainHandle != IntPtr.Zero)
            {
                FileIO.RegisterDeviceNotification(frmMainHandle, IntPtr.Zero, 0);
                isNotifyRegistered = true;
            }
            if (!isDeviceDetected)
                return;
            ReadDeviceStatus();
            Thread readThread = new Thread(ReadReport);
            readThread.IsBackground = true;
            readThread.Start(deviceHandle);
        }

        /// <summary>
        /// 枚举HID设备，返回X100的设备路径（没有则为null）
        /// </summary>
        private string FindDevicePath()
        {
            Guid hidGuid = Guid.Empty;
            FileIO.HidD_GetHidGuid(ref hidGuid);
            IntPtr deviceInfoSet = FileIO.SetupDiGetClassDevs(ref hidGuid, IntPtr.Zero, IntPtr.Zero, FileIO.DIGCF_PRESENT | FileIO.DIGCF_DEVICEINTERFACE);
            try
            {
                for (int index = 0; ; index++)
                {
                    FileIO.SP_DEVICE_INTERFACE_DATA interfaceData = new FileIO.SP_DEVICE_INTERFACE_DATA();
                    interfaceData.cbSize = Marshal.SizeOf(interfaceData);
                    if (!FileIO.SetupDiEnumDeviceInterfaces(deviceInfoSet, IntPtr.Zero, ref hidGuid, index, ref interfaceData))
                        return null;
                    int size = 0;
                    FileIO.SetupDiGetDeviceInterfaceDetail(deviceInfoSet, ref interfaceData, IntPtr.Zero, 0, ref size, IntPtr.Zero);
                    IntPtr detail = Marshal.AllocHGlobal(size);
                    try
                    {
                        Marshal.WriteInt32(detail, IntPtr.Size == 8 ? 8 : 6);
                        if (!FileIO.SetupDiGetDeviceInterfaceDetail(deviceInfoSet, ref interfaceData, detail, size, ref size, IntPtr.Zero))
                            continue;
                        string path = Marshal.PtrToStringUni(new IntPtr(detail.ToInt64() + 4));
                        if (IsMyDevice(path))
                            return path;
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(detail);
                    }
                }
            }
            finally
            {
                FileIO.SetupDiDestroyDeviceInfoList(deviceInfoSet);
            }
        }

        /// <summary>
        /// 按厂商ID和产品ID判断是否X100
        /// </summary>
        private bool IsMyDevice(string path)
        {
            IntPtr handle = FileIO.CreateFile(path, 0, FileIO.FILE_SHARE_READ | FileIO.FILE_SHARE_WRITE, IntPtr.Zero, FileIO.OPEN_EXISTING, 0, IntPtr.Zero);
            if (handle == FileIO.INVALID_HANDLE_VALUE)
                return false;
            FileIO.HIDD_ATTRIBUTES attributes = new FileIO.HIDD_ATTRIBUTES();
            attributes.Size = Marshal.SizeOf(attributes);
            bool isMine = FileIO.HidD_GetAttributes(handle, ref attributes) && attributes.VendorID == VendorID && attributes.ProductID == ProductID;
            FileIO.CloseHandle(handle);
            return isMine;
        }

        /// <summary>
        /// 读取设备状态（特征报告6）：固件版本、连接方式、报告率、节能模式
        /// </summary>
        private void ReadDeviceStatus()
        {
            byte[] feature = new byte[8];
            feature[0] = ReportID;
            if (!FileIO.HidD_GetFeature(deviceHandle, feature, feature.Length))
                return;
            isNewVer = feature[1] == 1;
            LinkType = feature[2] == 1;
            reportHz = feature[3] == 0 ? 0 : 1000 / feature[3];
            isEnergySaving = feature[4] == 1;
        }

        /// <summary>
        /// 读线程：电量报告引发电量事件，其余报告引发数据事件；滚轮按键报告另向主窗体发送1125消息
        /// </summary>
        private void ReadReport(object handle)
        {
            byte[] buffer = new byte[8];
            int read = 0;
            while (FileIO.ReadFile((IntPtr)handle, buffer, buffer.Length, ref read, IntPtr.Zero))
            {
                byte[] data = new byte[read];
                Array.Copy(buffer, data, read);
                try
                {
                    // The command byte of the new firmware is the old one plus 0xC0.
                    int command = data.Length > 1 && data[0] == ReportID ? data[1] & 0x3F : -1;
                    if (command == 0x03 && data.Length >= 4)
                    {
                        if (HaveReceivePowerEvent != null)
                            HaveReceivePowerEvent((data[2] << 8) | data[3]);
                        continue;
                    }
                    //开机自检：连接方式可能已变化
                    if (data.Length > 1 && data[0] == 100 && data[1] == 99)
                        ReadDeviceStatus();
                    if (command == 0x05 && data.Length >= 4)
                        FileIO.PostMessage(frmMainHandle, WM_MYCOSTOM, data[2], data[3]);
                    if (HaveReceiveDataEvent != null)
                        HaveReceiveDataEvent(data);
                }
                catch (Exception ex)
                {
                    WriteInLog(ex.ToString());
                }
            }
        }

        /// <summary>
        /// 关闭设备
        /// </summary>
        private void CloseDevice()
        {
            FileIO.CloseHandle(deviceHandle);
            deviceHandle = FileIO.INVALID_HANDLE_VALUE;
            isDeviceDetected = false;
        }

        /// <summary>
        /// 发送8字节输出报告
        /// </summary>
        /// <param name="data">报告（第0字节为报告ID 6）</param>
        /// <param name="isControl">true 经控制管道（HidD_SetOutputReport），false 经中断管道（WriteFile）</param>
        public void SetDataOut(byte[] data, bool isControl)
        {
            if (!isDeviceDetected)
                return;
            bool success;
            if (isControl)
            {
                success = FileIO.HidD_SetOutputReport(deviceHandle, data, data.Length);
            }
            else
            {
                int written = 0;
                success = FileIO.WriteFile(deviceHandle, data, data.Length, ref written, IntPtr.Zero);
            }
            if (!success)
                WriteInLog("发送数据失败！");
        }

        /// <summary>
        /// 把命令发送到硬件
        /// </summary>
        /// <remarks>
        /// Each content item is one report: [6, command byte, PortType &lt;&lt; 4 | button, SpecialKey,
        /// NormalKeyOne..Four]. A macro recorded with delays (isRecordDelay, cmdType HONG_KEY) goes one
        /// event a report: [6, command byte, PortType &lt;&lt; 4 | button, KeyValue,
        /// StatusFlag &lt;&lt; 4 | EventStatus, EventNumber, EventTime low, EventTime high]. A command
        /// without content sets the button back to its default: [6, command byte, button, 0...].
        /// The command byte follows the firmware of the mouse: CmdID's low six bits (0x0B when CmdID
        /// is not set), plus 0xC0 on new firmware, so 11 and 203 both give 0xCB there and 0x0B on old.
        /// </remarks>
        public void SendDataToDevice(CmdWholeEntity entity)
        {
            if (entity.CmdContent == null || entity.CmdContent.Count == 0)
            {
                SetDataOut(new byte[] { ReportID, CommandByte(0), (byte)entity.MouseButtonIndex, 0, 0, 0, 0, 0 }, true);
                return;
            }
            bool isDelay = entity.cmdType == CMDType.HONG_KEY && isRecordDelay;
            foreach (CmdContentEntity content in entity.CmdContent)
            {
                byte[] report = new byte[8];
                report[0] = ReportID;
                report[1] = CommandByte(content.CmdID);
                report[2] = (byte)((content.PortType << 4) | (entity.MouseButtonIndex & 0x0F));
                if (isDelay)
                {
                    report[3] = (byte)content.KeyValue;
                    report[4] = (byte)((content.StatusFlag << 4) | (content.EventStatus & 0x0F));
                    report[5] = (byte)content.EventNumber;
                    report[6] = (byte)(content.EventTime & 0xFF);
                    report[7] = (byte)(content.EventTime >> 8);
                }
                else
                {
                    report[3] = (byte)content.SpecialKey;
                    report[4] = (byte)content.NormalKeyOne;
                    report[5] = (byte)content.NormalKeyTwo;
                    report[6] = (byte)content.NormalKeyThree;
                    report[7] = (byte)content.NormalKeyFour;
                }
                SetDataOut(report, true);
            }
        }

        /// <summary>
        /// 按固件版本得到命令字（新固件 = 旧命令字 + 0xC0）
        /// </summary>
        private byte CommandByte(int cmdID)
        {
            int command = cmdID != 0 ? cmdID & 0x3F : 0x0B;
            return (byte)(isNewVer ? command | 0xC0 : command);
        }

        /// <summary>
        /// 设备插拔消息
        /// </summary>
        public void OnDeviceChange(Message m)
        {
            if (m.Msg != WM_DEVICECHANGE)
                return;
            int deviceEvent = m.WParam.ToInt32();
            if (deviceEvent == DBT_DEVICEARRIVAL && !isDeviceDetected)
                FindMyDevice();
            else if (deviceEvent == DBT_DEVICEREMOVECOMPLETE && isDeviceDetected && FindDevicePath() == null)
                CloseDevice();
        }

        /// <summary>
        /// 安装键盘钩子
        /// </summary>
        public void InsertHook(HookProc proc)
        {
            // The delegate is kept in a field so that it lives as long as the hook.
            hookProc = new FileIO.HookProc(proc);
            hookHandle = FileIO.SetWindowsHookEx(WH_KEYBOARD_LL, hookProc, IntPtr.Zero, 0);
        }

        /// <summary>
        /// 卸载键盘钩子
        /// </summary>
        public void UnInsertHook()
        {
            if (hookHandle == 0)
                return;
            FileIO.UnhookWindowsHookEx(hookHandle);
            hookHandle = 0;
            hookProc = null;
        }

        /// <summary>
        /// 写日志：%APPDATA%\X100Driver\log\yyyyMMdd.log，一条一行
        /// </summary>
        /// <param name="type">0 错误，2 按键记录</param>
        public static void WriteInLog(string message, int type = 0)
        {
            try
            {
                string logDir = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "X100Driver"), "log");
                Directory.CreateDirectory(logDir);
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + type + "] " + message + Environment.NewLine;
                lock (logLock)
                    File.AppendAllText(Path.Combine(logDir, DateTime.Now.ToString("yyyyMMdd") + ".log"), line, Encoding.UTF8);
            }
            catch (Exception)
            {
                // A log that cannot be written must not break the caller, which is often a catch block.
            }
        }

        /// <summary>
        /// 写日志
        /// </summary>
        public static void WriteInLog(string message, LOG_TYPE type)
        {
            WriteInLog(message, (int)type);
        }
    }
}
