// Stand-in for ControlExs.PictureBoxEx (third-party skin library, not served by any registry):
// a NavigatePictureBox that can also change its back colour while the pointer is over it.
using System;
using System.Drawing;

namespace ControlExs
{
    /// <summary>
    /// 带悬停图片和悬停背景色的PictureBox
    /// </summary>
    public class PictureBoxEx : NavigatePictureBox
    {
        private Color hoverBackColor = Color.Empty;
        private Color leaveBackColor = Color.Empty;

        /// <summary>
        /// 鼠标进入时的背景色，Empty表示不变
        /// </summary>
        public Color HoverBackColor
        {
            get { return hoverBackColor; }
            set { hoverBackColor = value; }
        }

        /// <summary>
        /// 鼠标离开时的背景色，Empty表示不变
        /// </summary>
        public Color LeaveBackColor
        {
            get { return leaveBackColor; }
            set { leaveBackColor = value; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (!hoverBackColor.IsEmpty)
                BackColor = hoverBackColor;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (!leaveBackColor.IsEmpty)
                BackColor = leaveBackColor;
            base.OnMouseLeave(e);
        }
    }
}
