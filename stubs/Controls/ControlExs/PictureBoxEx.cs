// Stand-in for ControlExs.PictureBoxEx (third-party skin library, not served by any registry):
// a NavigatePictureBox with hover and leave back colours, which the forms leave Empty (the back colour
// stays as it is).
using System.Drawing;

namespace ControlExs
{
    /// <summary>
    /// 带悬停图片的PictureBox
    /// </summary>
    public class PictureBoxEx : NavigatePictureBox
    {
        private Color hoverBackColor = Color.Empty;
        private Color leaveBackColor = Color.Empty;

        /// <summary>
        /// 鼠标进入时的背景色
        /// </summary>
        public Color HoverBackColor
        {
            get { return hoverBackColor; }
            set { hoverBackColor = value; }
        }

        /// <summary>
        /// 鼠标离开时的背景色
        /// </summary>
        public Color LeaveBackColor
        {
            get { return leaveBackColor; }
            set { leaveBackColor = value; }
        }
    }
}
