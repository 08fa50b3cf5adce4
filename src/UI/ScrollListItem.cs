using System.Drawing;
using Program;

namespace UI
{
    /// <summary>
    /// One line of a ScrollList. The list gives it its Rectangle before painting it. Texts start
    /// right of the 32-pixel icon that items draw 8 pixels from the left.
    /// </summary>
    public class ScrollListItem
    {
        public Rectangle Rectangle;
        public int ScreenFactor = 1;

        private static StringFormat leftFormat = new StringFormat(StringFormatFlags.NoWrap)
        {
            LineAlignment = StringAlignment.Center,
            Trimming = StringTrimming.EllipsisCharacter
        };
        private static StringFormat rightFormat = new StringFormat(StringFormatFlags.NoWrap)
        {
            LineAlignment = StringAlignment.Center,
            Alignment = StringAlignment.Far
        };

        public virtual void Paint(Graphics g)
        {
        }

        public void OneStringStyle(Graphics g, string text)
        {
            g.DrawString(text, Common.Instance.Font, Common.Instance.FontBrush, TextArea(), leftFormat);
        }

        /// <summary>
        /// The left text is cut short where the right one begins.
        /// </summary>
        public void TwoStringStyle(Graphics g, string left, string right)
        {
            RectangleF area = TextArea();
            g.DrawString(right, Common.Instance.Font, Common.Instance.FontBrush, area, rightFormat);
            area.Width -= g.MeasureString(right, Common.Instance.Font).Width;
            g.DrawString(left, Common.Instance.Font, Common.Instance.FontBrush, area, leftFormat);
        }

        private RectangleF TextArea()
        {
            return new RectangleF(Rectangle.Left + 48 * ScreenFactor, Rectangle.Top,
                Rectangle.Width - 56 * ScreenFactor, Rectangle.Height);
        }
    }
}
