// Stand-in for EXControls.EXListView (third-party list view library, not served by any registry):
// an owner-drawn details ListView with a coloured header, alternating row colours, a selection
// colour, and controls hosted in sub-items (AddControlToSubItem), kept over their cells as rows draw.
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace EXControls
{
    /// <summary>
    /// 可在子项中放置控件的ListView
    /// </summary>
    public class EXListView : ListView
    {
        private int controlPadding = 4;
        private Color headColor = SystemColors.Control;
        private Color rowBackColor2 = SystemColors.Window;
        private Color selectedColor = SystemColors.Highlight;

        public EXListView()
        {
            OwnerDraw = true;
            View = View.Details;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// 子项中控件与单元格左右边的间距
        /// </summary>
        public int ControlPadding
        {
            get { return controlPadding; }
            set { controlPadding = value; Invalidate(); }
        }

        /// <summary>
        /// 列头背景色
        /// </summary>
        public Color HeadColor
        {
            get { return headColor; }
            set { headColor = value; Invalidate(); }
        }

        /// <summary>
        /// 偶数行（第2、4……行）背景色
        /// </summary>
        public Color RowBackColor2
        {
            get { return rowBackColor2; }
            set { rowBackColor2 = value; Invalidate(); }
        }

        /// <summary>
        /// 选中行背景色
        /// </summary>
        public Color SelectedColor
        {
            get { return selectedColor; }
            set { selectedColor = value; Invalidate(); }
        }

        /// <summary>
        /// 把控件放进子项，控件随该单元格绘制而定位
        /// </summary>
        public void AddControlToSubItem(Control control, EXControlListViewSubItem subitem)
        {
            subitem.MyControl = control;
            control.Visible = false;
            ItemHost.Controls.Add(control);
        }

        /// <summary>
        /// 放置子项控件的容器：Mono在列表内的一个子控件上绘制各行，且该子控件总在列表自己的子控件之上，
        /// 所以在Mono上控件放到该子控件中；其他情况下放在列表中
        /// </summary>
        private Control ItemHost
        {
            get
            {
                FieldInfo info = typeof(ListView).GetField("item_control", BindingFlags.NonPublic | BindingFlags.Instance);
                Control inner = info == null ? null : info.GetValue(this) as Control;
                return inner ?? this;
            }
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            using (SolidBrush back = new SolidBrush(headColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            if (e.Header.TextAlign == HorizontalAlignment.Center)
                flags |= TextFormatFlags.HorizontalCenter;
            else if (e.Header.TextAlign == HorizontalAlignment.Right)
                flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(e.Graphics, e.Header.Text, Font, e.Bounds, Color.White, flags);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            if (View != View.Details)
                e.DrawDefault = true;
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            Color back = e.Item.Selected ? selectedColor : (e.ItemIndex % 2 == 1 ? rowBackColor2 : BackColor);
            using (SolidBrush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, e.Bounds);
            EXControlListViewSubItem controlItem = e.SubItem as EXControlListViewSubItem;
            if (controlItem != null && controlItem.MyControl != null)
            {
                Rectangle rect = e.Bounds;
                rect.Inflate(-controlPadding, -1);
                controlItem.MyControl.Bounds = rect;
                controlItem.MyControl.Visible = true;
                return;
            }
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            if (e.Header != null && e.Header.TextAlign == HorizontalAlignment.Center)
                flags |= TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, Font, e.Bounds, e.Item.Selected ? Color.White : ForeColor, flags);
        }
    }

    /// <summary>
    /// EXListView的行
    /// </summary>
    public class EXListViewItem : ListViewItem
    {
        public EXListViewItem(string text)
            : base(text)
        {
        }
    }

    /// <summary>
    /// 显示文字的子项
    /// </summary>
    public class EXListViewSubItem : ListViewItem.ListViewSubItem
    {
        public EXListViewSubItem(string text)
        {
            Text = text;
        }
    }

    /// <summary>
    /// 放置控件的子项
    /// </summary>
    public class EXControlListViewSubItem : ListViewItem.ListViewSubItem
    {
        private Control myControl;

        /// <summary>
        /// 子项中的控件
        /// </summary>
        public Control MyControl
        {
            get { return myControl; }
            set { myControl = value; }
        }
    }
}
