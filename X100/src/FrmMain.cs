/*
 * Runs the main window of a tray application that works with a HID device through the shared hid
 * object. FrmMain_Load sets up the per-user data folders, reads the wheel and light settings,
 * loads the first profile's commands, subscribes to hid's power and data events and then looks for
 * the device. Only when a device is found does it build the handshake buffer, start the
 * WatchRunningApps thread and enable the timer; otherwise a later self-test report from the device
 * enables the timer and starts the watcher. Device reports arrive off the UI thread and are passed
 * to it with Invoke or BeginInvoke, either to update the battery display or to rewrite
 * outputBufferTo. Closing the window only hides it: the process ends through toolClose_Click or a
 * Windows shutdown, and both send the close reports first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlExs;
using X100.Entity;
using HIDClass.Entity;
using System.Resources;
using System.Diagnostics;
using System.Threading;
using GenericHid;
using System.Xml;
using System.IO;
using AutoUpdate;

namespace X100
{
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
            SetStyles();
            // Insert at index 2 needs contextMenuMain to already hold at least two items from the
            // designer, or it throws; every click opens a new FrmMessageList window instead of
            // reusing an open one.
            contextMenuMain.Items.Insert(2, new ToolStripMenuItem("消息列表", null, delegate { new FrmMessageList().Show(); }) { ForeColor = Color.White });
        }
        //显示到本地的图片
        public PictureBoxEx picEx = null;
        //公共类
        public Common commonClass = new Common();
        //命令类
        public List<CmdWholeEntity> liCmdWholeEntity = new List<CmdWholeEntity>();
        //导入dll类
        public HIDCommonClass hid = new HIDCommonClass();
        //工具提示框
        ToolTip _toolTip = new ToolTip();
        //备份加载配置文件(初始配置文件)
        public string defaultConfig = string.Empty;
        //发送配置文件
        public string sendConfig = string.Empty;
        /// <summary>
        /// A second Common instance, separate from commonClass; it handles window dragging, the
        /// config file path on older systems and the PostCustomInfro thread started in
        /// FrmMain_Load.
        /// </summary>
        private Common _common = new Common();
        //为了设置保证命令切换的显示
        private ImageButton imageButtonCommand = null;
        //判断从那个界面弹出的模式4页面
        private bool isHaveDevice = false;
        //加载配置中的app集合
        public List<ConfigAppEntity> liCongfigApp = new List<ConfigAppEntity>();
        //判断操作系统版本超过（8.1及其之上）
        public bool IsHighSystemVersion = false;
        //超越操作系统版本存储配置目录
        public string configDir = string.Empty;
        //日志目录
        public string logDir = string.Empty;
        //打印模版
        public string printDir = string.Empty;
        //鼠标轨迹参数目录
        public string appParameterDir = string.Empty;

        /// <summary>
        /// WatchRunningApps keeps polling while this stays false.
        /// </summary>
        private bool endThread = false;
        //判断是不是第一次加载配置文件(默认是第一次加载)
        private bool isFirstLoad = false;
        //硬件返回数据
        private byte[] outputBufferTo = new byte[8];
        //向配置按钮发送数据线程
        private Thread appWatchThread = null;
        //可以表示窗口是最大化
        public bool hasMax = false;

        //通过配置文件读取到的驱动信息
        private string _driverInfro = string.Empty;         //驱动信息

        /// <summary>
        /// Last battery reading accepted by BatteryShow; 0 means none yet, which turns off its
        /// small-rise filter so the first reading is always shown.
        /// </summary>
        private int lastTemp = 0;
        private AlvovoAdvanced alvovoAdvanced = null;
        private AlvovoHelp alvovoHelp = null;
        //G键命令
        private ImageButton btnGCommon = null;
        //右键菜单所在的配置
        public PictureBoxEx temp = null;

        private bool cmdMove = false;

        private bool canSend = true;

        //语言数组
        public List<List<string>> liLanArr = null;

        private Image _nowImage;
        private string _nowConfigName;
        private string _relateApp;
        private bool _isLock;
        private CmdEntity _cmdType;

        //当前选择控件标记
        public Image nowImage
        {
            get { return _nowImage; }
            set { _nowImage = value; }
        }

        public string nowConfigName
        {
            get { return _nowConfigName; }
            set { _nowConfigName = value; }
        }

        public string relateApp
        {
            get { return _relateApp; }
            set { _relateApp = value; }
        }

        public bool isLock
        {
            get { return _isLock; }
            set { _isLock = value; }
        }
        /// <summary>
        /// 命令类型
        /// </summary>
        public CmdEntity cmdType
        {
            get { return _cmdType; }
            set { _cmdType = value; }
        }

        /// <summary>
        /// AllPaintingInWmPaint only takes effect together with UserPaint; with
        /// OptimizedDoubleBuffer the form draws off-screen first, and UpdateStyles applies the new
        /// bits to the window that already exists.
        /// </summary>
        private void SetStyles()
        {
            //用户重绘背影
            this.SetStyle(ControlStyles.UserPaint, true);
            //是控件重绘，减少闪烁
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            //使窗口在做双重缓冲，使动作不闪烁
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            //重置控件大小发生的重绘
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            //支持透明背景色
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            //重置生效
            this.UpdateStyles();
        }

        /// <summary>
        ///启用窗体双缓冲
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Adds standard Win32 style bits each time the window handle is created: 0x10000
                // and 0x20000 are WS_MAXIMIZEBOX and WS_MINIMIZEBOX, matching the form's
                // MaximizeBox and MinimizeBox, and 0x02000000 is WS_EX_COMPOSITED, which paints
                // the window and all its child controls in one double-buffered pass; the designer
                // view is left as it is.
                CreateParams c = base.CreateParams;
                // for Child Control Drawing
                if (!this.DesignMode)
                {
                    if (this.MaximizeBox)
                        c.Style |= 0x10000;
                    if (this.MinimizeBox)
                        c.Style |= 0x20000;
                    c.ExStyle |= 0x02000000;
                }
                return c;
            }
        }

        /// <summary>
        /// 移动窗体
        /// </summary>
        private void FrmMain_MouseDown(object sender, MouseEventArgs e)
        {
            _common.MoveForm(Handle);
        }
        private void picBack_MouseDown(object sender, MouseEventArgs e)
        {
            _common.MoveForm(Handle);
        }

        /// <summary>
        /// 改变灯颜色
        /// </summary>
        private void picGif_Click(object sender, EventArgs e)
        {
            // The dialog receives this form as frmMain; its colorIndex is applied to picGif only
            // when the dialog closes with OK, so Cancel leaves the indicator unchanged.
            LannerioLightSet lannerioLightSet = new LannerioLightSet();
            lannerioLightSet.frmMain = this;
            if (lannerioLightSet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SetLightPic(lannerioLightSet.colorIndex);
            }
        }
        /// <summary>
        /// 设置图片
        /// </summary>
        private void SetLightPic(int colorIndex)
        {

            // Chooses the light indicator image from the firmware kind and hid state. With a
            // language table, colorIndex n uses resource name liLanArr[0][29 + n], so 3 gives
            // liLanArr[0][32], the same image FrmMain_Load shows first; without a table, fixed
            // images are used. An index outside the handled cases leaves the current image in
            // place.
            if (hid.isNewVer)
            {
                // On new firmware in energy-saving mode with LinkType false, the indicator is
                // fixed to the image colorIndex 5 would show and is disabled, so a click cannot
                // open the colour dialog.
                if (hid.isEnergySaving && !hid.LinkType)
                {
                    if (liLanArr != null)
                    {
                        this.picGif.Image = (Image)(X100.Properties.Resources.ResourceManager.GetObject(liLanArr[0][34], X100.Properties.Resources.Culture));
                    }
                    else
                    {
                        this.picGif.Image = X100.Properties.Resources.blue;
                    }
                    this.picGif.Enabled = false;
                }
                else
                {
                    this.picGif.Enabled = true;
                    if (liLanArr != null)
                    {
                        switch (colorIndex)
                        {
                            case 1:
                                this.picGif.Image = (Image)(X100.Properties.Resources.ResourceManager.GetObject(liLanArr[0][30], X100.Properties.Resources.Culture)); break;
                            case 2:
                                this.picGif.Image = (Image)(X100.Properties.Resources.ResourceManager.GetObject(liLanArr[0][31], X100.Properties.Resources.Culture)); break;
                            case 3:
                                this.picGif.Image = (Image)(X100.Properties.Resources.ResourceManager.GetObject(liLanArr[0][32], X100.Properties.Resources.Culture)); break;
                            case 4:
                                this.picGif.Image = (Image)(X100.Properties.Resources.ResourceManager.GetObject(liLanArr[0][33], X100.Properties.Resources.Culture)); break;
                            case 5:
                                this.picGif.Image = (Image)(X100.Properties.Resources.ResourceManager.GetObject(liLanArr[0][34], X100.Properties.Resources.Culture)); break;
                            case 6:
                                this.picGif.Image = (Image)(X100.Properties.Resources.ResourceManager.GetObject(liLanArr[0][35], X100.Properties.Resources.Culture)); break;
                            case 7:
                                this.picGif.Image = (Image)(X100.Properties.Resources.ResourceManager.GetObject(liLanArr[0][36], X100.Properties.Resources.Culture)); break;
                            case 8:
                                this.picGif.Image = (Image)(X100.Properties.Resources.ResourceManager.GetObject(liLanArr[0][37], X100.Properties.Resources.Culture)); break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        switch (colorIndex)
                        {
                            case 1:
                                this.picGif.Image = X100.Properties.Resources.red; break;
                            case 2:
                                this.picGif.Image = X100.Properties.Resources.yellow; break;
                            case 3:
                                this.picGif.Image = X100.Properties.Resources.green; break;
                            case 4:
                                this.picGif.Image = X100.Properties.Resources.cyan; break;
                            case 5:
                                this.picGif.Image = X100.Properties.Resources.blue; break;
                            case 6:
                                this.picGif.Image = X100.Properties.Resources.violet; break;
                            case 7:
                                this.picGif.Image = X100.Properties.Resources.white; break;
                            case 8:
                                this.picGif.Image = X100.Properties.Resources.seven; break;
                            default:
                                break;
                        }
                    }
                }
            }
            else
            {
                // Old firmware at a report rate of 125 gets the same locked blue indicator;
                // otherwise only indexes 1 to 7 are mapped, because this branch has no case 8.
                if (hid.reportHz == 125)
                {
                    this.picGif.Image = X100.Properties.Resources.blue;
                    this.picGif.Enabled = false;
                }
                else
                {
                    this.picGif.Enabled = true;
                    switch (colorIndex)
                    {
                        case 1:
                            this.picGif.Image = X100.Properties.Resources.red; break;
                        case 2:
                            this.picGif.Image = X100.Properties.Resources.yellow; break;
                        case 3:
                            this.picGif.Image = X100.Properties.Resources.green; break;
                        case 4:
                            this.picGif.Image = X100.Properties.Resources.cyan; break;
                        case 5:
                            this.picGif.Image = X100.Properties.Resources.blue; break;
                        case 6:
                            this.picGif.Image = X100.Properties.Resources.violet; break;
                        case 7:
                            this.picGif.Image = X100.Properties.Resources.white; break;
                        default:
                            break;
                    }
                }
            }
        }

        private void toolMax_Click(object sender, EventArgs e)
        {
            // Same body as notifyIcon_MouseDoubleClick: a visible but minimized window is
            // restored, and a hidden one is shown and, on IsHighSystemVersion systems, set to
            // Minimized just before Normal.
            if (this.Visible)
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.WindowState = FormWindowState.Normal;
                    this.Activate();
                }
            }
            else
            {
                this.Show();
                if (IsHighSystemVersion)
                {
                    this.WindowState = FormWindowState.Minimized;
                }
                this.WindowState = FormWindowState.Normal;
                this.Activate();
            }
            FileIO.SetForegroundWindow(this.Handle);//把窗体放到前面来
            // SendConfigData runs only on the first restore while a device is detected; hasMax is
            // set then, so later restores skip it.
            if (hid.isDeviceDetected && !hasMax)
            {
                SendConfigData();
                hasMax = true;
            }
            // The rounded window region is rebuilt from the current client size, one pixel larger
            // each way with corner size 15, each time the window comes back.
            int hRgn = Common.CreateRoundRectRgn(0, 0, ClientRectangle.Width + 1, ClientRectangle.Height + 1, 15, 15);
            Common.SetWindowRgn(this.Handle, hRgn, true);

        }

        /// <summary>
        /// Only a Normal window is minimized; a Maximized one stays as it is. picMin_Click below
        /// does the same.
        /// </summary>
        private void toolMin_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
                this.WindowState = FormWindowState.Minimized;
        }

        private void picMin_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
                this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void picClose_Click(object sender, EventArgs e)
        {
            // Hides the window instead of closing it, so the process and the tray icons stay
            // alive; FrmMain_FormClosing does the same for ordinary close requests.
            this.Hide();
        }

        /// <summary>
        /// 右键关闭
        /// </summary>
        private void toolClose_Click(object sender, EventArgs e)
        {
            // Close reports go to the device before the tray icons are hidden and the process is
            // killed; Kill ends the process without raising FormClosing, so the cancel there
            // cannot block this exit.
            SendCloseData();
            notify.Visible = false;
            notifyIcon.Visible = false;
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a Windows shutdown ends the process here, with the same steps as
            // toolClose_Click; any other close reason is cancelled and the window hidden.
            if (e.CloseReason == CloseReason.WindowsShutDown)
            {
                SendCloseData();
                notify.Visible = false;
                notifyIcon.Visible = false;
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            else
            {
                //进行Winform的最小化处理并不关闭窗口，目的在于提供最小化到托盘的功能
                e.Cancel = true; //并不关闭
                this.Hide();    //窗体不可见
            }
        }


        private void SendCloseData()
        {
            // A local buffer that hides the outputBufferTo field, so the stored handshake is not
            // touched. Because the array is new and only bytes 0 to 4 are rewritten, bytes 5 to 7
            // stay 0 in every report below.
            byte[] outputBufferTo = new byte[8];
            outputBufferTo[0] = 6;
            if (hid.isNewVer)
            {
                // The first new-firmware report has GetHandshakeData's layout with the wheel mode
                // byte (index 6) at 0; the second clears bytes 2 and 3.
                outputBufferTo[1] = 196;
                outputBufferTo[2] = 1;
                outputBufferTo[3] = 1;
                outputBufferTo[4] = 0;
                outputBufferTo[5] = 0;
                outputBufferTo[6] = 0;
                outputBufferTo[7] = 0;
                hid.SetDataOut(outputBufferTo, true);
                outputBufferTo[0] = 6;
                outputBufferTo[1] = 196;
                outputBufferTo[2] = 0;
                outputBufferTo[3] = 0;
                outputBufferTo[4] = 0;
                hid.SetDataOut(outputBufferTo, true);
            }
            else
            {
                // The first old-firmware report is the old handshake with its wheel mode byte
                // (index 3) at 0; the next one clears bytes 2 to 4.
                outputBufferTo[1] = 4;
                outputBufferTo[2] = 1;
                outputBufferTo[3] = 0;
                outputBufferTo[4] = 1;

                hid.SetDataOut(outputBufferTo, true);

                outputBufferTo[0] = 6;
                outputBufferTo[1] = 4;
                outputBufferTo[2] = 0;
                outputBufferTo[3] = 0;
                outputBufferTo[4] = 0;
                hid.SetDataOut(outputBufferTo, true);

            }
            // Sent for both firmware kinds; on new firmware it is the same as the report just
            // sent.
            outputBufferTo[0] = 6;
            outputBufferTo[1] = 196;
            outputBufferTo[2] = 0;
            outputBufferTo[3] = 0;
            outputBufferTo[4] = 0;
            hid.SetDataOut(outputBufferTo, true);
        }
        /// <summary>
        /// 双击托盘图标
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same restore sequence as toolMax_Click, so a change to one usually belongs in the
            // other too.
            if (this.Visible)
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.WindowState = FormWindowState.Normal;
                    this.Activate();
                }
            }
            else
            {
                this.Show();
                if (IsHighSystemVersion)
                {
                    this.WindowState = FormWindowState.Minimized;
                }
                this.WindowState = FormWindowState.Normal;
                this.Activate();
            }
            FileIO.SetForegroundWindow(this.Handle);//把窗体放到前面来
            if (hid.isDeviceDetected && !hasMax)
            {
                SendConfigData();
                hasMax = true;
            }
            int hRgn = Common.CreateRoundRectRgn(0, 0, ClientRectangle.Width + 1, ClientRectangle.Height + 1, 15, 15);
            Common.SetWindowRgn(Handle, hRgn, true);
        }

        /// <summary>
        /// 启动后台自动升级线程
        /// </summary>
        private void StartAutoUpdateHit()
        {
            // Runs on its own thread started from FrmMain_Load, so the AutoUpdateHit dialog is
            // shown modally from that worker thread and not from the UI thread. It appears only
            // when driver info loads, driverInfroList[3] is "1" and CheckNewSoftVersion returns
            // true; any exception, a too-short driverInfroList included, is logged and ends the
            // check.
            try
            {
                _driverInfro = commonClass.LoadNowDriverInfro();
                if (!string.IsNullOrEmpty(_driverInfro))
                {
                    if (commonClass.driverInfroList[3] == "1")
                    {
                        if (commonClass.CheckNewSoftVersion())
                        {
                            AutoUpdateHit autoUpdateHit = new AutoUpdateHit();
                            autoUpdateHit.ServerDriver = commonClass.ServerDriver;
                            autoUpdateHit.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HIDCommonClass.WriteInLog("自动升级发生错误：" + ex.ToString(), 0);
            }
        }
        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Read before any migration, because the 1.1.1 branch below rewrites the stored
            // version to 1.1.2.
            string versionLow = Common.GetVersion();
            try
            {
                //加载语言
                LoadLanguage();
                // A null liLanArr means LoadLanguage produced no table; the designer images then
                // stay, and every later lookup falls back to fixed resources or texts.
                if (liLanArr != null)
                {
                    this.picBack.Image = (Image)(X100.Properties.Resources.ResourceManager.GetObject(liLanArr[0][4], X100.Properties.Resources.Culture));
                    this.picGif.Image = (Image)(X100.Properties.Resources.ResourceManager.GetObject(liLanArr[0][32], X100.Properties.Resources.Culture));
                }

                //判断操作系统
                IsHighSystemVersion = Common.IsHighSystemVersion();

                // On IsHighSystemVersion systems all writable data lives under the user's
                // ApplicationData folder in X100Driver; on other systems configDir,
                // appParameterDir, logDir and printDir stay empty and ReadWheelMode reads next to
                // the executable.
                if (IsHighSystemVersion)
                {
                    configDir = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\X100Driver\DataBase";
                    string file = string.Empty;
                    //首先版本升级首先是删除该目录，之后操作会重新生成该目录
                    if (versionLow == "1.1.1")
                    {
                        // First start after an upgrade from 1.1.1. A missing folder is created and
                        // seeded with TaskNews.xml, UpdateInfro.xml and an image subfolder. An
                        // existing folder loses every top-level file except those two; subfolders
                        // such as AppParameter are kept because GetFiles lists files only.
                        if (!Directory.Exists(configDir))
                        {
                            Directory.CreateDirectory(configDir);
                            file = configDir + @"\TaskNews.xml";
                            if (!File.Exists(file))
                                File.Copy((AppDomain.CurrentDomain.BaseDirectory) + @"dataBase\TaskNews.xml", file, true);

                            file = configDir + @"\UpdateInfro.xml";
                            if (!File.Exists(file))
                                File.Copy((AppDomain.CurrentDomain.BaseDirectory) + @"dataBase\UpdateInfro.xml", file, true);

                            file = configDir + @"\image";
                            if (!Directory.Exists(file))
                            {
                                Directory.CreateDirectory(file);
                            }
                        }
                        else
                        {
                            DirectoryInfo di = new DirectoryInfo(configDir);
                            FileInfo[] fiArr = di.GetFiles();
                            foreach (FileInfo fi in fiArr)
                            {
                                if (fi.Name != "TaskNews.xml" && fi.Name != "UpdateInfro.xml" )
                                    fi.Delete();
                            }
                        }
                        //将其它更新文件复制到该目录下
                        file = configDir + @"\DefaultConfig.txt";
                        // DefaultConfig.txt and dataBase.xml are overwritten in both cases, and
                        // writing 1.1.2 afterwards keeps this block from running again. If a copy
                        // throws before WriteVersion, the version stays 1.1.1 and the block runs
                        // again on the next start.
                        File.Copy((AppDomain.CurrentDomain.BaseDirectory) + @"dataBase\DefaultConfig.txt", file, true);
                        //这两个文件是更新文件，每一次更新进行复制
                        file = configDir + @"\dataBase.xml";
                        File.Copy((AppDomain.CurrentDomain.BaseDirectory) + @"dataBase\dataBase.xml", file, true);
                        Common.WriteVersion("1.1.2");
                    }
                    //鼠标轨迹参数目录
                    appParameterDir = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\X100Driver\DataBase\AppParameter";
                    // The two parameter files are copied only when the folder is new; if the
                    // folder exists but a file is gone, ReadWheelMode below fails to load it.
                    if (!Directory.Exists(appParameterDir))
                    {
                        Directory.CreateDirectory(appParameterDir);
                        file = appParameterDir + @"\light.xml";
                        File.Copy((AppDomain.CurrentDomain.BaseDirectory) + @"dataBase\AppParameter\light.xml", file, true);
                        file = appParameterDir + @"\Advanced.xml";
                        File.Copy((AppDomain.CurrentDomain.BaseDirectory) + @"dataBase\AppParameter\Advanced.xml", file, true);

                    }
                    logDir = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\X100Driver\log";
                    if (!Directory.Exists(logDir))
                    {
                        Directory.CreateDirectory(logDir);
                    }
                    printDir = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\X100Driver\Template";
                    // Templates are copied only when the folder is first created; the second
                    // template's file name comes from liLanArr[0][29].
                    if (!Directory.Exists(printDir))
                    {
                        Directory.CreateDirectory(printDir);
                        file = printDir + @"\G键命令打印模版.html";
                        File.Copy((AppDomain.CurrentDomain.BaseDirectory) + @"Template\G键命令打印模版.html", file, true);
                        if (liLanArr != null)
                        {
                            file = printDir + @"\" + liLanArr[0][29];
                            File.Copy((AppDomain.CurrentDomain.BaseDirectory) + @"Template\" + liLanArr[0][29], file, true);
                        }
                    }
                }
                // Both threads are foreground threads by default, so they keep the process alive
                // until they finish; they run alongside the rest of this method.
                Thread _threadServer = new Thread(_common.PostCustomInfro);
                _threadServer.Start();

                //开启自动更新线程
                Thread _threadAutoHit = new Thread(StartAutoUpdateHit);
                _threadAutoHit.Start();

                isFirstLoad = true;

                // This must run after appParameterDir is set. A missing file or non-numeric value
                // throws here, and the catch below then skips all the remaining setup.
                ReadWheelMode();//加载鼠标灵敏度和灯光

                //设置窗体圆角
                int hRgn = Common.CreateRoundRectRgn(0, 0, ClientRectangle.Width + 1, ClientRectangle.Height + 1, 15, 15);
                Common.SetWindowRgn(Handle, hRgn, true);


                //控制按钮圆角化
                SetControlRound();

                //设置消息提示窗体配置
                QQMessageBox.MesgIcon = Properties.Resources.x100;
                // These are static settings on QQMessageBox, so every later message box uses this
                // icon and background.
                QQMessageBox.BackgroundImg = Properties.Resources.backImg;

                //初始化命令类
                cmdType = new CmdEntity();

                //将事件选择控制初始化
                picEx = configOne;
                // configOne is the profile active at start; its Tag names the profile XML, so a
                // Tag value T reads configDir\T.xml on IsHighSystemVersion systems or the path
                // from GetConfFileName otherwise.
                string configFileName = string.Empty;
                //判断是否超越操作系统版本以上
                if (!IsHighSystemVersion)
                {
                    configFileName = _common.GetConfFileName(picEx.Tag.ToString() + ".xml");
                }
                else
                {
                    configFileName = configDir + @"\" + picEx.Tag.ToString() + ".xml";
                }

                //如果是从老版本升级过来的，四个配置都无，新添加到一号配置中
                if (!File.Exists(configFileName))
                {
                    // A missing profile file is created by InitData before anything reads it, so
                    // the command load below has a file to read.
                    commonClass.InitData(configFileName, picEx.Tag.ToString());
                }
                //加载软件的配置列表
                liCongfigApp.Clear();
                // liCongfigApp is emptied first so LoadConfig fills an empty list;
                // WatchRunningApps later reads this list from its own thread.
                LoadConfig();
                //加载配置中的命令类
                liCmdWholeEntity = commonClass.GetCommandFromXml(picEx.Tag.ToString(), true);
                // The command panel is emptied before LoadCmd(true) fills it from
                // liCmdWholeEntity.
                plCommand.Controls.Clear();
                LoadCmd(true);//加载主页面中的命令类

                // hid receives the command list, OS flag, parameter folder, both event handlers
                // and the window handle before FindMyDevice runs, so they are in place if
                // detection succeeds.
                hid.liCmdWholeEntity = liCmdWholeEntity;
                //判断是否是超越操作系统版本
                hid.IsHighSystemVersion = IsHighSystemVersion;
                hid.appParameterDir = appParameterDir;
                hid.HaveReceivePowerEvent += new HIDCommonClass.HaveReceivePowerHandler(hid_HaveReceivePowerEvent);//查询电源
                hid.HaveReceiveDataEvent += new HIDCommonClass.HaveReceiveDataHandler(hid_HaveReceiveDataEvent);//接受到硬件信息
                //软件启动之后可能运行的程序
                //判断硬件是否连接,如果有，就打开线程
                appWatchThread = new Thread(WatchRunningApps);
                hid.frmMainHandle = this.Handle;

                hid.FindMyDevice();
                // isHaveDevice keeps the detection result from load time; hid_HaveReceiveDataEvent
                // compares the current state with it to notice a device that appears later, and
                // lastLinkType seeds the link-type change check there.
                isHaveDevice = hid.isDeviceDetected;
                lastLinkType = hid.LinkType;
                if (!isHaveDevice)
                {
                    // Without a device, the not-found picture covers the form and the help,
                    // minimize and close buttons are raised above it on a dark backdrop. The
                    // method returns with the timer off, appWatchThread unstarted and
                    // outputBufferTo still all zeros.
                    isHaveDevice = hid.isDeviceDetected;
                    if (liLanArr == null)
                        this.picBack.Image = (Image)(X100.Properties.Resources.ResourceManager.GetObject("noFindX100USB", X100.Properties.Resources.Culture));
                    else
                        this.picBack.Image = (Image)(X100.Properties.Resources.ResourceManager.GetObject(liLanArr[0][0], X100.Properties.Resources.Culture));
                    this.picBack.BringToFront();
                    this.picHelp.BringToFront();
                    this.picHelp.BackColor = Color.FromArgb(19, 15, 19);
                    this.picMin.BringToFront();
                    this.picMin.BackColor = Color.FromArgb(19, 15, 19);
                    this.picClose.BringToFront();
                    this.picClose.BackColor = Color.FromArgb(19, 15, 19);
                    return;
                }
                // Reached only with a device: the firmware kind is passed to Common, the handshake
                // for that kind becomes outputBufferTo, then the watcher thread and the timer
                // start.
                Common.IsNewVer = hid.isNewVer;
                outputBufferTo = GetHandshakeData();
                appWatchThread.Start();
                timer.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any failure above is logged and stops setup at that point, so the later steps
                // are not done.
                HIDCommonClass.WriteInLog(ex.ToString(), 0);
            }
        }
        /// <summary>
        /// 显示电量
        /// </summary>
        /// <param name="powerValue"></param>
        void hid_HaveReceivePowerEvent(int powerValue)
        {
            // BeginInvoke queues BatteryShow on the UI thread and returns without waiting, so the
            // thread that raised the event is not held up.
            this.BeginInvoke((MethodInvoker)delegate()
            {
                BatteryShow(powerValue);
            }
            );
        }
        //特殊命令
        private List<int> modifierKeyCodes = new List<int>() { 91, 92, 160, 161, 162, 163, 164, 165 };//顺序不能修改
        //鼠标初始化坐标
        private Point lPos = new Point();
        /// <summary>
        /// 硬件返回数据事件
        /// </summary>
        /// <param name="data"></param>
        void hid_HaveReceiveDataEvent(byte[] data)
        {
            try
            {
                MethodInvoker methodInvoker1 = null, methodInvoker2 = null;
                // A report whose first byte is 0 is ignored. Report types 4 and 8 only rewrite the
                // shared outputBufferTo on the UI thread, with Invoke waiting for that, and return
                // before the self-test check; nothing is sent to the device here.
                if (data[0] == 0)
                    return;
                //如果返回了模式4的命令，将弹出模式4页面
                if (data[3] == 4)
                {
                    if (methodInvoker1 == null)
                        methodInvoker1 = delegate()
                          {
                              // Bytes 4, 6 and 7 of the handshake are kept. New firmware gets 196,
                              // 1, 1 with byte 5 cleared; old firmware gets 4, 1, 6 with byte 5
                              // set to 6.
                              this.outputBufferTo[0] = 6;
                              if (hid.isNewVer)
                              {
                                  this.outputBufferTo[1] = 196;
                                  this.outputBufferTo[2] = 1;
                                  this.outputBufferTo[3] = 1;
                                  this.outputBufferTo[5] = 0;
                              }
                              else
                              {
                                  this.outputBufferTo[1] = 4;
                                  this.outputBufferTo[2] = 1;
                                  this.outputBufferTo[3] = 6;
                                  this.outputBufferTo[5] = 6;
                              }
                          };
                    Invoke(methodInvoker1);
                    return;
                }
                else if (data[3] == 8)
                {
                    if (methodInvoker2 == null)
                        methodInvoker2 = delegate()
                          {
                              // Same as the type 4 rewrite except that old firmware puts 4 in byte
                              // 3 instead of 6.
                              this.outputBufferTo[0] = 6;
                              if (hid.isNewVer)
                              {
                                  this.outputBufferTo[1] = 196;
                                  this.outputBufferTo[2] = 1;
                                  this.outputBufferTo[3] = 1;
                                  this.outputBufferTo[5] = 0;
                              }
                              else
                              {
                                  this.outputBufferTo[1] = 4;
                                  this.outputBufferTo[2] = 1;
                                  this.outputBufferTo[3] = 4;
                                  this.outputBufferTo[5] = 6;
                              }
                          };
                    Invoke(methodInvoker2);
                    return;
                }
                //温度显示
                else if (data[3] == 3)
                {
                    // Report type 3 carries the battery reading in bytes 4 (high) and 5 (low), as the
                    // power report does. BatteryShow runs asynchronously on the UI thread.
                    this.BeginInvoke((MethodInvoker)delegate()
                    {
                        // For example, bytes 2 and 14 give 2 × 256 + 14 = 526, which BatteryShow
                        // turns into about 94%. This branch does not return, so the self-test
                        // check below still runs for the same report.
                        BatteryShow((data[4] << 8) | data[5]);
                    });
                }

                //开机自检
                if (data[0] == 100 && data[1] == 99)
                {
                    //如果接收到的设备和原有设备不相同
                    if (hid.isDeviceDetected != isHaveDevice && hid.isDeviceDetected)
                    {
                        //是否可用
                        if (!this.timer.Enabled)
                        {
                            // A device detected now but not at load: the timer is switched on from
                            // the UI thread. isHaveDevice is not updated here, so this branch runs
                            // again on later self-test reports, where the Enabled and Unstarted
                            // checks leave nothing to do.
                            MethodInvoker method = delegate()
                            {
                                this.timer.Enabled = true;
                            };
                            this.Invoke(method);
                        }
                        //如果线程没运行则运行它(只启动一次；休眠中的线程不是Running，再次Start会抛异常)
                        if (this.appWatchThread.ThreadState == System.Threading.ThreadState.Unstarted)
                            this.appWatchThread.Start();
                    }
                    else//判断连接方式是否变化
                    {
                        //配置所有按钮图标替换成个性化按钮图标
                        if (lastLinkType && !hid.LinkType)
                        {
                            // Runs only when LinkType changes from true to false between two
                            // self-test reports; lastLinkType is stored after each one.
                            SendMustData();
                        }
                    }
                    lastLinkType = hid.LinkType;
                }
            }
            catch (Exception ex)
            {
                // Only a fixed message is logged; the exception details are dropped.
                HIDCommonClass.WriteInLog("处理文本事件异常！", 0);
            }
        }

        /// <summary>
        /// 打开网址或应用
        /// </summary>
        /// <param name="content"></param>
        private void FastKey(string content)
        {
            // Null content does nothing. A URL goes straight to OPenIE; anything else must be an
            // existing file or folder path, otherwise only a log entry is written. Exceptions from
            // OPenIE are logged, not rethrown.
            if (content != null)
            {
                if (Common.IsUrl(content))
                {
                    try
                    {
                        commonClass.OPenIE(content);
                    }
                    catch (Exception ex)
                    {
                        HIDCommonClass.WriteInLog("打开网址异常！", 0);
                    }
                }
                else
                {
                    try
                    {
                        if (File.Exists(content) || Directory.Exists(content))
                            commonClass.OPenIE(content);
                        else
                            HIDCommonClass.WriteInLog("打开文件或文件夹不存在！", 0);
                    }
                    catch (Exception ex)
                    {
                        HIDCommonClass.WriteInLog("打开应用异常！", 0);
                    }
                }

            }
        }

        /// <summary>
        /// 复制粘贴
        /// </summary>
        private void CopyContent(string content)
        {
            if (content != null)
            {
                // Passing true keeps the text on the clipboard after this process exits; SendKeys
                // then sends Ctrl+V to whichever window has focus, so the paste lands there and
                // not necessarily in this form.
                System.Windows.Forms.Clipboard.SetDataObject(content, true);
                SendKeys.Send("^v");
            }
        }

        /// <summary>
        /// 电池显示
        /// </summary>
        void BatteryShow(int temp)
        {
            // A rise of less than 5 over the last accepted reading is ignored and leaves lastTemp
            // as it is, so small upward jitter does not move the display; any drop, and the first
            // reading, is shown.
            if (lastTemp != 0)
            {
                if (temp > lastTemp)
                {
                    if (temp - lastTemp < 5)
                    {
                        return;
                    }
                }
            }

            int i = 0;
            // Maps the raw reading to a percentage in bands. 530 and above is 100. 467 to 529 is
            // the fraction over 70, rounded to two places, plus 0.1, so 467 gives 10%. 450 to 466
            // is the fraction over 170, so 453 gives Math.Round(3 / 170.0, 2) = 0.02, or 2%. Below
            // 450 is 0. The int cast truncates.
            if (temp >= 530)
                i = 100;
            else if (temp >= 467 && temp < 530)
                i = (int)((Math.Round((temp - 467) / (double)70, 2) + 0.1) * 100);
            else if (temp >= 450 && temp < 467)
                i = (int)((Math.Round((temp - 450) / (double)170, 2)) * 100);
            else if (temp < 450)
                i = 0;

            // Icon and picture step down in 20-point tiers, so 57 uses the 40 images and anything
            // below 20 uses the PowerLess ones.
            if (i >= 100)
            {
                this.notify.Icon = Properties.Resources.PowerIco100;
                this.picPower.Image = Properties.Resources.Power100;
            }
            else if (i >= 80)
            {
                this.notify.Icon = Properties.Resources.PowerIco80;
                this.picPower.Image = Properties.Resources.Power80;
            }
            else if (i >= 60)
            {
                this.notify.Icon = Properties.Resources.PowerIco60;
                this.picPower.Image = Properties.Resources.Power60;
            }
            else if (i >= 40)
            {
                this.notify.Icon = Properties.Resources.PowerIco40;
                this.picPower.Image = Properties.Resources.Power40;
            }
            else if (i >= 20)
            {
                this.notify.Icon = Properties.Resources.PowerIco20;
                this.picPower.Image = Properties.Resources.Power20;
            }
            else if (i < 20)
            {
                this.notify.Icon = Properties.Resources.PowerIcoLess;
                this.picPower.Image = Properties.Resources.PowerLess;
            }
            // The tray text puts a colon after the localised label from liLanArr[0][12]; the panel
            // label has no colon.
            if (liLanArr != null)
            {
                notify.Text = liLanArr[0][12] + ":" + i.ToString() + "%";
                this.lbPower.Text = liLanArr[0][12] + i.ToString() + "%";
            }
            else
            {
                notify.Text = "电量:" + i.ToString() + "%";
                this.lbPower.Text = "电量" + i.ToString() + "%";
            }

            lastTemp = temp;
        }

        /// <summary>
        /// 握手数据：滚轮模式在新版固件的第6字节，旧版的第3字节
        /// </summary>
        public byte[] GetHandshakeData()
        {
            // Both layouts start with 6. For example, wheelMode 2 gives { 6, 196, 1, 1, 0, 0, 2, 0
            // } on new firmware and { 6, 4, 1, 2, 1, 0, 0, 0 } on old. The byte cast keeps only
            // the low 8 bits of wheelMode, and hid.isNewVer must already match the detected
            // device, which FrmMain_Load ensures by calling this after FindMyDevice.
            return hid.isNewVer ? new byte[] { 6, 196, 1, 1, 0, 0, (byte)hid.wheelMode, 0 } : new byte[] { 6, 4, 1, (byte)hid.wheelMode, 1, 0, 0, 0 };
        }

        /// <summary>
        /// 读取鼠标灵敏度信息
        /// </summary>
        private void ReadWheelMode()
        {
            // FrmMain_Load calls this before FindMyDevice, so the SetLightPic call at the end sees
            // hid's firmware flags as they are before detection.
            string configFile = string.Empty;
            //判断是否是超越操作系统版本以上
            if (!IsHighSystemVersion)
            {
                configFile = AppDomain.CurrentDomain.BaseDirectory + @"dataBase\AppParameter\Advanced.xml";
            }
            else
            {
                configFile = appParameterDir + @"\Advanced.xml";
            }

            XmlDocument doc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            doc.XmlResolver = null;
            //配置文件
            doc.Load(configFile);
            //选择节点
            XmlNode mode = doc.SelectSingleNode("//WheelMode");
            // WheelMode must exist and hold an integer, or this throws; RecordDelay is optional
            // and counts as on only when its trimmed text is exactly 1.
            hid.wheelMode = int.Parse(mode.InnerText);
            XmlNode delay = doc.SelectSingleNode("//RecordDelay");
            hid.isRecordDelay = delay != null && delay.InnerText.Trim() == "1";

            //判断是否是超越操作系统版本以上
            if (!IsHighSystemVersion)
            {
                configFile = AppDomain.CurrentDomain.BaseDirectory + @"dataBase\AppParameter\light.xml";
            }
            else
            {
                configFile = appParameterDir + @"\light.xml";
            }
            doc.Load(configFile);
            mode = doc.SelectSingleNode("//LightParameter");
            // LightParameter must exist with integer Color and IsOpenLight attributes; Color
            // becomes hid.lightIndex and chooses the indicator image below.
            hid.lightIndex = int.Parse(mode.Attributes["Color"].Value);
            hid.isOpenLight = int.Parse(mode.Attributes["IsOpenLight"].Value);
            SetLightPic(hid.lightIndex);
        }

        /// <summary>
        /// 关联程序启动时切换到它的配置
        /// </summary>
        private void WatchRunningApps()
        {
            // The catch is outside the loop, so any exception, such as Invoke after the form's
            // handle is gone, stops watching for the rest of the run.
            try
            {
                // Each pass checks every running process against a snapshot of the profile list
                // and collects the entries whose program is running; an entry switches the profile
                // only when it is first seen after being absent.
                while (!endThread)
                {
                    MethodInvoker selectProfile = null;
                    Process proE = null;
                    List<ConfigAppEntity> running = new List<ConfigAppEntity>();
                    Process[] pro = Process.GetProcesses();
                    for (int i = 0; i < pro.Length; i++)
                    {
                        proE = pro[i];
                        // A copy, since the UI thread may add or remove profiles while this runs.
                        foreach (ConfigAppEntity item in this.liCongfigApp.ToArray())
                        {
                            if (Common.IsProcessNamed(proE, item.AppName))
                            {
                                running.Add(item);
                                // IsStart makes each configured program switch the profile once a
                                // start, not on every one-second poll.
                                if (!item.IsStart)
                                {
                                    // The delegate captures the variable proE, not its value;
                                    // Invoke runs it synchronously, so it sees the process just
                                    // matched, and this thread waits until the UI thread has
                                    // switched profile.
                                    if (selectProfile == null)
                                        selectProfile = delegate()
                                        {
                                            SelectProfileOfProcess(proE);
                                        };
                                    this.Invoke(selectProfile);
                                    item.IsStart = true;
                                }
                            }
                        }
                    }
                    //已结束的程序下次启动时再切换
                    foreach (ConfigAppEntity item in this.liCongfigApp.ToArray())
                    {
                        // Entries not seen in this pass are reset, so their profile is selected
                        // again the next time the program starts.
                        if (!running.Contains(item))
                            item.IsStart = false;
                    }
                    Thread.Sleep(1000);
                }
            }
            catch (Exception ex)
            {
                HIDCommonClass.WriteInLog("自动切换配置异常：" + ex.ToString(), 0);
            }
        }
        /// <summary>
        /// 选中该程序关联的配置
        /// </summary>
        /// <param name="pro"></param>
        private void SelectProfileOfProcess(Process pro)
        {
            // A made-up left double-click at (0, 0) goes to configCommon_MouseDown for each
            // profile button whose ToolTipText equals the process name. configOne is never
            // checked, and if several buttons share the name each is selected in turn, so the last
            // one wins.
            MouseEventArgs meMax = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 1);
            if (pro.ProcessName == this.configTwo.ToolTipText)
            {
                configCommon_MouseDown(configTwo, meMax);
            }
            if (pro.ProcessName == this.configThree.ToolTipText)
            {
                configCommon_MouseDown(configThree, meMax);
            }
            if (pro.ProcessName == this.configFour.ToolTipText)
            {
                configCommon_MouseDown(configFour, meMax);
            }
            if (pro.ProcessName == this.configFive.ToolTipText)
            {
                configCommon_MouseDown(configFive, meMax);
            }
            if (pro.ProcessName == this.configSix.ToolTipText)
            {
                configCommon_MouseDown(configSix, meMax);
            }
            if (pro.ProcessName == this.configSeven.ToolTipText)
            {
                configCommon_MouseDown(configSeven, meMax);
            }
            if (pro.ProcessName == this.configEight.ToolTipText)
            {
                configCommon_MouseDown(configEight, meMax);
            }
        }


        /// <summary>
        /// 设置圆角
        /// </summary>
        private void SetControlRound()
        {
            // plConfig gets a rounded region with value 9. Each child except AddConfig gets a
            // region from one path built from configOne's size less one and two pixels, so
            // children of another size are clipped to configOne's shape.
            this.plConfig.Region = new Region(Common.RegionPath(plConfig.Width, plConfig.Height, 9));//命令属性与外层的圆角设置
            System.Drawing.Drawing2D.GraphicsPath gp = Common.RegionPath(configOne.Width - 1, configOne.Height - 2, 8);
            foreach (Control item in this.plConfig.Controls)
            {
                if (item.Name != "AddConfig")
                {
                    item.Region = new Region(gp);//方形配置图片圆角
                }
            }
            //G灯按钮
            gp = Common.RegionPath(picGif.Width, picGif.Height, 60);
            // picGif uses the same rounding helper with a value of 60.
            picGif.Region = new Region(gp);
        }
    }
}
