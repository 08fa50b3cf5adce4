/*
 * A dialog page that shows the main window's title and, on the next line, the version word
 * followed by ResultData.ApplVersion, titled with the about text.
 */
using UI;

namespace Program
{
    public class About : DialogPanel
    {
        public About()
            : base(new InfoPanel(null, Common.Instance.MainForm.Text + "\r\n" +
                Common.Instance.Language.getString("strVersion") + " " + Common.Instance.ResultData.ApplVersion))
        {
            Text = Common.Instance.Language.getString("strAbout");

            Common.Instance.MainForm.menuItemVisitSite(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
