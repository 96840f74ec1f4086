using System;
using System.Windows.Forms;

namespace X100
{
    /// <summary>
    /// 帮助界面
    /// </summary>
    public partial class AlvovoHelp : System.Windows.Forms.Form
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

        public AlvovoHelp()
        {
            InitializeComponent();
        }

        private void AlvovoHelp_Load(object sender, EventArgs e)
        {
            //圆角
            int num = Common.CreateRoundRectRgn(1, 1, ClientRectangle.Width - 2, ClientRectangle.Height - 2, 7, 7);
            Common.SetWindowRgn(Handle, num, true);
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AlvovoHelp_MouseDown(object sender, MouseEventArgs e)
        {
            commonClass.MoveForm(Handle);
        }
    }
}
