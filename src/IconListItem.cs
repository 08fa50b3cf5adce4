using System.Drawing;

namespace Program
{
    /// <summary>
    /// A menu line: an icon and the text of a language key, looked up when painted so that a
    /// language change shows at once.
    /// </summary>
    public class IconListItem : TextListItem
    {
        private string strKey;

        public IconListItem(string strImage, string strKey)
            : base(strImage, "", "")
        {
            this.strKey = strKey;
        }

        public override void Paint(Graphics g)
        {
            strLeft = Common.Instance.Language.getString(strKey);
            base.Paint(g);
        }
    }
}
