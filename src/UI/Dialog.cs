using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// One full-screen page of the MainForm stack. MainForm shows its title and its two menu items,
    /// and forwards painting and input to the page on top.
    /// </summary>
    public class Dialog
    {
        public enum MenuItem { left, right }

        public string Text = "";
        /// <summary>
        /// Resource keys of the two menu texts, looked up when MainForm shows them.
        /// </summary>
        public string LeftMenuItem;
        public string RightMenuItem;
        public MenuAction LeftMenuAction;
        public MenuAction RightMenuAction;

        public virtual void Paint(Graphics g)
        {
        }

        public virtual void MouseDown(Point p)
        {
        }

        public virtual void MouseMove(Point p)
        {
        }

        public virtual void MouseUp(Point p)
        {
        }

        public virtual void KeyDown(KeyEventArgs e)
        {
        }

        public virtual void KeyUp(KeyEventArgs e)
        {
        }

        public virtual void Resize(Rectangle r)
        {
        }
    }
}
