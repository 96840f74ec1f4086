using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using CommonEntity;
using CSharpWin;
using GenericHid;
using HIDClass.Entity;
using Microsoft.Win32;
using X100.Entity;

namespace X100
{
    /// <summary>
    /// 公共类：配置文件读写、按键编码、系统调用、升级服务
    /// </summary>
    public partial class Common
    {
        #region 常量与结构

        /// <summary>
        /// 垂直滚动消息
        /// </summary>
        public const int WM_VSCROLL = 0x115;
        /// <summary>
        /// 拖动滚动块到指定位置
        /// </summary>
        public const int SB_THUMBPOSITION = 4;
        //垂直滚动条
        private const int SB_VERT = 1;
        //读取全部滚动信息(SIF_RANGE|SIF_PAGE|SIF_POS|SIF_TRACKPOS)
        private const int SIF_ALL = 0x17;
        //系统命令消息
        private const int WM_SYSCOMMAND = 0x0112;
        //拖动标题栏移动窗体(SC_MOVE|HTCAPTION)
        private const int SC_MOVE_HTCAPTION = 0xF012;

        /// <summary>
        /// 低级键盘钩子的按键信息(KBDLLHOOKSTRUCT)
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct KeyMSG
        {
            public int vkCode;
            public int scanCode;
            public int flags;
            public int time;
            public int dwExtraInfo;
        }

        /// <summary>
        /// 滚动条信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SCROLLINFO
        {
            public int cbSize;
            public int fMask;
            public int nMin;
            public int nMax;
            public int nPage;
            public int nPos;
            public int nTrackPos;
        }

        #endregion

        #region 属性

        private static bool isNewVer = false;
        /// <summary>
        /// 是否新版硬件(决定默认命令的命令字)
        /// </summary>
        public static bool IsNewVer
        {
            get { return isNewVer; }
            set { isNewVer = value; }
        }

        private static bool isVoiceOpen = false;
        /// <summary>
        /// 是否开启语音
        /// </summary>
        public static bool IsVoiceOpen
        {
            get { return isVoiceOpen; }
            set { isVoiceOpen = value; }
        }

        private IntPtr _controlHandle = IntPtr.Zero;
        /// <summary>
        /// 要同步滚动条的控件句柄
        /// </summary>
        public IntPtr controlHandle
        {
            get { return _controlHandle; }
            set { _controlHandle = value; }
        }

        private VScrollBarEx _tvscroll = null;
        /// <summary>
        /// 自定义滚动条
        /// </summary>
        public VScrollBarEx tvscroll
        {
            get { return _tvscroll; }
            set { _tvscroll = value; }
        }

        private SCROLLINFO _tvImageListScrollInfo;
        /// <summary>
        /// 控件的滚动信息
        /// </summary>
        public SCROLLINFO tvImageListScrollInfo
        {
            get { return _tvImageListScrollInfo; }
            set { _tvImageListScrollInfo = value; }
        }

        private List<string> _driverInfroList = new List<string>();
        /// <summary>
        /// 本地驱动信息：0 服务地址，1 驱动名称，2 驱动版本，3 是否提示升级
        /// </summary>
        public List<string> driverInfroList
        {
            get { return _driverInfroList; }
            set { _driverInfroList = value; }
        }

        private DriverEntity _serverDriver = null;
        /// <summary>
        /// 服务端返回的最新驱动
        /// </summary>
        public DriverEntity ServerDriver
        {
            get { return _serverDriver; }
            set { _serverDriver = value; }
        }

        //本地驱动信息XML
        private string _driverInfro = string.Empty;

        #endregion

        #region 配置文件

        /// <summary>
        /// 安装目录下的配置文件路径
        /// </summary>
        public string GetConfFileName(string fileName)
        {
            return AppDomain.CurrentDomain.BaseDirectory + @"dataBase\" + fileName;
        }

        /// <summary>
        /// 数据目录：8.1及以上系统在用户目录，否则在安装目录
        /// </summary>
        public static string GetDataDir()
        {
            if (IsHighSystemVersion())
                return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\X100Driver\DataBase\";
            else
                return AppDomain.CurrentDomain.BaseDirectory + @"dataBase\";
        }

