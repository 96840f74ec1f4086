using ControlExs;
namespace X100
{
    partial class TaskFormPic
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
            this.components = new System.ComponentModel.Container();
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.plContent = new ControlExs.PanelText();
            this.plTitle = new ControlExs.PanelText();
            this.picClose = new ControlExs.PictureBoxEx();
            this.picLink = new ControlExs.PictureBoxEx();
            this.picDown = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).BeginInit();
            this.SuspendLayout();
            // 
            // timerClose
            // 
            this.timerClose.Interval = 10000;
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // plContent
            // 
            this.plContent.BackColor = System.Drawing.Color.White;
            this.plContent.isTitle = false;
            this.plContent.Location = new System.Drawing.Point(77, 53);
            this.plContent.MessageText = "你好，这个是很好的我喜欢这样的的阿斯顿啊实打实大师阿斯顿爱的";
            this.plContent.Name = "plContent";
            this.plContent.Size = new System.Drawing.Size(188, 82);
            this.plContent.TabIndex = 4;
            this.plContent.Click += new System.EventHandler(this.picLink_Click);
            this.plContent.MouseEnter += new System.EventHandler(this.plContent_MouseEnter);
            this.plContent.MouseLeave += new System.EventHandler(this.plContent_MouseLeave);
            // 
            // plTitle
            // 
            this.plTitle.BackColor = System.Drawing.Color.White;
            this.plTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.plTitle.isTitle = true;
            this.plTitle.Location = new System.Drawing.Point(0, 32);
            this.plTitle.MessageText = "新闻标题";
            this.plTitle.Name = "plTitle";
            this.plTitle.Size = new System.Drawing.Size(265, 21);
            this.plTitle.TabIndex = 0;
            this.plTitle.Click += new System.EventHandler(this.picLink_Click);
            this.plTitle.MouseEnter += new System.EventHandler(this.plContent_MouseEnter);
            this.plTitle.MouseLeave += new System.EventHandler(this.plContent_MouseLeave);
            // 
            // picClose
            // 
            this.picClose.DownImage = null;
            this.picClose.HoverBackColor = System.Drawing.Color.Empty;
            this.picClose.HoverImage = global::X100.Properties.Resources.closePoint;
            this.picClose.Image = global::X100.Properties.Resources.closeNormal1;
            this.picClose.IsSmall = false;
            this.picClose.LeaveBackColor = System.Drawing.Color.Empty;
            this.picClose.Location = new System.Drawing.Point(243, 0);
            this.picClose.Name = "picClose";
            this.picClose.NormalImage = global::X100.Properties.Resources.closeNormal1;
            this.picClose.Size = new System.Drawing.Size(18, 22);
            this.picClose.TabIndex = 3;
            this.picClose.TabStop = false;
            this.picClose.ToolTipText = null;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // picLink
            // 
            this.picLink.DownImage = null;
            this.picLink.HoverBackColor = System.Drawing.Color.Empty;
            this.picLink.HoverImage = global::X100.Properties.Resources.LinkTwo;
            this.picLink.Image = global::X100.Properties.Resources.LinkOne;
            this.picLink.IsSmall = false;
            this.picLink.LeaveBackColor = System.Drawing.Color.Empty;
            this.picLink.Location = new System.Drawing.Point(202, 149);
            this.picLink.Name = "picLink";
            this.picLink.NormalImage = global::X100.Properties.Resources.LinkOne;
            this.picLink.Size = new System.Drawing.Size(52, 16);
            this.picLink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLink.TabIndex = 0;
            this.picLink.TabStop = false;
            this.picLink.ToolTipText = null;
            this.picLink.Click += new System.EventHandler(this.picLink_Click);
            // 
            // picDown
            // 
            this.picDown.BackColor = System.Drawing.Color.White;
            this.picDown.Location = new System.Drawing.Point(0, 53);
            this.picDown.Name = "picDown";
            this.picDown.Size = new System.Drawing.Size(90, 82);
            this.picDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDown.TabIndex = 5;
            this.picDown.TabStop = false;
            this.picDown.Click += new System.EventHandler(this.picLink_Click);
            this.picDown.MouseEnter += new System.EventHandler(this.plContent_MouseEnter);
            this.picDown.MouseLeave += new System.EventHandler(this.plContent_MouseLeave);
            // 
            // TaskFormPic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::X100.Properties.Resources.taskForm;
            this.ClientSize = new System.Drawing.Size(265, 170);
            this.Controls.Add(this.picDown);
            this.Controls.Add(this.plContent);
            this.Controls.Add(this.plTitle);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.picLink);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TaskFormPic";
            this.ShowInTaskbar = false;
            this.Text = "TaskForm";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TaskFormPic_FormClosing);
            this.Load += new System.EventHandler(this.TaskFormPic_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TaskFormPic_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timerClose;
        private ControlExs.PictureBoxEx picLink;
        private ControlExs.PictureBoxEx picClose;
        private ControlExs.PanelText plTitle;
        private ControlExs.PanelText plContent;
        private System.Windows.Forms.PictureBox picDown;
    }
}
