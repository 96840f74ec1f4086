using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ControlExs;


namespace X100
{
    /// <summary>
    /// 灯光设置界面类
    /// </summary>
    public class LannerioLightSet : Form
    {
        //自定义灯光的颜色枚举
        enum ModeColor : int
        {
            /// <summary>
            /// Values 1-7 match the Tag of the seven colour swatches; the colour-cycle swatch uses
            /// Tag 8 and has no member here.
            /// </summary>
            Red = 1,
            Yellow,
            Green,
            Cyan,
            Blue,
            Purple,
            White
        }

        private AlSkin.AlControl.AlButton.AlButton btn_close;
        private ControlExs.ImageButton btnCancel;
        private ControlExs.ImageButton btnSure;
        private ControlExs.QQRadioButton rdOpen;
        private ControlExs.QQRadioButton rdClose;
        private System.Windows.Forms.Label label1;
        private ControlExs.PanelEx plColor;
        private ControlExs.PictureBoxEx PicOne;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private ControlExs.PictureBoxEx picSeven;
        private ControlExs.PictureBoxEx picSix;
        private ControlExs.PictureBoxEx picFive;
        private ControlExs.PictureBoxEx picTwo;
        private ControlExs.PictureBoxEx picFour;
        private ControlExs.PictureBoxEx picThree;
        private CRD.WinUI.Misc.PictureBox picBack;
        private ControlExs.ImageButton LeftLight;
        private ControlExs.ImageButton RightLight;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label5;
        private ControlExs.QQRadioButton rdWheelClose;
        private ControlExs.QQRadioButton rdWheelOpen;
        private System.Windows.Forms.Panel plMain;
        private System.Windows.Forms.Panel plWheel;
        private ControlExs.PictureBoxEx picEight;

        /// <summary>
        /// 当前选中的颜色块
        /// </summary>
        public ControlExs.PictureBoxEx ActiveColorPanel;

        private Color selectColor;
        public Color SelectColor
        {
            get { return selectColor; }
            set { selectColor = value; }
        }

        private FrmMain mainForm;
        public FrmMain frmMain
        {
            get { return mainForm; }
            set { mainForm = value; }
        }

        private int selectedColorIndex;
        public int colorIndex
        {
            get { return selectedColorIndex; }
            set { selectedColorIndex = value; }
        }

        private System.ComponentModel.IContainer components = null;

