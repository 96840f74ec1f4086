using System.Runtime.InteropServices;
using GenericHid;

namespace X100
{
    /// <summary>
    /// 公共类中同步自定义滚动条的部分
    /// </summary>
    public partial class Common
    {
        /// <summary>
        /// 按控件的滚动信息决定是否显示自定义滚动条(内容超出显示区时显示)
        /// </summary>
        public void SetImageListScrollVisible()
        {
            ReadScrollInfo();
            tvscroll.Visible = tvImageListScrollInfo.nPage > 0 && tvImageListScrollInfo.nMax - tvImageListScrollInfo.nMin + 1 > tvImageListScrollInfo.nPage;
        }

        /// <summary>
        /// 自定义滚动条的范围与位置同控件一致
        /// </summary>
        public void SetImageListScroll()
        {
            ReadScrollInfo();
            tvscroll.Minimum = tvImageListScrollInfo.nMin;
            tvscroll.Maximum = tvImageListScrollInfo.nMax;
            tvscroll.LargeChange = tvImageListScrollInfo.nPage;
            tvscroll.Value = tvImageListScrollInfo.nPos;
        }

        private void ReadScrollInfo()
        {
            FileIO.SCROLLINFO si = new FileIO.SCROLLINFO();
            si.cbSize = Marshal.SizeOf(typeof(FileIO.SCROLLINFO));
            si.fMask = SIF_ALL;
            FileIO.GetScrollInfo(controlHandle, SB_VERT, ref si);
            tvImageListScrollInfo = FromFileIO(si);
        }
    }
}
