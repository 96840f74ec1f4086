/*
 * Records keyboard macros inside an AlvovoCommandEdit dialog whose owner is a FrmMain, shows them
 * in listBoxEx, and saves them to the device, the XML config and the owner's command list. Load
 * reads settings from the owner and, when an existing macro is being edited, fills the list from
 * it. Begin installs a keyboard hook through tempSart.hid, KeyboardHookProc turns keystrokes into
 * CmdContentEntity items in listCmd plus list rows, and Stop removes the hook. Sure stops
 * recording, validates with IsCmdEmpty, then runs SaveData. With isRecordDelay each press or
 * release becomes a timed entity; without it, keys are merged into one combination of up to four
 * normal keys plus modifier bits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Runtime.InteropServices;
using HIDClass.Entity;
using GenericHid;
using ControlExs;
using System.Xml;
using System.IO;
using X100.Properties;

namespace X100
{
    public partial class AlvovoGrand : UserControl
    {
        /// <summary>
        /// Runs InitializeComponent first so the designer's controls exist, then turns on
        /// double-buffered user painting, which works with the composited style set in CreateParams
        /// to repaint the skinned background without flicker.
        /// </summary>
        public AlvovoGrand()
        {
            InitializeComponent();

            SetStyle(ControlStyles.DoubleBuffer, true); //不重绘背景
            SetStyle(ControlStyles.AllPaintingInWmPaint, true); //刷新在OnPaint内进行.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Adds WS_EX_COMPOSITED (0x02000000) to the window's extended style at run time only, so
        /// the designer surface is left as it is.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                if (!DesignMode)
                {
                    parms.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED 
                }
                return parms;
            }
        }
        /// <summary>
        /// Status stamped on each entity by GetCmdEntity: the hook sets KeyState.发送命令 while listCmd
        /// is still empty and 0 after that; Stop and Clear reset it.
        /// </summary>
        private int statusAction = (int)(KeyState.发送命令);
        /// <summary>
        /// Virtual-key code of the last handled key, with numpad Enter stored as 108 (0x6c); -1
        /// means no key since Begin, Stop or Clear. The hook compares it with each key-down to drop
        /// auto-repeats.
        /// </summary>
        private int keyCode = -1;
        /// <summary>
        /// True after a key-down and false after a key-up; with keyCode it tells a held key's
        /// repeats from a new press, and in delay mode it sets EventStatus.
        /// </summary>
        private bool isKeyPress = true;
        /// <summary>
        /// Counts recorded events since the last Stop or Clear; while it is 0 a key-down adds no
        /// interval before itself. Its value goes into EventNumber.
        /// </summary>
        private int eventNum =0;
        private long tempTime =0;
        /// <summary>
        /// Last structure read from the hook's lParam; mapkey calls in the helpers use its flags,
        /// so they see the most recent hooked keystroke.
        /// </summary>
        private Common.KeyMSG m;
        /// <summary>
        /// Hosting dialog, set in Load; its opEntity and cmdEntity tell add from edit, the setting
        /// mode, the mouse button and the command being edited.
        /// </summary>
        private AlvovoCommandEdit obj = null;
        private XmlDocument xmldoc = new XmlDocument();
        /// <summary>
        /// Owner form, giving access to hid, the language tables, the command list and the config
        /// location.
        /// </summary>
        private FrmMain tempSart = null;
        /// <summary>
        /// Keeps Begin from installing the hook twice and makes Stop return early when nothing is
        /// being recorded.
        /// </summary>
        private bool isRecording = false;
        /// <summary>
        /// Time of the last recorded event; intervals are measured from it in milliseconds.
        /// </summary>
        private DateTime startTime;
        private TimeSpan span;
        private TimeSpan pauseSpan;
        /// <summary>
        /// Entities to save: in delay mode one per event, capped at 10; otherwise one per accepted
        /// key.
        /// </summary>
        List<CmdContentEntity> listCmd = new List<CmdContentEntity>();
        System.Timers.Timer timer = new System.Timers.Timer();
        private int time = 0;
        /// <summary>
        /// Helper created in Load and bound to the list box handle and vScrollBarEx, so its scroll
        /// calls keep the custom scrollbar matched to the list.
        /// </summary>
        private Common commonClass = null;
        /// <summary>
        /// Stored command replaced on save; found by LoadContent for a macro, or by IsCmdEmpty or
        /// SaveData for other command types.
        /// </summary>
        private CmdWholeEntity oldEntity = null;
        /// <summary>
        /// Left and right Win, Shift, Ctrl and Alt virtual-key codes; ConvertToSpecialIndex gives
        /// each one its own bit.
        /// </summary>
        private int[] SpecialKeyArr = { 0x5b,0x5c,0xA0, 0xA1, 0xA2, 0xA3, 0xA4, 0xA5 };//特殊键，win和shift，control和alt,有左右区分

        /// <summary>
        /// Filled from SpecialKeyArr in Load; a code in this list is treated as a modifier bit, any
        /// other code as a normal key.
        /// </summary>
        List<int> modifierKeyCodes = new List<int>();
        /// <summary>
        /// Copied from hid in Load; chooses timed event recording (true) or single-combination
        /// recording (false).
        /// </summary>
        bool isRecordDelay;
        int isPressIndex = 0;
        #region 窗体初始化事件

        /// <summary>
        /// Order matters: modifier codes, commonClass and the obj and tempSart casts must all be
        /// set before LoadContent, which calls AddListBox and the mapping helpers.
        /// </summary>
        private void AlvovoGrand_Load(object sender, EventArgs e)
        {
            //添加特殊键的值
            foreach (int code in SpecialKeyArr)
            {
                modifierKeyCodes.Add(code);
            }

            // A static Control property, so this turns off cross-thread call checks for every
            // control in the process, not just this one.
            CheckForIllegalCrossThreadCalls = false;
            commonClass = new Common();
            // Reading Handle creates the list box window if it does not exist yet; Common uses it
            // with tvscroll to drive scrolling.
            commonClass.controlHandle = listBoxEx.Handle;
            commonClass.tvscroll = this.vScrollBarEx;
            // This panel must be hosted in a AlvovoCommandEdit whose Owner is a FrmMain;
            // otherwise these casts throw.
            obj = (AlvovoCommandEdit)this.ParentForm;
            tempSart = (FrmMain)obj.Owner;
            // Read once, so a later change to the hid setting does not affect an open dialog.
            isRecordDelay = tempSart.hid.isRecordDelay;
            LoadLanguage();
            // Only editing an existing macro fills in the name and events and allows double-click;
            // adding, or editing another command type, starts with an empty list.
            if (obj.opEntity.OperateType == (int)(OperateType.修改))
            {
                if (obj.cmdEntity.cmdType == (int)(CommandType.宏命令))
                {
                    txtCmdName.Text = obj.cmdEntity.cmdName;
                    LoadContent();
                    listBoxEx.canDoubleClick = true;
                }
            }
            //start mark 皮肤修改
            
            txtCmdName.BackColor = Color.FromArgb(70,67,66);
            txtCmdName.ForeColor = Color.FromArgb(118, 120, 123);
            txtTime.BackColor = Color.FromArgb(70, 67, 66);
            txtTime.ForeColor = Color.FromArgb(118, 120, 123);
            listBoxEx.BackColor = Color.FromArgb(70, 67, 66);
            listBoxEx.ForeColor = Color.FromArgb(118, 120, 123);
            this.ForeColor = Color.FromArgb(118, 120, 123);
  
            //end mark
         
        }
        /// <summary>
        /// Table 6 of liLanArr holds this panel's strings at indices 1 to 6, 11 and 12; a null
        /// table or a null list keeps the designer's Chinese text.
        /// </summary>
        private void LoadLanguage()
        {
            if (tempSart.liLanArr == null)
                return;

            List<string> langList = tempSart.liLanArr[6];

            if (langList != null)
            {
                lbtitle.Text = langList[1];
                btnBegin.Text = langList[2];
                btnStop.Text = langList[3];
                btnClear.Text = langList[4];
                chRecordTime.Text = langList[5];
                label2.Text = langList[6];
                btnSure.Text = langList[11];
                btnCancel.Text = langList[12];
            }
        }
        #endregion
        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadContent()
        {
            // Rebuilds the rows from the stored command matching name, mode, type and mouse
            // button, and keeps a clone in listCmd so edits do not touch oldEntity before saving.
            listBoxEx.Items.Clear();

            oldEntity = tempSart.liCmdWholeEntity.Find(item => item.cmdName == obj.cmdEntity.cmdName && item.mode == obj.opEntity.OperateMode && item.cmdType == obj.cmdEntity.cmdType && item.MouseButtonIndex == obj.opEntity.MouseButtonIndex);
            listCmd = (List<CmdContentEntity>)commonClass.Clone(oldEntity.CmdContent);
            
            foreach (CmdContentEntity entity in oldEntity.CmdContent)
            {

                // Static-code entries hold a mapped key code, which Dekey turns back into a
                // virtual key; other entries hold a modifier bit, which DeKeyCode turns back into
                // a left or right modifier key.
                if (entity.PortType == (int)PortType.键盘_静态码)
                    keyCode = commonClass.Dekey(entity.KeyValue);
                else
                    keyCode = DeKeyCode(entity.KeyValue);

                string keyValue = string.Empty;
                // 0x6c is the code the hook stores for numpad Enter; Keys value 108 is named
                // Separator, so the row reads "Return" instead.
                if (keyCode == 0x6c)
                    keyValue = "Return";
                else
                    keyValue = ((Keys)keyCode).ToString();

                // Each stored event shows as a press or release row, followed by its delay row
                // when delays are recorded; AddListBox stops adding after 20 rows.
                AddListBox(0, keyValue, entity.EventStatus ==(int)(KeyStatus.按下) ? (int)(KeyBoardFlag.按下) : (int)(KeyBoardFlag.弹起), true);
                if (isRecordDelay)
                    AddListBox(entity.EventTime, keyValue, (int)(KeyBoardFlag.间隔时间), true);
            }

            listCmd = (List<CmdContentEntity>)commonClass.Clone(oldEntity.CmdContent);
        }
        /// <summary>
        /// Adds a press row for one modifier when its bit is set in the mask, e.g. specialKey 0x0A
        /// with code 2 gives DeKeyCode 160, LShiftKey; it also overwrites keyCode.
        /// </summary>
        private void LoadSpecialKey(int specialKey, int code)
        {
            string keyValue = string.Empty;
            if ((specialKey & code) == code)
            {

                keyCode = DeKeyCode(code);
                keyValue = ((Keys)keyCode).ToString();

                AddListBox(0, keyValue, (int)(KeyBoardFlag.按下), true);
            }
        }
        /// <summary>
        /// 将特殊键转换成有左右区分的值
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private int DeKeyCode(int code)
        {
            // Inverse of ConvertToSpecialIndex: one modifier bit becomes its virtual-key code,
            // e.g. 1 → 162 (LControlKey), 64 → 165 (RMenu). Any other value, including a mask with
            // several bits, returns 0.
            int flag = 0;
            switch (code)
            {
                case 8:
                    flag = 91;
                    break;
                case 128:
                    flag = 92;
                    break;
                case 2:
                    flag = 160;
                    break;
                case 32:
                    flag = 161;
                    break;
                case 1:
                    flag = 162;
                    break;
                case 16:
                    flag = 163;
                    break;
                case 4:
                    flag = 164;
                    break;
                case 64:
                    flag = 165;
                    break;
            }
            return flag;
        }
        /// <summary>
        /// 保存的时候检测命令是否为空
        /// </summary>
        /// <returns></returns>
        private bool IsCmdEmpty()
        {
            // Returns true when saving must not go on. An empty list warns when adding, or offers
            // to reset the button to its default when editing; a non-empty list needs a non-blank
            // name that, in mode 0 when adding, no existing macro already uses.
            if (listBoxEx.Items.Count == 0)
            {
                
                if (obj.opEntity.OperateType == (int)(OperateType.添加))
                {
                    if (tempSart.liLanArr != null)
                        QQMessageBox.Show(obj, tempSart.liLanArr[4][13], tempSart.liLanArr[4][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    else
                        QQMessageBox.Show(obj, "当前没有录制命令，请录制命令！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);

                    return true;
                }
                else
                {
                    string title = string.Empty, message = string.Empty;
                    if (tempSart.liLanArr != null)
                    {
                        message = tempSart.liLanArr[4][14];//"是否清除该宏命令?";
                        title = tempSart.liLanArr[4][1];//"提示";
                    }
                    else
                    {
                        title = "提示";
                        message = "是否清除该宏命令?";
                    }
                    if (QQMessageBox.Show(obj, message, title, QQMessageBoxIcon.Question, QQMessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // On Yes the default command for this button replaces the stored one in
                        // the config, in the owner's list at the same position and on the device,
                        // and the owner's displayed type and name switch to the default.
                        CmdWholeEntity entityTemp = commonClass.GetDefaultEntity(obj.opEntity.MouseButtonIndex);
                        // LoadContent only captures oldEntity for a macro; another command is looked up here, as in SaveData.
                        if (oldEntity == null)
                            oldEntity = tempSart.liCmdWholeEntity.Find(item => item.cmdName == obj.cmdEntity.cmdName && item.mode == obj.opEntity.OperateMode && item.cmdType == obj.cmdEntity.cmdType && item.MouseButtonIndex == obj.opEntity.MouseButtonIndex);
                        commonClass.UpdateCmdData(oldEntity, entityTemp,tempSart.sendConfig);
                        int index = tempSart.liCmdWholeEntity.FindIndex(item => item == oldEntity);
                        tempSart.liCmdWholeEntity.Insert(index, entityTemp);
                        tempSart.liCmdWholeEntity.Remove(oldEntity);
                        tempSart.hid.SendDataToDevice(entityTemp);
                        tempSart.cmdType.cmdType = (int)(CommandType.默认命令);
                        tempSart.cmdType.cmdName = tempSart.ButtonDefaultText(obj.opEntity.MouseButtonIndex);
                        // The dialog closes here, but true is still returned so btnSure_Click does
                        // not go on to SaveData.
                        obj.DialogResult = DialogResult.OK;
                        obj.Close();

                    }

                    return true;
                }
            }
            else
            {
                if (txtCmdName.Text.Trim() == "")
                {
                    if (tempSart.liLanArr != null)
                        QQMessageBox.Show(obj, tempSart.liLanArr[4][15], tempSart.liLanArr[4][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    else
                        QQMessageBox.Show(obj, "请输入命令名称！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);

                    return true;
                }
                else
                {
                    // The duplicate-name check runs only in mode 0 and only for adds, so an edit
                    // may keep its own name.
                    if (obj.opEntity.OperateMode == 0)
                    {
                        CmdWholeEntity entity = tempSart.liCmdWholeEntity.Find(item => item.cmdName == this.txtCmdName.Text.Trim() && item.mode == (int)(SettingMode.普通模式) && item.cmdType == (int)(CommandType.宏命令));
                        if (entity != null && obj.opEntity.OperateType == (int)(OperateType.添加))
                        {
                            if (tempSart.liLanArr != null)
                                QQMessageBox.Show(obj, tempSart.liLanArr[4][16], tempSart.liLanArr[4][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                            else
                                QQMessageBox.Show(obj, "该命令名称在命令库已存在！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);

                            return true;
                        }
                    }

                    return false;
                }
            }
        }

        /// <summary>
        /// Stopping first removes the hook and closes the last interval before validation; any
        /// exception is written to the log and the dialog stays open.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                btnStop_Click(sender, e);
                if (IsCmdEmpty())
                    return;

                tempSart.cmdType.cmdType = (int)(CommandType.宏命令);
                tempSart.cmdType.cmdName = txtCmdName.Text.Trim();

                SaveData();
                obj.DialogResult = DialogResult.OK;
                obj.Close();
            }
            catch (Exception ee)
            {
                HIDCommonClass.WriteInLog("宏录制异常：" + ee.ToString(), 0);
            }
           
        }
        /// <summary>
        /// 比较发送的宏和记录的宏时间是否一致
        /// </summary>
        private void CompareSendData()
        {
            // Copies intervals from the delay rows back into listCmd: each row with Description
            // "ed" is parsed up to "ms" ("250ms" → 250), and the i-th delay row goes to the i-th
            // entity.
            List<int> listItemID = new List<int>();
            foreach (ListBoxItem item in listBoxEx.Items)
            {
                if (item.Description == "ed")
                {
                    listItemID.Add(int.Parse(item.Title.Substring(0, item.Title.IndexOf("ms"))));
                }
            }

            int index = 0;
            foreach (CmdContentEntity entity in listCmd)
            {
                if (entity.EventTime != listItemID[index])
                    entity.EventTime = listItemID[index];
                index++;
            }
        }
        /// <summary>
        /// Builds the command from listCmd and the name, sends it to the device for the selected
        /// button, then writes it to the XML file named after picEx.Tag, either through
        /// GetConfFileName or under configDir depending on IsHighSystemVersion.
        /// </summary>
        private void SaveData()
        {
            string xmlPath = string.Empty;

            if (!tempSart.IsHighSystemVersion)
            {
                xmlPath = commonClass.GetConfFileName(tempSart.picEx.Tag.ToString() + ".xml");
            }
            else
            {
                xmlPath = tempSart.configDir + "\\" + tempSart.picEx.Tag.ToString() + ".xml";
            }

            CmdWholeEntity entity = new CmdWholeEntity();
            //命令名称使用用户自定义的名称
            listCmd[0].OperteType = obj.opEntity.OperateType;
            listCmd[0].CmdName = txtCmdName.Text.Trim();

            if (isRecordDelay) 
                CompareSendData();

            entity.CmdContent = listCmd;
            entity.mode = obj.opEntity.OperateMode;
            entity.cmdType = (int)(CommandType.宏命令);
            entity.cmdName = txtCmdName.Text.Trim();
            entity.MouseButtonIndex = obj.opEntity.MouseButtonIndex;

            // For the two wheel buttons the recording is not sent as a macro; two fixed 8-byte
            // reports are sent instead, and their layout depends on hid.isNewVer.
            if (obj.opEntity.MouseButtonIndex == (int)(ButtonIndex.正转) || obj.opEntity.MouseButtonIndex == (int)(ButtonIndex.翻转))
            {
                byte[] sendBuf = new byte[8];
                sendBuf[0] = 0x06;
                if (tempSart.hid.isNewVer)
                {
                    sendBuf[1] = 0xc4;
                    sendBuf[2] = 0x01;
                    sendBuf[3] = 0x01;
                    sendBuf[4] =0x00;
                    sendBuf[5] = 0x00;
                    sendBuf[6] = 0x01;
                    sendBuf[7] = 0x00;
                }
                else
                {
                    sendBuf[1] = 0x04;
                    sendBuf[2] = 0x01;
                    sendBuf[3] = 0x01;
                    sendBuf[4] = 0x01;
                }

                tempSart.hid.SetDataOut(sendBuf,true);
                commonClass.SetWheelPointXml();


                // Only bytes 0 to 4 are rewritten for the second report, so bytes 5 to 7 still
                // hold the first report's values; bytes 3 and 4 carry lightIndex and isOpenLight.
                tempSart.hid.wheelMode = 1;
                sendBuf[0] = 0x06;
                if (tempSart.hid.isNewVer)
                    sendBuf[1] = 0xCD;
                else
                    sendBuf[1] = 0x0D;
                sendBuf[2] = 0x08;
                sendBuf[3]=(byte)tempSart.hid.lightIndex;
                sendBuf[4] = (byte)tempSart.hid.isOpenLight;
                tempSart.hid.SetDataOut(sendBuf,true);
            }
            //构造命令
            else if (obj.opEntity.MouseButtonIndex != (int)(ButtonIndex.默认灯光))
            {
                #region
                // Reached for every button except the wheel buttons and the default-light button,
                // which sends nothing here.
                HIDCommonClass hidCMD = tempSart.hid;

                if (isRecordDelay)
                    hidCMD.SendDataToDevice(entity);
                else
                {
                    List<CmdContentEntity> listTemp = new List<CmdContentEntity>();

                    // Without delays the recording is sent as one combination: each key is decoded
                    // back to a virtual key, the first starts the entity and the rest merge into
                    // it, e.g. LControlKey then LShiftKey gives SpecialKey 1, then 1 + 2 = 3.
                    foreach (CmdContentEntity entityTemp in entity.CmdContent) //重置宏命令
                    {

                        int keyCode;
                        if (entityTemp.PortType == (int)(PortType.键盘_静态码))
                            keyCode = commonClass.Dekey(entityTemp.KeyValue);
                        else
                            keyCode = DeKeyCode(entityTemp.KeyValue);
                       
                        if (listTemp.Count == 0)
                        {
                            listTemp.Add(GetOldCmdEntity(keyCode, 0));
                        }
                        else
                            UpdateOldCmdEntity(listTemp, keyCode);

                    }

                    CmdWholeEntity entityTempss = new CmdWholeEntity();
                    //命令名称使用用户自定义的名称
                    listCmd[0].OperteType = obj.opEntity.OperateType;
                    listCmd[0].CmdName = txtCmdName.Text.Trim();

                    entityTempss.CmdContent = listTemp;
                    entityTempss.mode = obj.opEntity.OperateMode;
                    entityTempss.cmdType = (int)(CommandType.宏命令);
                    entityTempss.cmdName = txtCmdName.Text.Trim();
                    entityTempss.MouseButtonIndex = obj.opEntity.MouseButtonIndex;
                    // Only the merged combination goes to the device; the per-key entity built
                    // above is still the one written to the XML and the owner's list.
                    hidCMD.SendDataToDevice(entityTempss);

                }
                #endregion
            }
            // Nothing is saved and the owner's list stays unchanged when the config file does not
            // exist.
            if (System.IO.File.Exists(xmlPath))
            {

                if (obj.opEntity.OperateType == (int)(OperateType.添加))
                {
                    commonClass.InsertCmdData(entity, tempSart.picEx.Tag.ToString() + ".xml");
                    tempSart.liCmdWholeEntity.Add(entity);
                }
                else
                {
                    // When a non-macro command is edited, LoadContent never set oldEntity, so it
                    // is found by the dialog's original name, mode, type and button.
                    if (oldEntity == null && obj.cmdEntity.cmdType != (int)CommandType.宏命令)
                    {
                        oldEntity = tempSart.liCmdWholeEntity.Find(item => item.cmdName == obj.cmdEntity.cmdName && item.mode == obj.opEntity.OperateMode && item.cmdType == obj.cmdEntity.cmdType && item.MouseButtonIndex == obj.opEntity.MouseButtonIndex);
                    }
                    // An empty listCmd keeps the old content, so the saved command is not left
                    // without events.
                    if (listCmd.Count == 0)
                    {
                        entity.CmdContent = oldEntity.CmdContent;
                    }

                    
                    commonClass.UpdateCmdData(oldEntity, entity, tempSart.picEx.Tag.ToString());
                    // Inserting before the old entry and then removing it keeps the command at the
                    // same position in the list.
                    int index = tempSart.liCmdWholeEntity.FindIndex(item => item == oldEntity);
                    tempSart.liCmdWholeEntity.Insert(index, entity);
                    tempSart.liCmdWholeEntity.Remove(oldEntity);
                }
            }
        }
        /// <summary>
        /// Makes a new static-code keyboard entity for the first key of a combination. Because the
        /// entity is new, a normal key always goes into NormalKeyOne and returns at once, before
        /// OperteType is set; a modifier key gets its bit in SpecialKey and the operation type.
        /// </summary>
        private CmdContentEntity GetOldCmdEntity(int keyCode, int spanTime)
        {
            CmdContentEntity entity = new CmdContentEntity();

            entity.ID = (int)(CommandType.兼容命令);
            if (tempSart.hid.isNewVer)
                entity.CmdID = (int)CommandType373.键盘_FUNC;
            else
                entity.CmdID = (int)(CommandID.键盘);
            entity.PortType = (int)(PortType.键盘_静态码);
            entity.MouseButtonIndex = obj.opEntity.MouseButtonIndex;


            if (!modifierKeyCodes.Exists(item => item == keyCode))
            {
                if (entity.NormalKeyOne == 0)
                {
                    entity.NormalKeyOne = commonClass.mapkey((byte)keyCode, m.flags);
                    return entity;
                }
                else if (entity.NormalKeyTwo == 0)
                {
                    entity.NormalKeyTwo = commonClass.mapkey((byte)keyCode, m.flags);
                    return entity;
                }
                else if (entity.NormalKeyThree == 0)
                {
                    entity.NormalKeyThree = commonClass.mapkey((byte)keyCode, m.flags);
                    return entity;
                }
                else if (entity.NormalKeyFour == 0)
                {
                    entity.NormalKeyFour = commonClass.mapkey((byte)keyCode, m.flags);
                    return entity;
                }
            }
            else
            {
                entity.SpecialKey  = ConvertToSpecialIndex(keyCode);
            }

            entity.OperteType = obj.opEntity.OperateType;

            return entity;
        }
        /// <summary>
        /// Merges one more key into listCmdTemp[0]: a normal key takes the first free of four slots
        /// and a fifth is dropped; a modifier adds its bit once, and 255 means all eight bits are
        /// already set. Adding an unset bit equals OR, e.g. 3 + 64 = 67 for RMenu.
        /// </summary>
        private void UpdateOldCmdEntity(List<CmdContentEntity> listCmdTemp, int keyCode)
        {
            if(!modifierKeyCodes.Exists(item => item == keyCode))
            {
                if (listCmdTemp[0].NormalKeyOne != 0 && listCmdTemp[0].NormalKeyTwo != 0 && listCmdTemp[0].NormalKeyThree != 0 && listCmdTemp[0].NormalKeyFour != 0)
                    return;

                if (listCmdTemp[0].NormalKeyOne == 0)
                {
                    listCmdTemp[0].NormalKeyOne = commonClass.mapkey((byte)keyCode, m.flags);
                    return;
                }
                else if (listCmdTemp[0].NormalKeyTwo == 0)
                {
                    listCmdTemp[0].NormalKeyTwo = commonClass.mapkey((byte)keyCode, m.flags);
                    return;
                }
                else if (listCmdTemp[0].NormalKeyThree == 0)
                {
                    listCmdTemp[0].NormalKeyThree = commonClass.mapkey((byte)keyCode, m.flags);
                    return;
                }
                else if (listCmdTemp[0].NormalKeyFour == 0)
                {
                    listCmdTemp[0].NormalKeyFour = commonClass.mapkey((byte)keyCode, m.flags);
                }
            }
            else
            {
                int index = ConvertToSpecialIndex(keyCode);
                if ((listCmdTemp[0].SpecialKey & index) == index)
                    return;
                else if (listCmdTemp[0].SpecialKey == 255)
                    return;
                listCmdTemp[0].SpecialKey += ConvertToSpecialIndex(keyCode);

            }

        }

        /// <summary>
        /// Closes the hosting dialog found through TopLevelControl without setting a DialogResult;
        /// the local obj hides the field of the same name.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            AlvovoCommandEdit obj = (AlvovoCommandEdit)this.TopLevelControl;
            obj.Close();
        }

        /// <summary>
        /// Opens the option menu just below the 15-pixel drop button, shifted left so it lines up
        /// with the panel around it.
        /// </summary>
        private void btnDrop_Click(object sender, EventArgs e)
        {
            contextMenu.Show(btnDrop, new Point(-91, 16));
        }

        /// <summary>
        /// Copies the selected item's text into lbtext; Trim removes the padding in "无      ".
        /// </summary>
        private void contextMenu_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < contextMenu.Items.Count; i++)
            {
                if (contextMenu.Items[i].Selected)
                {
                    lbtext.Text = contextMenu.Items[i].Text.Trim();
                }
            }


        }

        /// <summary>
        /// The button image changes even when a recording is already running. Otherwise the list,
        /// listCmd and the combination accumulator are reset, and any old hook is removed before
        /// this control's handler is installed.
        /// </summary>
        private void btnBegin_Click(object sender, EventArgs e)
        {
            SetPressedButtonImage((int)KeyState.开始录制);

            if (isRecording)
                return;

            isRecording = true;
            listBoxEx.Items.Clear();
            listCmd.Clear();

            commonClass.SetImageListScrollVisible();
            commonClass.SetImageListScroll();
            tempCanAdd = new CmdContentEntity();
            keyCode = -1; //LoadContent leaves keyCode on the last loaded key: its first press is no repeat
            tempSart.hid.UnInsertHook();
            tempSart.hid.InsertHook(new HIDCommonClass.HookProc(KeyboardHookProc));
        }
        /// <summary>
        /// The pressed button gets the SureTwo image and the other two get SureOne; any other index
        /// changes nothing.
        /// </summary>
        private void SetPressedButtonImage(int index)
        {
            switch (index)
            {
                case (int)KeyState.开始录制:
                    btnBegin.NormalImage = Resources.SureTwo;
                    btnStop.NormalImage = Resources.SureOne;
                    btnClear.NormalImage = Resources.SureOne;
                    break;
                case (int)KeyState.停止录制:
                    btnStop.NormalImage = Resources.SureTwo;
                    btnBegin.NormalImage = Resources.SureOne;
                    btnClear.NormalImage = Resources.SureOne;
                    break;
                case (int)KeyState.清除记录:
                    btnClear.NormalImage = Resources.SureTwo;
                    btnStop.NormalImage = Resources.SureOne;
                    btnBegin.NormalImage = Resources.SureOne;
                    break;
            }
        }
        /// <summary>
        /// Low-level keyboard handler: 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN, 0x101 and
        /// 0x105 their key-up forms. Every path returns 0.
        /// </summary>
        private int KeyboardHookProc(int nCode, int wParam, IntPtr lParam)
        {
            // Kept in the field so the mapkey calls in GetCmdEntity and CanAddKey use this event's
            // flags.
            m = (Common.KeyMSG)Marshal.PtrToStructure(lParam, typeof(Common.KeyMSG));

            if (wParam == 0x100 || wParam == 0x104)
            {
                #region 按住不放
                // A key-down for the last key with no key-up in between is auto-repeat, e.g.
                // holding A sends many key-downs and only the first is recorded.
                if (m.vkCode == keyCode && isKeyPress)
                {

                    return 0;
                }

                #endregion
                if (isRecordDelay)//勾中事件间的延迟才记录间距时间
                {
                    // From the second event on, a key-down closes the previous event: keyCode and
                    // isKeyPress still describe it, so the new entity is that event plus the time
                    // since it. Ticks are 100 ns, so /10000 gives ms (2,500,000 ticks → 250),
                    // capped at 60000.
                    if (eventNum > 0)
                    {
                        int spanTime = (int)((System.DateTime.Now.Ticks - startTime.Ticks) / 10000);
                        if (spanTime > 60000)
                            spanTime = 60000;

                        if (listCmd.Count == 0)
                            statusAction = (int)(KeyState.发送命令);
                        else
                            statusAction = 0x00;

                        // At most 10 entities are kept, while delay rows can still be shown until
                        // the list reaches 20 rows.
                        if(listCmd.Count<10)
                            listCmd.Add(GetCmdEntity(0, spanTime));

                        AddListBox(spanTime, null, (int)(KeyBoardFlag.间隔时间), false);
                    }

                    startTime = DateTime.Now;

                    //按下shift的时候小键盘的回车是同一键，所以作特殊处理
                    if (m.vkCode == 13 && m.flags == 1)
                        keyCode = 108;
                    else
                        keyCode = m.vkCode;

                    // The row is named from the raw vkCode, not from keyCode, so numpad Enter
                    // appears under its plain Enter name.
                    AddListBox(0, ((Keys)m.vkCode).ToString(), (int)(KeyBoardFlag.按下), false);
                }
                else
                {
                    // Without delays a key is kept only if CanAddKey merges it into tempCanAdd;
                    // each accepted key adds one entity with no interval.
                    if (m.vkCode == 13 && m.flags == 1)
                        keyCode = 108;
                    else
                        keyCode = m.vkCode;

                    isOldCanAdd = CanAddKey();

                    if (isOldCanAdd)
                    {
                        listCmd.Add(GetCmdEntity(0, 0));
                        AddListBox(0, ((Keys)m.vkCode).ToString(), (int)(KeyBoardFlag.按下), false);
                    }
                }
                // Counts key-downs in both modes, though only delay mode uses the count to add
                // intervals.
                eventNum++;

                isKeyPress = true;
            }
            // In delay mode a key-up closes the pending key-down with its interval, then adds its
            // own delay and release rows; flags 0x81 mark numpad Enter on release. In both modes
            // it clears isKeyPress so the same key can be pressed again.
            if (wParam == 0x101 || wParam == 0x105)
            {
              
                if (isRecordDelay)
                {
                    int spanTime = (int)((System.DateTime.Now.Ticks - startTime.Ticks) / 10000);
                    startTime = DateTime.Now;
                    if (spanTime > 60000)
                        spanTime = 60000;

                
                    if (listCmd.Count == 0)
                        statusAction = (int)(KeyState.发送命令);
                    else
                        statusAction = 0x00;

                    if (listCmd.Count < 10)
                        listCmd.Add(GetCmdEntity(0, spanTime));

                
                AddListBox(spanTime, null, (int)(KeyBoardFlag.间隔时间), false);

                    AddListBox(0, ((Keys)m.vkCode).ToString(), (int)(KeyBoardFlag.弹起), false);

                    if (m.vkCode == 13 && m.flags == 0x81)
                        keyCode = 108;
                    else
                        keyCode = m.vkCode;
                    // After a key-up the next entity always gets status 0.
                    statusAction = 0x00;
                    eventNum++;
                }
                isKeyPress = false;
            }
            return 0;
        }
        /// <summary>
        /// Combination built while recording without delays; Begin and Clear create it and Stop
        /// clears it to null, so CanAddKey only works between Begin and Stop.
        /// </summary>
        CmdContentEntity tempCanAdd = null;
        bool isOldCanAdd = true;
        /// <summary>
        /// Returns true and records the key when it adds to the combination: a normal key fills the
        /// next of four slots, and a fifth is refused; a modifier bit is accepted once. Pressing A,
        /// releasing and pressing A again fills two slots.
        /// </summary>
        private bool CanAddKey()
        {
            if(!modifierKeyCodes.Exists(item => item == keyCode))
            {
                if (tempCanAdd.NormalKeyOne != 0 && tempCanAdd.NormalKeyTwo != 0 && tempCanAdd.NormalKeyThree != 0 && tempCanAdd.NormalKeyFour != 0)
                    return false;

                if (tempCanAdd.NormalKeyOne == 0)
                {
                    tempCanAdd.NormalKeyOne = commonClass.mapkey((byte)keyCode, m.flags);
                    return true;
                }
                else if (tempCanAdd.NormalKeyTwo == 0)
                {
                    tempCanAdd.NormalKeyTwo = commonClass.mapkey((byte)keyCode, m.flags);
                    return true;
                }
                else if (tempCanAdd.NormalKeyThree == 0)
                {
                    tempCanAdd.NormalKeyThree = commonClass.mapkey((byte)keyCode, m.flags);
                    return true;
                }
                else if (tempCanAdd.NormalKeyFour == 0)
                {
                    tempCanAdd.NormalKeyFour = commonClass.mapkey((byte)keyCode, m.flags);
                    return true;
                }
                else
                    return false;
            }
            else
            { 
                int index = ConvertToSpecialIndex(keyCode);
                if ((tempCanAdd.SpecialKey & index) == index)
                    return false;
                else if (tempCanAdd.SpecialKey == 255)
                    return false;
                // Adding an unset bit equals OR, e.g. LControlKey (1) then RShiftKey (32) gives
                // 33.
                tempCanAdd.SpecialKey += ConvertToSpecialIndex(keyCode);

                return true;
            }


        }
        /// <summary>
        /// Builds an entity from the current keyCode, m.flags, statusAction, isKeyPress and
        /// eventNum: a normal key becomes a mapped static code, a modifier becomes its bit as a
        /// combination code.
        /// </summary>
        private CmdContentEntity GetCmdEntity(int keyIndex, int spanTime)
        {
            CmdContentEntity entity = new CmdContentEntity();

            entity.ID = (int)(CommandType.兼容命令);
            if (tempSart.hid.isNewVer)
                entity.CmdID = (int)CommandType373.键盘_FUNC;
            else
                entity.CmdID = (int)(CommandID.键盘);
            entity.CmdDetail = (int)CommandDetail.键盘命令;
            entity.MouseButtonIndex = obj.opEntity.MouseButtonIndex;
            if (!modifierKeyCodes.Exists(item => item == keyCode))
            {
                entity.KeyValue = commonClass.mapkey((byte)keyCode, m.flags);
                entity.PortType = (int)(PortType.键盘_静态码);
            }
            else
            {
                entity.KeyValue = ConvertToSpecialIndex(keyCode);
                entity.PortType = (int)(PortType.键盘_组合码);
            }
            entity.CmdName = txtCmdName.Text.Trim();
            entity.OperteType = obj.opEntity.OperateType;
            entity.StatusFlag = statusAction;
            // Writes the status to label1, which the designer hides.
            label1.Text = statusAction.ToString();
            // GetCmdEntity is called before isKeyPress is updated, so in delay mode the status
            // describes the event being closed.
            if (isRecordDelay)
                entity.EventStatus = isKeyPress ? (int)(KeyStatus.按下) : (int)(KeyStatus.弹起);
            else
                entity.EventStatus = (int)KeyStatus.按下;

            entity.EventNumber = eventNum;
            entity.EventTime = spanTime;
            return entity;
        }
        /// <summary>
        /// 将Shift,win等按键转换成指定值
        /// </summary>
        /// <param name="keyCode"></param>
        /// <returns></returns>
        private int ConvertToSpecialIndex(int keyCode)
        {
            switch (keyCode)
            {
                case 0x5b:
                    return 8;
                case 0x5c:
                    return 128;
                case 0xA0:
                    return 2;
                case 0xA1:
                    return 32;
                case 0xA2:
                    return 1;
                case 0xA3:
                    return 16;
                case 0xA4:
                    return 4;
                case 0xA5:
                    return 64;
            }
            return 0;
        }
        /// <summary>
        /// 更新或者创建命令，将实体顺序插入listCmd
        /// </summary>
        private void UpdateCmdEntity()
        {
            // Merges the current key into listCmd[0] the same way as UpdateOldCmdEntity and adds a
            // press row only when the key changes the combination; listCmd must not be empty.
            if(!modifierKeyCodes.Exists(item => item == keyCode))
            {
                if (listCmd[0].NormalKeyOne != 0 && listCmd[0].NormalKeyTwo != 0 && listCmd[0].NormalKeyThree != 0 && listCmd[0].NormalKeyFour != 0)
                    return;

                AddListBox(0, ((Keys)m.vkCode).ToString().ToString(), (int)(KeyBoardFlag.按下), false);
                if (listCmd[0].NormalKeyOne == 0)
                {
                    listCmd[0].NormalKeyOne = commonClass.mapkey((byte)keyCode, m.flags);
                }
                else if (listCmd[0].NormalKeyTwo == 0)
                {
                    listCmd[0].NormalKeyTwo = commonClass.mapkey((byte)keyCode, m.flags);
                }
                else if (listCmd[0].NormalKeyThree == 0)
                {
                    listCmd[0].NormalKeyThree = commonClass.mapkey((byte)keyCode, m.flags);
                }
                else if (listCmd[0].NormalKeyFour == 0)
                {
                    listCmd[0].NormalKeyFour = commonClass.mapkey((byte)keyCode, m.flags);
                }
            }
            else
            {
                int index = ConvertToSpecialIndex(keyCode);
                if ((listCmd[0].SpecialKey & index) == index)
                    return;
                else if (listCmd[0].SpecialKey == 255)
                    return;
                AddListBox(0, ((Keys)m.vkCode).ToString().ToString(), (int)(KeyBoardFlag.按下), false);
                listCmd[0].SpecialKey += ConvertToSpecialIndex(keyCode);
            }
        }
        /// <summary>
        /// 在列表框显示键盘监控项
        /// </summary>
        /// <param name="Key">监控项</param>
        /// <param name="flag">键盘状态按下。弹起</param>
        private void AddListBox(long time, string Key, int flag, bool isLoad)
        {
            // Stops silently at 20 rows. Delay rows are titled "<n>ms" with Description "ed", the
            // pair that CompareSendData looks for; after each add the custom scrollbar is updated
            // to match.
            if (listBoxEx.Items.Count > 19)
                return;

            ListBoxItem item = new ListBoxItem();
            if (flag == (int)KeyBoardFlag.按下)
            {
                item.Title = Key;
                item.ItemImage = Resources.HongDown;
            }
            if (flag == (int)KeyBoardFlag.弹起)
            {
                item.Title = Key;
                item.ItemImage = Resources.HongUp;
            }
            if (flag == (int)KeyBoardFlag.间隔时间)
            {
                item.Title = time.ToString() + "ms";
                item.Description = "ed";
                item.ItemImage = Resources.HongClock;
            }
            listBoxEx.Items.Add(item);
            commonClass.SetImageListScrollVisible();
            commonClass.SetImageListScroll();
        }
        /// <summary>
        /// The button image and double-click are always updated, even when nothing is being
        /// recorded.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            SetPressedButtonImage((int)KeyState.停止录制);
            listBoxEx.canDoubleClick = true;
            // With no recording running, only the button image and double-click state change.
            if (!isRecording)
                return;

            isRecording = false;

            // The last event is closed here with the time since it happened, since no later event
            // will do it (if a key was seen).
            if (isRecordDelay && keyCode != -1)
            {
                int spanTime = (int)((System.DateTime.Now.Ticks - startTime.Ticks) / 10000);
                if (spanTime > 60000)
                    spanTime = 60000;
                // If nothing was recorded yet this closing entity gets status 0x02, otherwise 0.
                if (listCmd.Count == 0)
                    statusAction = 0x02;
                else
                    statusAction = 0x00;

                if(listCmd.Count<10)
                    listCmd.Add(GetCmdEntity(0, spanTime));
                AddListBox(spanTime, null, (int)(KeyBoardFlag.间隔时间), false);
            }
            // Resets state so the next Begin starts fresh: with eventNum at 0 the first key-down
            // adds no leading interval.
            statusAction = 0x02;
            keyCode = -1;
            isKeyPress = true;
            eventNum = 0;
            tempSart.hid.UnInsertHook();
            tempCanAdd = null;
        }
        /// <summary>
        /// A shorter stop that only removes the hook, and only while a recording has seen a key; it
        /// leaves the images, the closing interval, statusAction and eventNum as they are.
        /// </summary>
        private void StopHook()
        {
            if (!isRecording || keyCode == -1)
                return;

            isRecording = false;
            keyCode = -1;
            isKeyPress = true;
            tempSart.hid.UnInsertHook();
            tempCanAdd = null;
        }
        /// <summary>
        /// Empties the list and listCmd and resets the recording state without removing the hook,
        /// so a running recording goes on into a fresh combination.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            SetPressedButtonImage((int)KeyState.清除记录);
            listBoxEx.canDoubleClick = false;
            listBoxEx.ChangeVisble();
            btnBegin.Focus();
            statusAction = (int)(KeyState.发送命令);
            keyCode = -1;
            isKeyPress = true;
            eventNum = 0;
            listBoxEx.Items.Clear();
            listCmd.Clear();

            commonClass.SetImageListScrollVisible();
            commonClass.SetImageListScroll();

            lbtitle.Focus();
            tempCanAdd = new CmdContentEntity();
        }

        /// <summary>
        /// Moves the list box to match the custom scrollbar: the new position goes into the cached
        /// SCROLLINFO, is set on the vertical bar (1 is SB_VERT), and a WM_VSCROLL with
        /// SB_THUMBPOSITION is posted so the list box scrolls its content.
        /// </summary>
        private void vScrollBarEx_Scroll(object sender, ScrollEventArgs e)
        {
            Common.SCROLLINFO PanelInfo = commonClass.tvImageListScrollInfo;
            PanelInfo.nPos = e.NewValue;
            Common.SetScrollInfo(listBoxEx.Handle, 1, ref PanelInfo, true);
            Common.PostMessage(listBoxEx.Handle, Common.WM_VSCROLL, Common.MakeLong(Common.SB_THUMBPOSITION, (short)(PanelInfo.nPos)), 0);
        }

        private void listBoxEx_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
    }
}
