// Stand-in for ControlExs.QQCheckBox (third-party skin library, not served by any registry):
// the skinned CheckBox; the CheckBox does the work.
using System.Windows.Forms;

namespace ControlExs
{
    /// <summary>
    /// 复选框
    /// </summary>
    public class QQCheckBox : CheckBox
    {
    }
}
