// Stand-in for ControlExs.QQMessageBox (third-party skin library, not served by any registry):
// a modal message box on a FormEx with the message, an icon and OK / OK-Cancel / Yes-No buttons,
// answering like MessageBox does (OK, Cancel, Yes, No).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlExs
{
    /// <summary>
    /// 消息框图标
    /// </summary>
    public enum QQMessageBoxIcon
    {
        Error,
        Warning,
        Question,
        Information
    }

    /// <summary>
    /// 消息框按钮
    /// </summary>
    public enum QQMessageBoxButtons
    {
        OK,
        OKCancel,
        YesNo
    }

    /// <summary>
    /// 模态消息框
    /// </summary>
    public class QQMessageBox : FormEx
    {
        private static Icon mesgIcon;
        private static Image backgroundImg;
        private static string sureName = "确定";
        private static string canelName = "取消";

        /// <summary>
        /// 消息框窗体图标
        /// </summary>
        public static Icon MesgIcon
        {
            get { return mesgIcon; }
            set { mesgIcon = value; }
        }

        /// <summary>
        /// 消息框背景图片
        /// </summary>
        public static Image BackgroundImg
        {
            get { return backgroundImg; }
            set { backgroundImg = value; }
        }

        /// <summary>
        /// 确定（是）按钮文字
        /// </summary>
        public static string SureName
        {
            get { return sureName; }
            set { sureName = value; }
        }

        /// <summary>
        /// 取消（否）按钮文字
        /// </summary>
        public static string CanelName
        {
            get { return canelName; }
            set { canelName = value; }
        }

        private QQMessageBox(string text, string caption, QQMessageBoxIcon icon, QQMessageBoxButtons buttons)
        {
            Text = caption;
            ClientSize = new Size(320, 150);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            BackColor = Color.White;
            if (mesgIcon != null)
                Icon = mesgIcon;
            if (backgroundImg != null)
            {
                BackgroundImage = backgroundImg;
                BackgroundImageLayout = ImageLayout.Stretch;
            }

            PictureBox picIcon = new PictureBox();
            picIcon.BackColor = Color.Transparent;
            picIcon.Image = GetIcon(icon).ToBitmap();
            picIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            picIcon.Bounds = new Rectangle(16, CaptionHeight + 14, 36, 36);
            Controls.Add(picIcon);

            Label lbText = new Label();
            lbText.BackColor = Color.Transparent;
            lbText.Text = text;
            lbText.Bounds = new Rectangle(64, CaptionHeight + 10, ClientSize.Width - 76, 70);
            lbText.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(lbText);

            if (buttons == QQMessageBoxButtons.YesNo)
            {
                AddButton(sureName, DialogResult.Yes, 1);
                CancelButton = AddButton(canelName, DialogResult.No, 0);
            }
            else if (buttons == QQMessageBoxButtons.OKCancel)
            {
                AddButton(sureName, DialogResult.OK, 1);
                CancelButton = AddButton(canelName, DialogResult.Cancel, 0);
            }
            else
            {
                CancelButton = AddButton(sureName, DialogResult.OK, 0);
            }
        }

        /// <summary>
        /// 在右下角添加按钮，slot从右往左数
        /// </summary>
        private Button AddButton(string text, DialogResult result, int slot)
        {
            Button button = new Button();
            button.Text = text;
            button.DialogResult = result;
            button.Size = new Size(72, 24);
            button.Location = new Point(ClientSize.Width - (slot + 1) * 82, ClientSize.Height - 34);
            Controls.Add(button);
            if (AcceptButton == null)
                AcceptButton = button;
            return button;
        }

        private static Icon GetIcon(QQMessageBoxIcon icon)
        {
            switch (icon)
            {
                case QQMessageBoxIcon.Error: return SystemIcons.Error;
                case QQMessageBoxIcon.Warning: return SystemIcons.Warning;
                case QQMessageBoxIcon.Question: return SystemIcons.Question;
                default: return SystemIcons.Information;
            }
        }

        /// <summary>
        /// 显示模态消息框，返回所按按钮的结果；关闭按钮与最右边的按钮结果相同
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, QQMessageBoxIcon icon = QQMessageBoxIcon.Information, QQMessageBoxButtons buttons = QQMessageBoxButtons.OK)
        {
            using (QQMessageBox box = new QQMessageBox(text, caption, icon, buttons))
            {
                DialogResult result = box.ShowDialog(owner);
                if (result == DialogResult.Cancel && box.CancelButton != null)
                    result = ((Button)box.CancelButton).DialogResult;
                return result;
            }
        }
    }
}
