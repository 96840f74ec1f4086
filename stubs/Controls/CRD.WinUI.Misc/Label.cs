// Stand-in for CRD.WinUI.Misc.Label (third-party skin library, not served by any registry):
// the skinned Label; the Label does the work.
namespace CRD.WinUI.Misc
{
    /// <summary>
    /// 标签
    /// </summary>
    public class Label : System.Windows.Forms.Label
    {
    }
}
