namespace X100
{
    partial class AlvovoAdvanced
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTitle = new System.Windows.Forms.Label();
            this.picClose = new ControlExs.PictureBoxEx();
            this.lbWheel = new CRD.WinUI.Misc.Label();
            this.rbWheelPage = new ControlExs.QQRadioButton();
            this.rbWheelCmd = new ControlExs.QQRadioButton();
            this.lbRecord = new CRD.WinUI.Misc.Label();
            this.chkRecordDelay = new ControlExs.QQCheckBox();
            this.btnSure = new ControlExs.ImageButton();
            this.btnCancel = new ControlExs.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(10, 12);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(63, 13);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "高级设置";
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlvovoAdvanced_MouseDown);
            // 
            // picClose
            // 
            this.picClose.DownImage = null;
            this.picClose.HoverBackColor = System.Drawing.Color.Empty;
            this.picClose.HoverImage = global::X100.Properties.Resources.closePoint;
            this.picClose.Image = global::X100.Properties.Resources.closeNormal1;
            this.picClose.IsSmall = false;
            this.picClose.LeaveBackColor = System.Drawing.Color.Empty;
            this.picClose.Location = new System.Drawing.Point(334, 6);
            this.picClose.Name = "picClose";
            this.picClose.NormalImage = global::X100.Properties.Resources.closeNormal1;
            this.picClose.Size = new System.Drawing.Size(18, 20);
            this.picClose.TabIndex = 1;
            this.picClose.TabStop = false;
            this.picClose.ToolTipText = null;
            this.picClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbWheel
            // 
            this.lbWheel.AutoSize = true;
            this.lbWheel.BackColor = System.Drawing.Color.Transparent;
            this.lbWheel.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbWheel.Location = new System.Drawing.Point(30, 48);
            this.lbWheel.Name = "lbWheel";
            this.lbWheel.Size = new System.Drawing.Size(53, 12);
            this.lbWheel.TabIndex = 2;
            this.lbWheel.Text = "滚轮模式";
            // 
            // rbWheelPage
            // 
            this.rbWheelPage.AutoSize = true;
            this.rbWheelPage.BackColor = System.Drawing.Color.Transparent;
            this.rbWheelPage.Checked = true;
            this.rbWheelPage.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbWheelPage.Location = new System.Drawing.Point(42, 72);
            this.rbWheelPage.Name = "rbWheelPage";
            this.rbWheelPage.Size = new System.Drawing.Size(280, 16);
            this.rbWheelPage.TabIndex = 3;
            this.rbWheelPage.TabStop = true;
            this.rbWheelPage.Tag = "0";
            this.rbWheelPage.Text = "翻页（恢复滚轮默认命令）";
            this.rbWheelPage.UseVisualStyleBackColor = false;
            // 
            // rbWheelCmd
            // 
            this.rbWheelCmd.AutoSize = true;
            this.rbWheelCmd.BackColor = System.Drawing.Color.Transparent;
            this.rbWheelCmd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbWheelCmd.Location = new System.Drawing.Point(42, 96);
            this.rbWheelCmd.Name = "rbWheelCmd";
            this.rbWheelCmd.Size = new System.Drawing.Size(280, 16);
            this.rbWheelCmd.TabIndex = 4;
            this.rbWheelCmd.Tag = "1";
            this.rbWheelCmd.Text = "执行滚轮设置的命令（放大、缩小等）";
            this.rbWheelCmd.UseVisualStyleBackColor = false;
            // 
            // lbRecord
            // 
            this.lbRecord.AutoSize = true;
            this.lbRecord.BackColor = System.Drawing.Color.Transparent;
            this.lbRecord.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRecord.Location = new System.Drawing.Point(30, 128);
            this.lbRecord.Name = "lbRecord";
            this.lbRecord.Size = new System.Drawing.Size(65, 12);
            this.lbRecord.TabIndex = 5;
            this.lbRecord.Text = "宏录制方式";
            // 
            // chkRecordDelay
            // 
            this.chkRecordDelay.AutoSize = true;
            this.chkRecordDelay.BackColor = System.Drawing.Color.Transparent;
            this.chkRecordDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chkRecordDelay.Location = new System.Drawing.Point(42, 152);
            this.chkRecordDelay.Name = "chkRecordDelay";
            this.chkRecordDelay.Size = new System.Drawing.Size(122, 19);
            this.chkRecordDelay.TabIndex = 6;
            this.chkRecordDelay.Text = "记录事件间的延迟";
            this.chkRecordDelay.UseVisualStyleBackColor = false;
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.btnSure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSure.DownImage = null;
            this.btnSure.HoverImage = global::X100.Properties.Resources.SureTwo;
            this.btnSure.IsSmall = false;
            this.btnSure.Location = new System.Drawing.Point(238, 196);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalImage = global::X100.Properties.Resources.SureOne;
            this.btnSure.RightToLeftText = false;
            this.btnSure.Size = new System.Drawing.Size(52, 19);
            this.btnSure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnSure.TabIndex = 7;
            this.btnSure.TabStop = false;
            this.btnSure.Text = "确定";
            this.btnSure.ToolTipText = null;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.DownImage = null;
            this.btnCancel.HoverImage = global::X100.Properties.Resources.SureTwo;
            this.btnCancel.IsSmall = false;
            this.btnCancel.Location = new System.Drawing.Point(296, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = global::X100.Properties.Resources.SureOne;
            this.btnCancel.RightToLeftText = false;
            this.btnCancel.Size = new System.Drawing.Size(52, 19);
            this.btnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnCancel.TabIndex = 8;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消";
            this.btnCancel.ToolTipText = null;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AlvovoAdvanced
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.ClientSize = new System.Drawing.Size(360, 230);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.lbWheel);
            this.Controls.Add(this.rbWheelPage);
            this.Controls.Add(this.rbWheelCmd);
            this.Controls.Add(this.lbRecord);
            this.Controls.Add(this.chkRecordDelay);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlvovoAdvanced";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高级设置";
            this.Load += new System.EventHandler(this.AlvovoAdvanced_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlvovoAdvanced_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbTitle;
        private ControlExs.PictureBoxEx picClose;
        private CRD.WinUI.Misc.Label lbWheel;
        private ControlExs.QQRadioButton rbWheelPage;
        private ControlExs.QQRadioButton rbWheelCmd;
        private CRD.WinUI.Misc.Label lbRecord;
        private ControlExs.QQCheckBox chkRecordDelay;
        private ControlExs.ImageButton btnSure;
        private ControlExs.ImageButton btnCancel;
    }
}
