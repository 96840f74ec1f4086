namespace X100
{
    partial class AlvovoHelp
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
            this.txtHelp = new ControlExs.TextEx();
            this.btnSure = new ControlExs.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).BeginInit();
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
            this.lbTitle.Size = new System.Drawing.Size(35, 13);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "帮助";
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlvovoHelp_MouseDown);
            // 
            // picClose
            // 
            this.picClose.DownImage = null;
            this.picClose.HoverBackColor = System.Drawing.Color.Empty;
            this.picClose.HoverImage = global::X100.Properties.Resources.closePoint;
            this.picClose.Image = global::X100.Properties.Resources.closeNormal1;
            this.picClose.IsSmall = false;
            this.picClose.LeaveBackColor = System.Drawing.Color.Empty;
            this.picClose.Location = new System.Drawing.Point(454, 6);
            this.picClose.Name = "picClose";
            this.picClose.NormalImage = global::X100.Properties.Resources.closeNormal1;
            this.picClose.Size = new System.Drawing.Size(18, 20);
            this.picClose.TabIndex = 1;
            this.picClose.TabStop = false;
            this.picClose.ToolTipText = null;
            this.picClose.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // txtHelp
            // 
            this.txtHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(73)))), ((int)(((byte)(72)))));
            this.txtHelp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.txtHelp.Location = new System.Drawing.Point(14, 40);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Size = new System.Drawing.Size(452, 256);
            this.txtHelp.TabIndex = 2;
            this.txtHelp.TabStop = false;
            this.txtHelp.Text = "配置文件：点击“添加配置文件”新建，可关联应用程序（.exe），关联的程序运行时自动切换到该配置文件；选中“游戏期间锁定配置文件”后，程序运行期间不能修改。在配置文件上点击右键可编辑或删除。\r\n\r\n命令库：点击“添加命令”新建命令，类型有宏命令、文本、鼠标功能、系统功能、快捷键和热键；在命令上点击右键可修改或删除。\r\n\r\n鼠标按键：左键点击按键打开命令编辑，选择类型后设置命令；也可以把命令库中的命令拖到按键上。在按键上点击右键可还原或修改，“一键还原”恢复全部按键的默认设置。\r\n\r\n宏命令：点击“开始录制”后按下键盘按键，点击“停止”结束；是否记录事件间的延迟在设置中选择。\r\n\r\n灯光：设置灯光颜色，开启或关闭灯光和滚轮灯。\r\n\r\n设置：滚轮模式（翻页或执行滚轮设置的命令）和宏录制方式。\r\n\r\n导入、导出、打印：导入或导出配置文件，打印按键设置。";
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.btnSure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSure.DownImage = null;
            this.btnSure.HoverImage = global::X100.Properties.Resources.SureTwo;
            this.btnSure.IsSmall = false;
            this.btnSure.Location = new System.Drawing.Point(414, 306);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalImage = global::X100.Properties.Resources.SureOne;
            this.btnSure.RightToLeftText = false;
            this.btnSure.Size = new System.Drawing.Size(52, 19);
            this.btnSure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnSure.TabIndex = 3;
            this.btnSure.TabStop = false;
            this.btnSure.Text = "确定";
            this.btnSure.ToolTipText = null;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // AlvovoHelp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.ClientSize = new System.Drawing.Size(480, 336);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.txtHelp);
            this.Controls.Add(this.btnSure);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlvovoHelp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "帮助";
            this.Load += new System.EventHandler(this.AlvovoHelp_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlvovoHelp_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbTitle;
        private ControlExs.PictureBoxEx picClose;
        private ControlExs.TextEx txtHelp;
        private ControlExs.ImageButton btnSure;
    }
}