        Common _common = new Common();
        public LannerioLightSet()
        {
            InitializeComponent();
        }
        protected override CreateParams CreateParams    //双缓冲，针对某些低配置显卡
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (!DesignMode)
                {
                    // Not applied in design mode so the designer draws the form normally.
                    cp.ExStyle |= 0x02000000; //WS_EX_COMPOSITED 
                }
                return cp;
            }
        }
        /// <summary>
        /// 窗口拖动
        /// </summary>
        private void LannerioLightSet_MouseDown(object sender, MouseEventArgs e)
        {
            _common.MoveForm(this.Handle);
        }
        private void picBack_MouseDown(object sender, MouseEventArgs e)
        {
            _common.MoveForm(this.Handle);
        }
        /// <summary>
        /// 窗口加载事件 实现窗口圆角
        /// </summary>
        private void LannerioLightSet_Load(object sender, EventArgs e)
        {
            //设置窗口定义  
            int hRgn = Common.CreateRoundRectRgn(1, 1, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1, 7, 7);
            Common.SetWindowRgn(this.Handle, hRgn, true);
            // LoadConfig runs first because it selects the active swatch and sets the preview
            // images.
            LoadConfig();
            LoadLanguage();
            // Older devices have no wheel light and no colour-cycle mode. Hide both and narrow the
            // colour strip by 30 px, the spacing between swatches (195 to 225).
            if (!frmMain.hid.isNewVer)
            {
                plWheel.Visible = false;
                picEight.Visible = false;
                plColor.Size = new Size(plColor.Size.Width - 30, plColor.Size.Height);
                plMain.Location = new Point(plMain.Location.X, plMain.Location.Y + 10);//调整位置
            }
        }
        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLanguage()
        {
            if (frmMain.liLanArr == null) return;
            // Entry 1 holds this dialog's strings; entries 22 and 23 are shared by the main-light
            // and wheel-light on/off buttons.
            List<string> liLan = frmMain.liLanArr[1];
            if (liLan != null)
            {
                //语言相关
                label1.Text = liLan[20];
                label3.Text = liLan[20];
                label2.Text = liLan[21];
                rdOpen.Text = liLan[22];
                rdClose.Text = liLan[23];
                rdWheelClose.Text = liLan[23];
                rdWheelOpen.Text = liLan[22];
                PicOne.ToolTipText = liLan[24];
                picTwo.ToolTipText = liLan[25];
                picThree.ToolTipText = liLan[26];
                picFour.ToolTipText = liLan[27];
                picFive.ToolTipText = liLan[28];
                picSix.ToolTipText = liLan[29];
                picSeven.ToolTipText = liLan[30];
                picEight.ToolTipText = liLan[50];
                btnSure.Text = liLan[18];
                btnCancel.Text = liLan[19];
                label5.Text = liLan[49];
            }
        }

        /// <summary>
        /// 加载配置
        /// </summary>
        private void LoadConfig()
        {
            XmlDocument doc = new XmlDocument();
            string appParameterPath = AppDomain.CurrentDomain.BaseDirectory + @"dataBase\AppParameter\light.xml";
            if(!frmMain.IsHighSystemVersion)
            {
                // Both branches overwrite the default path; a high system version keeps the file
                // under appParameterDri.
                appParameterPath = AppDomain.CurrentDomain.BaseDirectory + @"dataBase\AppParameter\light.xml";
            }
            else
            {
                appParameterPath = frmMain.appParameterDri + "\\light.xml";
            }
            if (System.IO.File.Exists(appParameterPath))
            {
                doc.Load(appParameterPath);
                // Only the first LightParameter element is read; it must carry the Color,
                // IsOpenLight and IsOpenWheelLight attributes.
                XmlNode root = doc.SelectSingleNode("//LightParameter");

                int color = int.Parse(root.Attributes["Color"].Value);
                string isOpen = root.Attributes["IsOpenLight"].Value;
                // An attribute value of "1" means off, so "1" checks the Close button.
                if (isOpen == "1") rdClose.Checked = true;
                else rdOpen.Checked = true;
                string isOpenWheel = root.Attributes["IsOpenWheelLight"].Value;
                if (isOpenWheel == "1") rdWheelClose.Checked = true;
                else rdWheelOpen.Checked = true;

                // Swatches are matched by their Tag, which holds the same 1-8 number stored in the
                // Color attribute.
                foreach (Control ctr in plColor.Controls)
                {
                    if (int.Parse(ctr.Tag.ToString()) == color)
                    {
                        ActiveColorPanel = ctr as PictureBoxEx;
                        break;
                    }
                }
                // Grow by 6 and move up-left by 3 so the centre stays put; a 20x20 swatch at
                // (10,6) becomes 26x26 at (7,3).
                ActiveColorPanel.Width += 6;
                ActiveColorPanel.Height += 6;
                ActiveColorPanel.Location = new Point(ActiveColorPanel.Location.X-3,ActiveColorPanel.Location.Y-3);
                SetLightColor();
            }
        }
        /// <summary>
        /// 关闭按钮被点击
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 确认按钮被点击
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            // Save first: it updates colorIndex, which SendDataToDevice puts in the report. The
            // cancel and close buttons only close the form, so nothing is saved or sent.
            SaveConfig();
            SendDataToDevice();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 发送命令到控制器执行
        /// </summary>
        private void SendDataToDevice()
        {
            GenericHid.HIDCommonClass hid = frmMain.hid;
            // The colour byte comes from colorIndex, which SaveConfig sets from the active
            // swatch's Tag, so SaveConfig must run before this in btnSure_Click or the previous
            // value is sent.
            byte[] data = new byte[8];
            data[0] = 6;
            if (frmMain.hid.isNewVer) data[1] = (byte)(205);
            else data[1] = (byte)(13);
            data[2] = (byte)(8);
            data[3] = (byte)(colorIndex);
            // 0 means the main light is on and 1 means off, the same inverted sense that
            // SaveConfig writes to the IsOpenLight attribute.
            if (rdOpen.Checked) data[4] = (byte)(0);
            else data[4] = (byte)(1);

            // Only newer devices get the wheel-light byte; on older ones data[5] keeps its default
            // 0, as do data[6] and data[7].
            if (frmMain.hid.isNewVer)//==新版控制器==
            {
                data[5] = (byte)(rdWheelOpen.Checked ? 0 : 1);
            }
            
            hid.SetDataOut(data, true);
        }
        /// <summary>
        /// 保存设置
        /// </summary>
        private void SaveConfig()
        {
            string color = ActiveColorPanel.Tag.ToString();
            colorIndex = int.Parse(color);
            int isOpen = rdOpen.Checked ? 0 : 1;
            int isOpenWheel = rdWheelOpen.Checked ? 0 : 1;
            // The path must match the one chosen in LoadConfig so the saved settings are read back
            // next time.
            string appParameterPath = AppDomain.CurrentDomain.BaseDirectory + @"dataBase\AppParameter\light.xml";
            if (!frmMain.IsHighSystemVersion)
            {
                appParameterPath = AppDomain.CurrentDomain.BaseDirectory + @"dataBase\AppParameter\light.xml";
            }
            else
            {
                appParameterPath = frmMain.appParameterDri + "\\light.xml";
            }
            // An existing file keeps all its other content; only the three light attributes are
            // rewritten.
            if (System.IO.File.Exists(appParameterPath))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(appParameterPath);
                XmlNode root = doc.SelectSingleNode("//LightParameter");

                root.Attributes["Color"].Value = color;
                root.Attributes["IsOpenLight"].Value = isOpen.ToString();
                root.Attributes["IsOpenWheelLight"].Value = isOpenWheel.ToString();
                doc.Save(appParameterPath);
            }
            else
            {
                // No file yet: write a fresh one with a VoiceStatus of 1 next to the light
                // settings.
                XmlDocument doc = new XmlDocument();

                StringBuilder str = new StringBuilder();
                str.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                str.Append("<Root>");
                str.Append("<VoiceStatus>1</VoiceStatus>");
                str.Append("<LightParameter Color=\"" + color + "\" IsOpenLight=\"" + isOpen.ToString() + "\" IsOpenWheelLight=\"" + isOpenWheel.ToString() + "\"></LightParameter>");
                str.Append("</Root>");

                doc.LoadXml(str.ToString());
                doc.Save(appParameterPath);
            }
        }
        /// <summary>
        /// 按下
        /// </summary>
        private void PicCommon_MouseDown(object sender, MouseEventArgs e)
        {
            // The active swatch is always drawn 6 px larger. Shrink it back before the selection
            // changes so only one swatch stays enlarged.
            if (ActiveColorPanel != null)
            {
                ActiveColorPanel.Width -= 6;
                ActiveColorPanel.Height -= 6;
                ActiveColorPanel.Location = new Point(ActiveColorPanel.Location.X+3, ActiveColorPanel.Location.Y+3);
            }
            PictureBoxEx ctr = sender as PictureBoxEx;
            SelectColor = ctr.BackColor;
            // A newly clicked swatch is already enlarged by MouseEnter, so it only needs to become
            // active. Clicking the active swatch again has just shrunk it above, so it is grown
            // back here.
            if (ActiveColorPanel != ctr)
            {
                ActiveColorPanel = ctr;
            }
            else
            {
                ctr.Width = ctr.Width + 6;
                ctr.Height = ctr.Height + 6;
                ctr.Location = new Point(ctr.Location.X - 3, ctr.Location.Y - 3);
            }
            

            SetLightColor();
            // Picking a colour always switches the main light on.
            if (!rdOpen.Checked) rdOpen.Checked = true;
        }

        //设置灯光颜色
        private void SetLightColor()
        {
            // Without a language table the preview uses fixed resource images. Otherwise the
            // resource names come from entries 33-48 of language list 1.
            if (frmMain.liLanArr == null)
            {
                switch (int.Parse(ActiveColorPanel.Tag.ToString()))
                {
                    case (int)ModeColor.Red:
                        LeftLight.NormalImage = X100.Properties.Resources.redleft;
                        RightLight.NormalImage = X100.Properties.Resources.redright;
                        break;
                    case (int)ModeColor.Yellow:
                        LeftLight.NormalImage = X100.Properties.Resources.yellowleft;
                        RightLight.NormalImage = X100.Properties.Resources.yellowright;
                        break;
                    case (int)ModeColor.Green:
                        LeftLight.NormalImage = X100.Properties.Resources.greenleft;
                        RightLight.NormalImage = X100.Properties.Resources.greenright;
                        break;
                    case (int)ModeColor.Cyan:
                        LeftLight.NormalImage = X100.Properties.Resources.cyanleft;
                        RightLight.NormalImage = X100.Properties.Resources.cyanright;
                        break;
                    case (int)ModeColor.Blue:
                        LeftLight.NormalImage = X100.Properties.Resources.blueleft;
                        RightLight.NormalImage = X100.Properties.Resources.blueright;
                        break;
                    case (int)ModeColor.Purple:
                        LeftLight.NormalImage = X100.Properties.Resources.violetleft;
                        RightLight.NormalImage = X100.Properties.Resources.violetright;
                        break;
                    case (int)ModeColor.White:
                        LeftLight.NormalImage = X100.Properties.Resources.whiteleft;
                        RightLight.NormalImage = X100.Properties.Resources.whiteright;
                        break;
                    // Tag 8 is the colour-cycle swatch, which has no ModeColor member.
                    case 8:
                        LeftLight.NormalImage = X100.Properties.Resources.LeftLightSeven;
                        RightLight.NormalImage = X100.Properties.Resources.RightLightSeven;
                        break;
                }
            }
            else
            {
                // A Tag outside 1-8 leaves the preview images unchanged.
                switch (int.Parse(ActiveColorPanel.Tag.ToString()))
                {
                    case 1:
                        LeftLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][33], X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][34], X100.Properties.Resources.Culture);
                        break;
                    case 2:
                        LeftLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][35], X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][36], X100.Properties.Resources.Culture);
                        break;
                    case 3:
                        LeftLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][37], X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][38], X100.Properties.Resources.Culture);
                        break;
                    case 4:
                        LeftLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][39], X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][40], X100.Properties.Resources.Culture);
                        break;
                    case 5:
                        LeftLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][41], X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][42], X100.Properties.Resources.Culture);
                        break;
                    case 6:
                        LeftLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][43], X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][44], X100.Properties.Resources.Culture);
                        break;
                    case 7:
                        LeftLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][45], X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][46], X100.Properties.Resources.Culture);
                        break;
                    // Here the left image uses entry 48 and the right uses 47, unlike the other
                    // colours, where left comes first.
                    case 8:
                        LeftLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][48], X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (Image)X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][47], X100.Properties.Resources.Culture);
                        break;
                }
            }
        }

        /// <summary>
        /// 离开
        /// </summary>
        private void PicCommon_MouseLeave(object sender, EventArgs e)
        {
            PictureBoxEx ctr = sender as PictureBoxEx;
            this.Cursor = Cursors.Default;
            // The active swatch keeps its enlarged size while the pointer moves on and off it;
            // resizing it here would shrink it below its normal size.
            if (ctr == ActiveColorPanel)
            {
                return;
            }
            if (ctr != null)
            {
                ctr.Width = ctr.Width - 6;
                ctr.Height = ctr.Height - 6;
                ctr.Location = new Point(ctr.Location.X + 3, ctr.Location.Y + 3);
            }
        }
        /// <summary>
        /// 进入
        /// </summary>
        private void PicCommon_MouseEnter(object sender, EventArgs e)
        {
            PictureBoxEx ctr = sender as PictureBoxEx;
            this.Cursor = Cursors.Hand;
            // Skipped for the active swatch because it is already enlarged; growing it again would
            // make it 12 px larger.
            if (ctr == ActiveColorPanel)
            {
                return;
            }
            if (ctr != null)
            {
                ctr.Width = ctr.Width + 6;
                ctr.Height = ctr.Height + 6;
                ctr.Location = new Point(ctr.Location.X - 3, ctr.Location.Y - 3);
            }
        }
        /// <summary>
        /// 控件可见性改变
        /// </summary>
        private void ColorPicker_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                foreach (Control ctr in plColor.Controls)
                {
                    // The swatch is found by its BackColor compared with SelectColor, and the
                    // first match wins.
                    if ((ctr as PictureBoxEx).BackColor == this.SelectColor)
                    {
                        ActiveColorPanel = ctr as PictureBoxEx;
                        ActiveColorPanel.Width += 6;
                        ActiveColorPanel.Height += 6;
                        ActiveColorPanel.Location = new Point(ActiveColorPanel.Location.X - 3, ActiveColorPanel.Location.Y - 3);
                        break;
                    }
                }
            }
            else
            {
                // On hide the active swatch is shrunk back so it is not enlarged twice when the
                // form is shown again.
                ActiveColorPanel.Width -= 6;
                ActiveColorPanel.Height -= 6;
                ActiveColorPanel.Location = new Point(ActiveColorPanel.Location.X + 3, ActiveColorPanel.Location.Y + 3);
                ActiveColorPanel.BorderStyle = BorderStyle.None;
            }
        }
        private void rdOpen_CheckedChanged(object sender, EventArgs e)
        {
            // The wheel light can be changed only while the main light is on.
            if(rdOpen.Checked)
            {
                rdWheelOpen.Enabled = true;
                rdWheelClose.Enabled = true;
            }
            else
            {
                rdWheelOpen.Enabled = false;
                rdWheelClose.Enabled = false;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LannerioLightSet));
            this.rdOpen = new ControlExs.QQRadioButton();
            this.rdClose = new ControlExs.QQRadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.plColor = new ControlExs.PanelEx();
            this.picEight = new ControlExs.PictureBoxEx();
            this.picSeven = new ControlExs.PictureBoxEx();
            this.picSix = new ControlExs.PictureBoxEx();
            this.picFive = new ControlExs.PictureBoxEx();
            this.picTwo = new ControlExs.PictureBoxEx();
            this.picFour = new ControlExs.PictureBoxEx();
            this.picThree = new ControlExs.PictureBoxEx();
            this.PicOne = new ControlExs.PictureBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancel = new ControlExs.ImageButton();
            this.btnSure = new ControlExs.ImageButton();
            this.btn_close = new AlSkin.AlControl.AlButton.AlButton();
            this.picBack = new CRD.WinUI.Misc.PictureBox();
            this.LeftLight = new ControlExs.ImageButton();
            this.RightLight = new ControlExs.ImageButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rdWheelClose = new ControlExs.QQRadioButton();
            this.rdWheelOpen = new ControlExs.QQRadioButton();
            this.plMain = new System.Windows.Forms.Panel();
            this.plWheel = new System.Windows.Forms.Panel();
            this.plColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.plMain.SuspendLayout();
            this.plWheel.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdOpen
            // 
            this.rdOpen.AutoSize = true;
            this.rdOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(54)))), ((int)(((byte)(53)))));
            this.rdOpen.Checked = true;
            this.rdOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rdOpen.Location = new System.Drawing.Point(101, 5);
            this.rdOpen.Name = "rdOpen";
            this.rdOpen.Size = new System.Drawing.Size(49, 19);
            this.rdOpen.TabIndex = 54;
            this.rdOpen.TabStop = true;
            this.rdOpen.Text = "开启";
            this.rdOpen.UseVisualStyleBackColor = false;
            this.rdOpen.CheckedChanged += new System.EventHandler(this.rdOpen_CheckedChanged);
            // 
            // rdClose
            // 
            this.rdClose.AutoSize = true;
            this.rdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(54)))), ((int)(((byte)(53)))));
            this.rdClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rdClose.Location = new System.Drawing.Point(180, 5);
            this.rdClose.Name = "rdClose";
            this.rdClose.Size = new System.Drawing.Size(49, 19);
            this.rdClose.TabIndex = 55;
            this.rdClose.Text = "关闭";
            this.rdClose.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(54)))), ((int)(((byte)(53)))));
            this.label1.Location = new System.Drawing.Point(7, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "灯光状态";
            // 
            // plColor
            // 
            this.plColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(86)))), ((int)(((byte)(86)))));
            this.plColor.Controls.Add(this.picEight);
            this.plColor.Controls.Add(this.picSeven);
            this.plColor.Controls.Add(this.picSix);
            this.plColor.Controls.Add(this.picFive);
            this.plColor.Controls.Add(this.picTwo);
            this.plColor.Controls.Add(this.picFour);
            this.plColor.Controls.Add(this.picThree);
            this.plColor.Controls.Add(this.PicOne);
            this.plColor.Location = new System.Drawing.Point(24, 366);
            this.plColor.Name = "plColor";
            this.plColor.Size = new System.Drawing.Size(255, 32);
            this.plColor.TabIndex = 60;
            // 
            // picEight
            // 
            this.picEight.DownImage = null;
            this.picEight.HoverBackColor = System.Drawing.Color.Empty;
            this.picEight.HoverImage = X100.Properties.Resources.Seven_Color;
            this.picEight.Image = X100.Properties.Resources.Seven_Color;
            this.picEight.IsSmall = false;
            this.picEight.LeaveBackColor = System.Drawing.Color.Empty;
            this.picEight.Location = new System.Drawing.Point(225, 6);
            this.picEight.Name = "picEight";
            this.picEight.NormalImage = X100.Properties.Resources.Seven_Color;
            this.picEight.Size = new System.Drawing.Size(20, 20);
            this.picEight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picEight.TabIndex = 8;
            this.picEight.TabStop = false;
            this.picEight.Tag = "8";
            this.picEight.ToolTipText = "七彩循环";
            this.picEight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicCommon_MouseDown);
            this.picEight.MouseEnter += new System.EventHandler(this.PicCommon_MouseEnter);
            this.picEight.MouseLeave += new System.EventHandler(this.PicCommon_MouseLeave);
            // 
            // picSeven
            // 
            this.picSeven.BackColor = System.Drawing.Color.White;
            this.picSeven.DownImage = null;
            this.picSeven.HoverBackColor = System.Drawing.Color.Empty;
            this.picSeven.HoverImage = null;
            this.picSeven.IsSmall = false;
            this.picSeven.LeaveBackColor = System.Drawing.Color.Empty;
            this.picSeven.Location = new System.Drawing.Point(195, 6);
            this.picSeven.Name = "picSeven";
            this.picSeven.NormalImage = null;
            this.picSeven.Size = new System.Drawing.Size(20, 20);
            this.picSeven.TabIndex = 7;
            this.picSeven.TabStop = false;
            this.picSeven.Tag = "7";
            this.picSeven.ToolTipText = "白色";
            this.picSeven.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicCommon_MouseDown);
            this.picSeven.MouseEnter += new System.EventHandler(this.PicCommon_MouseEnter);
            this.picSeven.MouseLeave += new System.EventHandler(this.PicCommon_MouseLeave);
            // 
            // picSix
            // 
            this.picSix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(22)))), ((int)(((byte)(140)))));
            this.picSix.DownImage = null;
            this.picSix.HoverBackColor = System.Drawing.Color.Empty;
            this.picSix.HoverImage = null;
            this.picSix.IsSmall = false;
            this.picSix.LeaveBackColor = System.Drawing.Color.Empty;
            this.picSix.Location = new System.Drawing.Point(165, 6);
            this.picSix.Name = "picSix";
            this.picSix.NormalImage = null;
            this.picSix.Size = new System.Drawing.Size(20, 20);
            this.picSix.TabIndex = 6;
            this.picSix.TabStop = false;
            this.picSix.Tag = "6";
            this.picSix.ToolTipText = "紫色";
            this.picSix.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicCommon_MouseDown);
            this.picSix.MouseEnter += new System.EventHandler(this.PicCommon_MouseEnter);
            this.picSix.MouseLeave += new System.EventHandler(this.PicCommon_MouseLeave);
            // 
            // picFive
            // 
            this.picFive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(58)))), ((int)(((byte)(143)))));
            this.picFive.DownImage = null;
            this.picFive.HoverBackColor = System.Drawing.Color.Empty;
            this.picFive.HoverImage = null;
            this.picFive.IsSmall = false;
            this.picFive.LeaveBackColor = System.Drawing.Color.Empty;
            this.picFive.Location = new System.Drawing.Point(135, 6);
            this.picFive.Name = "picFive";
            this.picFive.NormalImage = null;
            this.picFive.Size = new System.Drawing.Size(20, 20);
            this.picFive.TabIndex = 5;
            this.picFive.TabStop = false;
            this.picFive.Tag = "5";
            this.picFive.ToolTipText = "蓝色";
            this.picFive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicCommon_MouseDown);
            this.picFive.MouseEnter += new System.EventHandler(this.PicCommon_MouseEnter);
            this.picFive.MouseLeave += new System.EventHandler(this.PicCommon_MouseLeave);
            // 
            // picTwo
            // 
            this.picTwo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(1)))));
            this.picTwo.DownImage = null;
            this.picTwo.HoverBackColor = System.Drawing.Color.Empty;
            this.picTwo.HoverImage = null;
            this.picTwo.IsSmall = false;
            this.picTwo.LeaveBackColor = System.Drawing.Color.Empty;
            this.picTwo.Location = new System.Drawing.Point(42, 6);
            this.picTwo.Name = "picTwo";
            this.picTwo.NormalImage = null;
            this.picTwo.Size = new System.Drawing.Size(20, 20);
            this.picTwo.TabIndex = 4;
            this.picTwo.TabStop = false;
            this.picTwo.Tag = "2";
            this.picTwo.ToolTipText = "黄色";
            this.picTwo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicCommon_MouseDown);
            this.picTwo.MouseEnter += new System.EventHandler(this.PicCommon_MouseEnter);
            this.picTwo.MouseLeave += new System.EventHandler(this.PicCommon_MouseLeave);
            // 
            // picFour
            // 
            this.picFour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(183)))), ((int)(((byte)(206)))));
            this.picFour.DownImage = null;
            this.picFour.HoverBackColor = System.Drawing.Color.Empty;
            this.picFour.HoverImage = null;
            this.picFour.IsSmall = false;
            this.picFour.LeaveBackColor = System.Drawing.Color.Empty;
            this.picFour.Location = new System.Drawing.Point(104, 6);
            this.picFour.Name = "picFour";
            this.picFour.NormalImage = null;
            this.picFour.Size = new System.Drawing.Size(20, 20);
            this.picFour.TabIndex = 3;
            this.picFour.TabStop = false;
            this.picFour.Tag = "4";
            this.picFour.ToolTipText = "青色";
            this.picFour.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicCommon_MouseDown);
            this.picFour.MouseEnter += new System.EventHandler(this.PicCommon_MouseEnter);
            this.picFour.MouseLeave += new System.EventHandler(this.PicCommon_MouseLeave);
            // 
            // picThree
            // 
            this.picThree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(198)))), ((int)(((byte)(62)))));
            this.picThree.DownImage = null;
            this.picThree.HoverBackColor = System.Drawing.Color.Empty;
            this.picThree.HoverImage = null;
            this.picThree.IsSmall = false;
            this.picThree.LeaveBackColor = System.Drawing.Color.Empty;
            this.picThree.Location = new System.Drawing.Point(74, 6);
            this.picThree.Name = "picThree";
            this.picThree.NormalImage = null;
            this.picThree.Size = new System.Drawing.Size(20, 20);
            this.picThree.TabIndex = 2;
            this.picThree.TabStop = false;
            this.picThree.Tag = "3";
            this.picThree.ToolTipText = "绿色";
            this.picThree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicCommon_MouseDown);
            this.picThree.MouseEnter += new System.EventHandler(this.PicCommon_MouseEnter);
            this.picThree.MouseLeave += new System.EventHandler(this.PicCommon_MouseLeave);
            // 
            // PicOne
            // 
            this.PicOne.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(40)))), ((int)(((byte)(41)))));
            this.PicOne.DownImage = null;
            this.PicOne.HoverBackColor = System.Drawing.Color.Empty;
            this.PicOne.HoverImage = null;
            this.PicOne.IsSmall = false;
            this.PicOne.LeaveBackColor = System.Drawing.Color.Empty;
            this.PicOne.Location = new System.Drawing.Point(10, 6);
            this.PicOne.Name = "PicOne";
            this.PicOne.NormalImage = null;
            this.PicOne.Size = new System.Drawing.Size(20, 20);
            this.PicOne.TabIndex = 1;
            this.PicOne.TabStop = false;
            this.PicOne.Tag = "1";
            this.PicOne.ToolTipText = "红色";
            this.PicOne.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicCommon_MouseDown);
            this.PicOne.MouseEnter += new System.EventHandler(this.PicCommon_MouseEnter);
            this.PicOne.MouseLeave += new System.EventHandler(this.PicCommon_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(54)))), ((int)(((byte)(53)))));
            this.label2.Location = new System.Drawing.Point(25, 345);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "自定义灯光效果";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(54)))), ((int)(((byte)(53)))));
            this.label3.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(52, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 62;
            this.label3.Text = "呼吸灯";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.DownImage = null;
            this.btnCancel.HoverImage = X100.Properties.Resources.SureTwo;
            this.btnCancel.IsSmall = false;
            this.btnCancel.Location = new System.Drawing.Point(271, 467);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = X100.Properties.Resources.SureOne;
            this.btnCancel.Size = new System.Drawing.Size(52, 19);
            this.btnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnCancel.TabIndex = 53;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消";
            this.btnCancel.ToolTipText = null;
            this.btnCancel.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.btnSure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSure.DownImage = null;
            this.btnSure.HoverImage = X100.Properties.Resources.SureTwo;
            this.btnSure.IsSmall = false;
            this.btnSure.Location = new System.Drawing.Point(213, 467);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalImage = X100.Properties.Resources.SureOne;
            this.btnSure.Size = new System.Drawing.Size(52, 19);
            this.btnSure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSure.TabIndex = 52;
            this.btnSure.TabStop = false;
            this.btnSure.Text = "确定";
            this.btnSure.ToolTipText = null;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btn_close.BackImg")));
            this.btn_close.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btn_close.IsTabFocus = false;
            this.btn_close.Location = new System.Drawing.Point(305, 5);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(22, 16);
            this.btn_close.TabIndex = 51;
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.Transparent;
            this.picBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBack.Image = X100.Properties.Resources.LightMain;
            this.picBack.Location = new System.Drawing.Point(0, 0);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(334, 496);
            this.picBack.TabIndex = 65;
            this.picBack.TabStop = false;
            this.picBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBack_MouseDown);
            // 
            // LeftLight
            // 
            this.LeftLight.BackColor = System.Drawing.Color.Transparent;
            this.LeftLight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.LeftLight.DownImage = null;
            this.LeftLight.HoverImage = null;
            this.LeftLight.IsSmall = false;
            this.LeftLight.Location = new System.Drawing.Point(40, 145);
            this.LeftLight.Name = "LeftLight";
            this.LeftLight.NormalImage = ((System.Drawing.Image)(resources.GetObject("LeftLight.NormalImage")));
            this.LeftLight.Size = new System.Drawing.Size(78, 78);
            this.LeftLight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.LeftLight.TabIndex = 66;
            this.LeftLight.TabStop = false;
            this.LeftLight.ToolTipText = null;
            // 
            // RightLight
            // 
            this.RightLight.BackColor = System.Drawing.Color.Transparent;
            this.RightLight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.RightLight.DownImage = null;
            this.RightLight.HoverImage = null;
            this.RightLight.IsSmall = false;
            this.RightLight.Location = new System.Drawing.Point(212, 145);
            this.RightLight.Name = "RightLight";
            this.RightLight.NormalImage = ((System.Drawing.Image)(resources.GetObject("RightLight.NormalImage")));
            this.RightLight.Size = new System.Drawing.Size(78, 78);
            this.RightLight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.RightLight.TabIndex = 67;
            this.RightLight.TabStop = false;
            this.RightLight.ToolTipText = null;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(54)))), ((int)(((byte)(53)))));
            this.pictureBox1.Image = X100.Properties.Resources.LightFlag;
            this.pictureBox1.Location = new System.Drawing.Point(19, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(27, 27);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 68;
            this.pictureBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(54)))), ((int)(((byte)(53)))));
            this.label5.Location = new System.Drawing.Point(20, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 70;
            this.label5.Text = "滚轮灯";
            // 
            // rdWheelClose
            // 
            this.rdWheelClose.AutoSize = true;
            this.rdWheelClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(54)))), ((int)(((byte)(53)))));
            this.rdWheelClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rdWheelClose.Location = new System.Drawing.Point(180, 5);
            this.rdWheelClose.Name = "rdWheelClose";
            this.rdWheelClose.Size = new System.Drawing.Size(49, 19);
            this.rdWheelClose.TabIndex = 72;
            this.rdWheelClose.Text = "关闭";
            this.rdWheelClose.UseVisualStyleBackColor = false;
            // 
            // rdWheelOpen
            // 
            this.rdWheelOpen.AutoSize = true;
            this.rdWheelOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(54)))), ((int)(((byte)(53)))));
            this.rdWheelOpen.Checked = true;
            this.rdWheelOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rdWheelOpen.Location = new System.Drawing.Point(100, 5);
            this.rdWheelOpen.Name = "rdWheelOpen";
            this.rdWheelOpen.Size = new System.Drawing.Size(49, 19);
            this.rdWheelOpen.TabIndex = 71;
            this.rdWheelOpen.TabStop = true;
            this.rdWheelOpen.Text = "开启";
            this.rdWheelOpen.UseVisualStyleBackColor = false;
            // 
            // plMain
            // 
            this.plMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(54)))), ((int)(((byte)(53)))));
            this.plMain.Controls.Add(this.rdOpen);
            this.plMain.Controls.Add(this.rdClose);
            this.plMain.Controls.Add(this.label1);
            this.plMain.Location = new System.Drawing.Point(20, 402);
            this.plMain.Name = "plMain";
            this.plMain.Size = new System.Drawing.Size(255, 28);
            this.plMain.TabIndex = 73;
            // 
            // plWheel
            // 
            this.plWheel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(54)))), ((int)(((byte)(53)))));
            this.plWheel.Controls.Add(this.rdWheelClose);
            this.plWheel.Controls.Add(this.label5);
            this.plWheel.Controls.Add(this.rdWheelOpen);
            this.plWheel.Location = new System.Drawing.Point(20, 429);
            this.plWheel.Name = "plWheel";
            this.plWheel.Size = new System.Drawing.Size(255, 28);
            this.plWheel.TabIndex = 74;
            // 
            // LannerioLightSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(61)))));
            this.BackgroundImage = X100.Properties.Resources.LightMain;
            this.ClientSize = new System.Drawing.Size(334, 496);
            this.Controls.Add(this.plWheel);
            this.Controls.Add(this.plMain);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.RightLight);
            this.Controls.Add(this.LeftLight);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.plColor);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.picBack);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LannerioLightSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LannerioLightSet";
            this.Load += new System.EventHandler(this.LannerioLightSet_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LannerioLightSet_MouseDown);
            this.plColor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.plMain.ResumeLayout(false);
            this.plMain.PerformLayout();
            this.plWheel.ResumeLayout(false);
            this.plWheel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
}
}
