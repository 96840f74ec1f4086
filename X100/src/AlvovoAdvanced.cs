using System;
using System.Windows.Forms;
using System.Xml;

namespace X100
{
    /// <summary>
    /// 高级设置界面：滚轮模式和宏录制方式，保存在Advanced.xml
    /// </summary>
    public partial class AlvovoAdvanced : System.Windows.Forms.Form
    {
        private FrmMain frmmain;

        /// <summary>
        /// 主界面
        /// </summary>
        public FrmMain frmMain
        {
            get { return frmmain; }
            set { frmmain = value; }
        }

        private Common commonClass = new Common();

        public AlvovoAdvanced()
        {
            InitializeComponent();
        }

        private void AlvovoAdvanced_Load(object sender, EventArgs e)
        {
            //圆角
            int num = Common.CreateRoundRectRgn(1, 1, ClientRectangle.Width - 2, ClientRectangle.Height - 2, 7, 7);
            Common.SetWindowRgn(Handle, num, true);
            this.ForeColor = System.Drawing.Color.FromArgb(118, 120, 123);
            //wheelMode  放大、缩小：1   翻页：0
            if (frmMain.hid.wheelMode == 0)
                rbWheelPage.Checked = true;
            else
                rbWheelCmd.Checked = true;
            chkRecordDelay.Checked = frmMain.hid.isRecordDelay;
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                int wheelMode = rbWheelPage.Checked ? 0 : 1;
                if (wheelMode != frmMain.hid.wheelMode)
                {
                    //回到翻页时滚轮的两个按键恢复默认命令
                    if (wheelMode == 0)
                        frmMain.ReSetWheelDefault();
                    frmMain.hid.wheelMode = wheelMode;
                    //滚轮模式发送到鼠标，与启动时发送的一样
                    frmMain.hid.SetDataOut(frmMain.GetHandshakeData(), true);
                }
                SaveAdvanced(wheelMode, chkRecordDelay.Checked);
                frmMain.hid.isRecordDelay = chkRecordDelay.Checked;
            }
            catch (Exception ex)
            {
                GenericHid.HIDCommonClass.WriteInLog("高级设置异常：" + ex.ToString());
            }
            this.Close();
        }

        /// <summary>
        /// 保存到Advanced.xml，路径与FrmMain读取滚轮模式时相同
        /// </summary>
        private void SaveAdvanced(int wheelMode, bool isRecordDelay)
        {
            string configFile = string.Empty;
            if (!frmMain.IsHighSystemVersion)
            {
                configFile = AppDomain.CurrentDomain.BaseDirectory + @"dataBase\AppParameter\Advanced.xml";
            }
            else
            {
                configFile = frmMain.appParameterDir + @"\Advanced.xml";
            }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(configFile);
            doc.SelectSingleNode("//WheelMode").InnerText = wheelMode.ToString();
            doc.SelectSingleNode("//RecordDelay").InnerText = isRecordDelay ? "1" : "0";
            doc.Save(configFile);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AlvovoAdvanced_MouseDown(object sender, MouseEventArgs e)
        {
            commonClass.MoveForm(Handle);
        }
    }
}
