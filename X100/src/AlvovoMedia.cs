/*
 * Lets the user pick one of twelve media or system commands and saves the choice as a MEDIA
 * command for the current mouse button and mode. Load reads the hosting AlvovoCommandEdit and its
 * FrmMain owner into fields, applies localized text, and when editing a MEDIA command re-checks
 * the matching button. On confirm, the checked button's Tag selects the key bytes of a single
 * CmdContentEntity. That entity is sent to the device, or for two button indexes replaced by raw
 * reports, then written to the XML config file and mirrored in FrmMain.liCmdWholeEntity. Every
 * click handler relies on obj and tempSart having been set by Load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ControlExs;
using HIDClass.Entity;
using System.Xml;
using System.IO;

namespace X100
{
    public partial class AlvovoMedia : UserControl
    {
        public AlvovoMedia()
        {
            InitializeComponent();
            // These paint styles double-buffer the control so the transparent background and radio
            // buttons redraw without flicker.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x02000000 is the Win32 WS_EX_COMPOSITED extended style, which paints the window
                // and its children bottom-up in one buffered pass; it is left off in the designer.
                if (!DesignMode)
                    cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }

        private AlvovoCommandEdit obj = null;
        private FrmMain tempSart = null;
        private Common commonClass = new Common();
        private XmlDocument xmldoc = new XmlDocument();
        /// <summary>
        /// The stored entry being edited, found by LoadContent and searched again in SaveData if
        /// still null; UpdateCmdData and the list swap both need it.
        /// </summary>
        private CmdWholeEntity oldEntity = null;
        private void AlvovoMedia_Load(object sender, EventArgs e)
        {
            this.ForeColor = Color.FromArgb(118, 120, 123);
            // This requires the control to sit on a AlvovoCommandEdit owned by FrmMain. Any
            // other host fails here with a cast or null exception.
            obj = (AlvovoCommandEdit)this.ParentForm;
            tempSart = (FrmMain)obj.Owner;
            LoadLanguage();

            // Only a modify of an existing MEDIA command restores a selection; in every other case
            // qqRadioButton1 stays checked as set in the designer.
            if (obj.opEntity.OperateType == (int)OperateType.修改)
            {
                if (obj.cmdEntity.cmdType == CMDType.MEDIA)
                    LoadContent();
            }
        }

        private void LoadLanguage()
        {
            if (tempSart.liLanArr == null)
                return;
            // Entries 13 to 28 of language list 7 must exist; the order follows the on-screen
            // layout, not the numbers in the control names.
            List<string> liSoft = tempSart.liLanArr[7];
            if (liSoft != null)
            {
                label2.Text = liSoft[13];
                qqRadioButton1.Text = liSoft[14];
                qqRadioButton2.Text = liSoft[15];
                qqRadioButton3.Text = liSoft[16];
                qqRadioButton5.Text = liSoft[17];
                qqRadioButton8.Text = liSoft[18];
                qqRadioButton7.Text = liSoft[19];
                qqRadioButton4.Text = liSoft[20];
                label1.Text = liSoft[21];
                qqRadioButton6.Text = liSoft[22];
                qqRadioButton12.Text = liSoft[23];
                qqRadioButton10.Text = liSoft[24];
                qqRadioButton9.Text = liSoft[25];
                qqRadioButton11.Text = liSoft[26];
                btnSure.Text = liSoft[27];
                btnClose.Text = liSoft[28];
            }
        }

        private void LoadContent()
        {
            // All four fields must match; Find returns null when none does.
            oldEntity = tempSart.liCmdWholeEntity.Find(item => (item.cmdName == obj.cmdEntity.cmdName && item.mode == obj.opEntity.OperateMode && item.cmdType == obj.cmdEntity.cmdType && item.MouseButtonIndex == obj.opEntity.MouseButtonIndex));
            foreach (Control temp in panel.Controls)
            {
                // Matching is by displayed text, so a command name saved under another language
                // matches no button and the default choice stays.
                if (temp is QQRadioButton && temp.Text == obj.cmdEntity.cmdName)
                {
                    ((QQRadioButton)temp).Checked = true;
                    break;
                }
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                QQRadioButton temp = GetSelectControl();
                if (temp != null)
                {
                    // Skipped when nothing is checked; SaveData then calls GetSelectControl().Text
                    // on null, the exception reaches the catch below, and the dialog stays open.
                    tempSart.cmdType.cmdType = CMDType.MEDIA;
                    tempSart.cmdType.cmdName = temp.Text.Trim();
                }

                
                // Saving comes before DialogResult and Close, so any failure while saving leaves
                // the dialog open and only writes a log entry.
                SaveData();
                obj.DialogResult = DialogResult.OK;
                obj.Close();
            }
            catch (Exception ex)
            {
                GenericHid.HIDCommonClass.WriteInLog("多媒体异常：" + ex.ToString(), 0);
            }
        }

        private void SaveData()
        {
            string fileName = string.Empty;
            // Older systems resolve the config file through Common; newer ones build it from
            // configDir and the Tag of picEx.
            if (!tempSart.IsHighSystemVersion)
                fileName = commonClass.GetConfFileName(tempSart.picEx.Tag.ToString() + ".xml");
            else
                fileName = tempSart.configDir + "\\" + tempSart.picEx.Tag.ToString() + ".xml";

            CmdWholeEntity entity = new CmdWholeEntity();
            List<CmdContentEntity> liContent = new List<CmdContentEntity>();
            entity.mode = obj.opEntity.OperateMode;
            entity.cmdType = CMDType.MEDIA;
            entity.cmdName = GetSelectControl().Text;
            entity.MouseButtonIndex = obj.opEntity.MouseButtonIndex;
            liContent.Add(GetCmdEntity());
            entity.CmdContent = liContent;

            // For these two button indexes the entity is not sent; two raw 8-byte reports go out
            // instead. The second report reuses the first buffer, so with isNewVer it becomes 6,
            // 0xcd, 0x08, lightIndex, isOpenLight, 0x00, 0x01, 0x00, where bytes 5 to 7 are left
            // over from the first report.
            if (obj.opEntity.MouseButtonIndex == (int)ButtonIndex.正转 || obj.opEntity.MouseButtonIndex == (int)ButtonIndex.翻转)
            {
                byte[] sendStop = new byte[8];
                sendStop[0] = 6;
                if (tempSart.hid.isNewVer)
                {
                    sendStop[1] = 0xc4; sendStop[2] = 0x01; sendStop[3] = 0x01; sendStop[4] = 0; sendStop[5] = 0x00; sendStop[6] = 0x01; sendStop[7] = 0x00;
                }
                else
                {
                    sendStop[1] = 0x04; sendStop[2] = 0x01; sendStop[3] = 0x01; sendStop[4] = 0x01;
                }

                tempSart.hid.SetDataOut(sendStop, true);
                commonClass.SetWheelPointXml();
                tempSart.hid.wheelMode = 1;
                sendStop[0] = 6;
                if (tempSart.hid.isNewVer)
                    sendStop[1] = 0xcd;
                else
                    sendStop[1] = 0x0d;
                sendStop[2] = 0x08;
                // The byte casts keep only the low 8 bits of lightIndex and isOpenLight.
                sendStop[3] = (byte)tempSart.hid.lightIndex;
                sendStop[4] = (byte)tempSart.hid.isOpenLight;
                tempSart.hid.SetDataOut(sendStop, true);
            }
            else
            {
                tempSart.hid.SendDataToDevice(entity);
            }

            // With an existing file, add inserts and modify updates. With no file, only add
            // creates one; a modify then changes neither the disk nor the list.
            if (File.Exists(fileName))
            {
                if (obj.opEntity.OperateType == (int)OperateType.添加)
                {
                    commonClass.InsertCmdData(entity, tempSart.picEx.Tag.ToString() + ".xml");
                    tempSart.liCmdWholeEntity.Add(entity);
                }
                else
                {
                    // The search runs again only when LoadContent found nothing and the stored
                    // command type is not 4.
                    if (oldEntity == null && obj.cmdEntity.cmdType!=4)
                        oldEntity = tempSart.liCmdWholeEntity.Find(item => (item.cmdName == obj.cmdEntity.cmdName && item.mode == obj.opEntity.OperateMode && item.cmdType == obj.cmdEntity.cmdType && item.MouseButtonIndex == obj.opEntity.MouseButtonIndex));
                    commonClass.UpdateCmdData(oldEntity, entity, tempSart.picEx.Tag.ToString());
                    // Inserting at the old index and then removing the old object keeps the
                    // entry's position in the list. If oldEntity is null or absent, FindIndex
                    // returns -1, Insert throws, and btnSure_Click logs the exception.
                    int index = tempSart.liCmdWholeEntity.FindIndex(item => item == oldEntity);
                    tempSart.liCmdWholeEntity.Insert(index, entity);
                    tempSart.liCmdWholeEntity.Remove(oldEntity);
                }
            }
            else
            {
                if (obj.opEntity.OperateType == (int)OperateType.添加)
                {
                    string str = commonClass.GetXmlString(entity);
                    // The shared xmldoc is reused here; LoadXml replaces whatever it held before
                    // the new file is saved.
                    xmldoc.LoadXml(str);
                    xmldoc.Save(fileName);
                    tempSart.liCmdWholeEntity.Add(entity);
                }
            }
        }

        /// <summary>
        /// Builds the single content record: ID 6, CmdID chosen by firmware version, PortType 2,
        /// and the button's Tag number stored in MouseLightIndex. SetSendData fills in the key
        /// bytes.
        /// </summary>
        private CmdContentEntity GetCmdEntity()
        {
            CmdContentEntity entity = new CmdContentEntity();
            entity.ID = 6;
            if (tempSart.hid.isNewVer)
                entity.CmdID = 0xCB;
            else
                entity.CmdID = 0x0b;
            entity.PortType = 2;
            entity.MouseButtonIndex = obj.opEntity.MouseButtonIndex;
            SetSendData(entity);
            entity.CmdName = GetSelectControl().Text;
            entity.OperteType = obj.opEntity.OperateType;
            entity.Content = GetSelectControl().Text;
            entity.MouseLightIndex = int.Parse(GetSelectControl().Tag.ToString());
            return entity;
        }

        private void SetSendData(CmdContentEntity entity)
        {
            // Tag values 1 to 12 map to key bytes. NormalKeyOne is 255 in every case, SpecialKey
            // is 0, 1 or 2, and NormalKeyTwo holds the code; for example, Tag "5" on
            // qqRadioButton8 gives SpecialKey 0 and NormalKeyTwo 0xe9. A Tag outside 1 to 12
            // leaves the entity's defaults, and one that is not a number makes int.Parse throw.
            switch (int.Parse(GetSelectControl().Tag.ToString()))
            {
                case 1:
                    entity.NormalKeyOne = 255;
                    entity.SpecialKey = 0;
                    entity.NormalKeyTwo = 0xcd;
                    break;
                case 2:
                    entity.NormalKeyOne = 255;
                    entity.SpecialKey = 0;
                    entity.NormalKeyTwo = 0xb7;
                    break;
                case 3:
                    entity.NormalKeyOne = 255;
                    entity.SpecialKey = 0;
                    entity.NormalKeyTwo = 0xb6;
                    break;
                case 4:
                    entity.NormalKeyOne = 255;
                    entity.SpecialKey = 0;
                    entity.NormalKeyTwo = 0xb5;
                    break;
                case 5:
                    entity.NormalKeyOne = 255;
                    entity.SpecialKey = 0;
                    entity.NormalKeyTwo = 0xe9;
                    break;
                case 6:
                    entity.NormalKeyOne = 255;
                    entity.SpecialKey = 0;
                    entity.NormalKeyTwo = 0xea;
                    break;
                case 7:
                    entity.NormalKeyOne = 255;
                    entity.SpecialKey = 0;
                    entity.NormalKeyTwo = 0xe2;
                    break;
                case 8:
                    entity.NormalKeyOne = 255;
                    entity.SpecialKey = 1;
                    entity.NormalKeyTwo = 0x8a;
                    break;
                case 9:
                    entity.NormalKeyOne = 255;
                    entity.SpecialKey = 1;
                    entity.NormalKeyTwo = 0x94;
                    break;
                case 10:
                    entity.NormalKeyOne = 255;
                    entity.SpecialKey = 2;
                    entity.NormalKeyTwo = 0x23;
                    break;
                case 11:
                    entity.NormalKeyOne = 255;
                    entity.SpecialKey = 1;
                    entity.NormalKeyTwo = 0x92;
                    break;
                case 12:
                    entity.NormalKeyOne = 255;
                    entity.SpecialKey = 1;
                    entity.NormalKeyTwo = 0x83;
                    break;
            }
        }

        /// <summary>
        /// Returns the first checked QQRadioButton in the order the buttons were added to panel, or
        /// null when none is checked; labels and other controls are skipped.
        /// </summary>
        private QQRadioButton GetSelectControl()
        {
            foreach (Control temp in panel.Controls)
            {
                if (temp is QQRadioButton)
                {
                    QQRadioButton radio = temp as QQRadioButton;
                    if (radio.Checked)
                    {
                        return radio;
                    }
                }
            }
            return null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the hosting dialog without setting DialogResult, so nothing is saved and the
            // owner's lists stay unchanged.
            AlvovoCommandEdit cmdEdit = (AlvovoCommandEdit)this.TopLevelControl;
            cmdEdit.Close();
        }
    }
}
