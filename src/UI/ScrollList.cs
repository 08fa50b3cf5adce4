using System;
using System.Collections;
using System.Drawing;

namespace UI
{
    /// <summary>
    /// A scroll panel of ListItemHeight-high lines, one ScrollListItem a line. Callers set
    /// ScrollHeight to fit the lines.
    /// </summary>
    public class ScrollList : ScrollPanel
    {
        public ArrayList ListItems = new ArrayList();
        public int ListItemHeight = 40;
        public int SelectedLine = 0;

        private Brush selectedBrush = new SolidBrush(Color.LightSteelBlue);

        public override void Paint(Graphics g)
        {
            base.Paint(g);
            g.SetClip(Rectangle);
            for (int i = 0; i < ListItems.Count; i++)
            {
                ScrollListItem item = (ScrollListItem)ListItems[i];
                item.Rectangle = new Rectangle(Rectangle.Left, Rectangle.Top + ScrollTop + i * ListItemHeight,
                    Rectangle.Width, ListItemHeight);
                item.ScreenFactor = ScreenFactor;
                if (!item.Rectangle.IntersectsWith(Rectangle))
                    continue;
                if (i == SelectedLine)
                    g.FillRectangle(selectedBrush, item.Rectangle);
                item.Paint(g);
            }
            g.ResetClip();
        }

        /// <summary>
        /// The line under p, or -1 where there is none.
        /// </summary>
        public int LineAt(Point p)
        {
            int line = (p.Y - Rectangle.Top - ScrollTop) / ListItemHeight;
            if (!Rectangle.Contains(p) || line >= ListItems.Count)
                return -1;
            return line;
        }

        /// <summary>
        /// Scrolls as little as needed to show the whole line.
        /// </summary>
        public void ShowLine(int line)
        {
            ScrollTo(Math.Max(-line * ListItemHeight,
                Math.Min(ScrollTop, Rectangle.Height - (line + 1) * ListItemHeight)));
        }
    }
}
