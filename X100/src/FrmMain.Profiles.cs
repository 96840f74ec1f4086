/*
 * Manages the form's profile slots: it imports an XML profile into the profile folder and shows it
 * on a slot, exports the selected profile, deletes or edits the right-clicked one, fills the slots
 * at startup, and sends the chosen profile's commands to the device. Slots configTwo to
 * configEight hold user profiles and configOne is never given the right-click menu. Each slot's
 * Tag holds the profile file name without extension, and the file path is rebuilt from it on
 * demand. Several fields link the handlers: picEx is the selected slot, temp is the right-clicked
 * slot that delete and edit act on, liCongfigApp pairs profiles with apps, liCmdWholeEntity holds
 * the selected profile's commands, and sendConfig/defaultConfig are persisted together as
 * "default|sent". Every file path depends on IsHighSystemVersion: either
 * commonClass.GetConfFileName or configDir supplies the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using X100.Entity;
using CSharpWin;
using CRD.WinUI.Misc;
using System.Diagnostics;
using System.IO;
using GenericHid;
using System.Xml;
using System.Management;
using System.Linq;
using System.Media;
using HIDClass.Entity;


namespace X100
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 导入配置文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picImport_Click(object sender, EventArgs e)
        {
            // True only when an existing profile of the same name was overwritten; the code below
            // then refreshes the slot whose Tag matches instead of taking the first empty slot.
            bool IsSameConfig = false;
            OpenFileDialog dlg = new OpenFileDialog();
            // Stays empty when the dialog is cancelled, which makes the load block further down do
            // nothing.
            string fileInxml=string.Empty;
            // A null liLanArr means no language table is loaded and fixed Chinese texts are used;
            // otherwise row 3 supplies the dialog texts and row 4 the message texts, with
            // liLanArr[4][1] as the message title.
            if (liLanArr == null)
            {
                dlg.Filter = "配置文件 (*.xml)|*.xml|所有文件|*.*";
                dlg.Title = "导入配置文件";
            }
            else
            {
                dlg.Filter = liLanArr[3][2] + "(*.xml)|*.xml|" + liLanArr[3][3] + "|*.*";
                dlg.Title = liLanArr[3][1];
            }

            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The extension match is exact, so only a file whose extension is lower-case
                // ".xml" gets past this check.
                string fileType = Path.GetExtension(dlg.FileName);
                string[] arr = { ".xml" };

                if (!arr.Contains(fileType))
                {
                    if (liLanArr != null)
                    {
                        ControlExs.QQMessageBox.Show(this, liLanArr[4][5], liLanArr[4][1], ControlExs.QQMessageBoxIcon.Error, ControlExs.QQMessageBoxButtons.OK);
                    }
                    else
                        ControlExs.QQMessageBox.Show(this, "只能导入xml格式的文件！", "提示", ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.OK);
                    return;

                }
                // The file is read as a profile before it is copied, so a file that is none (bad XML,
                // no Root, a profile without its app or icon) never reaches the config folder.
                try
                {
                    XmlDocument check = new XmlDocument();
                    check.Load(dlg.FileName);
                    // SelectSingleNode gives null when there is no Root element, so reading
                    // Attributes throws and the catch below rejects the file.
                    XmlAttributeCollection checkAttributes = check.SelectSingleNode("//Root").Attributes;
                    // RelatedAppPath marks a regular profile; such a file must also carry
                    // RelatedApp and IsLockApp, because later code reads them without null checks.
                    // A file without RelatedAppPath passes and is treated further down as a
                    // replacement for dataBase.xml.
                    if (checkAttributes["RelatedAppPath"] != null && (checkAttributes["RelatedApp"] == null || checkAttributes["IsLockApp"] == null))
                        throw new XmlException();
                    // Decoding RelatedPic into a Bitmap and disposing it at once proves the icon
                    // is valid Base64 image data; a missing RelatedPic attribute throws and is
                    // caught the same way.
                    if (checkAttributes["RelatedAppPath"] != null)
                        new Bitmap(new MemoryStream(Convert.FromBase64String(checkAttributes["RelatedPic"].Value))).Dispose();
                }
                catch (Exception)
                {
                    // Only the title is localized here; the message text is always the fixed
                    // Chinese string.
                    ControlExs.QQMessageBox.Show(this, "该文件不是有效的配置文件，导入配置文件失败！", liLanArr != null ? liLanArr[4][1] : "提示", ControlExs.QQMessageBoxIcon.Error, ControlExs.QQMessageBoxButtons.OK);
                    return;
                }
                // Only the chosen file's name is kept, so importing a file such as
                // "D:\\x\\Game.xml" targets "Game.xml" inside the profile folder for either system
                // branch.
                if (!IsHighSystemVersion)//低版本操作系统
                {
                    fileInxml = Path.GetFileName(dlg.FileName);
                    fileInxml = commonClass.GetConfFileName(fileInxml);
                }
                else//高版本操作系统
                {
                    fileInxml = Path.GetFileName(dlg.FileName);
                    fileInxml = configDir + "\\" + fileInxml;
                }
                // A profile of the same name already exists, so the user is asked before it is
                // overwritten.
                if (File.Exists(fileInxml))
                {
                    //文件存在
                    string title;
                    string content;
                    if (liLanArr != null)
                    {
                        title = liLanArr[4][1];
                        content = liLanArr[4][6];
                    }
                    else
                    {
                        title = "提示";
                        content = "该配置文件已存在，是否覆盖原配置文件？";
                    }

                    // The overwrite goes ahead only when the box returns Yes. Any other result
                    // returns and leaves the existing file untouched.
                    if (ControlExs.QQMessageBox.Show(this, content, title, ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        string title2;
                        string content2;
                        if (liLanArr != null)
                        {
                            title2 = liLanArr[4][1];
                            content2 = liLanArr[4][7];
                        }
                        else
                        {
                            title2 = "提示";
                            content2 = "非法操作受保护文件，导入配置文件失败！";
                        }
                        // The file name dataBase.xml is refused after the user has said Yes, so
                        // that file can never be replaced through the overwrite branch.
                        string tempfile = Path.GetFileName(dlg.FileName);
                        if (tempfile == "dataBase.xml")
                        {
                            ControlExs.QQMessageBox.Show(this, content2, title2, ControlExs.QQMessageBoxIcon.Error, ControlExs.QQMessageBoxButtons.OK);
                            return;
                        }
                        // A file chosen in the profile folder itself is already in place; copying it onto
                        // itself would empty it (Mono) or throw.
                        if (Path.GetFullPath(dlg.FileName).Replace('/', '\\') != Path.GetFullPath(fileInxml).Replace('/', '\\'))
                            File.Copy(dlg.FileName, fileInxml, true);
                        // An overwritten profile already sits on a slot, so the slot search below
                        // matches by Tag.
                        IsSameConfig = true;
                    }
                    else
                        return;
                }
                else
                {
                    //文件不存在我们就复制过去
                    File.Copy(dlg.FileName, fileInxml);
                    // A new profile goes to the first empty slot below.
                    IsSameConfig = false;
                }
            }
            // Reached only after the profile file was written to the profile folder; the copy
            // there is what gets read, not the file the user picked.
            if (!string.IsNullOrEmpty(fileInxml))
            {
                //读取配置文件
                XmlDocument doc = new XmlDocument();
                doc.Load(fileInxml);
                XmlNode root = doc.SelectSingleNode("//Root");
                //验证是否为以X100的配置文件

                if (root.Attributes["RelatedAppPath"] != null)
                {
                    //与配置文件关联的应用名称
                    string appName = Path.GetFileNameWithoutExtension(root.Attributes["RelatedAppPath"].Value.ToString());
                    //配置文件名称
                    var tempStr = Path.GetFileNameWithoutExtension(fileInxml);
                    // The profile name used as slot Tag and as ConfigFileName key, such as "Game"
                    // for "Game.xml".
                    string fileStringTemp = tempStr;
                    //配置文件图标
                    string temp = root.Attributes["RelatedPic"].Value.ToString();
                    // RelatedPic holds the icon as Base64; it was checked before the copy.
                    byte[] bt = Convert.FromBase64String(temp);
                    // The stream is closed after the copy is made, so the returned bitmap does not
                    // depend on it.
                    MemoryStream ms = new MemoryStream(bt);
                    // A copy, so the bitmap does not read from the stream after it is closed.
                    Bitmap bmp;
                    using (Bitmap loaded = new Bitmap(ms))
                        bmp = new Bitmap(loaded);
                    ms.Close();
                    //存储配置文件与程序关联表

                    ConfigAppEntity configAppEntity = this.liCongfigApp.Find(Temp => Temp.ConfigFileName == fileStringTemp);

                    // Without an entry for this profile name a new one is appended; otherwise the
                    // existing entry is updated in place so the list keeps one entry per name.
                    if (configAppEntity == null)
                    {
                        AddConfigApp(root.Attributes["RelatedApp"].Value.ToString(), root.Attributes["IsLockApp"].Value.ToString(), fileStringTemp);
                    }
                    else
                    {
                        configAppEntity.AppName = root.Attributes["RelatedApp"].Value.ToString();
                        configAppEntity.ConfigFileName = fileStringTemp;
                        // Only the value "1" marks the profile as locked to its app; any other
                        // value gives false.
                        configAppEntity.IsLock = root.Attributes["IsLockApp"].Value == "1" ? true : false;

                        // IsStart is set when any running process matches the related app by
                        // Common.IsProcessNamed; the loop stops at the first match.
                        foreach (Process pro in Process.GetProcesses())
                        {
                            if (Common.IsProcessNamed(pro, root.Attributes["RelatedApp"].Value.ToString()))
                            {

                                configAppEntity.IsStart = true;
                                break;
                            }
                        }
                    }

                    // A new profile takes the first slot, in order two to eight, whose NormalImage
                    // is null. When all seven are filled the method returns, and the copied file
                    // and list entry remain in place.
                    if (!IsSameConfig)
                    {
                        if (configTwo.NormalImage == null)
                        {
                            SetPicValue(configTwo, bmp, fileStringTemp, appName);
                            return;
                        }
                        else if (configThree.NormalImage == null)
                        {
                            SetPicValue(configThree, bmp, fileStringTemp, appName);
                            return;
                        }
                        else if (configFour.NormalImage == null)
                        {
                            SetPicValue(configFour, bmp, fileStringTemp, appName);
                            return;
                        }
                        else if (configFive.NormalImage == null)
                        {
                            SetPicValue(configFive, bmp, fileStringTemp, appName);
                            return;
                        }
                        else if (configSix.NormalImage == null)
                        {
                            SetPicValue(configSix, bmp, fileStringTemp, appName);
                            return;
                        }
                        else if (configSeven.NormalImage == null)
                        {
                            SetPicValue(configSeven, bmp, fileStringTemp, appName);
                            return;
                        }
                        else if (configEight.NormalImage == null)
                        {
                            SetPicValue(configEight, bmp, fileStringTemp, appName);
                            return;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // An overwritten profile refreshes the icon and tooltip of the slot whose
                        // Tag equals its name. If no slot matches, the method ends with no slot
                        // changed.
                        if (configTwo.Tag != null)
                        {
                            if (configTwo.Tag.ToString() == tempStr)
                            {
                                SetPicValue(configTwo, bmp, tempStr, appName);
                                return;
                            }
                        }
                        if (configThree.Tag != null)
                        {
                            if (configThree.Tag.ToString() == tempStr)
                            {
                                SetPicValue(configThree, bmp, tempStr, appName);
                                return;
                            }
                        }
                        if (configFour.Tag != null)
                        {
                            if (configFour.Tag.ToString() == tempStr)
                            {
                                SetPicValue(configFour, bmp, tempStr, appName);
                                return;
                            }
                        }
                        if (configFive.Tag != null)
                        {
                            if (configFive.Tag.ToString() == tempStr)
                            {
                                SetPicValue(configFive, bmp, tempStr, appName);
                                return;
                            }
                        }
                        if (configSix.Tag != null)
                        {
                            if (configSix.Tag.ToString() == tempStr)
                            {
                                SetPicValue(configSix, bmp, tempStr, appName);
                                return;
                            }
                        }
                        if (configSeven.Tag != null)
                        {
                            if (configSeven.Tag.ToString() == tempStr)
                            {
                                SetPicValue(configSeven, bmp, tempStr, appName);
                                return;
                            }
                        }
                        if (configEight.Tag != null)
                        {
                            if (configEight.Tag.ToString() == tempStr)
                            {
                                SetPicValue(configEight, bmp, tempStr, appName);
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    //配置导入的时候修改的恢复默认配置文件的名称也要修改

                    string ss = string.Empty;
                    // The default file lives under the program folder on older systems and in
                    // configDir on newer ones.
                    if (!IsHighSystemVersion)//低版本操作系统
                    {
                        ss = AppDomain.CurrentDomain.BaseDirectory + "dataBase\\dataBase.xml";
                    }
                    else//高版本操作系统
                    {
                        ss = configDir + "\\dataBase.xml";
                    }

                    // Only an existing dataBase.xml is replaced: it is deleted first because
                    // File.Move throws when the target exists, then the imported copy is moved
                    // onto its name. Without it the import stays under its own file name.
                    if (File.Exists(ss))
                    {
                        File.Delete(ss);
                        File.Move(fileInxml, ss);
                    }
                }
            }
        }

        /// <summary>
        /// Fills one slot: the same bitmap serves as normal and hover image, the Tag carries the
        /// profile name that export, delete, edit and selection use to rebuild the file path, and
        /// the tooltip shows the app name.
        /// </summary>
        private void SetPicValue(ControlExs.PictureBoxEx temp, Bitmap bmp, string fileString, string AppString)
        {
            temp.NormalImage = bmp;
            temp.HoverImage = bmp;
            temp.Tag = fileString;
            temp.ToolTipText = AppString;
        }
        /// <summary>
        /// 导出配置文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picOutput_Click(object sender, EventArgs e)
        {
            //创建对话框    
            SaveFileDialog dlg = new SaveFileDialog();
            //过滤文件扩展名    
            if (liLanArr == null)
            {
                dlg.Filter = "配置文件 (*.xml)|*.xml";
                dlg.Title = "导出配置文件";
            }
            else
            {
                // Export offers only the XML filter, with no all-files entry.
                dlg.Filter = liLanArr[3][2] + " (*.xml)|*.xml";
                dlg.Title = liLanArr[3][4];
            }
            dlg.RestoreDirectory = true;
            //确定是否写入文件    
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The extension test is exact, so a name without a lower-case ".xml" ending gets
                // ".xml" appended, for example "Game" becomes "Game.xml".
                string path = dlg.FileName;
                if (!path.EndsWith(".xml"))
                {
                    path = path + ".xml";
                }
                // The source is the selected slot picEx, not the right-clicked slot, so export
                // always writes the active profile.
                string fileInxml = string.Empty;
                if (!IsHighSystemVersion)//低版本操作系统
                {
                    fileInxml = commonClass.GetConfFileName(picEx.Tag.ToString() + ".xml");
                }
                else//高版本操作系统
                {
                    fileInxml = configDir + "\\" + picEx.Tag.ToString() + ".xml";
                }
                // Overwrites any existing file at the chosen path.
                File.Copy(fileInxml, path, true);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picPrint_Click(object sender, EventArgs e)
        {
            // Collects the command names for mouse button indexes 1 to 5 in that order, skipping
            // indexes with no command and writing an empty string for a null name; the profile
            // name is appended last.
            List<string> liStr = new List<string>();

            for (int buttonIndex = 1; buttonIndex < 6; buttonIndex++)
            {
                CmdWholeEntity cmdWholeEntity = liCmdWholeEntity.Find(Temp => Temp.MouseButtonIndex == buttonIndex);
                if (cmdWholeEntity != null)
                {
                    liStr.Add(cmdWholeEntity.cmdName == null ? "" : cmdWholeEntity.cmdName);
                }
            }
            liStr.Add(picEx.Tag.ToString());
            // The list goes to Common.WritePrintPage, and the file path it returns is handed to
            // commonClass.OPenIE.
            string file = Common.WritePrintPage(liStr, null);
            commonClass.OPenIE(file);
        }

        /// <summary>
        /// 配置文件单击事件
        /// 1、加载数据
        /// 2、是否发送数据,或提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void configCommon_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click records the slot in temp, which the delete and edit menu handlers read
            // afterwards; empty slots and configOne get no menu.
            if (e.Button == MouseButtons.Right)
            {
                temp = (ControlExs.PictureBoxEx)sender;
                if (temp.NormalImage == null)
                    return;
                //默认配置文件不可删除和修改
                if (temp != configOne)
                {
                    ConfigMeun.Show((ControlExs.PictureBoxEx)sender, e.Location);
                }
            }
            else
            {
                // Any other button selects the slot. Clicking the slot that is already selected,
                // or an empty slot, does nothing, so the profile is not sent again.
                if ((ControlExs.PictureBoxEx)sender != picEx)
                {
                    if (((ControlExs.PictureBoxEx)sender).NormalImage == null)
                        return;
                    if (picEx != null) 
                    {
                        // The highlight moves: the previous slot loses its background and the new
                        // one gets Properties.Resources.picFile.
                        picEx.BackgroundImage = null;
                    }
                    picEx = sender as ControlExs.PictureBoxEx;
                    if (picEx.NormalImage!=null)((ControlExs.PictureBoxEx)sender).BackgroundImage = Properties.Resources.picFile;
                    // Must run after picEx is set, because it loads and sends the profile named by
                    // picEx.Tag.
                    Config_ClickCommon();
                }
            }


        }
        private void Config_ClickCommon()
        {
            // Panel and command list are emptied first so the new profile's commands do not pile
            // on the old ones.
            plCommand.Controls.Clear();
            liCmdWholeEntity.Clear();
            // Reads the commands of the profile named by the selected slot's Tag.
            List<CmdWholeEntity> li = commonClass.GetCommandFromXml(picEx.Tag.ToString(), true);
            foreach (CmdWholeEntity cm in li)
            {
                liCmdWholeEntity.Add(cm);
                // Commands for button indexes 0, 4 and 5 are kept in the list but not sent to the
                // device; every other index is sent.
                if (cm.MouseButtonIndex != 0 && cm.MouseButtonIndex != 4 && cm.MouseButtonIndex != 5)
                {
                    // With hid.isRecordDelay off, a HONG_KEY command's content is rebuilt before
                    // sending: each key value is decoded (commonClass.Dekey for PORT_TYPE_2,
                    // DeKeyCode otherwise), the first decoded key starts the list through
                    // GetOldCmdEntity and each later one goes through UpdateOldCmdEntity.
                    if (!hid.isRecordDelay)
                    {
                        if (cm.cmdType == CMDType.HONG_KEY)
                        {
                            List<CmdContentEntity> li2 = new List<CmdContentEntity>();
                            foreach (var item in cm.CmdContent)
                            {
                                int tempInt;
                                if (item.PortType == SoftConstant.PORT_TYPE_2)
                                    tempInt = commonClass.Dekey(item.KeyValue);
                                else
                                    tempInt = DeKeyCode(item.KeyValue);
                                //记录重复值
                                if (li2.Count == 0)
                                {
                                    li2.Add(GetOldCmdEntity(tempInt, item.MouseButtonIndex));
                                }
                                else
                                    UpdateOldCmdEntity(li2, tempInt);
                            }
                            // The rebuilt content travels in a new entity that copies mode, type,
                            // name and button index, so the entity in liCmdWholeEntity keeps its
                            // original content.
                            CmdWholeEntity cmdWholeEntity = new CmdWholeEntity();
                            cmdWholeEntity.CmdContent = li2;
                            cmdWholeEntity.mode = cm.mode;
                            cmdWholeEntity.cmdType = cm.cmdType;
                            cmdWholeEntity.cmdName = cm.cmdName;
                            cmdWholeEntity.MouseButtonIndex = cm.MouseButtonIndex;
                            hid.SendDataToDevice(cmdWholeEntity);
                        }
                        else
                            hid.SendDataToDevice(cm);
                    }
                    else
                        hid.SendDataToDevice(cm);
                }
            }
            // LoadCmd(true) puts mode-0 commands into the panel and the rest on the mouse buttons.
            LoadCmd(true);
            // Persists "default|sent" in the order LoadConfig reads back from
            // Common.ReadDefaultConfig, index 0 and index 1.
            sendConfig = picEx.Tag.ToString();
            Common.WriteDefaultConfig(defaultConfig + "|" + sendConfig);
        }

        /// <summary>
        /// 删除配置文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolConfigDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts on temp, the slot that was right-clicked, which need not be the selected
                // slot.
                string fileStr = string.Empty;
                if (!IsHighSystemVersion)//低版本操作系统
                { 
                    fileStr = commonClass.GetConfFileName(temp.Tag.ToString() + ".xml");
                }
                else//高版本操作系统
                {
                    // On newer systems the path is built here from the roaming application data
                    // folder rather than from configDir.
                    string s = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\X100Driver\\DataBase";
                    fileStr = s + "\\" + temp.Tag.ToString() + ".xml";
                }
                string title;
                string content;
                if (liLanArr != null)
                {
                    title = liLanArr[4][1];
                    content = liLanArr[4][8];
                }
                else
                {
                    title = "提示";
                    content = "是否删除该配置文件？";
                }
                if (ControlExs.QQMessageBox.Show(this, content, title, ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // When the file is already gone nothing is changed, and the slot keeps its
                    // icon and Tag.
                    if (System.IO.File.Exists(fileStr))
                    {

                        // Must run before the Tag is cleared below, because the predicate reads
                        // temp.Tag each time it is evaluated; it removes every entry for this
                        // profile name.
                        liCongfigApp.RemoveAll(Temp => Temp.ConfigFileName == temp.Tag.ToString());


                        File.Delete(fileStr);
                        temp.NormalImage = null;
                        temp.HoverImage = null;
                        temp.ToolTipText = null;
                        temp.Tag = null;
                        //如果是当前配置文件则设置为默认配置文件
                        MouseEventArgs argsDefault = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 1);
                        // When the deleted slot was the selected one, a left click on configOne is
                        // simulated; picEx differs from configOne, so the default profile is
                        // selected and sent.
                        if (temp == picEx)
                            configCommon_MouseDown(configOne, argsDefault);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is only written to the log; the user sees no message.
                HIDCommonClass.WriteInLog("删除配置文件异常：" + ex.ToString(), 0);
            }

        }

        /// <summary>
        /// 编辑配置文件:复用配置文件管理页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolConfigEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives this form as lannerioStart; after OK the form's relateApp,
                // nowConfigName, isLock and nowImage fields are taken as the edited values.
                if (new AlvovoConfig() { lannerioStart = this, addConfig = false }.ShowDialog() == DialogResult.OK)
                {
                    foreach (ConfigAppEntity en in liCongfigApp)
                    {
                        // The entry must match both the slot's old app name (tooltip) and old
                        // profile name (Tag); only the first match is updated.
                        if (en.AppName == temp.ToolTipText && en.ConfigFileName == temp.Tag.ToString())
                        {
                            en.AppName = relateApp;
                            en.ConfigFileName = nowConfigName;
                            en.IsLock = isLock;

                            // IsStart becomes true at the first matching process; each
                            // non-matching process sets it false, so with no match it ends false.
                            foreach (Process pro in Process.GetProcesses())
                            {
                                if (Common.IsProcessNamed(pro, relateApp))
                                {

                                    en.IsStart = true;
                                    break;
                                }
                                en.IsStart = false;
                            }
                            break;
                        }
                    }
                    // The slot takes the new values whether or not a list entry matched.
                    temp.NormalImage = nowImage;
                    temp.HoverImage = nowImage;
                    temp.Tag = nowConfigName;
                    temp.ToolTipText = relateApp;
                    // A renamed active profile stays the sent one, under its new name.
                    if (temp == picEx)
                    {
                        sendConfig = nowConfigName;
                        Common.WriteDefaultConfig(defaultConfig + "|" + sendConfig);
                    }
                }
            }
            catch (Exception ex)
            {
                HIDCommonClass.WriteInLog("编辑配置文件异常：" + ex.ToString(), 0);
            }
        }

        /// <summary>
        /// 加载配置文件
        /// </summary>
        private void LoadConfig()
        {
            //利用xml文件驱动自定义文件
            configTwo.NormalImage = null;
            // Slots two to eight are cleared so the fill below starts from configTwo; configOne is
            // left as it is.
            configThree.NormalImage = null;
            configFour.NormalImage = null;
            configFive.NormalImage = null;
            configSix.NormalImage = null;
            configSeven.NormalImage = null;
            configEight.NormalImage = null;
            XmlDocument doc = new XmlDocument();
            // Index 0 is the default profile name and index 1 the last sent one, matching what
            // Config_ClickCommon writes.
            defaultConfig = Common.ReadDefaultConfig()[0];
            sendConfig = Common.ReadDefaultConfig()[1];
            FileSystemInfo[] fileInfo = null; ;
            if (!IsHighSystemVersion)//低版本操作系统
            {
                fileInfo = commonClass.GetConfigFile(commonClass.GetConfFileName("").Trim());
            }
            else//高版本操作系统
            {
                fileInfo = commonClass.GetConfigFile(configDir);
            }

            foreach (FileSystemInfo fsi in fileInfo)
            {
                // The named support files and any directory are skipped; every other entry is
                // loaded as a profile and must have Root with RelatedPic, RelatedApp and
                // IsLockApp, which are read without checks.
                if (fsi.Name != "dataBase.xml" && fsi.Name != "TaskNews.xml" && fsi.Name != "UpdateInfro.xml" && fsi.Name != "DefaultConfig.txt" && !Common.IsDirectory(fsi))
                {
                    doc.Load(fsi.FullName);
                    XmlNode root = doc.SelectSingleNode("//Root");
                    // Each loaded profile gets a liCongfigApp entry before a slot is chosen, so
                    // with nine profile files the first seven in enumeration order get slots and
                    // all nine get entries.
                    string temp = root.Attributes["RelatedPic"].Value.ToString();
                    //将图片设置到按钮上
                    AddConfigApp(root.Attributes["RelatedApp"].Value.ToString(), root.Attributes["IsLockApp"].Value.ToString(), Path.GetFileNameWithoutExtension(fsi.Name));
                    byte[] bt = Convert.FromBase64String(temp);
                    MemoryStream ms = new MemoryStream(bt);
                    // A copy, so the bitmap does not read from the stream after it is closed.
                    Bitmap bmp;
                    using (Bitmap loaded = new Bitmap(ms))
                        bmp = new Bitmap(loaded);
                    ms.Close();
                    if (configTwo.NormalImage == null)
                    {
                        configTwo.NormalImage = bmp;
                        configTwo.HoverImage = bmp;
                        configTwo.Tag = Path.GetFileNameWithoutExtension(fsi.Name);
                        configTwo.ToolTipText = root.Attributes["RelatedApp"].Value.ToString();
                        // The slot whose name equals the last sent profile becomes picEx and takes
                        // the highlight from configOne; when no slot matches, picEx keeps its
                        // previous value.
                        if (configTwo.Tag.ToString() == sendConfig)
                        {
                            configOne.BackgroundImage = null;
                            configTwo.BackgroundImage = Properties.Resources.picFile;
                            picEx = configTwo;
                        }
                    }
                    else if (configThree.NormalImage == null)
                    {
                        configThree.NormalImage = bmp;
                        configThree.HoverImage = bmp;
                        configThree.Tag = Path.GetFileNameWithoutExtension(fsi.Name);
                        configThree.ToolTipText = root.Attributes["RelatedApp"].Value.ToString();
                        if (configThree.Tag.ToString() == sendConfig)
                        {
                            configOne.BackgroundImage = null;
                            configThree.BackgroundImage = Properties.Resources.picFile;
                            picEx = configThree;
                        }
                    }
                    else if (configFour.NormalImage == null)
                    {
                        configFour.NormalImage = bmp;
                        configFour.HoverImage = bmp;
                        configFour.Tag = Path.GetFileNameWithoutExtension(fsi.Name);
                        configFour.ToolTipText = root.Attributes["RelatedApp"].Value.ToString();
                        if (configFour.Tag.ToString() == sendConfig)
                        {
                            configOne.BackgroundImage = null;
                            configFour.BackgroundImage = Properties.Resources.picFile;
                            picEx = configFour;
                        }
                    }
                    else if (configFive.NormalImage == null)
                    {
                        configFive.NormalImage = bmp;
                        configFive.HoverImage = bmp;
                        configFive.Tag = Path.GetFileNameWithoutExtension(fsi.Name);
                        configFive.ToolTipText = root.Attributes["RelatedApp"].Value.ToString();
                        if (configFive.Tag.ToString() == sendConfig)
                        {
                            configOne.BackgroundImage = null;
                            configFive.BackgroundImage = Properties.Resources.picFile;
                            picEx = configFive;
                        }
                    }
                    else if (configSix.NormalImage == null)
                    {
                        configSix.NormalImage = bmp;
                        configSix.HoverImage = bmp;
                        configSix.Tag = Path.GetFileNameWithoutExtension(fsi.Name);
                        configSix.ToolTipText = root.Attributes["RelatedApp"].Value.ToString();
                        if (configSix.Tag.ToString() == sendConfig)
                        {
                            configOne.BackgroundImage = null;
                            configSix.BackgroundImage = Properties.Resources.picFile;
                            picEx = configSix;
                        }
                    }
                    else if (configSeven.NormalImage == null)
                    {
                        configSeven.NormalImage = bmp;
                        configSeven.HoverImage = bmp;
                        configSeven.Tag = Path.GetFileNameWithoutExtension(fsi.Name);
                        configSeven.ToolTipText = root.Attributes["RelatedApp"].Value.ToString();
                        if (configSeven.Tag.ToString() == sendConfig)
                        {
                            configOne.BackgroundImage = null;
                            configSeven.BackgroundImage = Properties.Resources.picFile;
                            picEx = configSeven;
                        }
                    }
                    else if (configEight.NormalImage == null)
                    {
                        configEight.NormalImage = bmp;
                        configEight.HoverImage = bmp;
                        configEight.Tag = Path.GetFileNameWithoutExtension(fsi.Name);
                        configEight.ToolTipText = root.Attributes["RelatedApp"].Value.ToString();
                        if (configEight.Tag.ToString() == sendConfig)
                        {
                            configOne.BackgroundImage = null;
                            configEight.BackgroundImage = Properties.Resources.picFile;
                            picEx = configEight;
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    continue;
                }
            }
            //加载语音信息
            string path = null;
            // The voice flag comes from VoiceStatus in light.xml: "1" turns it on, any other text
            // turns it off, and a missing file also leaves it off.
            if (!IsHighSystemVersion)//低版本操作系统
            {
                path = commonClass.GetConfFileName("") + "AppParameter\\light.xml";
            }
            else//高版本操作系统
            {
                path = appParameterDir + "\\light.xml";
            }
            if (File.Exists(path))
            {
                doc.Load(path);
                XmlNode voiceNode = doc.SelectSingleNode("//VoiceStatus");
                Common.IsVoiceOpen = voiceNode.InnerText == "1" ? true : false;
            }
            else
                Common.IsVoiceOpen = false;

        }

        /// <summary>
        /// Appends an entry without checking for an existing one with the same file name, which is
        /// why the import path first looks one up.
        /// </summary>
        private void AddConfigApp(string appName, string isLockApp, string fileName)
        {
            ConfigAppEntity configAppEntity = new ConfigAppEntity();

            configAppEntity.AppName = appName;
            configAppEntity.ConfigFileName = fileName;
            // Only "1" marks the profile as locked; IsStart is set only when a running process
            // matches appName.
            configAppEntity.IsLock = isLockApp == "1" ? true : false;
            foreach (Process pro in Process.GetProcesses())
            {
                if (Common.IsProcessNamed(pro, appName))
                {

                    configAppEntity.IsStart = true;
                    break;
                }
            }
            liCongfigApp.Add(configAppEntity);
        }
        #region 滚动条事件
        /// <summary>
        /// 滚动条设置
        /// </summary>
        private void ScrollBar()
        {
            vScrollBarEx.Minimum = 0;
            // Maximum is the panel's full content height plus one.
            vScrollBarEx.Maximum = plCommand.DisplayRectangle.Height + 1;
            // Integer division: with content 600, bar height 200 and panel height 200, Maximum is
            // 601 and LargeChange is 601 / 200 + 200 = 203.
            vScrollBarEx.LargeChange = vScrollBarEx.Maximum / vScrollBarEx.Height + plCommand.Height;
            vScrollBarEx.SmallChange = 19;
            // AutoScrollPosition.Y is zero or negative once the panel is scrolled, so its absolute
            // value is the scroll offset.
            vScrollBarEx.Value = Math.Abs(plCommand.AutoScrollPosition.Y);
            // The bar shows only when the content is taller than the panel's visible area.
            if (plCommand.DisplayRectangle.Height > plCommand.ClientRectangle.Height)
            {
                vScrollBarEx.Visible = true;
            }
            else
            {
                vScrollBarEx.Visible = false;
            }

        }


        private void vScrollBarEx_Scroll(object sender, ScrollEventArgs e)
        {
            // WinForms takes a positive offset when AutoScrollPosition is set, so the bar's value
            // moves the panel down by that many pixels.
            plCommand.AutoScrollPosition = new Point(0, e.NewValue);
        }

        #endregion

        /// <summary>
        /// 加载命令值
        /// </summary>
        /// <param name="isAll"></param>
        private void LoadCmd(bool isAll)
        {
            foreach (CmdWholeEntity cm in liCmdWholeEntity)
            {
                // With isAll true, mode-0 commands become rows in the panel through the shared
                // cmdType and AddCommand; every other command, and all commands when isAll is
                // false, is matched to a mouse button by index.
                if (cm.mode == 0 && isAll)
                {
                    cmdType.cmdName = cm.cmdName;
                    cmdType.cmdType = cm.cmdType;
                    AddCommand();
                }
                else
                {
                    // Indexes 1 to 5 map to middle wheel, left front, left back, wheel forward and
                    // wheel back; the Tag keeps the command type and an index outside 1 to 5
                    // changes no button.
                    if (cm.MouseButtonIndex == 1)
                    {
                        btnWheelMiddle.Text = cm.cmdName;
                        btnWheelMiddle.ToolTipText = btnWheelMiddle.Text;
                        btnWheelMiddle.Tag = cm.cmdType;
                    }
                    if (cm.MouseButtonIndex == 2)
                    {
                        btnLeftFront.Text = cm.cmdName;
                        btnLeftFront.ToolTipText = btnLeftFront.Text;
                        btnLeftFront.Tag = cm.cmdType;
                    }
                    if (cm.MouseButtonIndex == 3)
                    {
                        btnLeftBack.Text = cm.cmdName;
                        btnLeftBack.ToolTipText = btnLeftBack.Text;
                        btnLeftBack.Tag = cm.cmdType;
                    }
                    if (cm.MouseButtonIndex == 4)
                    {
                        btnWheelPre.Text = cm.cmdName;
                        btnWheelPre.ToolTipText = btnWheelPre.Text;
                        btnWheelPre.Tag = cm.cmdType;

                    }
                    if (cm.MouseButtonIndex == 5)
                    {
                        btnWheelBack.Text = cm.cmdName;
                        btnWheelBack.ToolTipText = btnWheelBack.Text;
                        btnWheelBack.Tag = cm.cmdType;
                    }
                }
            }
            // The bar is recalculated after the rows are added, since the panel height has
            // changed.
            ScrollBar();
        }

        private void picAdd_Click(object sender, EventArgs e)
        {
            AlvovoCommandEdit AlvovoEdit = new AlvovoCommandEdit();
            AlvovoEdit.Owner = this;

            OperateTypeEntity operTypeEntity = new OperateTypeEntity();
            // The edit dialog is given OperateMode 0 and this form as owner.
            operTypeEntity.OperateMode = 0;
            AlvovoEdit.opEntity = operTypeEntity;
            if (AlvovoEdit.ShowDialog() == DialogResult.OK)
            {
                // On OK the new command row is added and the scroll bar recalculated; in either
                // case focus returns to imageButtonCommand when it exists.
                AddCommand();

                ScrollBar();
                if (imageButtonCommand != null)
                    imageButtonCommand.Focus();
            }
            else
            {
                if (imageButtonCommand != null)
                    imageButtonCommand.Focus();
            }
        }
    }

}
