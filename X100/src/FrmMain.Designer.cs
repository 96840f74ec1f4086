using System;
using System.Windows.Forms;
using System.Drawing;
using CSharpWin;

using ControlExs;
using HIDClass.Entity;

namespace X100
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 应用程序窗体预定义操作
        /// <summary>
        /// 横向滚动条
        /// </summary>
        private const ulong HSCROLLBAR      = 0x54000000;
        /// <summary>
        /// 纵向滚动条
        /// </summary>
        private const ulong VSCROLLBAR      = 0x54000001;
        /// <summary>
        /// IE浏览器子窗体类名
        /// </summary>
        private const ulong IExplorer       = 0x56140000;

        /// <summary>
        /// 文件夹子窗体类名
        /// </summary>
        private const ulong MDCLIENT        = 0x56140001;
        /// <summary>
        /// Excel
        /// </summary>
        private const ulong EXCEL07         = 0x52000000;
        /// <summary>
        /// proe2007
        /// </summary>
        private const ulong PRO_E           = 0x96CE0000;
        private const uint CutHigh          = 0xFFFFFFFF;
        #endregion

        #region 任务栏图标
        private NotifyIcon notifyIcon;
        private CRD.WinUI.Misc.ContextMenuStrip contextMenuMain;
        /// <summary>
        /// 右键菜单中的最大
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolMax;
        /// <summary>
        /// 右键菜单中的最小
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolMin;
        /// <summary>
        /// 右键菜单中的关闭
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolClose;
        #endregion

        #region 定义FrmMain控件
        /// <summary>
        /// 背景
        /// </summary>
        private PictureBox picBack;
        /// <summary>
        /// 设置按钮
        /// </summary>
        private PictureBoxEx picSet;
        /// <summary>
        /// 帮助按钮
        /// </summary>
        private PictureBoxEx picHelp;
        /// <summary>
        /// 最小化按钮
        /// </summary>
        private PictureBoxEx picMin;
        /// <summary>
        /// 关闭按钮
        /// </summary>
        private PictureBoxEx picClose;

        /// <summary>
        /// 添加组合键按钮
        /// </summary>
        private PictureBoxEx picAdd;
        /// <summary>
        /// 删除组合键按钮
        /// </summary>
        private PictureBoxEx picDel;
        /// <summary>
        /// 组合键标签
        /// </summary>
        private Label label2;
        /// <summary>
        /// 功能标签
        /// </summary>
        private Label label3;
        /// <summary>
        /// 导入按钮
        /// </summary>
        private PictureBoxEx picImport;
        /// <summary>
        /// 导出按钮
        /// </summary>
        private PictureBoxEx picOutput;
        /// <summary>
        /// 打印按钮
        /// </summary>
        private PictureBoxEx picPrint;
        /// <summary>
        /// 方案区域
        /// </summary>
        private PanelEx plConfig;
        /// <summary>
        /// 添加配置方案按钮
        /// </summary>
        private PictureBoxEx AddConfig;
        /// <summary>
        /// 配置方案按钮
        /// </summary>
        private PictureBoxEx configEight;
        private PictureBoxEx configSeven;
        private PictureBoxEx configSix;
        private PictureBoxEx configFive;
        private PictureBoxEx configFour;
        private PictureBoxEx configThree;
        private PictureBoxEx configTwo;
        private PictureBoxEx configOne;
        private PictureBoxEx picLineFive;
        private PictureBoxEx picLineThree;
        private PictureBoxEx picLineOne;
        private PictureBoxEx picLineFour;
        /// <summary>
        /// 鼠标向后滚动
        /// </summary>
        private ImageButton btnWheelBack;
        /// <summary>
        /// 鼠标滚轮点击
        /// </summary>
        private ImageButton btnWheelMiddle;
        /// <summary>
        /// 鼠标向前滚动
        /// </summary>
        private ImageButton btnWheelPre;
        /// <summary>
        /// 鼠标左键后退
        /// </summary>
        private ImageButton btnLeftBack;
        /// <summary>
        /// 鼠标左键前进
        /// </summary>
        private ImageButton btnLeftFront;
        /// <summary>
        /// 配置方案分割线
        /// </summary>
        private PictureBoxEx picLineTwo;
        private PictureBox picPower;
        private Label lbPower;
        private PictureBox picGif;
        /// <summary>
        /// 命令区域
        /// </summary>
        private PanelEx plCommand;
        /// <summary>
        /// 命令区域的外壳
        /// </summary>
        private PanelEx outerPanel;
        /// <summary>
        /// 命令区域手动滚动条
        /// </summary>
        private CSharpWin.VScrollBarEx vScrollBarEx;

        #endregion

        #region 组合键右键菜单及菜单项
        /// <summary>
        /// 组合键右键菜单
        /// </summary>
        private CRD.WinUI.Misc.ContextMenuStrip contextMenuCmd;
        /// <summary>
        /// 组合键右键菜单内项删除菜单项
        /// </summary>
        private ToolStripMenuItem toolStripMenuDel;
        /// <summary>
        /// 组合键右键菜单内项编辑菜单项
        /// </summary>
        private ToolStripMenuItem toolStripMenuEdit;
        #endregion

        #region 鼠标右键菜单及菜单项
        private CRD.WinUI.Misc.ContextMenuStrip MenuMouseOperate;
        /// <summary>
        /// 鼠标右键菜单内项删除菜单项
        /// </summary>
        private ToolStripMenuItem toolStripDelete;
        /// <summary>
        /// 鼠标右键菜单内项编辑菜单项
        /// </summary>
        private ToolStripMenuItem toolStripEdit;
        #endregion

        #region 配置右键菜单及菜单项
        /// <summary>
        /// 非系统任务栏通知区域组建
        /// </summary>
        private NotifyIcon notify;
        /// <summary>
        /// 配置右键菜单
        /// </summary>
        private CRD.WinUI.Misc.ContextMenuStrip ConfigMeun;
        /// <summary>
        /// 配置右键菜单内项删除菜单项
        /// </summary>
        private ToolStripMenuItem toolConfigDel;
        /// <summary>
        /// 配置右键菜单内项编辑菜单项
        /// </summary>
        private ToolStripMenuItem toolConfigEdit;
        #endregion

        /// <summary>
        /// 动态变化的时间默认1s
        /// </summary>
        private System.Windows.Forms.Timer timer;

        #region 恢复出厂设置
        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        private PictureBoxEx picReAll;
        #endregion
        #region 指令区提示标签
        /// <summary>
        /// 指令区提示标签
        /// </summary>
        private Label label1;
        #endregion

        /// <summary>
        /// 体验模式倒计时定时器
        /// </summary>
        private System.Windows.Forms.Timer timerTask;

        #region FrmMain全局变量
        /// <summary>
        /// 命令库按钮名称的序号
        /// </summary>
        private int index = 0;
        /// <summary>
        /// 连接的机器的类型use116
        /// </summary>
        public bool lastLinkType;
        /// <summary>
        /// 电池剩余电量图片，随着电池剩余电量改变而改变，当机器被关闭后会被恢复成电量满图片
        /// </summary>
        private Image batteryImage;
        /// <summary>
        /// 操作电机时界面的标记位
        /// </summary>
        private string motorFlag;
        /// <summary>
        /// 操作电池时界面的标记位
        /// </summary>
        private string batteryFlag;
        /// <summary>
        /// 动态变化的时间（1S）
        /// true代表有变化时触发事件
        /// false代表没有变化时触发事件
        /// </summary>
        private bool timeChanged;
        /// <summary>
        /// 命令
        /// </summary>
        private X100.Entity.CmdEntity currentCmd;

        /// <summary>
        /// 添加组合鍵判斷是否已存在相同的组合鍵
        /// </summary>
        static Predicate<CmdWholeEntity> sameCmdMatch = null;
        /// <summary>
        /// 点击更新，TMP不存在时判断CNF中不存在相同的组合鍵
        /// </summary>
        static Predicate<CmdWholeEntity> sameCmdInConfigMatch = null;
        #endregion
    }
}
