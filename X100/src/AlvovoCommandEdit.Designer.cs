namespace X100
{
    partial class AlvovoCommandEdit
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
            this.btnGrand = new ControlExs.ImageButton();
            this.btnText = new ControlExs.ImageButton();
            this.btnMouse = new ControlExs.ImageButton();
            this.btnMedia = new ControlExs.ImageButton();
            this.btnFast = new ControlExs.ImageButton();
            this.btnHot = new ControlExs.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMedia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHot)).BeginInit();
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
            this.lbTitle.Text = "命令编辑";
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlvovoCommandEdit_MouseDown);
            // 
            // picClose
            // 
            this.picClose.DownImage = null;
            this.picClose.HoverBackColor = System.Drawing.Color.Empty;
            this.picClose.HoverImage = global::X100.Properties.Resources.closePoint;
            this.picClose.Image = global::X100.Properties.Resources.closeNormal1;
            this.picClose.IsSmall = false;
            this.picClose.LeaveBackColor = System.Drawing.Color.Empty;
            this.picClose.Location = new System.Drawing.Point(631, 6);
            this.picClose.Name = "picClose";
            this.picClose.NormalImage = global::X100.Properties.Resources.closeNormal1;
            this.picClose.Size = new System.Drawing.Size(18, 20);
            this.picClose.TabIndex = 1;
            this.picClose.TabStop = false;
            this.picClose.ToolTipText = null;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // btnGrand
            // 
            this.btnGrand.BackColor = System.Drawing.Color.Transparent;
            this.btnGrand.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGrand.DownImage = null;
            this.btnGrand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGrand.HoverImage = global::X100.Properties.Resources.grandHover;
            this.btnGrand.IsSmall = true;
            this.btnGrand.Location = new System.Drawing.Point(10, 44);
            this.btnGrand.Name = "btnGrand";
            this.btnGrand.NormalImage = global::X100.Properties.Resources.grandNormal;
            this.btnGrand.RightToLeftText = true;
            this.btnGrand.Size = new System.Drawing.Size(111, 19);
            this.btnGrand.TabIndex = 2;
            this.btnGrand.TabStop = false;
            this.btnGrand.Tag = 1;
            this.btnGrand.Text = "宏命令";
            this.btnGrand.ToolTipText = "宏命令";
            this.btnGrand.Click += new System.EventHandler(this.btnType_Click);
            // 
            // btnText
            // 
            this.btnText.BackColor = System.Drawing.Color.Transparent;
            this.btnText.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnText.DownImage = null;
            this.btnText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnText.HoverImage = global::X100.Properties.Resources.textHover;
            this.btnText.IsSmall = true;
            this.btnText.Location = new System.Drawing.Point(10, 73);
            this.btnText.Name = "btnText";
            this.btnText.NormalImage = global::X100.Properties.Resources.textNormal;
            this.btnText.RightToLeftText = true;
            this.btnText.Size = new System.Drawing.Size(111, 19);
            this.btnText.TabIndex = 3;
            this.btnText.TabStop = false;
            this.btnText.Tag = 2;
            this.btnText.Text = "文本";
            this.btnText.ToolTipText = "文本";
            this.btnText.Click += new System.EventHandler(this.btnType_Click);
            // 
            // btnMouse
            // 
            this.btnMouse.BackColor = System.Drawing.Color.Transparent;
            this.btnMouse.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMouse.DownImage = null;
            this.btnMouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMouse.HoverImage = global::X100.Properties.Resources.mouseHover;
            this.btnMouse.IsSmall = true;
            this.btnMouse.Location = new System.Drawing.Point(10, 102);
            this.btnMouse.Name = "btnMouse";
            this.btnMouse.NormalImage = global::X100.Properties.Resources.mouseNormal;
            this.btnMouse.RightToLeftText = true;
            this.btnMouse.Size = new System.Drawing.Size(111, 19);
            this.btnMouse.TabIndex = 4;
            this.btnMouse.TabStop = false;
            this.btnMouse.Tag = 3;
            this.btnMouse.Text = "鼠标功能";
            this.btnMouse.ToolTipText = "鼠标功能";
            this.btnMouse.Click += new System.EventHandler(this.btnType_Click);
            // 
            // btnMedia
            // 
            this.btnMedia.BackColor = System.Drawing.Color.Transparent;
            this.btnMedia.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMedia.DownImage = null;
            this.btnMedia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMedia.HoverImage = global::X100.Properties.Resources.mediaHover;
            this.btnMedia.IsSmall = true;
            this.btnMedia.Location = new System.Drawing.Point(10, 131);
            this.btnMedia.Name = "btnMedia";
            this.btnMedia.NormalImage = global::X100.Properties.Resources.mediaNormal;
            this.btnMedia.RightToLeftText = true;
            this.btnMedia.Size = new System.Drawing.Size(111, 19);
            this.btnMedia.TabIndex = 5;
            this.btnMedia.TabStop = false;
            this.btnMedia.Tag = 4;
            this.btnMedia.Text = "系统功能";
            this.btnMedia.ToolTipText = "系统功能";
            this.btnMedia.Click += new System.EventHandler(this.btnType_Click);
            // 
            // btnFast
            // 
            this.btnFast.BackColor = System.Drawing.Color.Transparent;
            this.btnFast.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFast.DownImage = null;
            this.btnFast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFast.HoverImage = global::X100.Properties.Resources.fastHover;
            this.btnFast.IsSmall = true;
            this.btnFast.Location = new System.Drawing.Point(10, 160);
            this.btnFast.Name = "btnFast";
            this.btnFast.NormalImage = global::X100.Properties.Resources.fastNormal;
            this.btnFast.RightToLeftText = true;
            this.btnFast.Size = new System.Drawing.Size(111, 19);
            this.btnFast.TabIndex = 6;
            this.btnFast.TabStop = false;
            this.btnFast.Tag = 5;
            this.btnFast.Text = "快捷键";
            this.btnFast.ToolTipText = "快捷键";
            this.btnFast.Click += new System.EventHandler(this.btnType_Click);
            // 
            // btnHot
            // 
            this.btnHot.BackColor = System.Drawing.Color.Transparent;
            this.btnHot.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHot.DownImage = null;
            this.btnHot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHot.HoverImage = global::X100.Properties.Resources.hotHover;
            this.btnHot.IsSmall = true;
            this.btnHot.Location = new System.Drawing.Point(10, 189);
            this.btnHot.Name = "btnHot";
            this.btnHot.NormalImage = global::X100.Properties.Resources.hotNormal;
            this.btnHot.RightToLeftText = true;
            this.btnHot.Size = new System.Drawing.Size(111, 19);
            this.btnHot.TabIndex = 7;
            this.btnHot.TabStop = false;
            this.btnHot.Tag = 6;
            this.btnHot.Text = "热键";
            this.btnHot.ToolTipText = "热键";
            this.btnHot.Click += new System.EventHandler(this.btnType_Click);
            // 
            // AlvovoCommandEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.ClientSize = new System.Drawing.Size(657, 350);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.btnGrand);
            this.Controls.Add(this.btnText);
            this.Controls.Add(this.btnMouse);
            this.Controls.Add(this.btnMedia);
            this.Controls.Add(this.btnFast);
            this.Controls.Add(this.btnHot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlvovoCommandEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "命令编辑";
            this.Load += new System.EventHandler(this.AlvovoCommandEdit_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlvovoCommandEdit_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMedia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHot)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbTitle;
        private ControlExs.PictureBoxEx picClose;
        private ControlExs.ImageButton btnGrand;
        private ControlExs.ImageButton btnText;
        private ControlExs.ImageButton btnMouse;
        private ControlExs.ImageButton btnMedia;
        private ControlExs.ImageButton btnFast;
        private ControlExs.ImageButton btnHot;
    }
}
