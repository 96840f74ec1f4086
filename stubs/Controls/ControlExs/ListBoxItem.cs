// Stand-in for ControlExs.ListBoxItem (third-party skin library, not served by any registry):
// one row of a ListBoxExx: an image, a title and a description.
using System.Drawing;

namespace ControlExs
{
    /// <summary>
    /// ListBoxExx的一行
    /// </summary>
    public class ListBoxItem
    {
        private string title;
        private string description;
        private Image itemImage;

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// 描述；"ed"表示该行可双击修改
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// 行首图片
        /// </summary>
        public Image ItemImage
        {
            get { return itemImage; }
            set { itemImage = value; }
        }

        public override string ToString()
        {
            return title;
        }
    }
}
