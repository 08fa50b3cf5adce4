using System;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// A page that is one scrolling list. A tap on a line, or Enter, selects it and raises
    /// Selected with the page as sender; Up and Down move the selected line. Painting, dragging
    /// and resizing go to the list as to any panel.
    /// </summary>
    public class DialogList : DialogPanel
    {
        public ScrollList scrollList;
        public event EventHandler Selected;

        private int pressedLine = -1;

        public DialogList()
            : base(new ScrollList())
        {
            scrollList = (ScrollList)panel;
        }

        public int SelectedLine
        {
            get { return scrollList.SelectedLine; }
            set { scrollList.SelectedLine = value; }
        }

        public override void MouseDown(Point p)
        {
            base.MouseDown(p);
            pressedLine = scrollList.LineAt(p);
        }

        /// <summary>
        /// A tap selects the line it was pressed on.
        /// </summary>
        public override void MouseUp(Point p)
        {
            if (scrollList.MouseUp(p) && pressedLine >= 0)
            {
                SelectedLine = pressedLine;
                Selected(this, EventArgs.Empty);
            }
        }

        public override void KeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up && SelectedLine > 0)
                scrollList.ShowLine(--SelectedLine);
            else if (e.KeyCode == Keys.Down && SelectedLine < scrollList.ListItems.Count - 1)
                scrollList.ShowLine(++SelectedLine);
            else if (e.KeyCode == Keys.Enter)
                Selected(this, EventArgs.Empty);
        }
    }
}
