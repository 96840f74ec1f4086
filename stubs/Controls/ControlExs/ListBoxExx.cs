// Stand-in for ControlExs.ListBoxExx (third-party skin library, not served by any registry):
// an owner-drawn ListBox of ListBoxItem rows (image, title, description) in its own colours.
// While canDoubleClick is set, double-clicking a row whose Description is "ed" opens a box over
// it to change the number in its title ("<n>ms"); ChangeVisble closes that box.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlExs
{
    /// <summary>
    /// 自绘列表框
    /// </summary>
    public class ListBoxExx : ListBox
    {
        private const int WM_VSCROLL = 0x115;
        private const int SB_THUMBPOSITION = 4;

        private Color bodyColor = SystemColors.Window;
        private Color descriptionColor = SystemColors.GrayText;
        private Color selectedColor = SystemColors.Highlight;
        private Color titleColor = SystemColors.WindowText;
        private bool doubleClick;
        private TextBox editBox;
        private ListBoxItem editItem;

        public ListBoxExx()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// 行背景色
        /// </summary>
        public Color BodyColor
        {
            get { return bodyColor; }
            set { bodyColor = value; Invalidate(); }
        }

        /// <summary>
        /// 描述文字颜色
        /// </summary>
        public Color DescriptionColor
        {
            get { return descriptionColor; }
            set { descriptionColor = value; Invalidate(); }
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
        /// 标题文字颜色
        /// </summary>
        public Color TitleColor
        {
            get { return titleColor; }
            set { titleColor = value; Invalidate(); }
        }

        /// <summary>
        /// 是否允许双击修改行
        /// </summary>
        public bool canDoubleClick
        {
            get { return doubleClick; }
            set { doubleClick = value; }
        }

        /// <summary>
        /// 关闭修改框（不保存）
        /// </summary>
        public void ChangeVisble()
        {
            editItem = null;
            if (editBox != null)
                editBox.Visible = false;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count)
                return;
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            using (SolidBrush back = new SolidBrush(selected ? selectedColor : bodyColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            ListBoxItem item = Items[e.Index] as ListBoxItem;
            Rectangle rect = e.Bounds;
            if (item == null)
            {
                TextRenderer.DrawText(e.Graphics, Items[e.Index].ToString(), Font, rect, titleColor, TextFormatFlags.VerticalCenter);
                return;
            }
            if (item.ItemImage != null)
            {
                e.Graphics.DrawImage(item.ItemImage, rect.X + 2, rect.Y + 1, rect.Height - 2, rect.Height - 2);
                rect.X += rect.Height + 2;
                rect.Width -= rect.Height + 2;
            }
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding;
            string title = item.Title ?? string.Empty;
            TextRenderer.DrawText(e.Graphics, title, Font, rect, titleColor, flags);
            if (!string.IsNullOrEmpty(item.Description))
            {
                int titleWidth = TextRenderer.MeasureText(e.Graphics, title, Font, rect.Size, flags).Width + 6;
                rect.X += titleWidth;
                rect.Width -= titleWidth;
                TextRenderer.DrawText(e.Graphics, item.Description, Font, rect, descriptionColor, flags);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (!doubleClick)
                return;
            int index = IndexFromPoint(e.Location);
            if (index < 0 || index >= Items.Count)
                return;
            ListBoxItem item = Items[index] as ListBoxItem;
            if (item == null || item.Description != "ed" || item.Title == null)
                return;
            if (editBox == null)
            {
                editBox = new TextBox();
                editBox.BorderStyle = BorderStyle.FixedSingle;
                editBox.KeyDown += new KeyEventHandler(editBox_KeyDown);
                editBox.LostFocus += new EventHandler(editBox_LostFocus);
                Controls.Add(editBox);
            }
            editItem = item;
            Rectangle rect = GetItemRectangle(index);
            editBox.Bounds = new Rectangle(rect.X + rect.Height + 2, rect.Y, rect.Width - rect.Height - 2, rect.Height);
            int ms = item.Title.IndexOf("ms");
            editBox.Text = ms >= 0 ? item.Title.Substring(0, ms) : item.Title;
            editBox.Visible = true;
            editBox.Focus();
            editBox.SelectAll();
        }

        private void editBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SaveEdit();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ChangeVisble();
                e.SuppressKeyPress = true;
            }
        }

        private void editBox_LostFocus(object sender, EventArgs e)
        {
            SaveEdit();
        }

        /// <summary>
        /// 把修改框中的数字写回该行标题并关闭修改框
        /// </summary>
        private void SaveEdit()
        {
            int value;
            if (editItem != null && int.TryParse(editBox.Text.Trim(), out value) && value >= 0)
            {
                editItem.Title = value.ToString() + "ms";
                Invalidate();
            }
            ChangeVisble();
        }

        protected override void WndProc(ref Message m)
        {
            // A WM_VSCROLL thumb-position message (the macro panel's scroll bar) scrolls the list to the position in its high word.
            if (m.Msg == WM_VSCROLL && (m.WParam.ToInt32() & 0xFFFF) == SB_THUMBPOSITION)
            {
                int pos = (short)((m.WParam.ToInt32() >> 16) & 0xFFFF);
                if (pos >= 0 && pos < Items.Count)
                    TopIndex = pos;
                return;
            }
            base.WndProc(ref m);
        }
    }
}
