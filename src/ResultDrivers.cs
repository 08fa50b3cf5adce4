using UI;

namespace Program
{
    /// <summary>
    /// The driver picker of a Result line: line 0 is no driver, then the DriverData rows in table
    /// order.
    /// </summary>
    public class ResultDrivers : DialogList
    {
        public ResultDrivers()
            : base()
        {
            Text = Common.Instance.Language.getString("strDrivers");

            scrollList.ListItems.Add(new TextListItem(null, Common.Instance.Language.getString("strNoDriver"), ""));
            for (int i = 0; i < DriverData.cNR_OF_DRIVERS; i++)
                scrollList.ListItems.Add(new DriversListDialogListItem(i));

            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
