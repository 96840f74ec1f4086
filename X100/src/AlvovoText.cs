/*
 * Edits a text command inside the command-edit dialog, where the user gives a name and up to 500
 * characters. On confirm, the input is validated, sent to the HID device and saved to an XML
 * config file and to the main form's in-memory command list. Load must run first: it links the
 * scroll helper, takes the parent dialog and its owning main form into obj and tempSart, applies
 * language strings and, when editing, fills the fields. The confirm, tip and text-changed paths
 * all read obj and tempSart. LoadContent may set oldEntity, which SaveData later replaces. Text
 * edits update a remaining-count label and the custom scrollbar, and moving that scrollbar drives
 * the text box through Win32 scroll messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using ControlExs;

using GenericHid;

using HIDClass.Entity;

namespace X100
{
	/// <summary>
	/// 文本命令编辑
	/// </summary>
	public class AlvovoText : UserControl
	{
		/// <summary>
		/// WS_EX_COMPOSITED is read by CreateParams. The three SB_ and WM_ values are the Win32
		/// constants that vScrollBarEx_Scroll uses to move the text box.
		/// </summary>
		private const int WS_EX_COMPOSITED = 0x02000000;
		private const int SB_VERT = 1;
		private const int WM_VSCROLL = 0x0115;
		private const int SB_THUMBTRACK = 5;
		/// <summary>
		/// The same limit drives both AllowCount and the remaining-count label in
		/// txtContent_TextChanged.
		/// </summary>
		private const int MaxContentLength = 500;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private ControlExs.ImageButton btnCancel;
		private ControlExs.ImageButton btnSure;
		private ControlExs.ImageButton btnClear;
		private ControlExs.PanelEx panel1;
		private ControlExs.PanelEx panel2;
		private System.Windows.Forms.TextBox txtCmdName;
		private ControlExs.PanelEx panel3;
		private ControlExs.TextEx txtContent;
		private CSharpWin.VScrollBarEx vScrollBarEx;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lbLast;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// txtContent (x 9, width 270) is wider than its host panel3 (width 262), so its own
		/// scrollbar falls outside the visible area. vScrollBarEx, which starts hidden, sits beside
		/// it to take its place.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.btnCancel = new ControlExs.ImageButton();
			this.btnSure = new ControlExs.ImageButton();
			this.btnClear = new ControlExs.ImageButton();
			this.panel1 = new ControlExs.PanelEx();
			this.panel3 = new ControlExs.PanelEx();
			this.txtContent = new ControlExs.TextEx();
			this.panel2 = new ControlExs.PanelEx();
			this.txtCmdName = new System.Windows.Forms.TextBox();
			this.vScrollBarEx = new CSharpWin.VScrollBarEx();
			this.label5 = new System.Windows.Forms.Label();
			this.lbLast = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnClear)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(2, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "按键";
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(16, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(101, 12);
			this.label2.TabIndex = 30;
			this.label2.Text = "请自定义按键名称";
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label3.Location = new System.Drawing.Point(12, 71);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 32;
			this.label3.Text = "请输入文字";
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label4.Location = new System.Drawing.Point(15, 211);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(83, 12);
			this.label4.TabIndex = 34;
			this.label4.Text = "最多限制500字";
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnCancel.DownImage = null;
			this.btnCancel.HoverImage = X100.Properties.Resources.SureTwo;
			this.btnCancel.IsSmall = false;
			this.btnCancel.Location = new System.Drawing.Point(464, 265);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.NormalImage = X100.Properties.Resources.SureOne;
			this.btnCancel.RightToLeftText = false;
			this.btnCancel.Size = new System.Drawing.Size(52, 19);
			this.btnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.btnCancel.TabIndex = 41;
			this.btnCancel.TabStop = false;
			this.btnCancel.Text = "取消";
			this.btnCancel.ToolTipText = null;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnSure.BackColor = System.Drawing.Color.Transparent;
			this.btnSure.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnSure.DownImage = null;
			this.btnSure.HoverImage = X100.Properties.Resources.SureTwo;
			this.btnSure.IsSmall = false;
			this.btnSure.Location = new System.Drawing.Point(406, 265);
			this.btnSure.Name = "btnSure";
			this.btnSure.NormalImage = X100.Properties.Resources.SureOne;
			this.btnSure.RightToLeftText = false;
			this.btnSure.Size = new System.Drawing.Size(52, 19);
			this.btnSure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.btnSure.TabIndex = 40;
			this.btnSure.TabStop = false;
			this.btnSure.Text = "确定";
			this.btnSure.ToolTipText = null;
			this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
			this.btnClear.BackColor = System.Drawing.Color.Transparent;
			this.btnClear.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnClear.DownImage = null;
			this.btnClear.HoverImage = X100.Properties.Resources.SureTwo;
			this.btnClear.IsSmall = false;
			this.btnClear.Location = new System.Drawing.Point(322, 90);
			this.btnClear.Name = "btnClear";
			this.btnClear.NormalImage = X100.Properties.Resources.SureOne;
			this.btnClear.RightToLeftText = false;
			this.btnClear.Size = new System.Drawing.Size(52, 19);
			this.btnClear.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.btnClear.TabIndex = 42;
			this.btnClear.TabStop = false;
			this.btnClear.Text = "清除";
			this.btnClear.ToolTipText = null;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			this.panel1.BackgroundImage = X100.Properties.Resources.TextEvent;
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Location = new System.Drawing.Point(10, 85);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(294, 177);
			this.panel1.TabIndex = 43;
			this.panel3.Controls.Add(this.txtContent);
			this.panel3.Location = new System.Drawing.Point(3, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(262, 174);
			this.panel3.TabIndex = 0;
			this.panel3.TabStop = true;
			this.txtContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtContent.Location = new System.Drawing.Point(9, 7);
			this.txtContent.Multiline = true;
			this.txtContent.Name = "txtContent";
			this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtContent.Size = new System.Drawing.Size(270, 161);
			this.txtContent.TabIndex = 0;
			this.txtContent.TextChanged += new System.EventHandler(this.txtContent_TextChanged);
			this.panel2.BackgroundImage = X100.Properties.Resources.txtName;
			this.panel2.Controls.Add(this.txtCmdName);
			this.panel2.Location = new System.Drawing.Point(13, 34);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(206, 32);
			this.panel2.TabIndex = 65;
			this.txtCmdName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCmdName.Location = new System.Drawing.Point(10, 11);
			this.txtCmdName.Name = "txtCmdName";
			this.txtCmdName.Size = new System.Drawing.Size(188, 14);
			this.txtCmdName.TabIndex = 0;
			this.vScrollBarEx.Location = new System.Drawing.Point(276, 93);
			this.vScrollBarEx.Name = "vScrollBarEx";
			this.vScrollBarEx.Size = new System.Drawing.Size(17, 160);
			this.vScrollBarEx.TabIndex = 66;
			this.vScrollBarEx.Visible = false;
			this.vScrollBarEx.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarEx_Scroll);
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(11, 266);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(107, 12);
			this.label5.TabIndex = 67;
			this.label5.Text = "最多输入500个字符";
			this.lbLast.AutoSize = true;
			this.lbLast.Location = new System.Drawing.Point(170, 266);
			this.lbLast.Name = "lbLast";
			this.lbLast.Size = new System.Drawing.Size(41, 12);
			this.lbLast.TabIndex = 68;
			this.lbLast.Text = "lbLast";
			this.lbLast.Visible = false;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = X100.Properties.Resources.childPart;
			base.Controls.Add(this.lbLast);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.vScrollBarEx);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.btnClear);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnSure);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Name = "AlvovoText";
			base.Size = new System.Drawing.Size(516, 304);
			base.Load += new System.EventHandler(this.AlvovoText_Load);
			((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnClear)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private IContainer components = null;
		/// <summary>
		/// obj is the hosting dialog, which carries opEntity and cmdEntity, and tempSart is its
		/// owner. Both stay null until AlvovoText_Load runs.
		/// </summary>
		private AlvovoCommandEdit obj = null;
		private FrmMain tempSart = null;
		private Common commonClass = new Common();
		/// <summary>
		/// Used only when no config file exists yet, to write a new one.
		/// </summary>
		private XmlDocument xmldoc = new XmlDocument();
		/// <summary>
		/// The entity being edited. SaveData swaps it out of the command list, so it must be the
		/// same object reference held in that list.
		/// </summary>
		private CmdWholeEntity oldEntity = null;

		public AlvovoText()
		{
			InitializeComponent();
			// These flags make the control paint itself through a double buffer. CreateParams adds
			// composited painting for the child controls.
			base.SetStyle(ControlStyles.UserPaint, true);
			base.SetStyle(ControlStyles.DoubleBuffer, true);
			base.SetStyle(ControlStyles.ResizeRedraw, true);
			base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				if (!base.DesignMode)
				{
					// WS_EX_COMPOSITED paints this control and its children double-buffered to cut
					// flicker over the background images. It is skipped in the designer.
					cp.ExStyle |= WS_EX_COMPOSITED;
				}
				return cp;
			}
		}

		private void AlvovoText_Load(object sender, EventArgs e)
		{
			// Reading Handle creates the text box window if needed. The scroll helper uses it to
			// sync the custom scrollbar.
			commonClass.controlHandle = txtContent.Handle;
			commonClass.tvscroll = vScrollBarEx;
			txtCmdName.BackColor = Color.FromArgb(70, 67, 66);
			txtCmdName.ForeColor = Color.FromArgb(118, 120, 123);
			txtContent.BackColor = Color.FromArgb(70, 67, 66);
			txtContent.ForeColor = Color.FromArgb(118, 120, 123);
			this.ForeColor = Color.FromArgb(118, 120, 123);
			// This panel must be hosted in a AlvovoCommandEdit owned by FrmMain, or these casts
			// throw.
			obj = (AlvovoCommandEdit)base.ParentForm;
			tempSart = (FrmMain)obj.Owner;
			LoadLanguage();
			// Existing text is loaded only when editing (OperateType 1) a command that is already
			// a text command (type 2).
			if (obj.opEntity.OperateType == (int)OperateType.修改)
			{
				if (obj.cmdEntity.cmdType == CMDType.TEXT)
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
			// With no language table, the designer's Chinese texts stay in place.
			if (tempSart.liLanArr == null)
			{
				return;
			}
			// Language table 6 holds this panel's strings, and the fixed indexes must match its
			// layout.
			List<string> lanList = tempSart.liLanArr[6];
			if (lanList != null)
			{
				label1.Text = lanList[8];
				label2.Text = lanList[6];
				btnClear.Text = lanList[4];
				label3.Text = lanList[9];
				label5.Text = lanList[10];
				btnSure.Text = lanList[11];
				btnCancel.Text = lanList[12];
			}
		}

		/// <summary>
		/// 加载已有命令内容
		/// </summary>
		private void LoadContent()
		{
			// The match uses name, mode, type and button index together. The fields end up holding
			// the entity's name and the text of its first content entry, whatever the number of
			// entries.
			oldEntity = tempSart.liCmdWholeEntity.Find(item => item.cmdName == obj.cmdEntity.cmdName && item.mode == obj.opEntity.OperateMode && item.cmdType == obj.cmdEntity.cmdType && item.MouseButtonIndex == obj.opEntity.MouseButtonIndex);
			foreach (CmdContentEntity content in oldEntity.CmdContent)
			{
				txtCmdName.Text = oldEntity.cmdName;
				txtContent.Text = oldEntity.CmdContent[0].Content;
			}
		}

		/// <summary>
		/// 显示提示信息
		/// </summary>
		private void ShowTip(int lanIndex, string defaultText)
		{
			if (tempSart.liLanArr != null)
			{
				// Tip texts come from language table 4, where entry 1 is the title. Built-in
				// Chinese text is used when no language table is loaded.
				QQMessageBox.Show(obj, tempSart.liLanArr[4][lanIndex], tempSart.liLanArr[4][1], QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
			}
			else
			{
				QQMessageBox.Show(obj, defaultText, "提示", QQMessageBoxIcon.Information, QQMessageBoxButtons.OK);
			}
		}

		private void btnSure_Click(object sender, EventArgs e)
		{
			try
			{
				// Checks run in order: length, then name, then content. The first failure shows a
				// tip and keeps the dialog open.
				if (!AllowCount())
				{
					ShowTip(17, "最多输入500个字符！");
					return;
				}
				// The name is trimmed before the check, so a whitespace-only name is rejected.
				// Content is checked untrimmed, so whitespace-only content passes here and
				// GetCmdEntity then stores it trimmed.
				if (txtCmdName.Text.Trim() == "")
				{
					ShowTip(15, "请输入命令名称！");
					return;
				}
				if (string.IsNullOrEmpty(txtContent.Text))
				{
					ShowTip(18, "请输入要复制的内容！");
					return;
				}
				// Duplicate names are rejected only in mode 0 and only when adding, so an edit may
				// keep its own name.
				if (obj.opEntity.OperateMode == 0)
				{
					CmdWholeEntity existEntity = tempSart.liCmdWholeEntity.Find(item => item.cmdName == txtCmdName.Text.Trim() && item.mode == 0 && item.cmdType == CMDType.TEXT);
					if (existEntity != null && obj.opEntity.OperateType == (int)OperateType.添加)
					{
						ShowTip(16, "该命令名称在命令库已存在！");
						return;
					}
				}
				// These are set only after every check has passed. If SaveData throws, the catch
				// below skips setting DialogResult and closing.
				tempSart.cmdType.cmdType = CMDType.TEXT;
				tempSart.cmdType.cmdName = txtCmdName.Text.Trim();
				SaveData();
				// Setting DialogResult before Close lets the caller see OK as the outcome.
				obj.DialogResult = DialogResult.OK;
				obj.Close();
			}
			catch (Exception ex)
			{
				// Any failure is only logged, and the dialog stays open.
				HIDCommonClass.WriteInLog("文本异常：" + ex.ToString(), 0);
			}
		}

		/// <summary>
		/// 判断输入字数是否超出限制
		/// </summary>
		private bool AllowCount()
		{
			int length = txtContent.TextLength;
			// Exactly 500 characters passes and 501 fails. Untrimmed text is counted, although the
			// content is saved trimmed.
			if (length > MaxContentLength)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// 保存命令数据
		/// </summary>
		private void SaveData()
		{
			// The entity is built and sent to the device before anything is written, so a failed
			// send leaves both the file and the list unchanged.
			string fileName = string.Empty;
			// The file name is picEx.Tag plus ".xml". It lives in configDir on higher system
			// versions and is otherwise resolved by GetConfFileName.
			if (!tempSart.IsHighSystemVersion)
			{
				fileName = commonClass.GetConfFileName(tempSart.picEx.Tag.ToString() + ".xml");
			}
			else
			{
				fileName = tempSart.configDir + "\\" + tempSart.picEx.Tag.ToString() + ".xml";
			}

			// The entity gets the dialog's mode and button index and exactly one content entry,
			// built by GetCmdEntity.
			CmdWholeEntity wholeEntity = new CmdWholeEntity();
			List<CmdContentEntity> contentList = new List<CmdContentEntity>();
			wholeEntity.mode = obj.opEntity.OperateMode;
			wholeEntity.cmdType = CMDType.TEXT;
			wholeEntity.cmdName = txtCmdName.Text.Trim();
			wholeEntity.MouseButtonIndex = obj.opEntity.MouseButtonIndex;
			contentList.Add(GetCmdEntity());
			wholeEntity.CmdContent = contentList;

			// Buttons 4 and 5 send two raw 8-byte reports instead of SendDataToDevice. The buffer
			// is reused, so on the new-version path the second report keeps bytes 5 to 7 as 0, 1,
			// 0 from the first.
			if (obj.opEntity.MouseButtonIndex == (int)ButtonIndex.正转 || obj.opEntity.MouseButtonIndex == (int)ButtonIndex.翻转)
			{
				byte[] data = new byte[8];
				data[0] = 6;
				if (tempSart.hid.isNewVer)
				{
					data[1] = 196;
					data[2] = 1;
					data[3] = 1;
					data[4] = 0;
					data[5] = 0;
					data[6] = 1;
					data[7] = 0;
				}
				else
				{
					data[1] = 4;
					data[2] = 1;
					data[3] = 1;
					data[4] = 1;
				}
				// The wheel settings are written and wheelMode is set between the two reports. The
				// second report then carries the current light index and the light on/off flag,
				// each cast to a byte.
				tempSart.hid.SetDataOut(data, true);
				commonClass.SetWheelPointXml();
				tempSart.hid.wheelMode = 1;
				data[0] = 6;
				if (tempSart.hid.isNewVer)
				{
					data[1] = 205;
				}
				else
				{
					data[1] = 13;
				}
				data[2] = 8;
				data[3] = (byte)tempSart.hid.lightIndex;
				data[4] = (byte)tempSart.hid.isOpenLight;
				tempSart.hid.SetDataOut(data, true);
			}
			else
			{
				// All other buttons send the whole entity and let the device class build the
				// reports.
				tempSart.hid.SendDataToDevice(wholeEntity);
			}

			// With no file, only an add creates one from this single entity. An edit then changes
			// neither the file nor the list.
			if (File.Exists(fileName))
			{
				if (obj.opEntity.OperateType == (int)OperateType.添加)
				{
					// InsertCmdData gets the file name with ".xml", while UpdateCmdData below gets
					// the bare tag.
					commonClass.InsertCmdData(wholeEntity, tempSart.picEx.Tag.ToString() + ".xml");
					tempSart.liCmdWholeEntity.Add(wholeEntity);
				}
				else
				{
					// LoadContent ran only for text commands, so an edit of another type finds the
					// old entity here.
					if (oldEntity == null && obj.cmdEntity.cmdType != 2)
					{
						oldEntity = tempSart.liCmdWholeEntity.Find(item => item.cmdName == obj.cmdEntity.cmdName && item.mode == obj.opEntity.OperateMode && item.cmdType == obj.cmdEntity.cmdType && item.MouseButtonIndex == obj.opEntity.MouseButtonIndex);
					}
					commonClass.UpdateCmdData(oldEntity, wholeEntity, tempSart.picEx.Tag.ToString());
					// The new entity is inserted at the old one's position before the old one is
					// removed, so list order is preserved.
					int index = tempSart.liCmdWholeEntity.FindIndex(item => object.ReferenceEquals(item, oldEntity));
					tempSart.liCmdWholeEntity.Insert(index, wholeEntity);
					tempSart.liCmdWholeEntity.Remove(oldEntity);
				}
			}
			else
			{
				if (obj.opEntity.OperateType == (int)OperateType.添加)
				{
					// The new file holds just this one entity's XML. XmlDocument.Save overwrites
					// any file at that path.
					string xmlString = commonClass.GetXmlString(wholeEntity);
					xmldoc.LoadXml(xmlString);
					xmldoc.Save(fileName);
					tempSart.liCmdWholeEntity.Add(wholeEntity);
				}
			}
		}

		/// <summary>
		/// 生成命令内容实体
		/// </summary>
		private CmdContentEntity GetCmdEntity()
		{
			// ID, CmdDetail and PortType are fixed for every text command. Only CmdID depends on
			// the device generation.
			CmdContentEntity contentEntity = new CmdContentEntity();
			contentEntity.ID = 6;
			if (tempSart.hid.isNewVer)
			{
				// The command ID depends on the device generation: 203 when isNewVer is set,
				// otherwise 11.
				contentEntity.CmdID = 203;
			}
			else
			{
				contentEntity.CmdID = 11;
			}
			contentEntity.CmdDetail = 250;
			contentEntity.PortType = 2;
			contentEntity.CmdName = txtCmdName.Text.Trim();
			contentEntity.OperteType = obj.opEntity.OperateType;
			contentEntity.MouseButtonIndex = obj.opEntity.MouseButtonIndex;
			// Saved trimmed, so leading and trailing whitespace is dropped even though AllowCount
			// counted it.
			contentEntity.Content = txtContent.Text.Trim();
			return contentEntity;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Closes without setting DialogResult, so nothing is sent or saved.
			AlvovoCommandEdit editForm = (AlvovoCommandEdit)base.TopLevelControl;
			editForm.Close();
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			// Clearing raises TextChanged, which hides the count label and resets the scrollbar
			// state.
			txtContent.Clear();
		}

		private void vScrollBarEx_Scroll(object sender, ScrollEventArgs e)
		{
			// The helper's stored scroll info is the base. Only its position is changed before it
			// is applied to the text box's native vertical scrollbar.
			Common.SCROLLINFO scrollInfo = commonClass.tvImageListScrollInfo;
			scrollInfo.nPos = e.NewValue;
			Common.SetScrollInfo(txtContent.Handle, SB_VERT, ref scrollInfo, true);
			// The position travels in the high word with SB_THUMBTRACK in the low word, so the
			// text box scrolls to the custom scrollbar's value.
			Common.PostMessage(txtContent.Handle, WM_VSCROLL, Common.MakeLong(SB_THUMBTRACK, (short)scrollInfo.nPos), 0);
		}

		private void txtContent_TextChanged(object sender, EventArgs e)
		{
			// Scrollbar visibility and range are updated on every change, before the label is
			// touched.
			commonClass.SetImageListScrollVisible();
			commonClass.SetImageListScroll();
			if (txtContent.Text.Length > 0)
			{
				lbLast.Visible = true;
				// For example, 480 characters leaves 20. At 500 or more, the limit-reached text is
				// shown instead.
				int remain = MaxContentLength - txtContent.Text.Length;
				if (tempSart.liLanArr == null)
				{
					if (remain > 0)
					{
						lbLast.Text = "(还可输入" + remain.ToString() + "个字符)";
					}
					else
					{
						lbLast.Text = "(输入的字符数已达到上限)";
					}
				}
				else
				{
					if (remain > 0)
					{
						lbLast.Text = "(" + tempSart.liLanArr[6][14] + " " + remain.ToString() + " " + tempSart.liLanArr[6][15] + ")";
					}
					else
					{
						lbLast.Text = "(" + tempSart.liLanArr[6][13] + ")";
					}
				}
			}
			else
			{
				lbLast.Visible = false;
			}
		}
	}
}
