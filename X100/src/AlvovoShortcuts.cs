/*
 * Edits one shortcut command for a mouse button. The user names it, then picks either a local file
 * or folder (way one) or an Internet address (way two). Confirming validates that input, writes
 * the command to the device and saves it to the button's XML config file. Load reads the hosting
 * AlvovoCommandEdit and its owning FrmMain into obj and tempSart, and every other handler gets the
 * operation mode, button index, HID device, language tables and command list through these two
 * fields, so Load must run first. On an edit, LoadContent finds the stored command and keeps it in
 * oldEntity, which SaveData later replaces in both the config file and the in-memory list, while
 * btnOpen_Click and chkWayOne_CheckedChanged only fill or enable the input boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ControlExs;
using X100.Properties;
using System.Xml;
using GenericHid;
using HIDClass;
using HIDClass.Entity;

namespace X100 {
    /// <summary>
    /// A panel shown inside the command edit form; it keeps no state of its own beyond the fields
    /// below and the entity it is editing.
    /// </summary>
    public class AlvovoShortcuts : UserControl {
        /// <summary>
        /// InitializeComponent runs first, so every designer control exists before the paint styles
        /// are set.
        /// </summary>
        public AlvovoShortcuts() {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint, true);//自行绘制
            SetStyle(ControlStyles.DoubleBuffer, true); //双缓冲
            SetStyle(ControlStyles.ResizeRedraw, true);//调整大小时重绘
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);//禁止擦除背景.
        }
        /// <summary>
        /// Overrides the parameters used when the window handle is created; all base styles are
        /// kept and one extended flag is OR-ed in.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                if (!DesignMode)
                {
                    // WS_EX_COMPOSITED paints the whole window, children included, double-buffered
                    // to cut flicker. It is skipped in the designer.
                    cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED
                }
                return cp;
            }
        }
        /// <summary>
        /// The hosting edit form, set in Load from ParentForm; it supplies opEntity (mode,
        /// operation type, button index) and cmdEntity (the command being edited), and it is closed
        /// after a save.
        /// </summary>
        AlvovoCommandEdit obj = null;
        /// <summary>
        /// The main form that owns the edit form and holds the shared state: the language tables
        /// liLanArr, the command list liCmdWholeEntity, the HID device hid, picEx whose Tag names
        /// the config file, and cmdType, which btnSure_Click fills for the caller.
        /// </summary>
        FrmMain tempSart = null;

        Common commonClass = new Common();

        /// <summary>
        /// Used only when SaveData creates a new config file for this button.
        /// </summary>
        XmlDocument xmldoc = new XmlDocument();
        /// <summary>
        /// The stored command being edited; set by LoadContent, or by SaveData for other command
        /// types, and null during an add.
        /// </summary>
        CmdWholeEntity oldEntity = null;

        #region  加载事件
        /// <summary>
        /// Gives the three text boxes the same dark fill and grey text, then reads the host forms,
        /// applies the language texts and prefills the fields when an existing shortcut is edited.
        /// </summary>
        private void AlvovoShortcuts_Load(object sender, EventArgs e) {
            txtCmdName.BackColor = Color.FromArgb(83, 78, 78);
            txtCmdName.ForeColor = Color.FromArgb(118, 120, 123);

            txtPath.BackColor = Color.FromArgb(83, 78, 78);
            txtPath.ForeColor = Color.FromArgb(118, 120, 123);

            txtAddress.BackColor = Color.FromArgb(83, 78, 78);
            txtAddress.ForeColor = Color.FromArgb(118, 120, 123);

            this.ForeColor = Color.FromArgb(118, 120, 123);

            // This control must sit in a AlvovoCommandEdit whose Owner is a FrmMain. Otherwise
            // these casts throw during Load.
            obj = (AlvovoCommandEdit)this.ParentForm;
            tempSart = (FrmMain)obj.Owner;
            LoadLanguage();
            // Only an edit (OperateType 1) of a type 5 command prefills the fields.
            if (obj.opEntity.OperateType == (int)OperateType.修改) {
                if (obj.cmdEntity.cmdType == CMDType.CUT)
                {
                    // LoadContent depends on obj and tempSart, so it can only run after the casts
                    // above.
                    LoadContent();
                }
            }
        }

        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLanguage() {
            // With no language table, the designer texts stay. Every message in this class also
            // has a Chinese fallback for this case.
            if (tempSart.liLanArr == null) return;

            // Table 8 holds this panel's texts, and index 29 is used later for the folder dialog.
            List<string> liFastKey = tempSart.liLanArr[8];
            // Table 8 is read by fixed index: the labels use 1 to 8 and the buttons 27 and 28, so
            // the list must have at least 29 entries or the first missing index throws
            // ArgumentOutOfRangeException.
            if (liFastKey != null) {
                label1.Text = liFastKey[1];
                label2.Text = liFastKey[3];
                chkWayOne.Text = liFastKey[2];
                label3.Text = liFastKey[4];
                btnOpen.ToolTipText = liFastKey[5];
                isFolder.Text = liFastKey[6];
                chkWayTwo.Text = liFastKey[7];
                label4.Text = liFastKey[8];
                btnSure.Text = liFastKey[27];
                btnCancel.Text = liFastKey[28];
            }

        }

        /// <summary>
        /// 加载内容
        /// </summary>
        private void LoadContent() {
            // The match uses all four keys (name, mode, type and button index), so the same name
            // stored for another button or mode is not picked up; Find returns the first match.
            oldEntity = tempSart.liCmdWholeEntity.Find(item => item.cmdName == obj.cmdEntity.cmdName && item.mode == obj.opEntity.OperateMode && item.cmdType == obj.cmdEntity.cmdType && item.MouseButtonIndex == obj.opEntity.MouseButtonIndex);
            // Every pass reads CmdContent[0], so several items give the same result as one. An
            // empty CmdContent leaves all fields at their designer defaults.
            foreach (CmdContentEntity item in oldEntity.CmdContent) {
                // The name comes from the entity itself, not from its content item.
                txtCmdName.Text = oldEntity.cmdName;
                // isFolder is checked when MouseLightControl is anything but 1, matching
                // GetCmdEntity, which stores 0 for a folder and 1 for a file or link.
                isFolder.Checked = oldEntity.CmdContent[0].MouseLightControl != 1;
                // MouseLightIndex stores which way was chosen: 1 means the path box (way one), 2
                // means the Internet address box. Only the matching text box is refilled.
                chkWayOne.Checked = oldEntity.CmdContent[0].MouseLightIndex == 1;
                // The two radio buttons are set as opposites explicitly; changing chkWayOne raises
                // its CheckedChanged handler, which enables the matching text box.
                chkWayTwo.Checked = !chkWayOne.Checked;
                if (chkWayOne.Checked)
                    txtPath.Text = oldEntity.CmdContent[0].Content;
                else
                    txtAddress.Text = oldEntity.CmdContent[0].Content;
            }

        }
        #endregion

        #region  确定按钮事件
        /// <summary>
        /// Validates in order: name, duplicate name, then the chosen way's input; each failure
        /// shows a warning and returns before anything is written. Messages come from language
        /// table 4, with index 1 as the caption, or from the Chinese fallback. Any exception,
        /// including one from SaveData, is only logged and the dialog stays open.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e) {
            try {
                // The name is trimmed first, so a name made only of spaces is rejected.
                if (txtCmdName.Text.Trim() == "") {
                    if (tempSart.liLanArr != null)
                        QQMessageBox.Show(obj, tempSart.liLanArr[4][15], tempSart.liLanArr[4][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    else
                        QQMessageBox.Show(obj, "请输入命令名称！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                    return;
                }

                //查询是否已在命令集合内存在
                if (obj.opEntity.OperateMode == 0) {
                    // There is no button index in this match, so in mode 0 a shortcut name must be
                    // unique across all buttons, not just the current one.
                    CmdWholeEntity existEntity = tempSart.liCmdWholeEntity.Find(item => item.cmdName == txtCmdName.Text.Trim() && item.mode == 0 && item.cmdType == CMDType.CUT);
                    if (existEntity != null && obj.opEntity.OperateType == (int)OperateType.添加) {
                        if (tempSart.liLanArr != null)
                            QQMessageBox.Show(obj, tempSart.liLanArr[4][16], tempSart.liLanArr[4][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        else
                            QQMessageBox.Show(obj, "该命令名称在命令库已存在！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        return;

                    }
                }

                // Only the box for the chosen way is validated; the other box's text is ignored.
                if (chkWayOne.Checked)//方式-
                {
                    // Text that is only spaces is not caught here and goes on to the folder or
                    // file check.
                    if (String.IsNullOrEmpty(txtPath.Text)) {
                        if (tempSart.liLanArr != null)
                            QQMessageBox.Show(obj, tempSart.liLanArr[4][19], tempSart.liLanArr[4][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        else
                            QQMessageBox.Show(obj, "选择的文件或文件夹不能为空！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        return;
                    }

                    // Folder mode needs an existing directory, so a web address in the path box
                    // fails here.
                    if (isFolder.Checked)//是否为文件夹
                    {
                        if (!Directory.Exists(this.txtPath.Text)) {
                            if (tempSart.liLanArr != null)
                                QQMessageBox.Show(obj, tempSart.liLanArr[4][20], tempSart.liLanArr[4][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                            else
                                QQMessageBox.Show(obj, "选择的文件夹不存在！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                            return;

                        }
                    }
                    else {
                        // A URL typed into the path box skips the file existence check.
                        if (!Common.IsUrl(this.txtPath.Text)) {
                            // File.Exists is false for a directory, so a folder path with isFolder
                            // unchecked is rejected.
                            if (!File.Exists(this.txtPath.Text)) {
                                if (tempSart.liLanArr != null)
                                    QQMessageBox.Show(obj, tempSart.liLanArr[4][21], tempSart.liLanArr[4][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                                else
                                    QQMessageBox.Show(obj, "该文件或文件夹不存在！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                                return;

                            }
                        }
                    }
                }
                else {
                    string url = txtAddress.Text;

                    if (String.IsNullOrEmpty(url)) {
                        if (tempSart.liLanArr != null)
                            QQMessageBox.Show(obj, tempSart.liLanArr[4][22], tempSart.liLanArr[4][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        else
                            QQMessageBox.Show(obj, "输入的网址不能为空！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        return;
                    }

                    if (!txtAddress.Text.StartsWith("http://")) {
                        url = "http://" + txtAddress.Text;
                    }
                    if (!Common.IsUrl(url)) {
                        if (tempSart.liLanArr != null)
                            QQMessageBox.Show(obj, tempSart.liLanArr[4][23], tempSart.liLanArr[4][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        else
                            QQMessageBox.Show(obj, "非合法的URL地址请重新输入！", "提示", QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        return;
                    }
                }

                // The owner's cmdType is updated before SaveData, so it is already set if saving
                // fails.
                tempSart.cmdType.cmdType = CMDType.CUT;
                // The trimmed name is what the owner sees here and what SaveData stores.
                tempSart.cmdType.cmdName = txtCmdName.Text.Trim();

                // SaveData writes to the device before the file; if it throws, the catch below
                // logs the error and the form stays open.
                SaveData();

                // Setting OK before closing lets the owner tell a save from a cancel, which closes
                // with no result set.
                obj.DialogResult = DialogResult.OK;
                obj.Close();
            }
            catch (Exception ex) {
                // The full exception text goes to the log; the user sees no message.
                HIDCommonClass.WriteInLog("快捷键异常：" + ex.ToString(), 0);
            }
            
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData() {
            // Builds a one-item CUT command from the form, sends it to the device, then updates
            // the config file and tempSart.liCmdWholeEntity. The device step depends on the
            // button: the two wheel-direction buttons get raw reports, and every other button goes
            // through SendDataToDevice.
            string localPath = string.Empty;
            // The config file is named after picEx.Tag, so a Tag of 4 gives "4.xml". Newer systems
            // put it under configDir.
            if (!tempSart.IsHighSystemVersion) {
                localPath = commonClass.GetConfFileName(tempSart.picEx.Tag.ToString() + ".xml");
            }
            else {
                localPath = tempSart.configDir + "\\" + tempSart.picEx.Tag.ToString() + ".xml";
            }
            CmdWholeEntity newEntity = new CmdWholeEntity();
            List<CmdContentEntity> liCmdContent = new List<CmdContentEntity>();
            // Mode and button index come from the host form, not from oldEntity, so an edit keeps
            // the key the form was opened with.
            newEntity.mode = obj.opEntity.OperateMode;
            newEntity.cmdType = CMDType.CUT;
            newEntity.cmdName = txtCmdName.Text.Trim();
            newEntity.MouseButtonIndex = obj.opEntity.MouseButtonIndex;
            liCmdContent.Add(GetCmdEntity());
            newEntity.CmdContent = liCmdContent;

            //设置的是侧滚
            if (obj.opEntity.MouseButtonIndex == (int)ButtonIndex.正转 || obj.opEntity.MouseButtonIndex == (int)ButtonIndex.翻转) {
                // An 8-byte report; in the older-version branch, bytes 5 to 7 keep the 0 they get
                // when the array is created.
                byte[] outData = new byte[8];
                outData[0] = 6;
                if (tempSart.hid.isNewVer)
                {
                    outData[1] = 0xc4;
                    outData[2] = 0x01;
                    outData[3] = 0x01;
                    outData[4] = 0x00;
                    outData[5] = 0x00;
                    outData[6] = 0x01;
                    outData[7] = 0x00;  
                }
                else
                {
                    outData[1] = 0x04;
                    outData[2] = 0x01;
                    outData[3] = 0x01;
                    outData[4] = 0x01;
                }
                tempSart.hid.SetDataOut(outData, true);
                commonClass.SetWheelPointXml();//设置侧滚配置文件信息
                // The device object's wheelMode is set between the two reports, after the wheel
                // config has been written.
                tempSart.hid.wheelMode = 1;
                // The second report reuses outData, so bytes 5 to 7 still hold what the first
                // report wrote there.
                outData[0] = 0x06;
                if (tempSart.hid.isNewVer)
                    outData[1] = 0xcd;
                else
                    outData[1] = 0x0d;
                outData[2] = 0x08;
                // The light index and on flag are cast to byte, so only their low 8 bits are sent.
                outData[3] = (byte)tempSart.hid.lightIndex;
                outData[4] = (byte)tempSart.hid.isOpenLight;
                tempSart.hid.SetDataOut(outData, true);
            }
            else {
                //写入设备
                tempSart.hid.SendDataToDevice(newEntity);
            }
            // An existing file gets an insert or an update. Without a file, only an add creates
            // one. An edit then changes neither the file nor the in-memory list, although the
            // device has already been written.
            if (File.Exists(localPath)) {
                // An add appends to both the file and the list, with no duplicate check beyond the
                // mode 0 name check in btnSure_Click.
                if (this.obj.opEntity.OperateType == (int)OperateType.添加)//添加命令
                {
                    commonClass.InsertCmdData(newEntity, tempSart.picEx.Tag.ToString() + ".xml");
                    tempSart.liCmdWholeEntity.Add(newEntity);
                }
                else {
                    // LoadContent only sets oldEntity for type 5 commands. When a command of
                    // another type is edited into a shortcut, it is looked up here.
                    if (oldEntity == null && obj.cmdEntity.cmdType != 5) {
                        oldEntity = tempSart.liCmdWholeEntity.Find(item => item.cmdName == obj.cmdEntity.cmdName && item.mode == obj.opEntity.OperateMode && item.cmdType == obj.cmdEntity.cmdType && item.MouseButtonIndex == obj.opEntity.MouseButtonIndex);
                    }


                    // UpdateCmdData gets the Tag without ".xml", while InsertCmdData above gets
                    // the full file name.
                    commonClass.UpdateCmdData(oldEntity, newEntity, tempSart.picEx.Tag.ToString());
                    // Insert the new entry at the old entry's index, then remove the old one, so
                    // the binding keeps its place. For example, old at 3: new goes in at 3, old
                    // moves to 4 and is removed, leaving new at 3. oldEntity must be in the list,
                    // because an index of -1 makes Insert throw, and that exception ends in the
                    // catch of btnSure_Click.
                    int removeIndex = tempSart.liCmdWholeEntity.FindIndex(item => item == oldEntity);
                    tempSart.liCmdWholeEntity.Insert(removeIndex, newEntity);
                    tempSart.liCmdWholeEntity.Remove(oldEntity);
                }
            }
            else {
                // The first command for this button creates the file from the entity's XML string.
                if (this.obj.opEntity.OperateType == (int)OperateType.添加) {
                    //创建此按键的配置文件，并保存命令
                    string xmlstr = commonClass.GetXmlString(newEntity);
                    // xmldoc is a field, and LoadXml replaces whatever it held before.
                    xmldoc.LoadXml(xmlstr);
                    // XmlDocument.Save throws if the folder in localPath does not exist.
                    xmldoc.Save(localPath);
                    tempSart.liCmdWholeEntity.Add(newEntity);
                }
            }
        }
        /// <summary>
        /// Builds the single content entry for a shortcut. MouseLightIndex and MouseLightControl
        /// carry the way and the folder flag that LoadContent reads back. CmdID follows the
        /// device's isNewVer flag.
        /// </summary>
        private CmdContentEntity GetCmdEntity() {
            CmdContentEntity entity = new CmdContentEntity();
            // These fixed values are the same for every shortcut; only CmdID, Content, the way and
            // the folder flag vary.
            entity.ID = 6;
            if (tempSart.hid.isNewVer)
                entity.CmdID = 0xcb;
            else
                entity.CmdID = 0x0b;
            entity.CmdDetail = 0xfb;
            entity.PortType = 2;
            entity.MouseButtonIndex = this.obj.opEntity.MouseButtonIndex;
            entity.CmdName = txtCmdName.Text.Trim();
            entity.OperteType = this.obj.opEntity.OperateType;
            if (chkWayOne.Checked) {
                // Content is trimmed here, while btnSure_Click validated the untrimmed text, so a
                // path with trailing spaces is checked as typed and stored without them.
                entity.Content = txtPath.Text.Trim();
                entity.MouseLightIndex = 1;
            }
            else {
                entity.Content = txtAddress.Text.Trim();
                entity.MouseLightIndex = 2;
            }
            // The folder flag is saved for way two as well, where isFolder is disabled but keeps
            // its last checked state.
            if (isFolder.Checked)
                entity.MouseLightControl = 0;
            else
                entity.MouseLightControl = 1;
            return entity;
        }

        #endregion

        #region  取消按钮事件
        /// <summary>
        /// Closes through TopLevelControl instead of obj; nothing is saved and nothing is sent to
        /// the device.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            AlvovoCommandEdit editForm = (AlvovoCommandEdit)this.TopLevelControl;
            editForm.Close();
        }
        #endregion

        #region  打开文件按钮事件
        /// <summary>
        /// Only fills txtPath. The button is disabled in way two, and isFolder picks between a file
        /// dialog and a folder dialog.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e) {
            if (!isFolder.Checked) {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                if (tempSart.liLanArr == null) {
                    // The first filter entry lists .lnk and .exe files; the second lists all
                    // files, so .url files can only be picked through it.
                    openFileDialog1.Filter = "可执行文件 (*.exe)|*.lnk;*.exe|所有文件|*.*";
                    openFileDialog1.Title = "打开";
                }
                else {
                    // Language table 3 supplies the filter labels and the title; the file patterns
                    // stay fixed.
                    openFileDialog1.Filter = tempSart.liLanArr[3][10] + " (*.exe)|*.lnk;*.exe|" + tempSart.liLanArr[3][3] + "|*.*";
                    openFileDialog1.Title = tempSart.liLanArr[3][9];
                }


                openFileDialog1.RestoreDirectory = true;
                // With DereferenceLinks off, picking a .lnk returns the shortcut file itself, so
                // it can be resolved through WshShell below instead of by the dialog.
                openFileDialog1.DereferenceLinks = false;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string fileName = openFileDialog1.FileName;
                    if (fileName.Equals("")) {
                        if (tempSart.liLanArr != null)
                            QQMessageBox.Show(obj, tempSart.liLanArr[4][24], tempSart.liLanArr[4][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        else
                            QQMessageBox.Show(obj, "路径不能为空！", "操作提示", QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                    }
                    else if (!File.Exists(fileName)) {
                        if (tempSart.liLanArr != null)
                            QQMessageBox.Show(obj, tempSart.liLanArr[4][25], tempSart.liLanArr[4][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                        else
                            QQMessageBox.Show(obj, "指定文件不存在！", "操作提示", QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                    }
                    else {
                        // The Windows Script Host object opens a shortcut file and reads its
                        // target without launching it.
                        IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShellClass();
                        // A .url shortcut yields a web address in txtPath. In btnSure_Click, way
                        // one accepts that address without the file existence check.
                        if (Path.GetExtension(fileName) == ".url") {
                            // For a .url file, TargetPath is the stored address.
                            IWshRuntimeLibrary.IWshURLShortcut link = shell.CreateShortcut(fileName) as IWshRuntimeLibrary.IWshURLShortcut;
                            txtPath.Text = link.TargetPath;
                        }
                        else {
                            // The extension test is case-sensitive, so a file ending ".LNK" or
                            // ".URL" takes the plain file branch and stores the shortcut file's
                            // own path.
                            if (Path.GetExtension(fileName) == ".lnk") {
                                IWshRuntimeLibrary.IWshShortcut link = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(fileName);
                                txtPath.Text = link.TargetPath;
                                // txtPath has already been set to the empty target when this
                                // warning shows.
                                if (String.IsNullOrEmpty(link.TargetPath)) {
                                    if (tempSart.liLanArr != null)
                                        QQMessageBox.Show(obj, tempSart.liLanArr[4][26], tempSart.liLanArr[4][1], QQMessageBoxIcon.Warning, QQMessageBoxButtons.OK);
                                    else
                                        QQMessageBox.Show(obj, "不是合法的快捷方式！", "操作提示", QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
                                    return;
                                }
                            }
                            else {
                                // Any other file, such as an .exe, is stored exactly as picked.
                                txtPath.Text = fileName;
                            }
                        }
                    }
                }
            }
            else {
                // Folder mode: a confirmed choice replaces txtPath, and cancelling leaves it
                // unchanged.
                FolderBrowserDialog folderDialog = new FolderBrowserDialog();
                folderDialog.RootFolder = Environment.SpecialFolder.Desktop;//设置文件夹根目录为桌面
                // Preselects C:\ inside the Desktop root.
                folderDialog.SelectedPath = "C:\\";//设置默认路径为C:\
                folderDialog.ShowNewFolderButton = true;//提供创建新文件夹的功能
                if (tempSart.liLanArr == null) {
                    folderDialog.Description = "请选择打开的文件夹";
                }
                else {
                    // Index 29 is the only entry of table 8 read outside LoadLanguage.
                    folderDialog.Description = tempSart.liLanArr[8][29];
                }


                if (folderDialog.ShowDialog() == DialogResult.OK) {
                    txtPath.Text = folderDialog.SelectedPath;
                }

            }

        }
        /// <summary>
        /// Only chkWayOne has this handler. The designer starts with chkWayOne checked and
        /// txtAddress disabled, so the two states match before the first change.
        /// </summary>
        private void chkWayOne_CheckedChanged(object sender, EventArgs e) {
            // Way two also disables the browse button and the folder box, so neither can change
            // while the address box is active.
            if (chkWayOne.Checked) {
                this.txtPath.Enabled = true;
                btnOpen.Enabled = true;
                isFolder.Enabled = true;
                this.txtAddress.Enabled = false;
            }
            else {
                this.txtPath.Enabled = false;
                btnOpen.Enabled = false;
                isFolder.Enabled = false;
                this.txtAddress.Enabled = true;
            }
        }

        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container; the base call disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the controls, sets their images, fonts and positions, and
        /// wires the click, checked-changed and Load handlers; imageButtonplayAndPause is created
        /// hidden and has no click handler.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlvovoShortcuts));
            this.btnOpen = new ControlExs.ImageButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancel = new ControlExs.ImageButton();
            this.btnSure = new ControlExs.ImageButton();
            this.imageButtonplayAndPause = new ControlExs.ImageButton();
            this.panel1 = new ControlExs.PanelEx();
            this.txtCmdName = new System.Windows.Forms.TextBox();
            this.plWay = new ControlExs.PanelEx();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.isFolder = new ControlExs.QQCheckBox();
            this.panelEx1 = new ControlExs.PanelEx();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkWayTwo = new ControlExs.QQRadioButton();
            this.chkWayOne = new ControlExs.QQRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonplayAndPause)).BeginInit();
            this.panel1.SuspendLayout();
            this.plWay.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.Color.Transparent;
            this.btnOpen.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOpen.DownImage = null;
            this.btnOpen.HoverImage = global::X100.Properties.Resources.btnLookHover;
            this.btnOpen.IsSmall = false;
            this.btnOpen.Location = new System.Drawing.Point(237, 135);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.NormalImage = global::X100.Properties.Resources.btnLook;
            this.btnOpen.RightToLeftText = false;
            this.btnOpen.Size = new System.Drawing.Size(46, 32);
            this.btnOpen.TabIndex = 45;
            this.btnOpen.TabStop = false;
            this.btnOpen.ToolTipText = "浏览";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(12, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 46;
            this.label2.Text = "请自定义按键名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(5, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 50;
            this.label1.Text = "快捷键设置";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(12, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(221, 12);
            this.label3.TabIndex = 51;
            this.label3.Text = "请输入本地应用程序、文件或者快捷方式";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.DownImage = null;
            this.btnCancel.HoverImage = global::X100.Properties.Resources.SureTwo;
            this.btnCancel.IsSmall = false;
            this.btnCancel.Location = new System.Drawing.Point(467, 268);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = global::X100.Properties.Resources.SureOne;
            this.btnCancel.RightToLeftText = false;
            this.btnCancel.Size = new System.Drawing.Size(52, 19);
            this.btnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnCancel.TabIndex = 56;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消";
            this.btnCancel.ToolTipText = null;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.Transparent;
            this.btnSure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSure.DownImage = null;
            this.btnSure.HoverImage = global::X100.Properties.Resources.SureTwo;
            this.btnSure.IsSmall = false;
            this.btnSure.Location = new System.Drawing.Point(409, 268);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalImage = global::X100.Properties.Resources.SureOne;
            this.btnSure.RightToLeftText = false;
            this.btnSure.Size = new System.Drawing.Size(52, 19);
            this.btnSure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSure.TabIndex = 55;
            this.btnSure.TabStop = false;
            this.btnSure.Text = "确定";
            this.btnSure.ToolTipText = null;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // imageButtonplayAndPause
            // 
            this.imageButtonplayAndPause.BackColor = System.Drawing.Color.Transparent;
            this.imageButtonplayAndPause.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButtonplayAndPause.DownImage = null;
            this.imageButtonplayAndPause.HoverImage = global::X100.Properties.Resources.btnAddCmdHover;
            this.imageButtonplayAndPause.IsSmall = false;
            this.imageButtonplayAndPause.Location = new System.Drawing.Point(280, 272);
            this.imageButtonplayAndPause.Name = "imageButtonplayAndPause";
            this.imageButtonplayAndPause.NormalImage = global::X100.Properties.Resources.btnAddCmd;
            this.imageButtonplayAndPause.RightToLeftText = false;
            this.imageButtonplayAndPause.Size = new System.Drawing.Size(73, 29);
            this.imageButtonplayAndPause.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButtonplayAndPause.TabIndex = 52;
            this.imageButtonplayAndPause.TabStop = false;
            this.imageButtonplayAndPause.ToolTipText = "添加命令库";
            this.imageButtonplayAndPause.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::X100.Properties.Resources.FastName;
            this.panel1.Controls.Add(this.txtCmdName);
            this.panel1.Location = new System.Drawing.Point(14, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(204, 32);
            this.panel1.TabIndex = 64;
            // 
            // txtCmdName
            // 
            this.txtCmdName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCmdName.Location = new System.Drawing.Point(6, 8);
            this.txtCmdName.Name = "txtCmdName";
            this.txtCmdName.Size = new System.Drawing.Size(191, 14);
            this.txtCmdName.TabIndex = 0;
            // 
            // plWay
            // 
            this.plWay.BackgroundImage = global::X100.Properties.Resources.FastName;
            this.plWay.Controls.Add(this.txtPath);
            this.plWay.Location = new System.Drawing.Point(14, 135);
            this.plWay.Name = "plWay";
            this.plWay.Size = new System.Drawing.Size(204, 32);
            this.plWay.TabIndex = 65;
            // 
            // txtPath
            // 
            this.txtPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPath.Location = new System.Drawing.Point(6, 8);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(191, 14);
            this.txtPath.TabIndex = 0;
            // 
            // isFolder
            // 
            this.isFolder.AutoSize = true;
            this.isFolder.BackColor = System.Drawing.Color.Transparent;
            this.isFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.isFolder.Location = new System.Drawing.Point(299, 140);
            this.isFolder.Name = "isFolder";
            this.isFolder.Size = new System.Drawing.Size(98, 19);
            this.isFolder.TabIndex = 66;
            this.isFolder.Text = "是否为文件夹";
            this.isFolder.UseVisualStyleBackColor = false;
            // 
            // panelEx1
            // 
            this.panelEx1.BackgroundImage = global::X100.Properties.Resources.FastName;
            this.panelEx1.Controls.Add(this.txtAddress);
            this.panelEx1.Location = new System.Drawing.Point(15, 216);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(204, 32);
            this.panelEx1.TabIndex = 67;
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress.Enabled = false;
            this.txtAddress.Location = new System.Drawing.Point(6, 8);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(191, 14);
            this.txtAddress.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(14, 201);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 68;
            this.label4.Text = "请输入Internet地址";
            // 
            // chkWayTwo
            // 
            this.chkWayTwo.AutoSize = true;
            this.chkWayTwo.BackColor = System.Drawing.Color.Transparent;
            this.chkWayTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chkWayTwo.Location = new System.Drawing.Point(14, 174);
            this.chkWayTwo.Name = "chkWayTwo";
            this.chkWayTwo.Size = new System.Drawing.Size(76, 19);
            this.chkWayTwo.TabIndex = 70;
            this.chkWayTwo.Text = "方式二： ";
            this.chkWayTwo.UseVisualStyleBackColor = false;
            // 
            // chkWayOne
            // 
            this.chkWayOne.AutoSize = true;
            this.chkWayOne.BackColor = System.Drawing.Color.Transparent;
            this.chkWayOne.Checked = true;
            this.chkWayOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chkWayOne.Location = new System.Drawing.Point(14, 90);
            this.chkWayOne.Name = "chkWayOne";
            this.chkWayOne.Size = new System.Drawing.Size(76, 19);
            this.chkWayOne.TabIndex = 69;
            this.chkWayOne.TabStop = true;
            this.chkWayOne.Text = "方式一： ";
            this.chkWayOne.UseVisualStyleBackColor = false;
            this.chkWayOne.CheckedChanged += new System.EventHandler(this.chkWayOne_CheckedChanged);
            // 
            // AlvovoShortcuts
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.chkWayTwo);
            this.Controls.Add(this.chkWayOne);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.isFolder);
            this.Controls.Add(this.plWay);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.imageButtonplayAndPause);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnOpen);
            this.Name = "AlvovoShortcuts";
            this.Size = new System.Drawing.Size(516, 304);
            this.Load += new System.EventHandler(this.AlvovoShortcuts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonplayAndPause)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.plWay.ResumeLayout(false);
            this.plWay.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlExs.ImageButton btnOpen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private ControlExs.ImageButton btnCancel;
        private ControlExs.ImageButton btnSure;
        private ControlExs.ImageButton imageButtonplayAndPause;
        private ControlExs.PanelEx panel1;
        private System.Windows.Forms.TextBox txtCmdName;
        private ControlExs.PanelEx plWay;
        /// <summary>
        /// Holds a file path, a folder path or, when filled from a .url shortcut, a web address.
        /// </summary>
        private System.Windows.Forms.TextBox txtPath;
        private ControlExs.QQCheckBox isFolder;
        private ControlExs.PanelEx panelEx1;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label4;
        private ControlExs.QQRadioButton chkWayTwo;
        /// <summary>
        /// Its Checked value alone decides the chosen way throughout this class; chkWayTwo is only
        /// set to its opposite.
        /// </summary>
        private ControlExs.QQRadioButton chkWayOne;

        #endregion


    }
}
