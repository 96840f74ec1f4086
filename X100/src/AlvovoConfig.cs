/*
 * Creates or edits a profile XML file that is tied to an executable, then hands the result back to
 * the owner form. On load in edit mode, it reads the existing file's Root attributes into the
 * fields. It also fills the drop-down with the other profile files found in the profile directory.
 * On confirm, it validates the name and the executable path and encodes the executable's icon as
 * Base64 PNG. When adding, it either builds a fresh file or copies an existing one. When editing,
 * it rewrites the old file and moves it to the new name. lannerioStart must be assigned before the
 * form loads, because every handler dereferences it without a null check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Xml;
using System.Xml.XPath;
using ControlExs;

namespace X100
{
    public partial class AlvovoConfig : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owner form that supplies the language tables, the profile directory, the edited
        /// profile's name (temp.Tag) and the fields that receive the result.
        /// </summary>
        private FrmMain _lannerioStart;

        public FrmMain lannerioStart
        {
            get { return _lannerioStart; }
            set { _lannerioStart = value; }
        }

        private bool _addConfig;

        /// <summary>
        /// Decides two things: whether Load fills the fields from an existing file, and whether
        /// btnSure_Click creates a file or renames one.
        /// </summary>
        public bool addConfig // false修改配置文件 true新增
        {
            get { return _addConfig; }
            set { _addConfig = value; }
        }

        private string processStr =string.Empty; //进程名称
        private Common commonClass = new Common();
        private string appPath = string.Empty; //应用程序路径
        /// <summary>
        /// Reused for each profile entry built in LoadAllConfigName; every instance it holds is
        /// added to contextMenu.
        /// </summary>
        private ToolStripMenuItem item = null;
        private FileSystemInfo[] fileList = null;
        /// <summary>
        /// Set by LoadLanguage. CopyFileToNew compares lbtext against this and against the built-in
        /// Chinese text to tell whether the default source is selected.
        /// </summary>
        private string defaultName = string.Empty; //标记前台界面多语言新增配置默认文件

        public AlvovoConfig()
        {
            InitializeComponent();
            //双缓冲
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true); //自绘
            // Together with AllPaintingInWmPaint, these styles make the form paint through an
            // off-screen buffer, so redraws do not flicker.
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true); //双缓冲
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true); //调整大小时重绘
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true); //禁止擦除背景.
        }

        //方法重写，解决界面闪烁问题
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams; //用于解决闪烁
                // 0x02000000 is the Win32 WS_EX_COMPOSITED style, which double-buffers the whole
                // window including child controls; it is left off in the designer.
                if (!DesignMode) { createParams.ExStyle |= 0x02000000; }
                return createParams;
            }
        }

        /// <summary>
        /// Shapes the window, sets the colours, then in edit mode loads the profile being edited
        /// before filling the profile menu and the localized text.
        /// </summary>
        private void AlvovoConfig_Load(object sender, EventArgs e)
        {
             //圆角
             int num = Common.CreateRoundRectRgn(1, 1, ClientRectangle.Width - 2, ClientRectangle.Height - 2, 7, 7);
             // The region is inset 1 pixel with 7×7 rounded corners, e.g. a 500×375 client gives a
             // region from (1,1) to (498,373).
             Common.SetWindowRgn(Handle, num, true);

             plContain.Region = new Region(Common.RegionPath(plContain.Width, plContain.Height, 8));
            this.ForeColor = System.Drawing.Color.FromArgb(118, 120, 123);
            txtCmdName.BackColor = System.Drawing.Color.FromArgb(75, 73, 72);
            txtCmdName.ForeColor = System.Drawing.Color.FromArgb(118, 120, 123);
            txtPath.BackColor = System.Drawing.Color.FromArgb(75, 73, 72);
            txtPath.ForeColor = System.Drawing.Color.FromArgb(118, 120, 123);

            //编辑配置文件
            if ((lannerioStart.picEx != null)&& (addConfig==false))
            {
                txtCmdName.Text = lannerioStart.temp.Tag.ToString();
                string configPath = string.Empty;
                // Same path rule used throughout: older systems resolve the name through
                // GetConfFileName, newer ones join configDir, a backslash and name.xml.
                if (!lannerioStart.IsHighSystemVersion)
                {
                    configPath = lannerioStart.commonClass.GetConfFileName(txtCmdName.Text + ".xml");
                }
                else
                {
                    configPath = lannerioStart.configDir + @"\" + txtCmdName.Text + ".xml";
                }
                XmlDocument xd = new XmlDocument();
                // A missing file makes Load throw, and a Root lacking RelatedAppPath or IsLockApp
                // makes the .Value access throw; nothing here catches either.
                xd.Load(configPath);
                XmlNode xn = xd.SelectSingleNode ("//Root");
                string appPathxml = xn.Attributes["RelatedAppPath"].Value.ToString();
                txtPath.Text = appPathxml;
                // The copy option is hidden when editing, and the lock checkbox moves down 30
                // pixels from y 213 to 243, into the row chkCopy occupied.
                chkCopy.Visible = false;
                chkLockConfig.Location = new Point(chkLockConfig.Location.X, chkLockConfig.Location.Y + 30);
                plContain.Visible = false;
                string isLockApp = xn.Attributes["IsLockApp"].Value.ToString();
                // Only the exact text "1" counts as locked; any other value leaves the box
                // unchecked.
                if (isLockApp == "1")
                    chkLockConfig.Checked = true;
                else
                    chkLockConfig.Checked = false;
            }
            LoadAllConfigName();
            LoadLanguage(); 
        }

        /// <summary>
        /// 加载界面语言
        /// </summary>
        private void LoadLanguage()
        {
            // Without language tables, the designer's built-in Chinese text stays.
            if (lannerioStart.liLanArr == null) return;

            // Table 3 holds this dialog's strings. Entry 13 goes to lbtext, the default menu item
            // and defaultName alike, so a selected default entry still matches after translation.
            List<string> temp = lannerioStart.liLanArr[3];
            if (temp != null) //前台显示语言
            {
                this.label1.Text = temp[5];
                this.lbName.Text = temp[6];
                this.label2.Text = temp[7];
                this.btnOpen.ToolTipText = temp[8];
                this.chkLockConfig.Text = temp[11];
                this.chkCopy.Text = temp[12];
                this.lbtext.Text = temp[13];
                this.toolDefaultItem.Text = temp[13];
                defaultName = temp[13];
                this.btnSure.Text = temp[14];
                this.btnCancel.Text = temp[15];
            }
        }

        private void LoadAllConfigName()
        {
            // Picks the profile directory by the same system-version rule, passing an empty
            // trimmed file name on older systems.
            if (lannerioStart.IsHighSystemVersion == false)
            {
                fileList = lannerioStart.commonClass.GetConfigFile(commonClass.GetConfFileName("").Trim());
            }
            else
            {
                fileList = lannerioStart.commonClass.GetConfigFile(lannerioStart.configDir);
            } 
           
            foreach (FileSystemInfo i in fileList)
            {
                string configName = Path.GetFileNameWithoutExtension(i.Name);
                //将路径下除设备配置文件以外其他xml文件全部列出来
                // The program's own settings files sit beside the profiles and are no profiles (as in LoadConfig).
                if (configName == "dataBase" || configName == "DefaultConfig" || configName == "TaskNews" || configName == "UpdateInfro" ||Common.IsDirectory(i) )
                {
                    continue;
                }
                else
                {
                    // Each remaining profile gets one item after the fixed default entry. Its text
                    // is the file name without extension, which CopyFileToNew turns back into
                    // name.xml.
                    item = new ToolStripMenuItem();
                    item.ForeColor = Color.White;
                    item.Size = new Size(117, 22);
                    item.Text = configName;
                    item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.contextMenu.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// The checks run in order (name, path, file present), and the first failure shows a
        /// warning from table 4 (entries 27–29, title entry 1) and leaves the dialog open.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCmdName.Text.Trim()))
            {
                if (lannerioStart.liLanArr != null)
                    ControlExs.QQMessageBox.Show(this, lannerioStart.liLanArr[4][27], lannerioStart.liLanArr[4][1], ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.OK); //请输入配置文件名称
                else
                    ControlExs.QQMessageBox.Show(this, "请输入配置文件名称！", "提示", ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.OK);
            }
            else if (string.IsNullOrEmpty(txtPath.Text.Trim()))
            {
                if (lannerioStart.liLanArr != null)
                    ControlExs.QQMessageBox.Show(this, lannerioStart.liLanArr[4][28], lannerioStart.liLanArr[4][1], ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.OK); //请选择关联的应用程序！
                else
                    ControlExs.QQMessageBox.Show(this, "请选择关联的应用程序！", "提示", ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.OK);
            }
            else if (!System.IO.File.Exists(txtPath.Text.Trim()))
            {
                if (lannerioStart.liLanArr != null)
                    ControlExs.QQMessageBox.Show(this, lannerioStart.liLanArr[4][29], lannerioStart.liLanArr[4][1], ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.OK); //关联的应用程序不存在！
                else
                    ControlExs.QQMessageBox.Show(this, "关联的应用程序不存在！", "提示", ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.OK);
            }
            else
            {
                // The icon becomes a bitmap, then PNG bytes, then a Base64 string stored in
                // RelatedPic. The bitmap itself is kept and passed to the owner as nowImage.
                Icon gameIcon = Common.GetFileIcon(txtPath.Text.Trim()); //获取文件图标
                Image nowImage = gameIcon.ToBitmap();
                gameIcon.Dispose();
                MemoryStream stream = new MemoryStream();
                byte[] bytes = null;
                nowImage.Save(stream, ImageFormat.Png);

                bytes = stream.ToArray();
                stream.Close();
                string processPic = Convert.ToBase64String(bytes); //图片编码(用于储存)

                // The trimmed name plus .xml, e.g. "Game1" becomes configDir\Game1.xml on newer
                // systems.
                String xmlconPath = txtCmdName.Text.Trim() + ".xml";
                string configPath = string.Empty;
                if (!lannerioStart.IsHighSystemVersion)
                {
                    configPath = commonClass.GetConfFileName(xmlconPath);
                }
                else 
                {
                    configPath = lannerioStart.configDir + @"\" + xmlconPath;
                }
              
                // A name taken by another profile is refused, here when adding and below when
                // editing. Returning keeps the dialog open so the user can rename.
                if (addConfig == true) //若从前台新建配置文件:将图片位置及配置名等信息写入新的配置文件中
                {
                    if (File.Exists(configPath))
                    {
                        if (lannerioStart.liLanArr != null)
                            ControlExs.QQMessageBox.Show(this, lannerioStart.liLanArr[4][30], lannerioStart.liLanArr[4][1], ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.OK); //以此名称命名的配置文件已存在，请重新输入！
                        else
                            ControlExs.QQMessageBox.Show(this, "已存在相同名称的文件，请重新命名！", "提示", ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.OK);
                        return;
                    }
                    // The file InitData writes is reloaded. SetAttribute then adds or overwrites
                    // the four Root attributes that Load and the owner read.
                    if (chkCopy.Checked == false)
                    {
                        commonClass.InitData(configPath, txtCmdName.Text.Trim());
                        // Stored as "1"/"0", matching the value Load tests.
                        string isLock = chkLockConfig.Checked ? "1" : "0";
                        XmlDocument xd = new XmlDocument();
                        xd.Load(configPath);
                        XmlNode xn = xd.SelectSingleNode("//Root");
                        XmlElement xe = (XmlElement)xn; //要修改的节点.
                        xe.SetAttribute("RelatedAppPath", txtPath.Text.Trim());
                        xe.SetAttribute("RelatedApp", Path.GetFileNameWithoutExtension(txtPath.Text.Trim()));
                        xe.SetAttribute("RelatedPic", processPic);
                        xe.SetAttribute("IsLockApp", isLock);
                        xd.Save(configPath);
                    }
                    else
                    {
                        //从已有配置复制
                        CopyFileToNew(processPic);
                    }
                }
                else //编辑配置文件:将前台配置名等信息写入前台修改过来的配置文件中
                {
                    if (chkCopy.Checked == false)
                    {
                        string isLock = chkLockConfig.Checked ? "1" : "0";
                        string configPath1 = string.Empty;
                        if (!lannerioStart.IsHighSystemVersion)
                        {
                            // Locates the edited profile by its old name, since txtCmdName may now
                            // hold a new one.
                            configPath1 = lannerioStart.commonClass.GetConfFileName(lannerioStart.temp.Tag.ToString() + ".xml");
                        }
                        else
                        {
                            configPath1 = lannerioStart.configDir + @"\" + lannerioStart.temp.Tag.ToString() + ".xml";
                        }
                        // A new name must be unique as when adding; nothing is saved before that is checked.
                        if (!string.Equals(configPath1, configPath, StringComparison.OrdinalIgnoreCase) && File.Exists(configPath))
                        {
                            if (lannerioStart.liLanArr != null)
                                ControlExs.QQMessageBox.Show(this, lannerioStart.liLanArr[4][30], lannerioStart.liLanArr[4][1], ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.OK);
                            else
                                ControlExs.QQMessageBox.Show(this, "已存在相同名称的文件，请重新命名！", "提示", ControlExs.QQMessageBoxIcon.Warning, ControlExs.QQMessageBoxButtons.OK);
                            return;
                        }
                        // The indexer needs all four attributes to exist already; a missing one
                        // makes .Value throw before anything is saved.
                        XmlDocument xd = new XmlDocument();
                        xd.Load(configPath1);
                        XmlNode xn = xd.SelectSingleNode("//Root");      
                        xn.Attributes["RelatedAppPath"].Value = txtPath.Text.Trim();
                        xn.Attributes["RelatedApp"].Value = Path.GetFileNameWithoutExtension(txtPath.Text.Trim());  
                        xn.Attributes["RelatedPic"].Value = processPic;
                        xn.Attributes["IsLockApp"].Value = isLock;                      
                        xd.Save(configPath1);
                        // Saving to the old path first and then moving means a changed name leaves
                        // no file under the old name.
                        File.Move(configPath1, configPath);
                    }
                }
                // The owner reads these fields after the dialog returns OK; setting DialogResult
                // on a modal form ends it.
                lannerioStart.nowImage = nowImage;
                lannerioStart.nowConfigName = txtCmdName.Text.Trim();
                lannerioStart.relateApp = Path.GetFileNameWithoutExtension(txtPath.Text.Trim());
                lannerioStart.isLock = chkLockConfig.Checked;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        //从已有配置复制
        private void CopyFileToNew(string processPic)
        {
            // Copies the source chosen in lbtext to the new name, then writes the executable path,
            // name, icon and lock flag into the copy.
            string oldConfigPath = string.Empty;
            string newConfigPath = string.Empty;
            if (!lannerioStart.IsHighSystemVersion)
            {
                newConfigPath = commonClass.GetConfFileName(txtCmdName.Text.Trim() + ".xml");
            }
            else
            {
                newConfigPath = lannerioStart.configDir + @"\" + txtCmdName.Text.Trim() + ".xml";
            }
            
            // The default entry, by built-in or localized text, maps to dataBase.xml; any other
            // entry maps to its own profile file.
            if (lbtext.Text == ("默认配置文件") || lbtext.Text == (defaultName))
            {
                if (!lannerioStart.IsHighSystemVersion)
                {
                    oldConfigPath = commonClass.GetConfFileName("dataBase.xml");
                }
                else
                {
                    oldConfigPath = lannerioStart.configDir + @"\" + "dataBase.xml";
                }
            }
            else
            {
                if (!lannerioStart.IsHighSystemVersion)
                {
                    oldConfigPath = commonClass.GetConfFileName(lbtext.Text + ".xml");
                }
                else
                {
                    oldConfigPath = lannerioStart.configDir + @"\" + lbtext.Text.Trim() + ".xml";
                }
            }

            // If the source file is gone, nothing is created or written.
            if (!File.Exists(oldConfigPath))
                return;
            //复制
            File.Copy(oldConfigPath, newConfigPath);
            //写入关联程序信息
            string isLock = chkLockConfig.Checked ? "1" : "0";
            XmlDocument xd = new XmlDocument();
            xd.Load(newConfigPath);
            XmlNode xn = xd.SelectSingleNode("//Root");
            // For the default source, SetAttribute adds attributes that are absent. For a copied
            // profile, the indexer requires them to exist, or .Value throws.
            if (lbtext.Text == ("默认配置文件") || lbtext.Text == (defaultName))
            {
                XmlElement xe = (XmlElement)xn; //要修改的节点.
                xe.SetAttribute("RelatedAppPath", txtPath.Text.Trim());
                xe.SetAttribute("RelatedApp", Path.GetFileNameWithoutExtension(txtPath.Text.Trim()));
                xe.SetAttribute("RelatedPic", processPic);
                xe.SetAttribute("IsLockApp", isLock);
            }
            else
            {
                xn.Attributes["RelatedAppPath"].Value = txtPath.Text.Trim();
                xn.Attributes["RelatedApp"].Value = Path.GetFileNameWithoutExtension(txtPath.Text.Trim());
                xn.Attributes["RelatedPic"].Value = processPic;
                xn.Attributes["IsLockApp"].Value = isLock;
             }
            xd.Save(newConfigPath);
        }

        /// <summary>
        /// Closing a modal form this way returns DialogResult.Cancel to the caller, so the owner
        /// sees no new result.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// btnDrop sits at x 178, y 3 in plContain, so the offset (-178, 16) opens the menu at
        /// plContain's left edge, at y 19 just inside its 20-pixel bottom.
        /// </summary>
        private void btnDrop_Click(object sender, EventArgs e)
        {
            contextMenu.Show(this.btnDrop, new Point(-178, 16));
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDia = new OpenFileDialog();
            if (lannerioStart.liLanArr == null)
            {
                openFileDia.Filter = "可执行文件 (*.exe)|*.exe|所有文件|*.*";
                openFileDia.Title = "打开";
                openFileDia.RestoreDirectory = true;
            }
            else
            {
                // Builds a filter such as "label (*.exe)|*.exe|all|*.*" from table 3 entries 10
                // and 3, with entry 9 as the title.
                openFileDia.Filter = lannerioStart.liLanArr[3][10] + " (*.exe)|*.exe|" + lannerioStart.liLanArr[3][3] + "|*.*";
                openFileDia.Title = lannerioStart.liLanArr[3][9];
                openFileDia.RestoreDirectory = true;
            }
            if (openFileDia.ShowDialog() == DialogResult.OK)
            {
                appPath = openFileDia.FileName;
                string extension = Path.GetExtension(appPath);
                string[] arrFile = { ".exe" };
                processStr = Path.GetFileNameWithoutExtension(appPath);
                // The comparison ignores case, so "GAME.EXE" is taken. processStr is set even for a
                // refused file.
                if (!arrFile.Contains(extension, StringComparer.OrdinalIgnoreCase))
                {
                    MessageBox.Show("仅能打开exe格式的文件！");
                    return;
                }
                else
                {
                    txtPath.Text = openFileDia.FileName;             
                }
            } 
        }

        private void AlvovoConfig_MouseDown(object sender, MouseEventArgs e)
        {
            // Because the form has no border, pressing on its background drags it through
            // MoveForm.
            commonClass.MoveForm(Handle);
        }

        private void chkCopy_CheckedChanged(object sender, EventArgs e)
        {
            // The source drop-down can be used only while copying is chosen.
            if (chkCopy.Checked)
                plContain.Enabled = true;
            else
                plContain.Enabled = false;
        }

        private void chkLockConfig_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the highlighted item's trimmed text into lbtext. The whole list is scanned, so if
        /// several were marked selected, the last one wins.
        /// </summary>
        private void contextMenu_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < this.contextMenu.Items.Count; index++)
            {
                if (this.contextMenu.Items[index].Selected)
                {
                    this.lbtext.Text = this.contextMenu.Items[index].Text.Trim();
                }
            }
        }    
    }
}
