/*
 * Draws its text below an optional 32 by 32 image, with both inset by 8 times ScreenFactor from
 * the left. Each paint recomputes ScrollHeight from the measured, wrapped text.
 */
using UI;
using System.Drawing;

namespace Program
{
    /// <summary>
    /// A scroll panel that shows an optional flag above a text of several lines. Its ScrollHeight
    /// follows the text.
    /// </summary>
    public class InfoPanel : ScrollPanel
    {
        protected string strInfo;
        private Bitmap image;

        public InfoPanel(string strImage, string strInfo)
            : base()
        {
            this.strInfo = strInfo;
            // With no image name, nothing is loaded and the text starts at top 8.
            if (strImage != null)
                image = Common.Instance.LoadBitmap(strImage, 32, 32);
        }

        public override void Paint(Graphics g)
        {
            base.Paint(g);
            int top = 8;
            if (image != null)
            {
                g.DrawImage(image, Rectangle.Left + 8 * ScreenFactor, Rectangle.Top + ScrollTop + top);
                top += image.Height + 8;
            }
            float width = Rectangle.Width - 16 * ScreenFactor;
            // With an image, top is 8 + 32 + 8 = 48, so ScrollHeight becomes 56 plus the text
            // height.
            ScrollHeight = top + 8 + (int)g.MeasureString(strInfo, Common.Instance.Font, (int)width).Height;
            g.DrawString(strInfo, Common.Instance.Font, Common.Instance.FontBrush,
                new RectangleF(Rectangle.Left + 8 * ScreenFactor, Rectangle.Top + ScrollTop + top, width, ScrollHeight));
        }
    }
}
