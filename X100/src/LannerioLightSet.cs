/*
 * Provides a borderless dialog for choosing a light colour and switching the main light and wheel
 * light on or off, then saves the choice and sends it to a device. On load it clips the window to
 * a rounded shape and reads light.xml to preselect a colour swatch and the radio buttons. It then
 * applies texts from row 1 of frmMain.liLanArr. Swatches in plColor are told apart by their Tag
 * text "1" to "8". ActiveColorPanel holds the selected swatch, drawn 6 pixels larger, and
 * SetLightColor swaps the two preview images to match it. Confirming writes light.xml, sends an
 * 8-byte report through frmMain.hid and stores the colour and on/off state on that object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ControlExs;

namespace X100
{
    public class LannerioLightSet : Form
    {
        #region 控件
        private AlSkin.AlControl.AlButton.AlButton btn_close;
        private ImageButton btnCancel;
        private ImageButton btnSure;
        private QQRadioButton rdOpen;
        private QQRadioButton rdClose;
        private System.Windows.Forms.Label label1;
        private PanelEx plColor;
        private PictureBoxEx PicOne;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private PictureBoxEx picSeven;
        private PictureBoxEx picSix;
        private PictureBoxEx picFive;
        private PictureBoxEx picTwo;
        private PictureBoxEx picFour;
        private PictureBoxEx picThree;
        private CRD.WinUI.Misc.PictureBox picBack;
        private ImageButton LeftLight;
        private ImageButton RightLight;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label5;
        private QQRadioButton rdWheelClose;
        private QQRadioButton rdWheelOpen;
        private System.Windows.Forms.Panel plMain;
        private System.Windows.Forms.Panel plWheel;
        private PictureBoxEx picEight;
        /// <summary>
        /// Selected swatch. It stays 6 pixels larger and 3 pixels up-left of its designer bounds
        /// while selected. It is null until LoadConfig matches a Tag or the user clicks a swatch.
        /// </summary>
        public PictureBoxEx ActiveColorPanel;
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Helper that starts a window drag, which the form needs because it has no title bar.
        /// </summary>
        private Common _common = new Common();

        #region 属性
        /// <summary>
        /// BackColor of the last clicked swatch. ColorPicker_VisibleChanged looks for a swatch with
        /// this exact BackColor.
        /// </summary>
        public Color SelectColor
        {
            get;
            set;
        }

        /// <summary>
        /// Owner that supplies hid, the language table and the parameter directory. It must be
        /// assigned before the form loads, because Load dereferences it.
        /// </summary>
        public FrmMain frmMain
        {
            get;
            set;
        }

        /// <summary>
        /// Set by SaveConfig from the swatch Tag and then read by SendDataToDevice, so SaveConfig
        /// has to run first.
        /// </summary>
        public int colorIndex
        {
            get;
            set;
        }
        #endregion
        public LannerioLightSet()
        {
            InitializeComponent();
        }
        //启用合成绘制（双缓冲），减少闪烁
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                if (!DesignMode)
                {
                    param.ExStyle |= 0x2000000;   //WS_EX_COMPOSITED
                }
                return param;
            }
        }
        #region 窗体移动
        /// <summary>
        /// Pressing on the bare form area starts a drag.
        /// </summary>
        private void LannerioLightSet_MouseDown(object sender, MouseEventArgs e)
        {
            _common.MoveForm(this.Handle);  //窗体移动 
        }

        /// <summary>
        /// picBack is docked Fill over the whole client area, so most presses land here rather than
        /// on the form itself.
        /// </summary>
        private void picBack_MouseDown(object sender, MouseEventArgs e)
        {
            _common.MoveForm(this.Handle);  //窗体移动 
        }
        #endregion 

        private void LannerioLightSet_Load(object sender, EventArgs e)
        {
            // Insets the region by one pixel and rounds the corners with 7x7 ellipses. For the
            // 334x496 client area the region runs from (1,1) to (333,495).
            int hRgn = Common.CreateRoundRectRgn(1, 1, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1, 7, 7);
            Common.SetWindowRgn(this.Handle, hRgn, true);
            // LoadConfig runs before LoadLanguage, but LoadConfig already calls SetLightColor, so
            // preview images are chosen from the language table's image names at that point.
            LoadConfig();
            LoadLanguage();

            // On older hardware the wheel row and the cycle swatch are hidden. plColor shrinks by
            // 30 pixels, the gap between neighbouring swatches (195 to 225), and plMain moves down
            // 10 pixels.
            if (!frmMain.hid.isNewVer)
            {
                plWheel.Visible = false;
                picEight.Visible = false;
                plColor.Size = new Size(plColor.Size.Width - 30, plColor.Size.Height);
                plMain.Location = new Point(plMain.Location.X, plMain.Location.Y + 10);
            }
        }
        #region 语言变化
        private void LoadLanguage()
        {
            // With no language table the designer texts stay in place.
            if (frmMain.liLanArr == null) return;
            // Row 1 holds this dialog's entries: indices 18 to 30, 49 and 50 are texts here, and
            // 33 to 48 are image resource names used by SetLightColor.
            List<String> temLi = frmMain.liLanArr[1];
            if (temLi != null)
            {
                // label1 and label3 share entry 20, and the open/close texts are reused for both
                // radio pairs.
                label1.Text = temLi[20];
                label3.Text = temLi[20];
                label2.Text = temLi[21];
                rdOpen.Text = temLi[22];
                rdClose.Text = temLi[23];
                rdWheelClose.Text = temLi[23];
                rdWheelOpen.Text = temLi[22];
                PicOne.ToolTipText = temLi[24];
                picTwo.ToolTipText = temLi[25];
                picThree.ToolTipText = temLi[26];
                picFour.ToolTipText = temLi[27];
                picFive.ToolTipText = temLi[28];
                picSix.ToolTipText = temLi[29];
                picSeven.ToolTipText = temLi[30];
                picEight.ToolTipText = temLi[50];
                btnSure.Text = temLi[18];
                btnCancel.Text = temLi[19];
                label5.Text = temLi[49];
            }
        }
        #endregion

        #region 基础函数
        /// <summary>
        /// 加载配置文件
        /// </summary>
        private void LoadConfig()
        {
            // Loads the file only if it exists. The LightParameter element must carry the Color,
            // IsOpenLight and IsOpenWheelLight attributes, or the attribute lookups fail.
            XmlDocument doc = new XmlDocument();
            string xmlFile = AppDomain.CurrentDomain.BaseDirectory + @"dataBase\AppParameter\light.xml";
            // With IsHighSystemVersion set, the file is read from frmMain.appParameterDir.
            // Otherwise it comes from the application's base directory.
            if (!frmMain.IsHighSystemVersion)
            {
                xmlFile = AppDomain.CurrentDomain.BaseDirectory + @"dataBase\AppParameter\light.xml";
            }
            else
            {
                xmlFile = frmMain.appParameterDir + @"\light.xml";
            }
            // When the file is missing nothing is selected: the designer defaults (rdOpen and
            // rdWheelOpen checked) stay, ActiveColorPanel stays null and the previews keep their
            // designer images.
            if (File.Exists(xmlFile))
            {
                doc.Load(xmlFile);
                XmlNode xn = doc.SelectSingleNode("//LightParameter");
                // Color holds a swatch Tag as an integer, such as 3 for the green swatch.
                int index = int.Parse(((XmlElement)xn).Attributes["Color"].Value);
                string isOpen = ((XmlElement)xn).Attributes["IsOpenLight"].Value;
                // "1" means off and checks rdClose; any other value checks rdOpen. The wheel
                // attribute below uses the same encoding.
                if (isOpen == "1")
                    this.rdClose.Checked = true;
                else
                    this.rdOpen.Checked = true;

                string isWheelOpen = ((XmlElement)xn).Attributes["IsOpenWheelLight"].Value;
                if (isWheelOpen == "1")
                    this.rdWheelClose.Checked = true;
                else
                    this.rdWheelOpen.Checked = true;
                // Finds the swatch whose parsed Tag equals the stored index. Every child of
                // plColor is a PictureBoxEx with a numeric Tag.
                foreach (Control control in plColor.Controls)
                {
                    if (int.Parse(control.Tag.ToString()) == index)
                    {
                        ActiveColorPanel = (PictureBoxEx)control;
                        break;
                    }
                }
                // Enlarges the swatch by 6 and shifts it by 3 so it stays centred. For example,
                // PicOne at 20x20 at (10,6) becomes 26x26 at (7,3).
                ActiveColorPanel.Width += 6;
                ActiveColorPanel.Height += 6;
                ActiveColorPanel.Location = new Point(ActiveColorPanel.Location.X - 3, ActiveColorPanel.Location.Y - 3);
                SetLightColor();
            }
        }
        #endregion

        #region 鼠标事件
        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_close_Click(object sender, EventArgs e)
        {
            // Closes without saving or sending; btnCancel is wired to this same handler.
            this.Close();
        }
        /// <summary>
        /// 确认按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            // SaveConfig must come first, because it sets colorIndex, which the report carries.
            SaveConfig();
            //确认之后的操作;
            SendDataToDevice();
            // Lets a ShowDialog caller detect confirmation; the close and cancel buttons leave
            // DialogResult unset.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 发送设定参数到设备
        /// </summary>
        private void SendDataToDevice()
        {
            // Builds the report byte by byte. Bytes 5 to 7 stay 0 unless byte 5 is set for newer
            // hardware.
            var hid = (frmMain.hid);
            byte[] outputBuffer = new byte[8] { 6, 13, 8, 0, 0x01, 0, 0, 0 };

            outputBuffer[0] = 0x06;
            // The second byte depends on the hardware generation: 205 for the new version, 13
            // otherwise.
            if (frmMain.hid.isNewVer)
                outputBuffer[1] = 205;
            else
                outputBuffer[1] = 13;
            outputBuffer[2] = 0x08;
            // colorIndex ranges from 1 to 8, so the byte cast keeps its value.
            outputBuffer[3] = (byte)colorIndex;

            // Uses the same encoding as the file: 0 for on, 1 for off.
            if (rdOpen.Checked)
                outputBuffer[4] = 0x00;
            else
                outputBuffer[4] = 0x01;

            if (frmMain.hid.isNewVer)
            {
                // Wheel light state is sent only to newer hardware.
                outputBuffer[5] = (byte)(rdWheelOpen.Checked ? 0x00 : 0x01);
            }

            hid.SetDataOut(outputBuffer, true);
            //之后发送的命令带上新的灯光
            hid.lightIndex = colorIndex;
            hid.isOpenLight = outputBuffer[4];
        }
        /// <summary>
        /// 退出保存参数
        /// </summary>
        private void SaveConfig()
        {
            // The file keeps the Tag text itself, so LoadConfig can parse it straight back and
            // compare it with Tag. With no light file and no swatch clicked, the shipped colour 1 is kept.
            var colorStr = ActiveColorPanel != null ? ActiveColorPanel.Tag.ToString() : PicOne.Tag.ToString();
            // The file stores colorStr as text, while colorIndex keeps the parsed number for the
            // report.
            colorIndex = int.Parse(colorStr);

            // Both flags are 0 when on and 1 when off, matching what LoadConfig reads back.
            var isOpen = rdOpen.Checked ? 0 : 1;
            var isWheelOpen = rdWheelOpen.Checked ? 0 : 1;
            //写入到light.xml文件中
            string filePath = AppDomain.CurrentDomain.BaseDirectory + @"dataBase\AppParameter\light.xml";
            if (!frmMain.IsHighSystemVersion)
            {
                filePath = AppDomain.CurrentDomain.BaseDirectory + @"dataBase\AppParameter\light.xml";
            }
            else
            {
                filePath = frmMain.appParameterDir + @"\light.xml";
            }
            // Updates the three attributes in place, leaving other content such as VoiceStatus
            // untouched.
            if (File.Exists(filePath))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(filePath);
                XmlNode xn = doc.SelectSingleNode("//LightParameter");
                ((XmlElement)xn).Attributes["Color"].Value = colorStr;
                ((XmlElement)xn).Attributes["IsOpenLight"].Value = isOpen.ToString();
                ((XmlElement)xn).Attributes["IsOpenWheelLight"].Value = isWheelOpen.ToString();
                doc.Save(filePath);
            }
            else
            {
                // Builds a new document with Root, a VoiceStatus of 1 and a LightParameter
                // element. The inserted values are digit strings, so the concatenated text parses
                // as XML.
                XmlDocument doc1 = new XmlDocument();
                StringBuilder builder = new StringBuilder();
                builder.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                builder.Append("<Root>");
                builder.Append("<VoiceStatus>1</VoiceStatus>");
                builder.Append("<LightParameter Color=\"" + colorStr + "\" IsOpenLight=\"" + isOpen.ToString() + "\" IsOpenWheelLight=\"" + isWheelOpen.ToString() + "\"></LightParameter>");
                builder.Append("</Root>");
                doc1.LoadXml(builder.ToString());
                doc1.Save(filePath);
            }
        }
        /// <summary>
        /// 切换亮灯的颜色块操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PicCommon_MouseDown(object sender, MouseEventArgs e)
        {
            // Shrinks the previous selection back to its designer size before the new swatch is
            // marked.
            if (ActiveColorPanel != null)
            {
                ActiveColorPanel.Width -= 6;
                ActiveColorPanel.Height -= 6;
                ActiveColorPanel.Location = new Point(ActiveColorPanel.Location.X + 3, ActiveColorPanel.Location.Y + 3);
            }
            PictureBoxEx pic = sender as PictureBoxEx;
            SelectColor = pic.BackColor;
            // A different swatch was already enlarged by MouseEnter, so it only becomes active. A
            // click on the active swatch shrank it above, so it is enlarged again here. For
            // example, hovering over picTwo grows it to 26x26; a click then shrinks PicOne and
            // keeps picTwo at 26x26, and MouseLeave leaves it alone.
            if (ActiveColorPanel != pic)
            {
                ActiveColorPanel = pic;
            }
            else
            {
                pic.Width = pic.Width + 6;
                pic.Height = pic.Height + 6;
                pic.Location = new Point(pic.Location.X - 3, pic.Location.Y - 3);
            }
            // Picking a colour also switches the light on. Checking rdOpen raises
            // rdOpen_CheckedChanged, which enables the wheel radios.
            SetLightColor();
            if (!rdOpen.Checked)
                rdOpen.Checked = true;
        }
        /// <summary>
        /// Values 1 to 7 match the swatch Tags. Tag 8, the cycle swatch, is handled as a literal
        /// case.
        /// </summary>
        enum ModeColor
        {
            Red = 1,
            Yellow,
            Green,
            Cyan,
            Blue,
            Purple,
            White
        };
        /// <summary>
        /// 按选中的颜色切换灯光预览图
        /// </summary>
        private void SetLightColor()
        {
            // Without a language table the built-in images are used. Otherwise image names come
            // from row 1 and are looked up in the resource manager under Resources.Culture. A Tag
            // outside 1 to 8 leaves both images unchanged.
            if (frmMain.liLanArr == null)
            {
                switch (int.Parse(ActiveColorPanel.Tag.ToString()))
                {
                    case (int)ModeColor.Red:
                        LeftLight.NormalImage = global::X100.Properties.Resources.redleft;
                        RightLight.NormalImage = global::X100.Properties.Resources.redright;
                        break;
                    case (int)ModeColor.Yellow:
                        LeftLight.NormalImage = global::X100.Properties.Resources.yellowleft;
                        RightLight.NormalImage = global::X100.Properties.Resources.yellowright;
                        break;
                    case (int)ModeColor.Green:
                        LeftLight.NormalImage = global::X100.Properties.Resources.greenleft;
                        RightLight.NormalImage = global::X100.Properties.Resources.greenright;
                        break;
                    case (int)ModeColor.Cyan:
                        LeftLight.NormalImage = global::X100.Properties.Resources.cyanleft;
                        RightLight.NormalImage = global::X100.Properties.Resources.cyanright;
                        break;
                    case (int)ModeColor.Blue:
                        LeftLight.NormalImage = global::X100.Properties.Resources.blueleft;
                        RightLight.NormalImage = global::X100.Properties.Resources.blueright;
                        break;
                    case (int)ModeColor.Purple:
                        LeftLight.NormalImage = global::X100.Properties.Resources.violetleft;
                        RightLight.NormalImage = global::X100.Properties.Resources.violetright;
                        break;
                    case (int)ModeColor.White:
                        LeftLight.NormalImage = global::X100.Properties.Resources.whiteleft;
                        RightLight.NormalImage = global::X100.Properties.Resources.whiteright;
                        break;
                    case 8:
                        LeftLight.NormalImage = global::X100.Properties.Resources.LeftLightSeven;
                        RightLight.NormalImage = global::X100.Properties.Resources.RightLightSeven;
                        break;
                }
            }
            else
            {
                switch (int.Parse(ActiveColorPanel.Tag.ToString()))
                {
                    case (int)ModeColor.Red:
                        LeftLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][33], global::X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][34], global::X100.Properties.Resources.Culture);
                        break;
                    case (int)ModeColor.Yellow:
                        LeftLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][35], global::X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][36], global::X100.Properties.Resources.Culture);
                        break;
                    case (int)ModeColor.Green:
                        LeftLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][37], global::X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][38], global::X100.Properties.Resources.Culture);
                        break;
                    case (int)ModeColor.Cyan:
                        LeftLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][39], global::X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][40], global::X100.Properties.Resources.Culture);
                        break;
                    case (int)ModeColor.Blue:
                        LeftLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][41], global::X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][42], global::X100.Properties.Resources.Culture);
                        break;
                    case (int)ModeColor.Purple:
                        LeftLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][43], global::X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][44], global::X100.Properties.Resources.Culture);
                        break;
                    case (int)ModeColor.White:
                        LeftLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][45], global::X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][46], global::X100.Properties.Resources.Culture);
                        break;
                    // Unlike the other cases, the left image uses entry 48 and the right uses 47.
                    case 8:
                        LeftLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][48], global::X100.Properties.Resources.Culture);
                        RightLight.NormalImage = (System.Drawing.Image)global::X100.Properties.Resources.ResourceManager.GetObject(frmMain.liLanArr[1][47], global::X100.Properties.Resources.Culture);
                        break;
                }
            }
        }
        /// <summary>
        /// 鼠标离开按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PicCommon_MouseLeave(object sender, EventArgs e)
        {
            // Undoes the hover enlargement unless the swatch is the active one, which must stay
            // enlarged.
            PictureBoxEx pic = sender as PictureBoxEx;
            this.Cursor = Cursors.Default;
            if (pic == ActiveColorPanel)
                return;
            if (pic != null)
            {
                pic.Width = pic.Width - 6;
                pic.Height = pic.Height - 6;
                pic.Location = new Point(pic.Location.X + 3, pic.Location.Y + 3);
            }
        }
        /// <summary>
        /// 鼠标移进
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PicCommon_MouseEnter(object sender, EventArgs e)
        {
            // Enlarges a hovered swatch the same way as a selection. The active swatch is skipped
            // because it is already enlarged, and growing it again would break the 6-pixel rule.
            PictureBoxEx pic = sender as PictureBoxEx;
            this.Cursor = Cursors.Hand;
            if (pic == ActiveColorPanel)
                return;
            if (pic != null)
            {
                pic.Width = pic.Width + 6;
                pic.Height = pic.Height + 6;
                pic.Location = new Point(pic.Location.X - 3, pic.Location.Y - 3);
            }
        }
        #endregion

        /// <summary>
        /// When the form is shown, marks the first swatch whose BackColor equals SelectColor. When
        /// hidden, shrinks the active swatch and clears its border. The hide branch dereferences
        /// ActiveColorPanel without a check.
        /// </summary>
        private void ColorPicker_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                foreach (Control control in plColor.Controls)
                {
                    if (((PictureBoxEx)control).BackColor == SelectColor)
                    {
                        ActiveColorPanel = (PictureBoxEx)control;
                        ActiveColorPanel.Width += 6;
                        ActiveColorPanel.Height += 6;
                        ActiveColorPanel.Location = new Point(ActiveColorPanel.Location.X - 3, ActiveColorPanel.Location.Y - 3);
                        break;
                    }
                }
            }
            else
            {
                ActiveColorPanel.Width -= 6;
                ActiveColorPanel.Height -= 6;
                ActiveColorPanel.Location = new Point(ActiveColorPanel.Location.X + 3, ActiveColorPanel.Location.Y + 3);
                ActiveColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            }
        }

        /// <summary>
        /// The wheel radios can only be changed while the main light is on. rdOpen and rdClose
        /// share plMain and so form one group, so checking rdClose unchecks rdOpen and raises this
        /// handler.
        /// </summary>
        private void rdOpen_CheckedChanged(object sender, EventArgs e)
        {
            if (rdOpen.Checked)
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
        /// Releases designer-created components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Designer layout: the swatches are 20x20 with Tags "1" to "8" and share one set of mouse
        /// handlers. The btnCancel Click event and the Load and MouseDown events are wired to the
        /// handlers above.
        /// </summary>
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
            this.rdOpen.BackColor = System.Drawing.Color.FromArgb(60, 54, 53);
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
            this.rdClose.BackColor = System.Drawing.Color.FromArgb(60, 54, 53);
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
            this.label1.BackColor = System.Drawing.Color.FromArgb(60, 54, 53);
            this.label1.Location = new System.Drawing.Point(7, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "灯光状态";
            // 
            // plColor
            // 
            this.plColor.BackColor = System.Drawing.Color.FromArgb(89, 86, 86);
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
            this.picEight.HoverImage = global::X100.Properties.Resources.Seven_Color;
            this.picEight.Image = global::X100.Properties.Resources.Seven_Color;
            this.picEight.IsSmall = false;
            this.picEight.LeaveBackColor = System.Drawing.Color.Empty;
            this.picEight.Location = new System.Drawing.Point(225, 6);
            this.picEight.Name = "picEight";
            this.picEight.NormalImage = global::X100.Properties.Resources.Seven_Color;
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
            this.picSix.BackColor = System.Drawing.Color.FromArgb(197, 22, 140);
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
            this.picFive.BackColor = System.Drawing.Color.FromArgb(40, 58, 143);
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
            this.picTwo.BackColor = System.Drawing.Color.FromArgb(255, 241, 1);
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
            this.picFour.BackColor = System.Drawing.Color.FromArgb(0, 183, 206);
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
            this.picThree.BackColor = System.Drawing.Color.FromArgb(139, 198, 62);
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
            this.PicOne.BackColor = System.Drawing.Color.FromArgb(238, 40, 41);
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
            this.label2.BackColor = System.Drawing.Color.FromArgb(60, 54, 53);
            this.label2.Location = new System.Drawing.Point(25, 345);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "自定义灯光效果";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(60, 54, 53);
            this.label3.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(52, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 62;
            this.label3.Text = "呼吸灯";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(61, 60, 62);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.DownImage = null;
            this.btnCancel.HoverImage = global::X100.Properties.Resources.SureTwo;
            this.btnCancel.IsSmall = false;
            this.btnCancel.Location = new System.Drawing.Point(271, 467);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = global::X100.Properties.Resources.SureOne;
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
            this.btnSure.BackColor = System.Drawing.Color.FromArgb(61, 60, 62);
            this.btnSure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSure.DownImage = null;
            this.btnSure.HoverImage = global::X100.Properties.Resources.SureTwo;
            this.btnSure.IsSmall = false;
            this.btnSure.Location = new System.Drawing.Point(213, 467);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalImage = global::X100.Properties.Resources.SureOne;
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
            this.picBack.Image = global::X100.Properties.Resources.LightMain;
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
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(60, 54, 53);
            this.pictureBox1.Image = global::X100.Properties.Resources.LightFlag;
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
            this.label5.BackColor = System.Drawing.Color.FromArgb(60, 54, 53);
            this.label5.Location = new System.Drawing.Point(20, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 70;
            this.label5.Text = "滚轮灯";
            // 
            // rdWheelClose
            // 
            this.rdWheelClose.AutoSize = true;
            this.rdWheelClose.BackColor = System.Drawing.Color.FromArgb(60, 54, 53);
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
            this.rdWheelOpen.BackColor = System.Drawing.Color.FromArgb(60, 54, 53);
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
            this.plMain.BackColor = System.Drawing.Color.FromArgb(60, 54, 53);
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
            this.plWheel.BackColor = System.Drawing.Color.FromArgb(60, 54, 53);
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
            this.BackColor = System.Drawing.Color.FromArgb(60, 60, 61);
            this.BackgroundImage = global::X100.Properties.Resources.LightMain;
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
            this.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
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
