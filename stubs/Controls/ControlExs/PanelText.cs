// Stand-in for ControlExs.PanelText (third-party skin library, not served by any registry):
// a Panel that draws MessageText, as a one-line title or as wrapped body text.
using System.Drawing;
using System.Windows.Forms;

namespace ControlExs
{
    /// <summary>
    /// 显示一段文字的Panel：标题单行，正文自动换行
    /// </summary>
    public class PanelText : Panel
    {
        private bool title;
        private string messageText;

        public PanelText()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// 是否为标题（单行，超出部分以...结尾）
        /// </summary>
        public bool isTitle
        {
            get { return title; }
            set { title = value; Invalidate(); }
        }

        /// <summary>
        /// 显示的文字，设置后重绘
        /// </summary>
        public string MessageText
        {
            get { return messageText; }
            set { messageText = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(messageText))
                return;
            Rectangle rect = new Rectangle(4, 2, Width - 8, Height - 4);
            TextFormatFlags flags = title
                ? TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis
                : TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis;
            TextRenderer.DrawText(e.Graphics, messageText, Font, rect, ForeColor, flags);
        }
    }
}
