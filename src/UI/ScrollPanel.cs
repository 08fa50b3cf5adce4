using System;
using System.Drawing;
using Program;

namespace UI
{
    /// <summary>
    /// A drawing area whose content, ScrollHeight high, is dragged up and down. ScrollTop is added
    /// to Rectangle.Top: 0 shows the top of the content, Rectangle.Height - ScrollHeight its end.
    /// </summary>
    public class ScrollPanel
    {
        public Rectangle Rectangle = Common.Instance.ClientRectangle;
        public int ScreenFactor = 1;
        public int ScrollTop = 0;

        private int scrollHeight = -1;
        private bool pressed = false;
        private bool dragging = false;
        private Point pressPoint;
        private int pressTop;

        /// <summary>
        /// The content height; until a caller sets it, the panel's own height.
        /// </summary>
        public int ScrollHeight
        {
            get { return scrollHeight < 0 ? Rectangle.Height : scrollHeight; }
            set { scrollHeight = value; }
        }

        public virtual void Paint(Graphics g)
        {
            g.FillRectangle(Brushes.White, Rectangle);
        }

        public void Resize(Rectangle r)
        {
            Rectangle = r;
            ScrollTo(ScrollTop);
        }

        /// <summary>
        /// Never past the first or the last line of the content.
        /// </summary>
        public void ScrollTo(int top)
        {
            ScrollTop = Math.Min(0, Math.Max(Rectangle.Height - ScrollHeight, top));
        }

        public void MouseDown(Point p)
        {
            pressed = true;
            dragging = false;
            pressPoint = p;
            pressTop = ScrollTop;
        }

        /// <summary>
        /// A press becomes a drag once it has moved UISensitivity pixels; from then on the content
        /// follows it.
        /// </summary>
        public void MouseMove(Point p)
        {
            if (!pressed)
                return;
            if (Math.Max(Math.Abs(p.X - pressPoint.X), Math.Abs(p.Y - pressPoint.Y)) >= Common.Instance.UISensitivity)
                dragging = true;
            if (dragging)
                ScrollTo(pressTop + p.Y - pressPoint.Y);
        }

        /// <summary>
        /// True for a tap: a press and release that never became a drag.
        /// </summary>
        public bool MouseUp(Point p)
        {
            MouseMove(p);
            bool tap = pressed && !dragging;
            pressed = false;
            return tap;
        }
    }
}