        /// <summary>
        /// 目录下的文件及文件夹
        /// </summary>
        public FileSystemInfo[] GetConfigFile(string dir)
        {
            DirectoryInfo di = new DirectoryInfo(dir);
            return di.GetFileSystemInfos();
        }

        /// <summary>
        /// 是否文件夹
        /// </summary>
        public static bool IsDirectory(FileSystemInfo fsi)
        {
            return (fsi.Attributes & FileAttributes.Directory) == FileAttributes.Directory;
        }

        /// <summary>
        /// 新建配置文件，写入五个按键的默认命令
        /// </summary>
        /// <param name="path">配置文件全路径</param>
        /// <param name="configName">配置名称</param>
        public void InitData(string path, string configName)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><Root></Root>");
            for (int index = 1; index <= 5; index++)
            {
                doc.DocumentElement.AppendChild(GetCmdNode(doc, GetDefaultEntity(index)));
            }
            doc.Save(path);
        }

        /// <summary>
        /// 读取配置中的命令
        /// </summary>
        /// <param name="configName">配置名称(不含.xml)</param>
        /// <param name="isAll">true 含命令库命令，false 只取按键命令</param>
        public List<CmdWholeEntity> GetCommandFromXml(string configName, bool isAll)
        {
            List<CmdWholeEntity> list = new List<CmdWholeEntity>();
            XmlDocument doc = new XmlDocument();
            doc.Load(GetDataDir() + configName + ".xml");
            foreach (XmlNode node in doc.DocumentElement.SelectNodes("CmdWholeEntity"))
            {
                CmdWholeEntity entity = GetCmdEntity(node);
                if (isAll || entity.mode != (int)SettingMode.普通模式)
                    list.Add(entity);
            }
            return list;
        }

        /// <summary>
        /// 添加一条命令
        /// </summary>
        /// <param name="entity">命令</param>
        /// <param name="fileName">配置文件名(含.xml)</param>
        public void InsertCmdData(CmdWholeEntity entity, string fileName)
        {
            string path = GetDataDir() + fileName;
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            doc.DocumentElement.AppendChild(GetCmdNode(doc, entity));
            doc.Save(path);
        }

        /// <summary>
        /// 用新命令替换旧命令，旧命令不在文件中时添加
        /// </summary>
        /// <param name="oldEntity">旧命令</param>
        /// <param name="newEntity">新命令</param>
        /// <param name="configName">配置名称(不含.xml)</param>
        public void UpdateCmdData(CmdWholeEntity oldEntity, CmdWholeEntity newEntity, string configName)
        {
            string path = GetDataDir() + configName + ".xml";
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlNode oldNode = FindCmdNode(doc, oldEntity);
            if (oldNode != null)
                doc.DocumentElement.ReplaceChild(GetCmdNode(doc, newEntity), oldNode);
            else
                doc.DocumentElement.AppendChild(GetCmdNode(doc, newEntity));
            doc.Save(path);
        }

        /// <summary>
        /// 删除一条命令
        /// </summary>
        /// <param name="entity">命令</param>
        /// <param name="configName">配置名称(不含.xml)</param>
        public void DeleteCmdData(CmdWholeEntity entity, string configName)
        {
            string path = GetDataDir() + configName + ".xml";
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlNode node = FindCmdNode(doc, entity);
            if (node != null)
                doc.DocumentElement.RemoveChild(node);
            doc.Save(path);
        }

