/*
 * Adds one CarsListDialogListItem for each car2driver index from 0 to cNR_OF_CARS minus 1, then
 * fits the scroll height to that count.
 */
using UI;

namespace Program
{
    public class Cars : DialogList
    {
        public Cars()
            : base()
        {
            Text = Common.Instance.Language.getString("strCars");

            for (int i = 0; i < DriverData.cNR_OF_CARS; i++)
                scrollList.ListItems.Add(new CarsListDialogListItem(i));

            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
