/*
 * Menu entry that shows a 32×32 drivers icon and a localized label. The constructor loads the icon
 * and makes its top-left pixel colour transparent. Paint draws the icon centred vertically with a
 * scaled left inset, then draws the label.
 */
using UI;
using System.Drawing;
using System.Drawing.Imaging;

namespace Program
{
    public class ChampionsDialogDrivers : ScrollListItem
    {
        private Bitmap image;
        private ImageAttributes attr;

        public ChampionsDialogDrivers()
            : base()
        {
            image = Common.Instance.LoadBitmap("drivers", 32, 32);

            attr = new ImageAttributes();
            // Both ends of the key range are the corner colour, so only that exact colour becomes
            // transparent.
            attr.SetColorKey(image.GetPixel(0, 0), image.GetPixel(0, 0));
        }

        public override void Paint(Graphics g)
        {
            g.DrawImage(image, new Rectangle(Rectangle.Left + 8 * ScreenFactor,
                Rectangle.Top + (Rectangle.Height - image.Height) / 2, image.Width, image.Height),
                0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attr);

            OneStringStyle(g, Common.Instance.Language.getString("strDrivers"));
        }
    }
}