        /// <summary>
        /// 只含一条命令的完整配置文档
        /// </summary>
        public string GetXmlString(CmdWholeEntity entity)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><Root></Root>");
            doc.DocumentElement.AppendChild(GetCmdNode(doc, entity));
            return doc.OuterXml;
        }

        /// <summary>
        /// 按键的出厂命令：1 单击中键，2 前进，3 后退，4 向上滚动，5 向下滚动
        /// </summary>
        public CmdWholeEntity GetDefaultEntity(int mouseButtonIndex)
        {
            //按键序号对应的名称、鼠标命令序号(同鼠标命令界面)、功能键
            string[] names = { "", "单击中键", "前进", "后退", "向上滚动", "向下滚动" };
            int[] mouseIndex = { 0, 3, 4, 5, 7, 8 };
            int[] specialKey = { 0, 0x01, 0x04, 0x02, 0x08, 0x10 };

            CmdContentEntity content = new CmdContentEntity();
            content.ID = (int)CommandType.兼容命令;
            content.CmdID = IsNewVer ? (int)CommandType373.键盘_FUNC : (int)CommandID.键盘;
            content.PortType = 1;
            content.MouseButtonIndex = mouseButtonIndex;
            content.NormalKeyOne = 0;
            content.SpecialKey = specialKey[mouseButtonIndex];
            content.CmdName = names[mouseButtonIndex];
            content.Content = names[mouseButtonIndex];
            content.MouseLightIndex = mouseIndex[mouseButtonIndex];

            CmdWholeEntity entity = new CmdWholeEntity();
            entity.mode = 1;
            entity.cmdType = CMDType.MOUSE;
            entity.cmdName = names[mouseButtonIndex];
            entity.MouseButtonIndex = mouseButtonIndex;
            entity.CmdContent = new List<CmdContentEntity>();
            entity.CmdContent.Add(content);
            return entity;
        }

        /// <summary>
        /// 深拷贝
        /// </summary>
        public object Clone(object obj)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, obj);
                stream.Position = 0;
                return formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// 侧滚轮设为执行命令模式(WheelMode=1)，保存在Advanced.xml
        /// </summary>
        public void SetWheelPointXml()
        {
            string path = GetDataDir() + @"AppParameter\Advanced.xml";
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            doc.SelectSingleNode("//WheelMode").InnerText = "1";
            doc.Save(path);
        }

        /// <summary>
        /// 读取默认配置与已发送配置("default|sent")
        /// </summary>
        public static string[] ReadDefaultConfig()
        {
            return File.ReadAllText(GetDataDir() + "DefaultConfig.txt", Encoding.UTF8).Split('|');
        }

        /// <summary>
        /// 保存默认配置与已发送配置
        /// </summary>
        public static void WriteDefaultConfig(string config)
        {
            File.WriteAllText(GetDataDir() + "DefaultConfig.txt", config, Encoding.UTF8);
        }

        /// <summary>
        /// 已安装数据的版本，从未升级过为1.1.1
        /// </summary>
        public static string GetVersion()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\X100Driver");
            if (key == null)
                return "1.1.1";
            using (key)
            {
                return key.GetValue("Version", "1.1.1").ToString();
            }
        }

        /// <summary>
        /// 记录已安装数据的版本
        /// </summary>
        public static void WriteVersion(string version)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\X100Driver"))
            {
                key.SetValue("Version", version);
            }
        }

        //命令与XML节点互转
        private static XmlSerializer cmdSerializer = new XmlSerializer(typeof(CmdWholeEntity));

        private XmlNode GetCmdNode(XmlDocument doc, CmdWholeEntity entity)
        {
            XmlDocument temp = new XmlDocument();
            temp.LoadXml(ToXml(cmdSerializer, entity));
            return doc.ImportNode(temp.DocumentElement, true);
        }

        //序列化为不带XML声明和命名空间的文本
        private static string ToXml(XmlSerializer serializer, object obj)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                serializer.Serialize(writer, obj, ns);
            }
            return sb.ToString();
        }

        private CmdWholeEntity GetCmdEntity(XmlNode node)
        {
            return (CmdWholeEntity)cmdSerializer.Deserialize(new XmlNodeReader(node));
        }

        //按名称、模式、类型、按键序号查找命令节点
        private XmlNode FindCmdNode(XmlDocument doc, CmdWholeEntity entity)
        {
            foreach (XmlNode node in doc.DocumentElement.SelectNodes("CmdWholeEntity"))
            {
                CmdWholeEntity item = GetCmdEntity(node);
                if (item.cmdName == entity.cmdName && item.mode == entity.mode && item.cmdType == entity.cmdType && item.MouseButtonIndex == entity.MouseButtonIndex)
                    return node;
            }
            return null;
        }

        #endregion

        #region 按键编码

        //虚拟键码与HID键盘码对照：{虚拟键码, HID码}
        private static readonly int[,] keyTable =
        {
            {65, 0x04}, {66, 0x05}, {67, 0x06}, {68, 0x07}, {69, 0x08}, {70, 0x09}, {71, 0x0A}, {72, 0x0B},
            {73, 0x0C}, {74, 0x0D}, {75, 0x0E}, {76, 0x0F}, {77, 0x10}, {78, 0x11}, {79, 0x12}, {80, 0x13},
            {81, 0x14}, {82, 0x15}, {83, 0x16}, {84, 0x17}, {85, 0x18}, {86, 0x19}, {87, 0x1A}, {88, 0x1B},
            {89, 0x1C}, {90, 0x1D},
            {49, 0x1E}, {50, 0x1F}, {51, 0x20}, {52, 0x21}, {53, 0x22}, {54, 0x23}, {55, 0x24}, {56, 0x25},
            {57, 0x26}, {48, 0x27},
            {13, 0x28}, {27, 0x29}, {8, 0x2A}, {9, 0x2B}, {32, 0x2C},
            {189, 0x2D}, {187, 0x2E}, {219, 0x2F}, {221, 0x30}, {220, 0x31}, {186, 0x33}, {222, 0x34},
            {192, 0x35}, {188, 0x36}, {190, 0x37}, {191, 0x38}, {20, 0x39},
            {112, 0x3A}, {113, 0x3B}, {114, 0x3C}, {115, 0x3D}, {116, 0x3E}, {117, 0x3F}, {118, 0x40},
            {119, 0x41}, {120, 0x42}, {121, 0x43}, {122, 0x44}, {123, 0x45},
            {44, 0x46}, {145, 0x47}, {19, 0x48}, {45, 0x49}, {36, 0x4A}, {33, 0x4B}, {46, 0x4C}, {35, 0x4D},
            {34, 0x4E}, {39, 0x4F}, {37, 0x50}, {40, 0x51}, {38, 0x52},
            {144, 0x53}, {111, 0x54}, {106, 0x55}, {109, 0x56}, {107, 0x57}, {108, 0x58},
            {97, 0x59}, {98, 0x5A}, {99, 0x5B}, {100, 0x5C}, {101, 0x5D}, {102, 0x5E}, {103, 0x5F},
            {104, 0x60}, {105, 0x61}, {96, 0x62}, {110, 0x63},
            {226, 0x64}, {93, 0x65},
            {124, 0x68}, {125, 0x69}, {126, 0x6A}, {127, 0x6B}, {128, 0x6C}, {129, 0x6D}, {130, 0x6E},
            {131, 0x6F}, {132, 0x70}, {133, 0x71}, {134, 0x72}, {135, 0x73},
            {162, 0xE0}, {160, 0xE1}, {164, 0xE2}, {91, 0xE3}, {163, 0xE4}, {161, 0xE5}, {165, 0xE6}, {92, 0xE7}
        };

        /// <summary>
        /// 虚拟键码转HID键盘码，未知键为0
        /// </summary>
        /// <param name="vkCode">虚拟键码</param>
        /// <param name="flags">钩子标志，第0位为扩展键(小键盘回车)</param>
        public int mapkey(byte vkCode, int flags)
        {
            //小键盘回车与回车同一虚拟键码，以扩展键标志区分
            if (vkCode == 13 && (flags & 1) == 1)
                return 0x58;
            for (int i = 0; i < keyTable.GetLength(0); i++)
            {
                if (keyTable[i, 0] == vkCode)
                    return keyTable[i, 1];
            }
            return 0;
        }

        /// <summary>
        /// HID键盘码转虚拟键码，未知码为0
        /// </summary>
        public int Dekey(int hidCode)
        {
            for (int i = 0; i < keyTable.GetLength(0); i++)
            {
                if (keyTable[i, 1] == hidCode)
                    return keyTable[i, 0];
            }
            return 0;
        }

        #endregion

        #region 系统

        /// <summary>
        /// 是否Windows 8.1及以上
        /// </summary>
        public static bool IsHighSystemVersion()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return false;
            //未声明兼容的程序在8.1及以上读到的系统版本为6.2，所以读注册表(8.1和10均为6.3)
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
            {
                Version version = new Version(key.GetValue("CurrentVersion").ToString());
                return version >= new Version(6, 3);
            }
        }

        /// <summary>
        /// 进程名是否为name；取名前已退出的进程为false(Mono取名时才读，已退出的进程会抛异常)
        /// </summary>
        public static bool IsProcessNamed(Process pro, string name)
        {
            try { return pro.ProcessName == name; }
            catch (InvalidOperationException) { return false; }
        }

        /// <summary>
        /// 系统类别：1 XP，2 Vista/7，3 Windows 8及以上，0 非Windows
        /// </summary>
        public static int GetSystem()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return 0;
            Version version = Environment.OSVersion.Version;
            if (version.Major < 6)
                return 1;
            if (version.Major == 6 && version.Minor < 2)
                return 2;
            return 3;
        }

        /// <summary>
        /// 是否网址(可不带http://)
        /// </summary>
        public static bool IsUrl(string url)
        {
            if (Regex.IsMatch(url, @"^(https?|ftp)://[^\s/?#]+\S*$", RegexOptions.IgnoreCase))
                return true;
            return Regex.IsMatch(url, @"^[\w-]+(\.[\w-]+)+(:\d+)?(/\S*)?$");
        }

        /// <summary>
        /// 用浏览器打开网址或网页文件
        /// </summary>
        public void OPenIE(string url)
        {
            if (!File.Exists(url) && !Directory.Exists(url) && url.IndexOf("://") < 0)
                url = "http://" + url;
            // Off Windows the desktop's opener is xdg-open, which Mono's Process.Start(url) never reaches
            // (it throws "Cannot find the specified file" / "Access denied"), so it is started by name.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + url + "\"");
            else
                Process.Start(url);
        }

        /// <summary>
        /// 用打印模版生成打印页面，模版中的{0}到{5}依次换成列表中的文字
        /// </summary>
        /// <param name="liStr">按键命令名称，最后为配置名称</param>
        /// <param name="templateName">模版文件名，为空时用默认模版</param>
        /// <returns>打印页面路径</returns>
        public static string WritePrintPage(List<string> liStr, string templateName)
        {
            if (string.IsNullOrEmpty(templateName))
                templateName = "G键命令打印模版.html";
            string template = string.Empty;
            if (IsHighSystemVersion())
                template = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\X100Driver\Template\" + templateName;
            else
                template = AppDomain.CurrentDomain.BaseDirectory + @"Template\" + templateName;
            string html = File.ReadAllText(template, Encoding.UTF8);
            for (int i = 0; i < 6; i++)
            {
                html = html.Replace("{" + i + "}", i < liStr.Count ? WebUtility.HtmlEncode(liStr[i]) : "");
            }
            string file = Path.Combine(Path.GetTempPath(), "X100Print.html");
            File.WriteAllText(file, html, Encoding.UTF8);
            return file;
        }

        /// <summary>
        /// 文件图标
        /// </summary>
        public static Icon GetFileIcon(string path)
        {
            return Icon.ExtractAssociatedIcon(path);
        }

        /// <summary>
        /// 回收内存
        /// </summary>
        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            FileIO.SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
        }

        /// <summary>
        /// 拖动无边框窗体
        /// </summary>
        public void MoveForm(IntPtr handle)
        {
            FileIO.ReleaseCapture();
            FileIO.SendMessage(handle, WM_SYSCOMMAND, SC_MOVE_HTCAPTION, 0);
        }

        /// <summary>
        /// 圆角矩形路径
        /// </summary>
        /// <param name="width">宽</param>
        /// <param name="height">高</param>
        /// <param name="diameter">圆角直径</param>
        public static GraphicsPath RegionPath(int width, int height, int diameter)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddArc(0, 0, diameter, diameter, 180, 90);
            path.AddArc(width - diameter, 0, diameter, diameter, 270, 90);
            path.AddArc(width - diameter, height - diameter, diameter, diameter, 0, 90);
            path.AddArc(0, height - diameter, diameter, diameter, 90, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// 圆角区域
        /// </summary>
        public static int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int width, int height)
        {
            return FileIO.CreateRoundRectRgn(x1, y1, x2, y2, width, height);
        }

        /// <summary>
        /// 设置窗体区域
        /// </summary>
        public static int SetWindowRgn(IntPtr hWnd, int hRgn, bool bRedraw)
        {
            return FileIO.SetWindowRgn(hWnd, hRgn, bRedraw);
        }

        /// <summary>
        /// 设置控件滚动条信息
        /// </summary>
        public static int SetScrollInfo(IntPtr hwnd, int bar, ref SCROLLINFO info, bool redraw)
        {
            FileIO.SCROLLINFO si = ToFileIO(info);
            int result = FileIO.SetScrollInfo(hwnd, bar, ref si, redraw);
            info = FromFileIO(si);
            return result;
        }

        /// <summary>
        /// 投递消息
        /// </summary>
        public static bool PostMessage(IntPtr hWnd, int msg, int wParam, int lParam)
        {
            return FileIO.PostMessage(hWnd, msg, wParam, lParam);
        }

        /// <summary>
        /// 合成消息参数：low在低16位，high在高16位
        /// </summary>
        public static int MakeLong(short low, short high)
        {
            return (int)((ushort)low | ((uint)(ushort)high << 16));
        }

        /// <summary>
        /// 按控件的滚动信息决定是否显示自定义滚动条(内容超出显示区时显示)
        /// </summary>
        public void SetImageListScrollVisible()
        {
            ReadScrollInfo();
            tvscroll.Visible = tvImageListScrollInfo.nPage > 0 && tvImageListScrollInfo.nMax - tvImageListScrollInfo.nMin + 1 > tvImageListScrollInfo.nPage;
        }

        /// <summary>
        /// 自定义滚动条的范围与位置同控件一致
        /// </summary>
        public void SetImageListScroll()
        {
            ReadScrollInfo();
            tvscroll.Minimum = tvImageListScrollInfo.nMin;
            tvscroll.Maximum = tvImageListScrollInfo.nMax;
            tvscroll.LargeChange = tvImageListScrollInfo.nPage;
            tvscroll.Value = tvImageListScrollInfo.nPos;
        }

        private void ReadScrollInfo()
        {
            FileIO.SCROLLINFO si = new FileIO.SCROLLINFO();
            si.cbSize = Marshal.SizeOf(typeof(FileIO.SCROLLINFO));
            si.fMask = SIF_ALL;
            FileIO.GetScrollInfo(controlHandle, SB_VERT, ref si);
            tvImageListScrollInfo = FromFileIO(si);
        }

        private static FileIO.SCROLLINFO ToFileIO(SCROLLINFO info)
        {
            FileIO.SCROLLINFO si = new FileIO.SCROLLINFO();
            si.cbSize = info.cbSize;
            si.fMask = info.fMask;
            si.nMin = info.nMin;
            si.nMax = info.nMax;
            si.nPage = info.nPage;
            si.nPos = info.nPos;
            si.nTrackPos = info.nTrackPos;
            return si;
        }

        private static SCROLLINFO FromFileIO(FileIO.SCROLLINFO si)
        {
            SCROLLINFO info = new SCROLLINFO();
            info.cbSize = si.cbSize;
            info.fMask = si.fMask;
            info.nMin = si.nMin;
            info.nMax = si.nMax;
            info.nPage = si.nPage;
            info.nPos = si.nPos;
            info.nTrackPos = si.nTrackPos;
            return info;
        }

        #endregion

        #region 升级服务

        /// <summary>
        /// 读取UpdateInfro.xml，填充driverInfroList，返回其XML，无文件时为空
        /// </summary>
        public string LoadNowDriverInfro()
        {
            string path = GetDataDir() + "UpdateInfro.xml";
            if (!File.Exists(path))
                return string.Empty;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNode driver = doc.SelectSingleNode("//DriverLocalInfro");
            driverInfroList = new List<string>();
            driverInfroList.Add(doc.SelectSingleNode("//HttpURLAddress").Attributes["URL"].Value);
            driverInfroList.Add(driver.Attributes["DriverName"].Value);
            driverInfroList.Add(driver.Attributes["DriverVersion"].Value);
            driverInfroList.Add(driver.Attributes["IsHit"].Value);
            _driverInfro = doc.OuterXml;
            return _driverInfro;
        }

        /// <summary>
        /// 向服务提交本地驱动信息，有更新的驱动时返回true并记下最新的一个
        /// </summary>
        public bool CheckNewSoftVersion()
        {
            string result = OpenReadWithHttp(driverInfroList[0], _driverInfro, "utf-8");
            if (string.IsNullOrEmpty(result))
                return false;
            DataContractSerializer serializer = new DataContractSerializer(typeof(List<DriverEntity>));
            List<DriverEntity> list;
            using (XmlReader reader = XmlReader.Create(new StringReader(result)))
            {
                list = (List<DriverEntity>)serializer.ReadObject(reader);
            }
            if (list == null || list.Count == 0)
                return false;
            //服务端按版本号从新到旧返回
            ServerDriver = list[0];
            return true;
        }

        /// <summary>
        /// 向服务提交客户信息(启动时的线程)
        /// </summary>
        public void PostCustomInfro()
        {
            try
            {
                if (string.IsNullOrEmpty(LoadNowDriverInfro()))
                    return;
                CustomEntity custom = new CustomEntity();
                custom.driverName = driverInfroList[1];
                custom.macAddress = getLocalMac();
                custom.ipAddress = GetLocalIp();
                custom.provinceCode = string.Empty;
                custom.cityCode = string.Empty;
                custom.systemVersion = Environment.OSVersion.ToString();
                custom.DriverVersion = driverInfroList[2];
                OpenReadWithHttp(driverInfroList[0] + "PostCustomInfro", ToXml(new XmlSerializer(typeof(CustomEntity)), custom), "utf-8");
            }
            catch (Exception ex)
            {
                HIDCommonClass.WriteInLog("提交客户信息异常：" + ex.ToString(), 0);
            }
        }

        /// <summary>
        /// 以表单字段提交数据(data=内容&amp;)，返回服务端的回复，失败时为空
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="data">提交的内容</param>
        /// <param name="encodingName">编码名称</param>
        public string OpenReadWithHttp(string url, string data, string encodingName)
        {
            try
            {
                Encoding encoding = Encoding.GetEncoding(encodingName);
                //表单字段：data=按编码转义的内容&
                StringBuilder form = new StringBuilder("data=");
                foreach (byte b in encoding.GetBytes(data))
                {
                    if (b < 128 && char.IsLetterOrDigit((char)b))
                        form.Append((char)b);
                    else
                        form.Append("%" + b.ToString("X2"));
                }
                form.Append("&");
                byte[] body = Encoding.ASCII.GetBytes(form.ToString());
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                //不等待100-continue，内容随请求一起发送
                request.ServicePoint.Expect100Continue = false;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                HIDCommonClass.WriteInLog("网络请求异常：" + url + " " + ex.Message, 0);
                return string.Empty;
            }
        }

        /// <summary>
        /// 本机网卡的MAC地址
        /// </summary>
        public string getLocalMac()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback || ni.OperationalStatus != OperationalStatus.Up)
                    continue;
                byte[] bytes = ni.GetPhysicalAddress().GetAddressBytes();
                if (bytes.Length == 6)
                    return BitConverter.ToString(bytes).Replace("-", ":");
            }
            return string.Empty;
        }

        //本机IPv4地址
        private string GetLocalIp()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback || ni.OperationalStatus != OperationalStatus.Up)
                    continue;
                foreach (UnicastIPAddressInformation address in ni.GetIPProperties().UnicastAddresses)
                {
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                        return address.Address.ToString();
                }
            }
            return string.Empty;
        }

        #endregion
    }
}
