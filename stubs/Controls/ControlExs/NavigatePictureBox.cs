// Stand-in for ControlExs.NavigatePictureBox (third-party skin library, not served by any registry):
// a PictureBox that shows NormalImage at rest, HoverImage under the pointer and DownImage while pressed.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlExs
{
    /// <summary>
    /// 按状态切换图片的PictureBox：常态、悬停、按下
    /// </summary>
    public class NavigatePictureBox : PictureBox
    {
        private Image normalImage;
        private Image hoverImage;
        private Image downImage;
        private bool isSmall;
        private string toolTipText;
        private ToolTip toolTip;
        private bool isHover;
        private bool isDown;

        /// <summary>
        /// 常态图片；设置后立即显示（悬停或按下时除外）
        /// </summary>
        public Image NormalImage
        {
            get { return normalImage; }
            set { normalImage = value; ShowStateImage(true); }
        }

        /// <summary>
        /// 鼠标悬停时的图片
        /// </summary>
        public Image HoverImage
        {
            get { return hoverImage; }
            set { hoverImage = value; ShowStateImage(false); }
        }

        /// <summary>
        /// 鼠标按下时的图片，为空时保持悬停图片
        /// </summary>
        public Image DownImage
        {
            get { return downImage; }
            set { downImage = value; ShowStateImage(false); }
        }

        /// <summary>
        /// 小按钮：图片拉伸到控件大小绘制，不按SizeMode
        /// </summary>
        public bool IsSmall
        {
            get { return isSmall; }
            set { isSmall = value; Invalidate(); }
        }

        /// <summary>
        /// 鼠标悬停时的提示文字
        /// </summary>
        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                if (toolTip == null && !string.IsNullOrEmpty(value))
                    toolTip = new ToolTip();
                if (toolTip != null)
                    toolTip.SetToolTip(this, value);
            }
        }

        /// <summary>
        /// 按当前状态显示图片；三种图片都未设置时只在设置常态图片时改动Image
        /// </summary>
        private void ShowStateImage(bool force)
        {
            if (!force && normalImage == null && hoverImage == null && downImage == null)
                return;
            Image image = normalImage;
            if (isHover && hoverImage != null)
                image = hoverImage;
            if (isDown && downImage != null)
                image = downImage;
            if (Image != image)
                Image = image;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            isHover = true;
            ShowStateImage(false);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            isHover = false;
            isDown = false;
            ShowStateImage(false);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDown = true;
                ShowStateImage(false);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDown = false;
                ShowStateImage(false);
            }
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (isSmall && Image != null)
                pe.Graphics.DrawImage(Image, ClientRectangle);
            else
                base.OnPaint(pe);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip != null)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
