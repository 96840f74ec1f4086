// Stand-in for CRD.WinUI.Misc.ContextMenuStrip (third-party skin library, not served by any
// registry): a ContextMenuStrip whose image margin is drawn in colour only when IsMarginColor is set.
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
            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {
                ContextMenuStrip menu = e.ToolStrip as ContextMenuStrip;
                if (menu == null || menu.IsMarginColor)
                    base.OnRenderImageMargin(e);
            }
        }
    }
}
