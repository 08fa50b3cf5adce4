using UI;
using System.Drawing;
using System.Drawing.Imaging;

namespace Program
{
    /// <summary>
    /// A list line with an optional 32-pixel icon, a text on the left and one on the right.
    /// </summary>
    public class TextListItem : ScrollListItem
    {
        public string strLeft;
        public string strRight;

        private Bitmap image;
        private ImageAttributes attr;

        public TextListItem(string strImage, string strLeft, string strRight)
            : base()
        {
            this.strLeft = strLeft;
            this.strRight = strRight;
            if (strImage == null)
                return;
            image = Common.Instance.LoadBitmap(strImage, 32, 32);
            attr = new ImageAttributes();
            // As on the championship items, the icon's top-left colour is transparent.
            attr.SetColorKey(image.GetPixel(0, 0), image.GetPixel(0, 0));
        }

        public override void Paint(Graphics g)
        {
            if (image != null)
                g.DrawImage(image, new Rectangle(Rectangle.Left + 8 * ScreenFactor,
                    Rectangle.Top + (Rectangle.Height - image.Height) / 2, image.Width, image.Height),
                    0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attr);
            TwoStringStyle(g, strLeft, strRight);
        }
    }
}
