// Stand-in for ControlExs.FormEx (third-party skin library, not served by any registry):
// a borderless skinned form with its own caption line and close box, dragged by its caption.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlExs
{
    /// <summary>
    /// 无边框窗体：自绘标题和关闭按钮，按住标题栏拖动
    /// </summary>
    public class FormEx : Form
    {
        /// <summary>
        /// 关闭按钮的提示文字
        /// </summary>
        public static string closeName = "关闭";

        /// <summary>
        /// 标题栏高度
        /// </summary>
        protected const int CaptionHeight = 28;

        private Label closeBox;
        private ToolTip toolTip;
        private Point dragStart;

        public FormEx()
        {
            FormBorderStyle = FormBorderStyle.None;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            closeBox = new Label();
            closeBox.Text = "×";
            closeBox.TextAlign = ContentAlignment.MiddleCenter;
            closeBox.BackColor = Color.Transparent;
            closeBox.Size = new Size(24, 20);
            closeBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            closeBox.Click += new EventHandler(closeBox_Click);
            Controls.Add(closeBox);
            toolTip = new ToolTip();
        }

        protected override void OnLoad(EventArgs e)
        {
            closeBox.Location = new Point(ClientSize.Width - closeBox.Width - 4, 4);
            toolTip.SetToolTip(closeBox, closeName);
            base.OnLoad(e);
        }

        private void closeBox_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(8, 0, ClientSize.Width - 40, CaptionHeight), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            using (Pen pen = new Pen(Color.FromArgb(128, ForeColor)))
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            dragStart = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && dragStart.Y < CaptionHeight)
                Location = new Point(Location.X + e.X - dragStart.X, Location.Y + e.Y - dragStart.Y);
            base.OnMouseMove(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
