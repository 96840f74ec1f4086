// Stand-in for ControlExs.TextEx (third-party skin library, not served by any registry):
// the skinned TextBox; the TextBox does the work.
using System.Windows.Forms;

namespace ControlExs
{
    /// <summary>
    /// 文本框
    /// </summary>
    public class TextEx : TextBox
    {
    }
}
