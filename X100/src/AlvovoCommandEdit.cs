using System;
using System.Drawing;
using System.Windows.Forms;
using ControlExs;
using X100.Entity;

namespace X100
{
    /// <summary>
    /// 命令编辑界面，承载宏命令、文本、鼠标功能、系统功能、快捷键、热键六个命令面板
    /// </summary>
    public partial class AlvovoCommandEdit : System.Windows.Forms.Form
    {
        private OperateTypeEntity opentity;
        private CmdEntity cmdentity;

        /// <summary>
        /// 操作类型（OperateMode 0命令库 1鼠标按键；OperateType 0添加 1修改）
        /// </summary>
        public OperateTypeEntity opEntity
        {
            get { return opentity; }
            set { opentity = value; }
        }

        /// <summary>
        /// 被修改的命令，添加命令时为null
        /// </summary>
        public CmdEntity cmdEntity
        {
            get { return cmdentity; }
            set { cmdentity = value; }
        }

        private Common commonClass = new Common();
        /// <summary>
        /// 命令面板，下标是命令类型1-6，第一次选中时创建
        /// </summary>
        private UserControl[] panels = new UserControl[7];
        private ImageButton[] typeButtons;
        private Image[] normalImages;
        private int nowType = 0; //当前显示的命令类型

        public AlvovoCommandEdit()
        {
            InitializeComponent();
            typeButtons = new ImageButton[] { null, btnGrand, btnText, btnMouse, btnMedia, btnFast, btnHot };
            normalImages = new Image[7];
            for (int i = 1; i <= 6; i++)
                normalImages[i] = typeButtons[i].NormalImage;
        }

        private void AlvovoCommandEdit_Load(object sender, EventArgs e)
        {
            //圆角
            int num = Common.CreateRoundRectRgn(1, 1, ClientRectangle.Width - 2, ClientRectangle.Height - 2, 7, 7);
            Common.SetWindowRgn(Handle, num, true);
            //修改时打开该命令类型的面板，添加时打开第一个
            if (cmdEntity != null && cmdEntity.cmdType >= 1 && cmdEntity.cmdType <= 6)
                ShowPanel(cmdEntity.cmdType);
            else
                ShowPanel(1);
        }

        /// <summary>
        /// 显示命令类型的面板
        /// </summary>
        private void ShowPanel(int type)
        {
            if (type == nowType)
                return;
            if (panels[type] == null)
            {
                switch (type)
                {
                    case 1: panels[type] = new AlvovoGrand(); break;
                    case 2: panels[type] = new AlvovoText(); break;
                    case 3: panels[type] = new AlvovoMouse(); break;
                    case 4: panels[type] = new AlvovoMedia(); break;
                    case 5: panels[type] = new AlvovoShortcuts(); break;
                    case 6: panels[type] = new AlvovoHotKey(); break;
                }
                panels[type].Location = new Point(131, 36);
                // Added to the form itself, so ParentForm and TopLevelControl are this dialog.
                this.Controls.Add(panels[type]);
            }
            if (nowType != 0)
            {
                panels[nowType].Visible = false;
                typeButtons[nowType].NormalImage = normalImages[nowType];
            }
            panels[type].Visible = true;
            panels[type].BringToFront();
            //选中的类型显示高亮图片
            typeButtons[type].NormalImage = typeButtons[type].HoverImage;
            nowType = type;
        }

        private void btnType_Click(object sender, EventArgs e)
        {
            ShowPanel((int)((ImageButton)sender).Tag);
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AlvovoCommandEdit_MouseDown(object sender, MouseEventArgs e)
        {
            commonClass.MoveForm(Handle);
        }
    }
}
