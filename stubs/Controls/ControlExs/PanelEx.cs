// Stand-in for ControlExs.PanelEx (third-party skin library, not served by any registry):
// a double-buffered Panel, so its background image and child controls repaint without flicker.
using System.Windows.Forms;

namespace ControlExs
{
    /// <summary>
    /// 双缓冲的Panel
    /// </summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
