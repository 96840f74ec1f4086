/*
 * Lets the user assign one of eight mouse actions to a mouse button inside an AlvovoCommandEdit
 * dialog owned by FrmMain. On Load it takes the dialog and main form from the parent chain and
 * applies language strings. For edits of an existing mouse command, it also checks the matching
 * radio and remembers the stored entity in oldEntity. On confirm, GetCmdEntity and SetSendData
 * turn the checked radio's Tag into key bytes. SaveData then sends them to the HID device and
 * writes the command into the XML file and FrmMain.liCmdWholeEntity, either as an insert or as a
 * replacement of oldEntity.
 */
using ControlExs;
using GenericHid;
using HIDClass.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace X100
{
    /// <summary>
    /// Panel that maps a mouse button to one mouse action. Each radio button's Tag ("1" to "8")
    /// selects the report bytes in SetSendData and is also stored as MouseLightIndex, so Tags must
    /// stay unique integers.
    /// </summary>
    public class AlvovoMouse : UserControl
    {
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Hosting dialog, set in AlvovoMouse_Load; its opEntity and cmdEntity supply the operate
        /// type, mode, mouse button index and the command being edited.
        /// </summary>
        private AlvovoCommandEdit obj = null;
        /// <summary>
        /// Main form that owns the dialog; holds the HID object, the language table, the in-memory
        /// command list and the config file location used by SaveData.
        /// </summary>
        private FrmMain tempSart = null;
        private Common commonClass = new Common();
        /// <summary>
        /// Used only when SaveData has to create a config file that does not exist yet.
        /// </summary>
        private XmlDocument xmldoc = new XmlDocument();
        /// <summary>
        /// Stored command that an edit replaces; stays null on inserts, and is filled by
        /// LoadContent or by the fallback lookup in SaveData.
        /// </summary>
        private CmdWholeEntity oldEntity = null;

        public AlvovoMouse()
        {
            InitializeComponent();
            // These styles double-buffer the control's painting, working together with the
            // composited window style set in CreateParams.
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
                // The composited style is left off in the designer, so it applies only at run
                // time.
                if (!this.DesignMode)
                {
                    cp.ExStyle |= 0x02000000;   //Composited,避免在内容区闪烁
                }
                return cp;
            }
        }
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

        #region 组件设计器生成的代码

        /// <summary>
        /// Besides layout, this sets two things the logic depends on: each radio's Tag, read by
        /// SetSendData and GetCmdEntity, and the Controls.Add order, which is the order
        /// GetSelectControl and LoadContent scan.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.qqRadioButton4 = new ControlExs.QQRadioButton();
            this.qqRadioButton6 = new ControlExs.QQRadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.qqRadioButton7 = new ControlExs.QQRadioButton();
            this.qqRadioButton8 = new ControlExs.QQRadioButton();
            this.qqRadioButton1 = new ControlExs.QQRadioButton();
            this.qqRadioButton5 = new ControlExs.QQRadioButton();
            this.qqRadioButton3 = new ControlExs.QQRadioButton();
            this.qqRadioButton2 = new ControlExs.QQRadioButton();
            this.btnCancel = new ControlExs.ImageButton();
            this.btnSure = new ControlExs.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "鼠标功能";
            // 
            // qqRadioButton4
            // 
            this.qqRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton4.Location = new System.Drawing.Point(253, 63);
            this.qqRadioButton4.Name = "qqRadioButton4";
            this.qqRadioButton4.Size = new System.Drawing.Size(221, 16);
            this.qqRadioButton4.TabIndex = 32;
            this.qqRadioButton4.Tag = "7";
            this.qqRadioButton4.Text = "向上滚动";
            this.qqRadioButton4.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton6
            // 
            this.qqRadioButton6.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton6.Location = new System.Drawing.Point(253, 85);
            this.qqRadioButton6.Name = "qqRadioButton6";
            this.qqRadioButton6.Size = new System.Drawing.Size(221, 16);
            this.qqRadioButton6.TabIndex = 33;
            this.qqRadioButton6.Tag = "8";
            this.qqRadioButton6.Text = "向下滚动";
            this.qqRadioButton6.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 37;
            this.label2.Text = "按键功能";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(251, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 38;
            this.label3.Text = "滚轮功能";
            // 
            // qqRadioButton7
            // 
            this.qqRadioButton7.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton7.Location = new System.Drawing.Point(23, 170);
            this.qqRadioButton7.Name = "qqRadioButton7";
            this.qqRadioButton7.Size = new System.Drawing.Size(221, 16);
            this.qqRadioButton7.TabIndex = 46;
            this.qqRadioButton7.Tag = "6";
            this.qqRadioButton7.Text = "双击左键";
            this.qqRadioButton7.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton8
            // 
            this.qqRadioButton8.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton8.Location = new System.Drawing.Point(23, 148);
            this.qqRadioButton8.Name = "qqRadioButton8";
            this.qqRadioButton8.Size = new System.Drawing.Size(221, 16);
            this.qqRadioButton8.TabIndex = 45;
            this.qqRadioButton8.Tag = "5";
            this.qqRadioButton8.Text = "后退";
            this.qqRadioButton8.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton1
            // 
            this.qqRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton1.Checked = true;
            this.qqRadioButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton1.Location = new System.Drawing.Point(23, 63);
            this.qqRadioButton1.Name = "qqRadioButton1";
            this.qqRadioButton1.Size = new System.Drawing.Size(221, 16);
            this.qqRadioButton1.TabIndex = 41;
            this.qqRadioButton1.TabStop = true;
            this.qqRadioButton1.Tag = "1";
            this.qqRadioButton1.Text = "单击左键";
            this.qqRadioButton1.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton5
            // 
            this.qqRadioButton5.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton5.Location = new System.Drawing.Point(23, 126);
            this.qqRadioButton5.Name = "qqRadioButton5";
            this.qqRadioButton5.Size = new System.Drawing.Size(221, 16);
            this.qqRadioButton5.TabIndex = 44;
            this.qqRadioButton5.Tag = "4";
            this.qqRadioButton5.Text = "前进";
            this.qqRadioButton5.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton3
            // 
            this.qqRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton3.Location = new System.Drawing.Point(23, 105);
            this.qqRadioButton3.Name = "qqRadioButton3";
            this.qqRadioButton3.Size = new System.Drawing.Size(221, 16);
            this.qqRadioButton3.TabIndex = 43;
            this.qqRadioButton3.Tag = "3";
            this.qqRadioButton3.Text = "单击中键";
            this.qqRadioButton3.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton2
            // 
            this.qqRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton2.Location = new System.Drawing.Point(23, 84);
            this.qqRadioButton2.Name = "qqRadioButton2";
            this.qqRadioButton2.Size = new System.Drawing.Size(221, 16);
            this.qqRadioButton2.TabIndex = 42;
            this.qqRadioButton2.Tag = "2";
            this.qqRadioButton2.Text = "单击右键";
            this.qqRadioButton2.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.DownImage = null;
            this.btnCancel.HoverImage = global::X100.Properties.Resources.SureTwo;
            this.btnCancel.IsSmall = false;
            this.btnCancel.Location = new System.Drawing.Point(464, 265);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = global::X100.Properties.Resources.SureOne;
            this.btnCancel.RightToLeftText = false;
            this.btnCancel.Size = new System.Drawing.Size(52, 19);
            this.btnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnCancel.TabIndex = 48;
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
            this.btnSure.Location = new System.Drawing.Point(406, 265);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalImage = global::X100.Properties.Resources.SureOne;
            this.btnSure.RightToLeftText = false;
            this.btnSure.Size = new System.Drawing.Size(52, 19);
            this.btnSure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSure.TabIndex = 47;
            this.btnSure.TabStop = false;
            this.btnSure.Text = "确定";
            this.btnSure.ToolTipText = null;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // AlvovoMouse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::X100.Properties.Resources.childPart;
            this.Controls.Add(this.qqRadioButton1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.qqRadioButton4);
            this.Controls.Add(this.qqRadioButton6);
            this.Controls.Add(this.qqRadioButton7);
            this.Controls.Add(this.qqRadioButton8);
            this.Controls.Add(this.qqRadioButton5);
            this.Controls.Add(this.qqRadioButton3);
            this.Controls.Add(this.qqRadioButton2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "AlvovoMouse";
            this.Size = new System.Drawing.Size(516, 304);
            this.Load += new System.EventHandler(this.AlvovoMouse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private ControlExs.QQRadioButton qqRadioButton4;
        private ControlExs.QQRadioButton qqRadioButton6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private ControlExs.QQRadioButton qqRadioButton7;
        private ControlExs.QQRadioButton qqRadioButton8;
        private ControlExs.QQRadioButton qqRadioButton1;
        private ControlExs.QQRadioButton qqRadioButton5;
        private ControlExs.QQRadioButton qqRadioButton3;
        private ControlExs.QQRadioButton qqRadioButton2;
        private ControlExs.ImageButton btnCancel;
        private ControlExs.ImageButton btnSure;

        private void AlvovoMouse_Load(object sender, EventArgs e)
        {
            this.ForeColor = Color.FromArgb(118, 120, 123);
            // Requires the parent form to be a AlvovoCommandEdit whose Owner is FrmMain;
            // otherwise the casts throw.
            obj = (AlvovoCommandEdit)this.ParentForm;
            // Owner is read from the dialog, not from this control, so the dialog must be shown
            // with FrmMain as its owner.
            tempSart = (FrmMain)obj.Owner;

            // Must run before LoadContent, because LoadContent finds the saved choice by comparing
            // the radio text with cmdName, and that text is replaced here.
            LoadLanguage();
            // OperateType 1 is an edit and 0 an insert (see SaveData). cmdType 3 is the
            // mouse-action command type this panel writes.
            if (obj.opEntity.OperateType == (int)OperateType.修改)
            {
                // When the edited command has another type, no radio is matched and qqRadioButton1
                // stays checked from the designer.
                if (obj.cmdEntity.cmdType == CMDType.MOUSE)    //存在此命令
                {
                    LoadContent();
                }
            }
        }

        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLanguage()
        {
            // With no language table, the designer's texts are kept.
            if (tempSart.liLanArr == null) return;
            // Entry 7 needs at least 29 strings, since indexes up to 28 are read. Indexes 12 to 26
            // are not used here.
            List<string> liData = tempSart.liLanArr[7];
            if (liData != null)
            {
                // Texts are assigned by list position, not by Tag. For example, liData[6] goes to
                // qqRadioButton5 (Tag 4) and liData[7] to qqRadioButton8 (Tag 5).
                this.label1.Text = liData[1];
                this.label2.Text = liData[2];
                this.qqRadioButton1.Text = liData[3];
                this.qqRadioButton2.Text = liData[4];
                this.qqRadioButton3.Text = liData[5];
                this.qqRadioButton5.Text = liData[6];
                this.qqRadioButton8.Text = liData[7];
                this.qqRadioButton7.Text = liData[8];
                this.label3.Text = liData[9];
                this.qqRadioButton4.Text = liData[10];
                this.qqRadioButton6.Text = liData[11];

                this.btnSure.Text = liData[27];
                this.btnCancel.Text = liData[28];
            }
        }
        /// <summary>
        /// 加载内容
        /// </summary>
        private void LoadContent()
        {
            // Keeps the matching stored command so SaveData can replace it in both the file and
            // liCmdWholeEntity.
            oldEntity = tempSart.liCmdWholeEntity.Find(item => item.cmdName == obj.cmdEntity.cmdName && item.mode == obj.opEntity.OperateMode && item.cmdType == obj.cmdEntity.cmdType && item.MouseButtonIndex == obj.opEntity.MouseButtonIndex);
            // If cmdName matches no radio text, nothing changes and the designer default stays
            // checked. The Find above may also return null, which leaves oldEntity null for
            // SaveData.
            foreach (Control c in this.Controls)
            {
                if (c is QQRadioButton)
                {
                    if (c.Text == obj.cmdEntity.cmdName)
                    {
                        ((QQRadioButton)c).Checked = true;
                        // Checking one radio unchecks its siblings, so scanning further is
                        // unnecessary.
                        break;
                    }
                }
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // qqRadioButton1 starts checked, so normally one choice is selected. If none is,
                // SaveData throws on the null result, and the catch logs it without closing the
                // form.
                QQRadioButton temp = this.GetSelectControl();
                if (temp != null)
                {
                    // Records the choice on the main form. The text is trimmed here, but SaveData
                    // stores the untrimmed text as cmdName.
                    tempSart.cmdType.cmdType = CMDType.MOUSE;
                    tempSart.cmdType.cmdName = temp.Text.Trim();
                }
                // DialogResult is set after saving, so a failed save does not close with OK.
                this.SaveData();
                obj.DialogResult = DialogResult.OK;
                obj.Close();
            }
            catch (Exception exc)
            {
                // The exception is swallowed after logging, so the dialog stays open and
                // DialogResult is not set.
                HIDCommonClass.WriteInLog("鼠标异常：" + exc.ToString(), 0);
            }
        }
        /// <summary>
        /// 保存设置内容
        /// </summary>
        private void SaveData()
        {
            string fileName = string.Empty;

            // The config path depends on the main form's mode; in both cases picEx.Tag supplies
            // the file's base name.
            if (!tempSart.IsHighSystemVersion)
            {
                fileName = commonClass.GetConfFileName(tempSart.picEx.Tag.ToString() + ".xml");
            }
            else
            {
                //高权限模式下，通过公共配置文件查找要读写的文件名
                fileName = tempSart.configDir + "\\" + tempSart.picEx.Tag.ToString() + ".xml";
            }

            // The new command has exactly one content entry, built from the checked radio.
            CmdWholeEntity entity = new CmdWholeEntity();
            List<CmdContentEntity> liCmdContentEntity = new List<CmdContentEntity>();

            entity.mode = obj.opEntity.OperateMode;
            entity.cmdType = CMDType.MOUSE;
            entity.cmdName = this.GetSelectControl().Text;
            entity.MouseButtonIndex = obj.opEntity.MouseButtonIndex;
            liCmdContentEntity.Add(this.GetCmdEntity());
            entity.CmdContent = liCmdContentEntity;

            // Buttons 4 and 5 skip SendDataToDevice. They get a reset report, then the current
            // light effect is sent again.
            if (obj.opEntity.MouseButtonIndex == (int)ButtonIndex.正转 || obj.opEntity.MouseButtonIndex == (int)ButtonIndex.翻转)   //前进/后退,鼠标滚轮
            {
                // The array starts zeroed, so in the old-version branch bytes 5 to 7 are sent as
                // 0.
                byte[] sendOut = new byte[8];
                sendOut[0] = 0x06;
                if (tempSart.hid.isNewVer)
                {
                    sendOut[1] = 0xc4;
                    sendOut[2] = 0x01;
                    sendOut[3] = 0x01;
                    sendOut[4] = 0x00;
                    sendOut[5] = 0x00;
                    sendOut[6] = 0x01;
                    sendOut[7] = 0x00;
                }
                else
                {
                    sendOut[1] = 0x04;
                    sendOut[2] = 0x01;
                    sendOut[3] = 0x01;
                    sendOut[4] = 0x01;
                }
                tempSart.hid.SetDataOut(sendOut, true);       //重置鼠标
                //保存在配置文件中
                commonClass.SetWheelPointXml();
                tempSart.hid.wheelMode = 1;

                //更改为鼠标灯光效果的代码
                sendOut[0] = 0x06;
                // Bytes 5 to 7 are not rewritten, so this report carries whatever the reset report
                // left in them.
                if(tempSart.hid.isNewVer)
                    sendOut[1] = 0xcd;
                else
                    sendOut[1] = 0x0d;
                sendOut[2] = 0x08;
                // The int values are cast to byte, so only their low 8 bits are sent.
                sendOut[3] = (byte)tempSart.hid.lightIndex;
                sendOut[4] = (byte)tempSart.hid.isOpenLight;
                tempSart.hid.SetDataOut(sendOut, true);	//发送当前鼠标灯光效果
            }
            else
            {
                // All other buttons send the freshly built entity through the HID object's normal
                // command path.
                tempSart.hid.SendDataToDevice(entity);
            }
            if (File.Exists(fileName))
            {
                if (obj.opEntity.OperateType == (int)OperateType.添加)
                {
                    // An insert appends the entity to the existing file and to the end of the
                    // in-memory list.
                    commonClass.InsertCmdData(entity, tempSart.picEx.Tag.ToString() + ".xml");
                    tempSart.liCmdWholeEntity.Add(entity);
                }
                else
                {
                    // oldEntity is looked up here only when LoadContent did not run, that is, when
                    // the existing command was not of type 3.
                    if (oldEntity == null && obj.cmdEntity.cmdType != CMDType.MOUSE)
                    {
                        oldEntity = tempSart.liCmdWholeEntity.Find(item => item.cmdName == obj.cmdEntity.cmdName && item.mode == obj.opEntity.OperateMode && item.cmdType == obj.cmdEntity.cmdType && item.MouseButtonIndex == obj.opEntity.MouseButtonIndex);
                    }
                    // The Tag is passed without the ".xml" suffix, unlike InsertCmdData.
                    commonClass.UpdateCmdData(oldEntity, entity, tempSart.picEx.Tag.ToString());

                    // Inserting before removing keeps the new entry at the old entry's position.
                    // If oldEntity is absent, FindIndex gives -1 and Insert throws, and
                    // btnSure_Click logs the exception.
                    int index = tempSart.liCmdWholeEntity.FindIndex(item => item == oldEntity);
                    tempSart.liCmdWholeEntity.Insert(index, entity);
                    tempSart.liCmdWholeEntity.Remove(oldEntity);
                }
            }
            else
            {
                // When the file is missing, only an insert creates it. An edit writes nothing to
                // the file or the list.
                if (obj.opEntity.OperateType == (int)OperateType.添加)
                {
                    // The new file is built from this entity alone and saved, then the entity is
                    // added to the list.
                    string xmlString = commonClass.GetXmlString(entity);
                    xmldoc.LoadXml(xmlString);
                    xmldoc.Save(fileName);
                    tempSart.liCmdWholeEntity.Add(entity);
                }
            }
        }
        /// <summary>
        /// 获取保存的内容实体
        /// </summary>
        /// <returns></returns>
        private CmdContentEntity GetCmdEntity()
        {
            CmdContentEntity entity = new CmdContentEntity();
            // The command ID depends on the device version: 203 when hid.isNewVer is true,
            // otherwise 11.
            entity.ID = (int)CommandType.兼容命令;
            if (tempSart.hid.isNewVer)
                entity.CmdID = 203;
            else
                entity.CmdID = 11;
            // Default port type, which SetSendData may override.
            entity.PortType = 1;
            entity.MouseButtonIndex = obj.opEntity.MouseButtonIndex;
            // Must follow the PortType assignment, because the double-click case overrides
            // PortType with 2.
            this.SetSendData(entity);
            // Each GetSelectControl call rescans Controls. The four calls agree only because the
            // selection cannot change during this synchronous method.
            entity.CmdName = this.GetSelectControl().Text;
            entity.OperteType = obj.opEntity.OperateType;
            entity.Content = this.GetSelectControl().Text;
            // For example, a checked radio with Tag "6" gives MouseLightIndex 6, the same value
            // SetSendData switches on.
            entity.MouseLightIndex = int.Parse(this.GetSelectControl().Tag.ToString());
            return entity;
        }
        private void SetSendData(CmdContentEntity entity)
        {
            // int.Parse throws on a non-numeric Tag.
            int index = int.Parse(this.GetSelectControl().Tag.ToString());
            // Left and right click set only NormalKeyOne (0x20, 0x40). Middle, forward, back and
            // the two scroll actions set only SpecialKey (0x01, 0x04, 0x02, 0x08, 0x10). For
            // example, Tag "2" gives NormalKeyOne 0x40 and SpecialKey 0x00.
            switch(index)
            {
                case 1:     //单击左键
                    entity.NormalKeyOne = 0x20;
                    entity.SpecialKey = 0x00;
                    break;
                case 2:     //单击右键
                    entity.NormalKeyOne = 0x40;
                    entity.SpecialKey = 0x00;
                    break;
                case 3:     //单击中键
                    entity.NormalKeyOne = 0x00;
                    entity.SpecialKey = 0x01;
                    break;
                case 4:     //前进
                    entity.NormalKeyOne = 0x00;
                    entity.SpecialKey = 0x04;
                    break;
                case 5:     //后退
                    entity.NormalKeyOne = 0x00;
                    entity.SpecialKey = 0x02;
                    break;
                case 6:     //双击左键
                    // Double click is the only action that uses PortType 2 and NormalKeyTwo. A Tag
                    // outside 1 to 8 leaves every key field at its default.
                    entity.PortType = 2;
                    entity.NormalKeyOne = 0xF8;
                    entity.SpecialKey = 0x00;
                    entity.NormalKeyTwo = 0x20;
                    break;
                case 7:     //向上滚动
                    entity.NormalKeyOne = 0x00;
                    entity.SpecialKey = 0x08;
                    break;
                case 8:     //向下滚动
                    entity.NormalKeyOne = 0x00;
                    entity.SpecialKey = 0x10;
                    break;
            }
        }
        /// <summary>
        /// 获取选中的RadioButton
        /// </summary>
        /// <returns></returns>
        private QQRadioButton GetSelectControl()
        {
            // Returns the first checked radio in Controls order. Sibling radios form one group, so
            // at most one is checked.
            foreach (Control c in this.Controls)
            {
                if (c is QQRadioButton)
                {
                    QQRadioButton radio = (QQRadioButton)c;
                    if (radio.Checked)
                    {
                        return radio;
                    }
                }
            }
            // Reached only when no radio is checked. SaveData and GetCmdEntity use the result
            // without a null check.
            return null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without setting DialogResult, so nothing is sent to the device or
            // saved.
            AlvovoCommandEdit frm = (AlvovoCommandEdit)this.TopLevelControl;
            frm.Close();
        }
    }
}
