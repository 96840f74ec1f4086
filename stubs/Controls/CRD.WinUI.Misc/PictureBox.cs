// Stand-in for CRD.WinUI.Misc.PictureBox (third-party skin library, not served by any registry):
// the skinned PictureBox; the PictureBox does the work.
namespace CRD.WinUI.Misc
{
    /// <summary>
    /// 图片框
    /// </summary>
    public class PictureBox : System.Windows.Forms.PictureBox
    {
    }
}
