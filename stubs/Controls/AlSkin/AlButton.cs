// Stand-in for AlSkin.AlControl.AlButton.AlButton (third-party skin library, not served by any
// registry): a Button drawn from a back image, whose BacklightLTRB edges (left, top, right,
// bottom widths) keep their size while the middle stretches.
using System.Drawing;
using System.Windows.Forms;

namespace AlSkin.AlControl.AlButton
{
    /// <summary>
    /// 图片按钮
    /// </summary>
    public class AlButton : Button
    {
        private Bitmap backImg;
        private Rectangle backlightLTRB;
        private bool isTabFocus = true;

        /// <summary>
        /// 背景图片
        /// </summary>
        public Bitmap BackImg
        {
            get { return backImg; }
            set { backImg = value; Invalidate(); }
        }

        /// <summary>
        /// 背景图片不拉伸的边宽：X左、Y上、Width右、Height下
        /// </summary>
        public Rectangle BacklightLTRB
        {
            get { return backlightLTRB; }
            set { backlightLTRB = value; Invalidate(); }
        }

        /// <summary>
        /// 能否用Tab键获得焦点
        /// </summary>
        public bool IsTabFocus
        {
            get { return isTabFocus; }
            set { isTabFocus = value; TabStop = value; }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            if (backImg == null)
            {
                base.OnPaint(pevent);
                return;
            }
            OnPaintBackground(pevent);
            Graphics g = pevent.Graphics;
            int l = backlightLTRB.X, t = backlightLTRB.Y, r = backlightLTRB.Width, b = backlightLTRB.Height;
            int iw = backImg.Width, ih = backImg.Height, w = Width, h = Height;
            int[] sx = { 0, l, iw - r, iw }, sy = { 0, t, ih - b, ih };
            int[] dx = { 0, l, w - r, w }, dy = { 0, t, h - b, h };
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    Rectangle src = new Rectangle(sx[i], sy[j], sx[i + 1] - sx[i], sy[j + 1] - sy[j]);
                    Rectangle dest = new Rectangle(dx[i], dy[j], dx[i + 1] - dx[i], dy[j + 1] - dy[j]);
                    if (src.Width > 0 && src.Height > 0 && dest.Width > 0 && dest.Height > 0)
                        g.DrawImage(backImg, dest, src, GraphicsUnit.Pixel);
                }
            }
            if (!string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(g, Text, Font, ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
