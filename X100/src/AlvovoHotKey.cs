/*
 * Lets the user bind one of fourteen preset window, browser, edit and zoom shortcuts to a device
 * button. On load it takes its hosting AlvovoCommandEdit form and that form's FrmMain owner,
 * applies the language table, and in edit mode ticks the radio button for the stored command. On
 * confirm it builds a CmdWholeEntity with a single CmdContentEntity whose key codes come from the
 * ticked button's Tag. It then either sends that entity to the HID device or, for the two wheel
 * buttons, switches the wheel to zoom mode and resends the light setting. Finally it writes the
 * XML config and updates the main form's in-memory command list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ControlExs;
using HIDClass.Entity;
using X100;

namespace X100
{
    public partial class AlvovoHotKey : UserControl
    {
        /// <summary>
        /// Hosting edit form, set in Load; supplies opEntity (mode, operate type, button index) and
        /// cmdEntity (the command being edited).
        /// </summary>
        private AlvovoCommandEdit obj = null;
        /// <summary>
        /// Main form; owns the shared command list, the HID object, the language table and the
        /// config paths.
        /// </summary>
        private FrmMain tempSart = null;
        private Common commonClass = new Common();
        private XmlDocument xmldoc = new XmlDocument();

        /// <summary>
        /// Stored entry this edit replaces; found in LoadContent, or later in SaveData if still
        /// null.
        /// </summary>
        private CmdWholeEntity oldEntity = null;

        public AlvovoHotKey()
        {
            InitializeComponent();
            // These styles make the control paint itself into a back buffer, which keeps redraws
            // of the image background from flickering.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (!DesignMode)
                {
                    // Adds an extended window style on top of the base styles at run time only, so
                    // the designer is unaffected.
                    cp.ExStyle |= 0x02000000;
                }
                return cp;
            }
        }

        private void AlvovoHotKey_Load(object sender, EventArgs e)
        {

            ForeColor = Color.FromArgb(118, 120, 123);
            // The panel must be hosted in a AlvovoCommandEdit whose Owner is the FrmMain. Any
            // other host makes these casts throw.
            obj = (AlvovoCommandEdit)base.ParentForm;
            tempSart = (FrmMain)obj.Owner;
            LoadLanguage();
            // Only a modify of an existing WINDOW command preselects a button; in every other case
            // the designer default, qqRadioButton1, stays ticked.
            if (obj.opEntity.OperateType == (int)OperateType.修改)
            {
                if (obj.cmdEntity.cmdType == CMDType.WINDOW) LoadContent();
            }
        }

        private void LoadLanguage()
        {
            // With no language table loaded, the Chinese designer texts stay in place.
            if (tempSart.liLanArr == null) return;
            List<string> list = tempSart.liLanArr[8];
            if (list != null)
            {
                // Indices 9 to 28 of table 8 are fixed slots for this panel. Translated radio
                // texts must keep the "(shortcut)" suffix, because GetCmdName cuts at '(' and
                // LoadContent matches on the text.
                label1.Text = list[9];
                label3.Text = list[10];
                qqRadioButton1.Text = list[11];
                qqRadioButton2.Text = list[13];
                qqRadioButton3.Text = list[12];
                qqRadioButton5.Text = list[14];
                rdNext.Text = list[15];
                rdPre.Text = list[16];
                label5.Text = list[17];
                qqRadioButton15.Text = list[18];
                qqRadioButton16.Text = list[19];
                qqRadioButton17.Text = list[20];
                qqRadioButton19.Text = list[21];
                qqRadioButton18.Text = list[22];
                label4.Text = list[23];
                qqRadioButton14.Text = list[24];
                qqRadioButton13.Text = list[25];
                rdChange.Text = list[26];
                btnSure.Text = list[27];
                btnCancel.Text = list[28];


            }
        }

        private void LoadContent()
        {
            // Matches on name, mode, type and button index, so the same hotkey on another button
            // or mode is a separate entry.
            oldEntity = tempSart.liCmdWholeEntity.Find(item => (item.cmdName == obj.cmdEntity.cmdName && item.mode == obj.opEntity.OperateMode && item.cmdType == obj.cmdEntity.cmdType && item.MouseButtonIndex == obj.opEntity.MouseButtonIndex));

            foreach (Control control in Controls)
            {

                // Controls are walked in the order they were added, and the first radio button
                // whose text contains the stored name wins; if none matches, the default choice
                // stays ticked.
                if (control is QQRadioButton && control.Text.Contains(obj.cmdEntity.cmdName))
                {
                    ((QQRadioButton)control).Checked = true;
                    break;
                }
            }
        }

        //确定设置
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                QQRadioButton qqRadioBtn = GetSelectControl();
                if (qqRadioBtn != null)
                {
                    // Reports the choice back to the main form, trimmed to the part before '(',
                    // e.g. "复制(Ctrl+C)" gives "复制".
                    tempSart.cmdType.cmdType = CMDType.WINDOW;
                    tempSart.cmdType.cmdName = GetCmdName(qqRadioBtn);
                }
                // If saving throws, e.g. when nothing is ticked, the error is logged below and the
                // dialog stays open without an OK result.
                SaveData();
                obj.DialogResult = DialogResult.OK;
                obj.Close();
            }
            catch (Exception ex)
            {
                GenericHid.HIDCommonClass.WriteInLog("热键异常：" + ex.ToString(), HIDClass.Enum.LOG_TYPE.LOG_DEFAULT);
            }
        }

        //保存数据
        private void SaveData()
        {
            string FileName = string.Empty;
            // The config file is named from the main form's picEx tag; older systems resolve its
            // path through Common, newer ones put it in configDir.
            if (!tempSart.IsHighSystemVersion)
                FileName = commonClass.GetConfFileName(tempSart.picEx.Tag.ToString() + ".xml");
            else
                FileName = tempSart.configDir + @"\" + tempSart.picEx.Tag.ToString() + ".xml";
            //将数据写入thisCmdWholeEntity
            CmdWholeEntity thisCmdWholeEntity = new CmdWholeEntity();

            List<CmdContentEntity> li_CmdContentEntity = new List<CmdContentEntity>();       //设置内容值
            thisCmdWholeEntity.mode = obj.opEntity.OperateMode;
            thisCmdWholeEntity.cmdType = CMDType.WINDOW;
            thisCmdWholeEntity.cmdName = GetCmdName(GetSelectControl());
            thisCmdWholeEntity.MouseButtonIndex = obj.opEntity.MouseButtonIndex;

            // Each saved command carries exactly one content entry.
            li_CmdContentEntity.Add(GetCmdEntity());

            thisCmdWholeEntity.CmdContent = li_CmdContentEntity;

            // The wheel-direction buttons are not sent a hotkey entity; instead the wheel is
            // switched to zoom mode and the light state is sent again.
            if ((obj.opEntity.MouseButtonIndex == (int)ButtonIndex.正转) || (obj.opEntity.MouseButtonIndex == (int)ButtonIndex.翻转))
            {
                byte[] buf = new byte[8];
                // Both packets below are 8 bytes and start with 6.
                buf[0] = 6;
                if (tempSart.hid.isNewVer)
                {
                    buf[1] = 196;     //196代表设置鼠标滚轮开启状态
                    buf[2] = 1;       //第1位是开启-关闭；第2位是灯需不需要改变
                    buf[3] = 1;       //临时写为1(第几个灯)
                    buf[4] = 00;      //0为滚轮放大/缩小
                    buf[5] = 0x00;    //1为翻页
                    buf[6] = 0x01;    //当值为1时第5位为0则为放大；第2位为0则为缩小
                    buf[7] = 0x00;
                }
                else
                {
                    buf[1] = 4;     //代表设置鼠标滚轮开启状态
                    buf[2] = 1;     //第1位是开启-关闭；第2位是灯需不需要改变
                    buf[3] = 1;     //1代表滚轮放大/缩小
                    buf[4] = 1;
                }
                // The wheel mode is also persisted to XML and mirrored in wheelMode so later logic
                // knows zoom is active.
                tempSart.hid.SetDataOut(buf, true);
                commonClass.SetWheelPointXml();
                //wheelMode  //放大、缩小：1   翻页：0
                tempSart.hid.wheelMode = 1;

                //设置灯
                buf[0] = 6;
                if (tempSart.hid.isNewVer) buf[1] = 205; else buf[1] = 13;
                buf[2] = 8;
                //--------------1st灯的设定--------------//
                buf[3] = (byte)tempSart.hid.lightIndex;//0x00为使用用户设定的灯，否则代表指定灯
                buf[4] = (byte)tempSart.hid.isOpenLight;  //02代表由ram设定的灯
                tempSart.hid.SetDataOut(buf, true);
            }
            else
            {
                // Every other button gets the full command entity sent to the device.
                tempSart.hid.SendDataToDevice(thisCmdWholeEntity);
            }

            if (System.IO.File.Exists(FileName))
            {
                // Add appends to both the XML file and the list. Modify rewrites the old entry in
                // place.
                if (obj.opEntity.OperateType == (int)OperateType.添加)
                {
                    commonClass.InsertCmdData(thisCmdWholeEntity, (tempSart.picEx.Tag.ToString() + ".xml"));

                    tempSart.liCmdWholeEntity.Add(thisCmdWholeEntity);
                }
                else
                {
                    if (oldEntity == null && obj.cmdEntity.cmdType != 6)
                        oldEntity = tempSart.liCmdWholeEntity.Find(item => (item.cmdName == obj.cmdEntity.cmdName && item.mode == obj.opEntity.OperateMode && item.cmdType == obj.cmdEntity.cmdType && item.MouseButtonIndex == obj.opEntity.MouseButtonIndex));
                    commonClass.UpdateCmdData(oldEntity, thisCmdWholeEntity, tempSart.picEx.Tag.ToString());
                    // Inserting at the old entry's index pushes the old one down a slot; Remove
                    // then drops it, so the new entry takes the old position in the list.
                    int index = tempSart.liCmdWholeEntity.FindIndex(item => (item == oldEntity));
                    tempSart.liCmdWholeEntity.Insert(index, thisCmdWholeEntity);
                    tempSart.liCmdWholeEntity.Remove(oldEntity);
                }
            }
            else
            {
                // With no config file yet, only an add creates one, from this single entity; a
                // modify writes nothing to disk or to the list.
                if (obj.opEntity.OperateType == (int)OperateType.添加)
                {
                    string wholeData = commonClass.GetXmlString(thisCmdWholeEntity);
                    xmldoc.LoadXml(wholeData);
                    xmldoc.Save(FileName);
                    tempSart.liCmdWholeEntity.Add(thisCmdWholeEntity);
                }
            }
        }


        //设置HID
        private CmdContentEntity GetCmdEntity()
        {
            CmdContentEntity cmdEntity = new CmdContentEntity();
            // The content ID is 6 for hotkeys; the command ID depends on whether the device
            // reports new firmware.
            cmdEntity.ID = 6;  //6代表热键
            if (tempSart.hid.isNewVer)
            {
                cmdEntity.CmdID = 203;
            }
            else
            {
                cmdEntity.CmdID = 11;  //0x0b
            }
            cmdEntity.PortType = 2;
            cmdEntity.MouseButtonIndex = obj.opEntity.MouseButtonIndex;
            SetSendData(cmdEntity);
            // CmdName and Content keep the full radio text including the shortcut, unlike the
            // whole entity's trimmed cmdName.
            cmdEntity.CmdName = GetSelectControl().Text;
            cmdEntity.OperteType = obj.opEntity.OperateType;
            cmdEntity.Content = GetSelectControl().Text;
            return cmdEntity;
        }

        //根据选中内容改变热键设置
        private void SetSendData(CmdContentEntity entity)
        {
            // The Tag values 1 to 14 set in the designer select the key codes. A Tag outside that
            // range leaves the key fields unchanged, and a non-numeric Tag throws.
            switch (int.Parse(GetSelectControl().Tag.ToString()))
            {
                #region 根据关键字设置热键
                case 1:
                    {
                        entity.NormalKeyOne = 61;
                        entity.SpecialKey = 4;
                        break;
                    }
                case 2:
                    {
                        // Cases 2 and 3 also set a second normal key for their three-key
                        // sequences; the other cases use one normal key plus the special key.
                        entity.NormalKeyOne = 44;
                        entity.SpecialKey = 4;
                        entity.NormalKeyTwo = 27;
                        break;
                    }
                case 3:
                    {
                        entity.NormalKeyOne = 44;
                        entity.SpecialKey = 4;
                        entity.NormalKeyTwo = 17;
                        break;
                    }
                case 4:
                    {
                        entity.NormalKeyOne = 7;
                        entity.SpecialKey = 8;
                        break;
                    }
                case 5:
                    {
                        entity.NormalKeyOne = 43;
                        entity.SpecialKey = 1;
                        break;
                    }
                case 6:
                    {
                        entity.NormalKeyOne = 43;
                        entity.SpecialKey = 3;
                        break;
                    }
                case 7:
                    {
                        entity.NormalKeyOne = 6;
                        entity.SpecialKey = 1;
                        break;
                    }
                case 8:
                    {
                        entity.NormalKeyOne = 27;
                        entity.SpecialKey = 1;
                        break;
                    }
                case 9:
                    {
                        entity.NormalKeyOne = 25;
                        entity.SpecialKey = 1;
                        break;
                    }
                case 10:
                    {
                        entity.NormalKeyOne = 29;
                        entity.SpecialKey = 1;
                        break;
                    }
                case 11:
                    {
                        entity.NormalKeyOne = 28;
                        entity.SpecialKey = 1;
                        break;
                    }
                case 12:
                    {
                        entity.NormalKeyOne = 46;
                        entity.SpecialKey = 1;
                        break;
                    }
                case 13:
                    {
                        entity.NormalKeyOne = 45;
                        entity.SpecialKey = 1;
                        break;
                    }
                case 14:
                    {
                        entity.NormalKeyOne = 39;
                        entity.SpecialKey = 1;
                        break;
                    }

                    #endregion
            }
        }


        private string GetCmdName(QQRadioButton control)
        {
            string text = control.Text;
            // Returns the text before the first '('. A text without '(' makes IndexOf return -1,
            // so Substring throws; a null control throws too.
            return text.Substring(0, text.IndexOf('('));
        }


        private QQRadioButton GetSelectControl()
        {
            // Returns the first checked radio button in Controls order, or null when none is
            // checked.
            foreach (Control control in Controls)
            {
                if (control is QQRadioButton)
                {
                    QQRadioButton radioBtn = (QQRadioButton)control;
                    if (radioBtn.Checked)
                    {
                        return radioBtn;
                    }
                }
            }
            return null;
        }

        //取消设置
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without setting a DialogResult, and nothing is saved or sent.
            AlvovoCommandEdit editForm = (AlvovoCommandEdit)TopLevelControl;
            editForm.Close();
        }





    }
}
