// Stand-in for ControlExs.ImageButton (third-party skin library, not served by any registry):
// a picture button that shows NormalImage, HoverImage under the pointer and DownImage while
// pressed, draws its Text over the image and takes the focus. The forms set its DialogResult (always None).
using System.Drawing;
using System.Windows.Forms;

namespace ControlExs
{
    /// <summary>
    /// 图片按钮
    /// </summary>
    public class ImageButton : NavigatePictureBox
    {
        private bool rightToLeftText;
        private DialogResult dialogResult = DialogResult.None;
        private int mouseButtonIndex;
        private PictureBoxSizeMode sizeMode = PictureBoxSizeMode.Normal;

        public ImageButton()
        {
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// 文字靠左排在图标格右侧（true）或居中（false）
        /// </summary>
        public bool RightToLeftText
        {
            get { return rightToLeftText; }
            set { rightToLeftText = value; Invalidate(); }
        }

        /// <summary>
        /// 按钮的DialogResult
        /// </summary>
        public DialogResult DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }

        /// <summary>
        /// 按钮对应的鼠标按键序号
        /// </summary>
        public int MouseButtonIndex
        {
            get { return mouseButtonIndex; }
            set { mouseButtonIndex = value; }
        }

        /// <summary>
        /// 图片显示方式；AutoSize时按钮保持设计器给的大小（即按钮图片的大小），图片拉伸到按钮大小
        /// </summary>
        public new PictureBoxSizeMode SizeMode
        {
            get { return sizeMode; }
            set
            {
                sizeMode = value;
                base.SizeMode = value == PictureBoxSizeMode.AutoSize ? PictureBoxSizeMode.StretchImage : value;
            }
        }

        /// <summary>
        /// 按钮上绘制的文字
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && CanFocus)
                Focus();
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (string.IsNullOrEmpty(Text))
                return;
            Rectangle rect = ClientRectangle;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            if (rightToLeftText)
            {
                rect.X += Height + 2;
                rect.Width -= Height + 2;
                flags |= TextFormatFlags.Left;
            }
            else
            {
                flags |= TextFormatFlags.HorizontalCenter;
            }
            TextRenderer.DrawText(pe.Graphics, Text, Font, rect, ForeColor, flags);
        }
    }
}
