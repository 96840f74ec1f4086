// Stand-in for CRD.WinUI.Misc.ContextMenuStrip (third-party skin library, not served by any
// registry): a dark skinned ContextMenuStrip (the forms give its items white text) whose image margin is
// drawn in colour only when IsMarginColor is set.
using System.ComponentModel;
using System.Windows.Forms;

namespace CRD.WinUI.Misc
{
    /// <summary>
    /// 右键菜单
    /// </summary>
    public class ContextMenuStrip : System.Windows.Forms.ContextMenuStrip
    {
        private bool isMarginColor = true;

        public ContextMenuStrip(IContainer container)
            : base(container)
        {
            Renderer = new MarginRenderer();
            BackColor = System.Drawing.Color.FromArgb(61, 60, 62);
        }

        /// <summary>
        /// 图片边栏是否着色
        /// </summary>
        public bool IsMarginColor
        {
            get { return isMarginColor; }
            set { isMarginColor = value; Invalidate(); }
        }

        /// <summary>
        /// 按IsMarginColor绘制图片边栏
        /// </summary>
        private class MarginRenderer : ToolStripProfessionalRenderer
        {
            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(e.ToolStrip.BackColor))
                    e.Graphics.FillRectangle(brush, e.AffectedBounds);
            }

            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {
                ContextMenuStrip menu = e.ToolStrip as ContextMenuStrip;
                if (menu == null || menu.IsMarginColor)
                    base.OnRenderImageMargin(e);
            }
        }
    }
}
