/*
 * Draws one row of the drivers' standings: rank, driver name, points with a localized unit, and an
 * up, down or equal icon. The owner creates the item with its zero-based row and then sets nIndex,
 * nPoints and nMove, which Paint reads each time it draws.
 */
using UI;
using System.Drawing;
using System.Drawing.Imaging;

namespace Program
{
    public class ChampionsDriverListItem : ScrollListItem
    {
        private int row;
        /// <summary>
        /// Row of DriverData.info that supplies the driver name.
        /// </summary>
        public int nIndex;
        public int nPoints;
        /// <summary>
        /// Set to 0 to draw the up image and 2 to draw the down image; any other value draws the
        /// equal image.
        /// </summary>
        public int nMove;

        private Bitmap image;
        private Bitmap image_up;
        private Bitmap image_down;
        private Bitmap image_equal;
        private ImageAttributes attr;

        public ChampionsDriverListItem(int row)
            : base()
        {
            this.row = row;

            image_up = Common.Instance.LoadBitmap("up", 32, 32);
            image_down = Common.Instance.LoadBitmap("down", 32, 32);
            image_equal = Common.Instance.LoadBitmap("equal", 32, 32);

            attr = new ImageAttributes();
            // The key colour is taken from the up image only and applied to all three images.
            attr.SetColorKey(image_up.GetPixel(0, 0), image_up.GetPixel(0, 0));
        }

        public override void Paint(Graphics g)
        {
            string strLeft, strRight;
            // row is zero-based, so row 0 is shown as "1. ".
            strLeft = (row + 1).ToString() + ". " + Common.Instance.DriverData.info[nIndex, (int)DriverData.fld.name];
            strRight = nPoints.ToString() + " ";
            // Polish always takes strPoint, and 1 point takes strPoint in any language. Slovenian
            // uses strPoints2 for 2, strPoints3_4 for 3 or 4, and strPoints otherwise. Other
            // languages use strPoints. Example: 3 points in "sl" gives "3 " plus strPoints3_4.
            if ((nPoints == 1) || (Common.Instance.Language.strLanguage == "pl"))
                strRight += Common.Instance.Language.getString("strPoint");
            else
                if (Common.Instance.Language.strLanguage == "sl")
                    if (nPoints == 2)
                        strRight += Common.Instance.Language.getString("strPoints2");
                    else
                        if ((nPoints == 3) || (nPoints == 4))
                            strRight += Common.Instance.Language.getString("strPoints3_4");
                        else
                            strRight += Common.Instance.Language.getString("strPoints");
                else
                    strRight += Common.Instance.Language.getString("strPoints");

            if (nMove == 0)
                image = image_up;
            else
                if (nMove == 2)
                    image = image_down;
                else
                    image = image_equal;
            g.DrawImage(image, new Rectangle(Rectangle.Left + 8 * ScreenFactor, 
                Rectangle.Top + (Rectangle.Height - image.Height) / 2, 
                image.Width, image.Height), 
                0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attr);
            TwoStringStyle(g, strLeft, strRight);
        }
    }
}
