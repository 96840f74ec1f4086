/*
 * Shows a borderless, always-on-top popup for one task, with its title and content, at the bottom
 * right corner of the primary screen's working area. The caller sets taskEntity before showing the
 * form, and Load then fills the text, places the window, slides it in and starts a 10-second
 * timer. Each tick closes the popup unless the pointer is over it, and every close plays a
 * fade-out from FormClosing. Clicking the title, the content or the link image opens the task's
 * http or https link and posts click statistics to an address read from a local XML file.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ControlExs;
using X100.Properties;

namespace X100
{
    public class TaskForm : Form
    {
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared helper that opens the link, supplies the MAC address for the statistics and sends
        /// the HTTP post.
        /// </summary>
        Common common=new Common();

        /// <summary>
        /// These are bit flags combined with | for AnimateWindow: Load passes AW_SLIDE |
        /// AW_VER_NEGATIVE and FormClosing passes AW_HIDE | AW_BLEND.
        /// </summary>
        private int AW_ACTIVE = 0x00020000;    //激活窗口
        private int AW_HIDE = 0x00010000;    //隐藏窗口，应与AW_CENTER连用
        private int AW_BLEND = 0x00080000;//使用淡出淡入效果
        private int AW_SLIDE = 0x00040000; //自动调整弹出位置（默认从右下到左上）

        //滑动方向
        private int AW_CENTER = 0x00000010;
        private int AW_HOR_POSITIVE = 0x00000001;
        private int AW_HOR_NEGATIVE = 0x00000002;
        private int AW_VER_POSITIVE = 0x00000004;
        private int AW_VER_NEGATIVE = 0x00000008;

        private int currentX;//屏幕显示到的X坐标
        private int currentY;//屏幕显示到的Y坐标
        private int screenHeight;//屏幕高
        private int screenWidth;     //屏幕宽
        private System.Windows.Forms.Timer timerClose;
        private PictureBoxEx picLink;
        private PictureBoxEx picClose;
        private bool formMove = false;
        private Point formPoint;
        private PanelText plTitle;
        private PanelText plContent;

        #region 定义任务实体属性
        private X100.Entity.TaskEntity _taskEntity;

        /// <summary>
        /// Supplies title, content, linkUrl and TaskID, which are read by Load, the click handler
        /// and BuildClickXml.
        /// </summary>
        public X100.Entity.TaskEntity taskEntity
        {
            get { return _taskEntity; }
            set { _taskEntity = value; }
        }
        #endregion

        public TaskForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The timer is created inside components, so disposing components also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void TaskForm_Load(object sender, EventArgs e)
        {
            // taskEntity must be set before the form is shown, or loading fails here.
            this.plContent.MessageText = taskEntity.content;
            this.plTitle.MessageText=taskEntity.title;
            //得到工作区大小
            Rectangle rect = Screen.PrimaryScreen.WorkingArea;
            this.screenHeight = rect.Height;
            this.screenWidth = rect.Width;
            // With a 1920x1040 working area and the 265x170 form, the popup sits at (1655, 870),
            // flush with the bottom right corner.
            this.currentX = screenWidth - this.Width;
            this.currentY = screenHeight - this.Height;
            // The location is set before AnimateWindow, so the slide plays at the popup's final
            // spot.
            this.Location = new Point(currentX, currentY);

            //弹出动画
            GenericHid.FileIO.AnimateWindow(this.Handle, 300, AW_SLIDE | AW_VER_NEGATIVE);
            Application.DoEvents();//强迫动画执行完毕 不然调用API太快 会出现动画还在做的时候就移动窗口，打开窗口时就会出现卡住的现象
            // The timer starts only after the slide-in, so the 10 seconds count from when the
            // popup is fully shown.
            timerClose.Enabled = true;
        }

        private void picClose_Click(object sender, EventArgs e)
        {
           this.Close();
        }

        /// <summary>
        /// Runs for every close: the close button, the timer tick or any other Close call, so each
        /// path gets the same 600 ms fade.
        /// </summary>
        private void TaskForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //关闭动画
            GenericHid.FileIO.AnimateWindow(this.Handle, 600, AW_HIDE | AW_BLEND);
        }

        /// <summary>
        /// 开关窗体
        /// </summary>
        private void timerClose_Tick(object sender, EventArgs e)
        {
            // Bounds and Cursor.Position are both screen coordinates. While the pointer is over
            // the popup, it stays open and is checked again on the next 10-second tick.
            if (!Bounds.Contains(Cursor.Position))
            {
                this.Close();
            }
        }

        /// <summary>
        /// This handler is wired to picLink, plTitle and plContent, so clicking the text works the
        /// same as clicking the link image.
        /// </summary>
        private void picLink_Click(object sender, EventArgs e)
        {
            Uri link;
            // Only absolute http or https links are opened. A missing or other link skips opening,
            // but the click is still reported.
            if (Uri.TryCreate(taskEntity.linkUrl, UriKind.Absolute, out link)
                && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
            {
                common.OPenIE(link.AbsoluteUri);
            }
            //统计点击
            string sendXml = BuildClickXml();
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, loading the file fetches no external DTDs or entities.
            doc.XmlResolver = null;
            // The file is read again on every click, so a change to the postIP2 value takes effect
            // on the next click.
            doc.Load(Application.StartupPath + "//dataBase//TaskNews.xml");
            // A missing postIP2 node or value attribute throws here, after the link has already
            // been opened.
            string postIP = doc.SelectSingleNode("//postIP2").Attributes["value"].Value.ToString();
            string getResult = common.OpenReadWithHttp(postIP, sendXml, "utf-8");
        }

        /// <summary>
        /// Builds the statistics document, with the task ID, a fixed driver name, the local MAC
        /// address from common and the current time, each as a child of Root.
        /// </summary>
        private string BuildClickXml()
        {
            //生成点击统计xml
            StringBuilder resultXml = new StringBuilder();
            resultXml.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n");
            resultXml.Append("<Root>\r\n");
            resultXml.Append("<taskID>" + taskEntity.TaskID + "</taskID >\r\n");
            resultXml.Append("<DriverName>X100Driver</DriverName >\r\n");
            resultXml.Append("<MacAddress>" + common.getLocalMac() + "</MacAddress>\r\n");
            // The time text follows the current culture's format.
            resultXml.Append("<CreatTime>" + DateTime.Now.ToString() + "</CreatTime>\r\n");
            resultXml.Append("</Root>\r\n");
            return resultXml.ToString();
        }

        /// <summary>
        /// The MessageText values set here are overwritten in Load with the task's title and
        /// content.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.plContent = new ControlExs.PanelText();
            this.plTitle = new ControlExs.PanelText();
            this.picClose = new ControlExs.PictureBoxEx();
            this.picLink = new ControlExs.PictureBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLink)).BeginInit();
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
            this.plContent.Location = new System.Drawing.Point(0, 53);
            this.plContent.MessageText = "你好，这个是很好的我喜欢这样的的阿斯顿啊实打实大师阿斯顿爱的";
            this.plContent.Name = "plContent";
            this.plContent.Size = new System.Drawing.Size(265, 82);
            this.plContent.TabIndex = 4;
            this.plContent.Click += new System.EventHandler(this.picLink_Click);
            this.plContent.MouseEnter += new System.EventHandler(this.plContent_MouseEnter);
            this.plContent.MouseLeave += new System.EventHandler(this.plContent_MouseLeave);
            // 
            // plTitle
            // 
            this.plTitle.BackColor = System.Drawing.Color.White;
            this.plTitle.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.picLink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLink.TabIndex = 0;
            this.picLink.TabStop = false;
            this.picLink.ToolTipText = null;
            this.picLink.Click += new System.EventHandler(this.picLink_Click);
            // 
            // TaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::X100.Properties.Resources.taskForm;
            this.ClientSize = new System.Drawing.Size(265, 170);
            this.Controls.Add(this.plContent);
            this.Controls.Add(this.plTitle);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.picLink);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TaskForm";
            this.ShowInTaskbar = false;
            this.Text = "TaskForm";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TaskForm_FormClosing);
            this.Load += new System.EventHandler(this.TaskForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TaskForm_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLink)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Both text panels use these handlers, so the hand cursor shows while the pointer is over
        /// either one and the default comes back when it leaves.
        /// </summary>
        private void plContent_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void plContent_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void TaskForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Capture is released first so the system command sent next can take the pointer and
            // drag the borderless form.
            GenericHid.FileIO.ReleaseCapture();//释放鼠标捕捉
            GenericHid.FileIO.SendMessage(this.Handle, 0x0112, 0xF011, 0);
        }


    }
}
