using UI;

namespace Program
{
    /// <summary>
    /// Fetches the season's results from the vendor's server and shows what came of it.
    /// </summary>
    public class Update : DialogPanel
    {
        public const string strUpdateURL = "http://mobile.vendor.example/update.txt";

        public Update()
            : base(new InfoPanel(null, Common.Instance.ResultData.DownloadFile(strUpdateURL)))
        {
            Text = Common.Instance.Language.getString("strUpdate");

            Common.Instance.MainForm.menuItemDownloadCAB(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
