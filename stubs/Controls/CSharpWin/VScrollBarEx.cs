// Stand-in for CSharpWin.VScrollBarEx (third-party skin library, not served by any registry):
// the skinned vertical scroll bar; the VScrollBar does the work (range, value, Scroll event).
using System.Windows.Forms;

namespace CSharpWin
{
    /// <summary>
    /// 垂直滚动条
    /// </summary>
    public class VScrollBarEx : VScrollBar
    {
    }
}
