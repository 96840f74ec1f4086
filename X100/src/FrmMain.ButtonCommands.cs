/*
 * Handles the mouse-button panel of the main form: cursor and hover effects, the advanced and help
 * windows, resetting buttons to their defaults, copying a carried command onto another button,
 * editing a command through a dialog, and adding application configs. Most command changes follow
 * the same pattern on the shared list liCmdWholeEntity. The old entity is looked up by
 * MouseButtonIndex, and commonClass builds or saves the replacement under the config named by
 * picEx.Tag. The new entity then takes the old one's list position, and hid sends it to the
 * device. Edits and carried commands are blocked while IsAppLock reports the current config's
 * application running. btnGCommon holds the button last pressed, and the context-menu handlers act
 * on it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using CRD.WinUI.Misc;
using HIDClass;
using HIDClass.Entity;
using GenericHid;
using System.Collections.Generic;
using System.Xml.Serialization;

using X100.Entity;
using System.Management;
using ControlExs;
namespace X100
{
    public partial class FrmMain : Form
    {
        #region 鼠标样式
        /// <summary>
        /// 鼠标变成小手的形状
        /// </summary>
        private void pictureBoxEx_MouseEnter(object sender, EventArgs e)
        {
            // Only the form's cursor changes, so any PictureBoxEx wired to this handler shows the
            // hand until MouseLeave resets it.
            this.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// 鼠标离开，变成默认的样式
        /// </summary>
        private void pictureBoxEx_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region 添加按键的命令
        #region 界面按键的右键菜单
        /// <summary>
        /// 高级
        /// </summary>
        private void picSet_Click(object sender, EventArgs e)
        {
            // One advanced window is kept; a closed window is disposed, so IsDisposed makes the
            // next click create a fresh one instead of showing a dead form.
            if (alvovoAdvanced == null || alvovoAdvanced.IsDisposed)
            {
                alvovoAdvanced = new AlvovoAdvanced();
                alvovoAdvanced.frmMain = this;
                alvovoAdvanced.Show();
            }
            else
            {
                // An existing window is shown again and brought to the front rather than
                // duplicated.
                alvovoAdvanced.Show();
                alvovoAdvanced.Activate();
            }

        }
        /// <summary>
        /// 帮助
        /// </summary>
        private void picHelp_Click(object sender, EventArgs e)
        {
            // Same single-instance pattern as the advanced window, with frmMain set on creation.
            if (alvovoHelp == null || alvovoHelp.IsDisposed)
            {
                alvovoHelp = new AlvovoHelp();
                alvovoHelp.frmMain = this;
                alvovoHelp.Show();
            }
            else
            {
                // On reuse frmMain is assigned again before activation, so the help window always
                // points back at this form.
                alvovoHelp.Show();
                alvovoHelp.frmMain = this;
                alvovoHelp.Activate();
            }

        }
        /// <summary>
        /// 一键清除，还原默认设置
        /// </summary>
        private void picReAll_Click(object sender, EventArgs e)
        {
            string strTitle;
            string strMsg;
            if (liLanArr != null)
            {
                // Row 4 of the language table holds the prompt texts; without a loaded table the
                // built-in Chinese strings are used.
                strTitle = this.liLanArr[4][1];//提示  
                strMsg = this.liLanArr[4][2];//  此操作将还原所有按键功能，是否继续？
            }
            else
            {
                strTitle = "提示";
                strMsg = "此操作将还原所有按键功能，是否继续？";
            }
            // Nothing changes unless the user answers Yes.
            if (QQMessageBox.Show(this, strMsg, strTitle, QQMessageBoxIcon.Question, QQMessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // Buttons 1 to 5 are reset in order; if one throws, the earlier ones stay
                    // replaced and already sent, and LoadCmd is skipped.
                    for (int numberindex = 1; numberindex <= 5; numberindex++)
                    {
                        // The current entity is looked up before UpdateCmdData, which receives
                        // both the old and the default entity for the current config file.
                        CmdWholeEntity entity = liCmdWholeEntity.Find(e1 => e1.MouseButtonIndex == numberindex);
                        CmdWholeEntity newEntity = commonClass.GetDefaultEntity(numberindex);
                        commonClass.UpdateCmdData(entity, newEntity, picEx.Tag.ToString());
                        int pos = liCmdWholeEntity.FindIndex(e2 => e2.MouseButtonIndex == numberindex);
                        // Inserting at the old position and then removing the old entity leaves
                        // the default in the same slot, so list order is kept. A missing button
                        // gives pos -1, Insert throws, and the catch logs it.
                        liCmdWholeEntity.Insert(pos, newEntity);
                        liCmdWholeEntity.Remove(entity);
                        hid.SendDataToDevice(newEntity);
                    }
                    // LoadCmd(false) runs only after all five buttons have been replaced, so the
                    // display is refreshed once from the updated list.
                    LoadCmd(false);
                }
                catch(Exception ex)
                {
                    HIDCommonClass.WriteInLog("删除按钮异常：" + ex.ToString());
                }
                
            }
        }
        #endregion
        #region 伴随命令(也就是按键拖动后，需要将原有的按键功能复制过去)

        /// <summary>
        /// 将左键、右键、中键的伴随命令单击排除
        /// 碰到组合键和文本键入，组合键是启动命令，文本键入是所有的都发出
        /// </summary>
        private void btnCommon_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Runs on every hover; the highlight colour and the matching guide-line image are
                // set first, so they appear even when the copy below is refused.
                ImageButton picCommon = (ImageButton)sender;
                picCommon.BackColor = Color.FromArgb(138, 197, 62);
                // Button indices map to guide lines out of order, e.g. button 1 (wheel middle)
                // lights picLineTwo; index 0 from an unknown name matches no case.
                switch (GetMouseButtonIndex(picCommon.Name))
                {
                    case 1:
                        picLineTwo.NormalImage = Properties.Resources.WheelMiddleHover;
                        break;
                    case 2:
                        picLineFive.NormalImage = Properties.Resources.RightTwoHover;
                        break;
                    case 3:
                        picLineFour.NormalImage = Properties.Resources.RightOneHover;
                        break;
                    case 4:
                        picLineThree.NormalImage = Properties.Resources.WheelBottomHover;
                        break;
                    case 5:
                        picLineOne.NormalImage = Properties.Resources.WheelTopHover;
                        break;
                }
                this.Cursor = Cursors.Default;
                // A carried command exists only while GetSelectBtn returns a button; plain
                // hovering stops here.
                ImageButton btnCmd = GetSelectBtn();
                if (btnCmd != null)
                {
                    //是否程序锁住了，如果被锁住的话，就不能复制命令
                    if (IsAppLock())
                        return;
                    // Source entity of the carried command: the library command (mode 0) with the carried
                    // button's name and type. If it is missing, the next uses throw,
                    // and the catch logs it with nothing changed.
                    CmdWholeEntity entityCmd = liCmdWholeEntity.Find(e1 => e1.MouseButtonIndex == btnCmd.MouseButtonIndex && e1.mode == 0 && e1.cmdName == btnCmd.Text.Trim() && e1.cmdType == (int)btnCmd.Tag);//自己
                    int buttonIndex = GetMouseButtonIndex(picCommon.Name);//别人的原来命令
                    // The copy gets mode 1 and the target's button index, so the lookup at the top
                    // of this method, which needs mode 0, does not select it as a library source.
                    CmdWholeEntity newEntity=new CmdWholeEntity();
                    newEntity.MouseButtonIndex=buttonIndex;
                    newEntity.mode=1;
                    newEntity.cmdName = entityCmd.cmdName;
                    newEntity.cmdType = entityCmd.cmdType;
                    List<CmdContentEntity> liCmdContent = new List<CmdContentEntity>();
                     //将entity值创建一个新的对象，目的是不要影响到按键原来的定义，因为命令有开始和结束目的只是取一个值
                     //所以为了方便从老配置里面读取一些值，这里只是创建新的对象
                    foreach (CmdContentEntity cce in entityCmd.CmdContent)
                    {
                        CmdContentEntity entityNew = new CmdContentEntity();
                        entityNew.ID = cce.ID;
                        // Every copied content item gets the keyboard command ID, in the newer or
                        // older enumeration depending on hid.isNewVer, whatever CmdID the source
                        // item had.
                        if (hid.isNewVer)
                            entityNew.CmdID = (int)CommandType373.键盘_FUNC;
                        else
                            entityNew.CmdID = (int)CommandID.键盘;
                        entityNew.CmdName = cce.CmdName;
                        entityNew.CmdDetail = cce.CmdDetail;
                        entityNew.OperteType = cce.OperteType;
                        entityNew.MouseButtonIndex = buttonIndex;
                        entityNew.MouseLightControl = cce.MouseLightControl;
                        entityNew.Content = cce.Content;
                        entityNew.MouseLightIndex = cce.MouseLightIndex;
                        entityNew.NormalKeyFour = cce.NormalKeyFour;
                        entityNew.NormalKeyOne = cce.NormalKeyOne;
                        entityNew.NormalKeyThree = cce.NormalKeyThree;
                        entityNew.NormalKeyTwo = cce.NormalKeyTwo;
                        entityNew.SpecialKey = cce.SpecialKey;
                        entityNew.PortType = cce.PortType;
                        entityNew.KeyValue = cce.KeyValue;
                        entityNew.StatusFlag = cce.StatusFlag;
                        entityNew.EventStatus = cce.EventStatus;
                        entityNew.EventNumber = cce.EventNumber;
                        entityNew.EventTime = cce.EventTime;

                        liCmdContent.Add(entityNew);

                    }
                    // The target's old entity is replaced by the copy with the same save, insert
                    // and remove steps used when resetting to defaults.
                    newEntity.CmdContent = liCmdContent;
                    CmdWholeEntity oldEntity = liCmdWholeEntity.Find(e2 => e2.MouseButtonIndex == buttonIndex);//原来的命令实体
                    commonClass.UpdateCmdData(oldEntity, newEntity, picEx.Tag.ToString());
                    int pos = liCmdWholeEntity.FindIndex(e1 => e1.MouseButtonIndex == buttonIndex);
                    liCmdWholeEntity.Insert(pos, newEntity);
                    liCmdWholeEntity.Remove(oldEntity);
                    // The hovered button takes the carried button's text and Tag, so later edits
                    // parse the copied command type from its Tag.
                    picCommon.Text = btnCmd.Text;
                    picCommon.ToolTipText = picCommon.Text;
                    picCommon.Tag = btnCmd.Tag;
                    //滚轮按键发送协议不一样，而且和字节没有关系，所以拖动方式有所区别
                    //如果是滚轮的话
                    if (buttonIndex == 4 || buttonIndex == 5)
                    {
                        //第一步：切换到滚轮模式
                        byte[] m_data = new byte[]
                        {
                            0x6,0xc4 ,0x1, 0x1, 0x0, 0x0,0x0,0x0
                        };
                        // The byte array is sent unchanged through SetDataOut before the wheel XML
                        // is written.
                        this.hid.SetDataOut(m_data, true);
                        //第二步：发送滚轮指向文件
                        commonClass.SetWheelPointXml();

                        // hid.wheelMode is set to 1 only on this wheel path.
                        hid.wheelMode = 1;
                    }
                    else
                    {
                        // For macros without press-delay recording, the items are merged into one
                        // outgoing entity; every other command type, and every command recorded
                        // with delay, sends newEntity as it is.
                        if (!hid.isRecordDelay)//如果不是按下延迟方式录制宏，那么就需要将宏一次性发送，否则按照8个字节一次发送
                        {
                            if (newEntity.cmdType == CMDType.HONG_KEY)
                            {
                                List<CmdContentEntity> liNew = new List<CmdContentEntity>();
                                foreach (CmdContentEntity cce in newEntity.CmdContent)
                                {
                                    int iCode;
                                    // Items with PORT_TYPE_2 decode their KeyValue through
                                    // commonClass.Dekey, all others through DeKeyCode.
                                    if (cce.PortType == SoftConstant.PORT_TYPE_2)
                                        iCode = commonClass.Dekey(cce.KeyValue);
                                    else
                                        iCode = DeKeyCode(cce.KeyValue);

                                    // The first decoded key creates the single merged content
                                    // entry; every later key is folded into that entry by
                                    // UpdateOldCmdEntity.
                                    if (liNew.Count == 0)
                                    {
                                        liNew.Add(GetOldCmdEntity(iCode, cce.MouseButtonIndex));
                                    }
                                    else
                                        UpdateOldCmdEntity(liNew, iCode);
                                }
                                // The merged entity is only sent to the device; liCmdWholeEntity
                                // keeps newEntity with one content item per key.
                                CmdWholeEntity entity = new CmdWholeEntity();
                                entity.CmdContent = liNew;
                                entity.mode = newEntity.mode;
                                entity.cmdType = newEntity.cmdType;
                                entity.cmdName = newEntity.cmdName;
                                entity.MouseButtonIndex = newEntity.MouseButtonIndex;
                                //发送宏的一次性数据包

                                hid.SendDataToDevice(entity);
                            }
                            else
                                hid.SendDataToDevice(newEntity);
                        }
                        else
                            hid.SendDataToDevice(newEntity);
                    }
                }
            }
            catch(Exception ex)
            {
                HIDCommonClass.WriteInLog("拖动按键异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// Undoes MouseEnter's highlight with the panel's normal colour and the normal guide-line
        /// image for the same index.
        /// </summary>
        private void btnCommon_MouseLeave(object sender, EventArgs e)
        {
            ImageButton picCommon = (ImageButton)sender;
            picCommon.BackColor = Color.FromArgb(63, 58, 57);  
            switch (GetMouseButtonIndex(picCommon.Name))
            {
                case 1:
                    picLineTwo.NormalImage = Properties.Resources.WheelMiddleNormal;
                    break;
                case 2:
                    picLineFive.NormalImage = Properties.Resources.RightTwoNormal;
                    break;
                case 3:
                    picLineFour.NormalImage = Properties.Resources.RightOneNormal;
                    break;
                case 4:
                    picLineThree.NormalImage = Properties.Resources.WheelBottomNormal;
                    break;
                case 5:
                    picLineOne.NormalImage = Properties.Resources.WheelTopNormal;
                    break;
            }
        }
        #endregion
        #region 悬浮提示
        /// <summary>
        /// 悬浮提示
        /// </summary>
        private void FrmMain_MouseMove(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// 显示提示
        /// </summary>
        /// <param name="toolTipText"></param>
        private void ShowTooTip(string toolTipText)
        {
            //点击就开启悬浮面板提示     
            _toolTip.Active = true;
            //保证不论如何总是显示   
            _toolTip.ShowAlways = true;
            //为背景图片设置一个悬浮提示效果   
            _toolTip.SetToolTip(this.picBack, toolTipText);

        }
        /// <summary>
        /// 隐藏提示
        /// </summary>
        private void HideToolTip()
        {
            // Deactivating the ToolTip component stops all of its tips, not only the one set on
            // picBack.
            _toolTip.Active = false;
        }
        #endregion
        #region 打开命令编辑界面
        /// <summary>
        /// 按键命令的右键菜单
        /// </summary>
        private void btnCommon_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // The lock check comes first, so a locked config opens neither the editor nor the
                // context menu.
                if (IsAppLock())return;
                // The pressed button is stored for the context-menu handlers, which read
                // btnGCommon after the menu closes.
                btnGCommon = (ImageButton)sender;
                //如果是鼠标的左键按下，呼叫命令编辑界面
                if (e.Button == MouseButtons.Left)
                {
                    AlvovoCommandEdit frmComEdit = new AlvovoCommandEdit();
                    frmComEdit.Owner = this;
                    //操作类型实体对象
                    OperateTypeEntity opEntity = new OperateTypeEntity();
                    //功能命令实体对象
                    CmdEntity cmdEntity = new CmdEntity();
                    opEntity.OperateMode = 1;
                    // OperateMode 1 with type 修改 opens the editor in modify mode for this button;
                    // OperateContent passes the untrimmed text.
                    opEntity.MouseButtonIndex = GetMouseButtonIndex(btnGCommon.Name);
                    opEntity.OperateType = (int)OperateType.修改;
                    opEntity.OperateContent = btnGCommon.Text;
                    // Tag must hold an integer command type; int.Parse on its text throws
                    // otherwise, and the catch logs it.
                    cmdEntity.cmdType =  int.Parse(btnGCommon.Tag.ToString());
                    cmdEntity.cmdName = btnGCommon.Text.Trim();//功能可能带（P）这样最后面带一个空格
                    frmComEdit.opEntity = opEntity;
                    frmComEdit.cmdEntity = cmdEntity;
                    if (frmComEdit.ShowDialog() == DialogResult.OK)
                    {
                        // After OK, the new name and type are read from this form's cmdType. A
                        // type of 0 (a cleared macro) gives the default command's Tag 3, as a reset does.
                        btnGCommon.Text = cmdType.cmdName;
                        btnGCommon.ToolTipText = btnGCommon.Text;
                        if (cmdType.cmdType != 0)
                            btnGCommon.Tag = cmdType.cmdType;
                        else
                            btnGCommon.Tag = CMDType.MOUSE;
                    }
                }
                else//右键
                {
                    // A button with blank or whitespace-only text gets no context menu.
                    if (string.IsNullOrEmpty(btnGCommon.Text.Trim()) )
                    {
                        return;
                    }
                    // The menu opens at the click point relative to the pressed button.
                    MenuMouseOperate.Show(btnGCommon, e.Location);
                }
            }
            catch (Exception ex)
            {
                HIDCommonClass.WriteInLog("设置按键异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 判断目前的程序是否被锁住
        /// </summary>
        /// <returns></returns>
        private bool IsAppLock()
        {
            //当前配置文件
            string fileName = picEx.Tag.ToString();
            // The "dataBase" config is never treated as locked.
            if (fileName != "dataBase")
            {
                //当前配置信息
                ConfigAppEntity conEntity = liCongfigApp.Find(e1 => e1.ConfigFileName == fileName);
                // A config with no entry in liCongfigApp, or with IsLock false, is not locked
                // whatever processes run.
                if (conEntity != null)
                {
                    if (conEntity.IsLock)
                    {
                        // Every running process is checked by name against the config's AppName
                        // through Common.IsProcessNamed.
                        Process[] MyProcesses = Process.GetProcesses();//得到所有打开的进程
                        foreach (Process p in MyProcesses)
                        {
                            if (Common.IsProcessNamed(p, conEntity.AppName))
                            {
                                if (liLanArr != null)
                                {
                                    ControlExs.QQMessageBox.Show(this, liLanArr[4][3], liLanArr[4][1], ControlExs.QQMessageBoxIcon.Error);
                                }
                                else
                                    ControlExs.QQMessageBox.Show(this, "该配置文件相应的应用程序正在运行，配置文件已被锁定！", "提示", ControlExs.QQMessageBoxIcon.Information);
                                // The warning is shown and true returned at the first matching
                                // process, so several matching processes give one message.
                                return true;
                            }
                        }
                    }
                }
            }
           
            // Reached when the config is the default one, unregistered, unlocked, or its
            // application is not running.
            return false;
            
            
           
        }
        /// <summary>
        /// 得到按钮的索引
        /// </summary>
        private int GetMouseButtonIndex(string name)
        {
            // Maps control names to device button indices 1 to 5; e.g. "btnWheelPre" gives 4.
            if (name == "btnWheelMiddle")
                return 1;
            else if (name == "btnLeftFront")
                return 2;
            else if (name == "btnLeftBack")
                return 3;
            else if (name == "btnWheelPre")
                return 4;
            else if (name == "btnWheelBack")
                return 5;
            // Any other name gives 0, which the switch statements and lookups in this file treat
            // as no button.
            return 0;
        }
        /// <summary>
        /// 复原默认按键（删除按键）
        /// </summary>
        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            string strTitle;
            string strMsg;
            if (liLanArr != null)
            {
                strTitle = this.liLanArr[4][1];//提示  
                strMsg = this.liLanArr[4][4];//  是否还原该命令？
            }
            else
            {
                strTitle = "提示";
                strMsg = "是否还原该命令？";
            }
            int MouseButtonIndex = GetMouseButtonIndex(btnGCommon.Name);  
            if (btnGCommon != null)
            {
                if (QQMessageBox.Show(this, strMsg, strTitle, QQMessageBoxIcon.Question, QQMessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // Restores only the button chosen in the context menu, with the same
                        // replace-in-place steps as the reset-all handler.
                        CmdWholeEntity entity = liCmdWholeEntity.Find(e1 => e1.MouseButtonIndex == MouseButtonIndex);
                        CmdWholeEntity newEntity = commonClass.GetDefaultEntity(MouseButtonIndex);
                        commonClass.UpdateCmdData(entity, newEntity, picEx.Tag.ToString());
                        int pos = liCmdWholeEntity.FindIndex(e2 => e2.MouseButtonIndex == MouseButtonIndex);
                        liCmdWholeEntity.Insert(pos, newEntity);
                        liCmdWholeEntity.Remove(entity);
                        // Text and Tag are set directly from the defaults instead of reloading
                        // every button through LoadCmd.
                        btnGCommon.Text = ButtonDefaultText(GetMouseButtonIndex(btnGCommon.Name));
                        btnGCommon.ToolTipText = btnGCommon.Text;

                        btnGCommon.Tag = CMDType.MOUSE;
                        hid.SendDataToDevice(newEntity);
                    }
                    catch (Exception ex)
                    {
                        HIDCommonClass.WriteInLog("删除按钮异常：" + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Restores both wheel directions (indices 4 and 5) with no confirmation and no catch of
        /// its own, so an exception reaches the caller.
        /// </summary>
        public void ReSetWheelDefault()
        {
            // After the replace-in-place steps, each pass sets the text of the wheel button for
            // that index.
            for (int MouseButtonindex = 4; MouseButtonindex <= 5; MouseButtonindex++)
            {
                CmdWholeEntity entity = liCmdWholeEntity.Find(e1 => e1.MouseButtonIndex == MouseButtonindex);
                CmdWholeEntity newEntity = commonClass.GetDefaultEntity(MouseButtonindex);
                commonClass.UpdateCmdData(entity, newEntity, picEx.Tag.ToString());
                int pos = liCmdWholeEntity.FindIndex(e2 => e2.MouseButtonIndex == MouseButtonindex);
                liCmdWholeEntity.Insert(pos, newEntity);
                liCmdWholeEntity.Remove(entity);
                if (MouseButtonindex == 4)
                    btnWheelPre.Text = ButtonDefaultText(MouseButtonindex);
                if (MouseButtonindex == 5)
                    btnWheelBack.Text = ButtonDefaultText(MouseButtonindex);
                // Both wheel Tags are set on every pass, so both end as CMDType.MOUSE.
                btnWheelPre.Tag = CMDType.MOUSE;
                btnWheelBack.Tag = CMDType.MOUSE;
                hid.SendDataToDevice(newEntity);
            }
        }

        /// <summary>
        /// 恢复按钮的默认值
        /// </summary>
        public string ButtonDefaultText(int index)
        {
            // Default button labels come from row 0 of the language table, at positions that do
            // not follow the index order: 1→8, 2→11, 3→10, 4→9, 5→7.
            if (liLanArr != null)
            {
                // E.g. index 3 returns liLanArr[0][10], or "后退" without a language table.
                if (index == 1)
                {
                    return liLanArr[0][8];//单击中键
                }
                else if (index == 2)
                {
                    return liLanArr[0][11];//前进
                }
                else if (index == 3)
                {
                    return liLanArr[0][10];//后退
                }
                else if (index == 4)
                {
                    return liLanArr[0][9];//向上滚动
                }
                else if (index == 5)
                {
                    return liLanArr[0][7];//向下滚动
                }
                // Indices outside 1 to 5 give an empty label.
                return "";
            }
            else
            {
                if (index == 1)
                {
                    return "单击中键";
                }
                else if (index == 2)
                {
                    return "前进";
                }
                else if (index == 3)
                {
                    return "后退";
                }
                else if (index == 4)
                {
                    return "向上滚动";
                }
                else if (index == 5)
                {
                    return "向下滚动";
                }
                return "";
            }
        }

        /// <summary>
        /// 编辑命令
        /// </summary>
        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            // Opens the same modify-mode editor as a left click, for the button stored in
            // btnGCommon by MouseDown.
            int MouseButtonIndex = GetMouseButtonIndex(btnGCommon.Name);  
            AlvovoCommandEdit frmComEdit = new AlvovoCommandEdit();
            frmComEdit.Owner = this;
            //操作类型实体对象
            OperateTypeEntity opEntity = new OperateTypeEntity();
            //功能命令实体对象
            CmdEntity cmdEntity = new CmdEntity();
            opEntity.OperateMode = 1;
            opEntity.MouseButtonIndex = GetMouseButtonIndex(btnGCommon.Name);
            opEntity.OperateType = (int)OperateType.修改;
            opEntity.OperateContent = btnGCommon.Text;
            // As in MouseDown, Tag must parse as an integer; this handler has no try/catch, so a
            // parse failure propagates.
            cmdEntity.cmdType = int.Parse(btnGCommon.Tag.ToString());
            cmdEntity.cmdName = btnGCommon.Text.Trim();
            frmComEdit.opEntity = opEntity;
            frmComEdit.cmdEntity = cmdEntity;
            if (frmComEdit.ShowDialog() == DialogResult.OK)
            {
                btnGCommon.Text = cmdType.cmdName;
                btnGCommon.ToolTipText = btnGCommon.Text;
                if (cmdType.cmdType != 0)
                    btnGCommon.Tag = cmdType.cmdType;
                else
                    btnGCommon.Tag = CMDType.MOUSE;
            }


        }
        #endregion
        #endregion
        #region 应用程序
        /// <summary>
        /// 添加应用程序
        /// </summary>
        private void AddConfig_Click(object sender, EventArgs e)
        {
            // Only the first control in plConfig.Controls is examined, and the break leaves the
            // loop after it. Adding continues only when that control's NormalImage is null.
            bool canAdd = false;
            foreach (Control ctrl in plConfig.Controls)
            {
                PictureBoxEx pic = (PictureBoxEx)ctrl;
                if (pic.NormalImage == null)
                {
                    canAdd = true;
                }
                break;
            }
            if(!canAdd)
                return;
            // The config dialog is modal; its lannerioStart points back at this form.
            AlvovoConfig alvovo = new AlvovoConfig();
            alvovo.lannerioStart = this;
            alvovo.addConfig = true ;
            if (alvovo.ShowDialog() == DialogResult.OK)
            {
                // After OK, the new entry is built from this form's relateApp, isLock and
                // nowConfigName fields.
                ConfigAppEntity entity = new ConfigAppEntity();
                entity.AppName = relateApp;
                entity.IsLock = isLock;
                entity.ConfigFileName = nowConfigName;

                // IsStart is true when any running process matches relateApp at the moment the
                // entry is added.
                Process[] MyProcesses = Process.GetProcesses();//得到所有打开的进程
                foreach (Process p in MyProcesses)
                {
                    if (Common.IsProcessNamed(p, relateApp))
                    {
                        entity.IsStart = true;
                        break;
                    }
                }
                // The entry is added to liCongfigApp before a slot is chosen, so it is registered
                // even when all slots already have images.
                liCongfigApp.Add(entity);
                //没有设置应用程序，显示为空
                if (configTwo.NormalImage == null)
                {
                    // The first of the seven slots with no image takes the new config; its Tag
                    // holds the config file name, the value IsAppLock compares with
                    // ConfigFileName.
                    configTwo.NormalImage = nowImage;
                    configTwo.HoverImage = nowImage;
                    configTwo.Tag = nowConfigName;
                    configTwo.ToolTipText = relateApp;
                }
                else if (configThree.NormalImage == null)
                {
                    configThree.NormalImage = nowImage;
                    configThree.HoverImage = nowImage;
                    configThree.Tag = nowConfigName;
                    configThree.ToolTipText = relateApp;
                }
                else if (configFour.NormalImage == null)
                {
                    configFour.NormalImage = nowImage;
                    configFour.HoverImage = nowImage;
                    configFour.Tag = nowConfigName;
                    configFour.ToolTipText = relateApp;
                }
                else if (configFive.NormalImage == null)
                {
                    configFive.NormalImage = nowImage;
                    configFive.HoverImage = nowImage;
                    configFive.Tag = nowConfigName;
                    configFive.ToolTipText = relateApp;
                }
                else if (configSix.NormalImage == null)
                {
                    configSix.NormalImage = nowImage;
                    configSix.HoverImage = nowImage;
                    configSix.Tag = nowConfigName;
                    configSix.ToolTipText = relateApp;
                }
                else if (configSeven.NormalImage == null)
                {
                    configSeven.NormalImage = nowImage;
                    configSeven.HoverImage = nowImage;
                    configSeven.Tag = nowConfigName;
                    configSeven.ToolTipText = relateApp;
                }
                else if (configEight.NormalImage == null)
                {
                    configEight.NormalImage = nowImage;
                    configEight.HoverImage = nowImage;
                    configEight.Tag = nowConfigName;
                    configEight.ToolTipText = relateApp;
                }
                
                // Returns after at most one slot has been filled.
                return;
            }
             
        }

        #endregion
    }
}
