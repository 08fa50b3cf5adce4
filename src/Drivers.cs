/*
 * Adds one DriversListDialogListItem for each DriverData row from 0 to cNR_OF_DRIVERS minus 1, in
 * table order, and fits the scroll height to that count.
 */
using UI;

namespace Program
{
    public class Drivers : DialogList
    {
        public Drivers()
            : base()
        {
            Text = Common.Instance.Language.getString("strDrivers");

            for (int i = 0; i < DriverData.cNR_OF_DRIVERS; i++)
                scrollList.ListItems.Add(new DriversListDialogListItem(i));

            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
