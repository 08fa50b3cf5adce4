/*
 * Draws one row of the teams' standings: rank, the team's constuctor column, points with a
 * localized unit, and an up, down or equal icon. The owner sets nIndex, nPoints and nMove after
 * construction, and Paint reads them each time it draws.
 */
using UI;
using System.Drawing;
using System.Drawing.Imaging;

namespace Program
{
    public class ChampionsTeamListItem:ScrollListItem
    {
        private int row;
        /// <summary>
        /// Row of TeamData.info that supplies the team name.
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

        public ChampionsTeamListItem(int row)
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
            strLeft = (row+1).ToString() + ". " + Common.Instance.TeamData.info[nIndex, (int)TeamData.fld.constuctor];
            strRight = nPoints.ToString() + " ";
            // Polish always takes strPoint, and 1 point takes strPoint in any language. Slovenian
            // uses strPoints2 for 2, strPoints3_4 for 3 or 4, and strPoints otherwise. Example: 2
            // points in "sl" gives "2 " plus strPoints2.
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
                Rectangle.Top + (Rectangle.Height-image.Height) / 2, 
                image.Width, image.Height), 
                0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attr);
            TwoStringStyle(g, strLeft, strRight);
        }
    }
}
