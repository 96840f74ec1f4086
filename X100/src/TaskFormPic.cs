/*
 * Borderless, always-on-top popup that shows one task's title, text and image in the bottom-right
 * corner of the primary screen's working area. taskEntity must be set before the form loads, since
 * Load reads from it. The form slides up from the bottom over 300 ms, then a timer set to a
 * 10-second interval closes it on a tick when the cursor is outside it. Clicking the title,
 * content, image or link opens the task's link if it is an http or https address. Each such click
 * also posts an XML click report to the address stored in dataBase/TaskNews.xml.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GenericHid;

using X100.Entity;
using System.Diagnostics;
using System.Xml;
using X100.Properties;

namespace X100
{
    public partial class TaskFormPic : Form
    {


        private Common common = new Common();

        public const int WM_NCLBUTTONDOWN = 0xA1;                       //定义鼠标左键按下的消息 
        public const int HT_CAPTION = 0x2;                              //定义鼠标在标题栏的标识符 

        //动画效果
        int AW_ACTIVE = 0x20000;
        /// <summary>
        /// Win32 AnimateWindow flags; the load animation adds AW_SLIDE and AW_VER_NEGATIVE to slide
        /// up, and closing combines AW_HIDE with AW_BLEND to fade out.
        /// </summary>
        int AW_HIDE = 0x10000;
        int AW_BLEND = 0x80000;
        int AW_SLIDE = 0x40000;
        int AW_CENTER = 0x10;
        //从左到右
        int AW_HOR_POSITIVE = 0x00000001;
        //从右到左
        int AW_HOR_NEGATIVE = 0x00000002;
        //从上到下
        int AW_VER_POSITIVE = 0x00000004;
        //从下到上
        int AW_VER_NEGATIVE = 0x00000008;

        bool formMove = false;

        //当前坐标值
        int currentX;
        //当前坐标值
        int currentY;

        //桌面可用大小
        int screenHeight;
        //桌面可用大小
        int screenWidth;

        //原始点击窗口坐标
        Point formPoint;

        public TaskFormPic()
        {
            InitializeComponent();
        }

        private TaskEntity _taskEntity;
        public TaskEntity taskEntity
        {
            get { return _taskEntity; }
            set { _taskEntity = value; }
        }

        private void TaskFormPic_Load(object sender, EventArgs e)
        {

            plContent.MessageText = taskEntity.content;
            plTitle.MessageText = taskEntity.title;
            picDown.Image = taskEntity.img;

            //获得显示器大小
            Rectangle ca = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            //桌面可用大小(高)
            screenHeight = ca.Height;
            //桌面可用大小(宽)
            screenWidth = ca.Width;

            //弹出窗口定坐标，位置在桌面右下角
            currentX = screenWidth - this.Width;
            // The form's bottom-right corner meets that of the working area; with a 1920x1040 area
            // and a 265x170 form the location is (1655, 870).
            currentY = screenHeight - this.Height;
            this.Location = new Point(currentX, currentY);

            //从下往上
            FileIO.AnimateWindow(this.Handle, 300, AW_SLIDE + AW_VER_NEGATIVE);

            // Lets pending window messages, such as painting, be handled before the close timer
            // starts.
            Application.DoEvents();

            timerClose.Enabled = true;
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();

        }
        /// <summary>
        /// The fade-out runs for 600 ms before the form is destroyed, whatever caused the close.
        /// </summary>
        private void TaskFormPic_FormClosing(object sender, FormClosingEventArgs e)
        {
            //结束关闭动画
            FileIO.AnimateWindow(this.Handle, 600, AW_HIDE | AW_BLEND);
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // Bounds and Cursor.Position are both in screen coordinates; if the pointer is over
            // the popup it stays open and the check repeats on the next tick.
            if (!this.Bounds.Contains(Cursor.Position))
            {
                this.Close();
            }
        }

        private void picLink_Click(object sender, EventArgs e)
        {
            // Relative addresses and other schemes are not opened, but the click report below is
            // still sent.
            if (IsWebLink(taskEntity.linkUrl))
            {
                common.OPenIE(taskEntity.linkUrl);
            }
            string taskPostData = BuildClickXml();


            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(Application.StartupPath + "//dataBase//TaskNews.xml");
            //上报IP
            string reportIp2 = xmlDoc.SelectSingleNode("//postIP2").Attributes["value"].Value.ToString();

            string resultStr = common.OpenReadWithHttp(reportIp2, taskPostData, "utf-8");
        }

        private static bool IsWebLink(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// The report holds the task ID, a fixed driver name, the local MAC address and the current
        /// local time in the current culture's default format, joined with CRLF line breaks.
        /// </summary>
        private string BuildClickXml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n");
            sb.Append("<Root>\r\n");
            sb.Append("<taskID>" + taskEntity.TaskID + "</taskID >\r\n");
            sb.Append("<DriverName>X100Driver</DriverName >\r\n");
            sb.Append("<MacAddress>" + common.getLocalMac() + "</MacAddress>\r\n");
            sb.Append("<CreatTime>" + DateTime.Now.ToString() + "</CreatTime>\r\n");
            sb.Append("</Root>\r\n");
            return sb.ToString();
        }

        private void plContent_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void plContent_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }



        /// <summary>
        /// Pressing anywhere on the form's own surface moves the borderless window through
        /// Common.MoveForm.
        /// </summary>
        private void TaskFormPic_MouseDown(object sender, MouseEventArgs e)
        {

            //移动窗体
            common.MoveForm(this.Handle);

        }
    }
}
