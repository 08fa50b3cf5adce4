using System.Drawing;

namespace UI
{
    /// <summary>
    /// A page that shows one ScrollPanel: painting, dragging and resizing go to the panel.
    /// </summary>
    public class DialogPanel : Dialog
    {
        public ScrollPanel panel;

        public DialogPanel(ScrollPanel panel)
        {
            this.panel = panel;
        }

        public override void Paint(Graphics g)
        {
            panel.Paint(g);
        }

        public override void MouseDown(Point p)
        {
            panel.MouseDown(p);
        }

        public override void MouseMove(Point p)
        {
            panel.MouseMove(p);
        }

        public override void MouseUp(Point p)
        {
            panel.MouseUp(p);
        }

        public override void Resize(Rectangle r)
        {
            panel.Resize(r);
        }
    }
}
