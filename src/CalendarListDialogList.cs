/*
 * Fills a scroll list with one text line per GPData row and sizes it to fit them all. Back goes in
 * the left slot.
 */
using UI;

namespace Program
{
    /// <summary>
    /// The races in GPData order, name and date on each line.
    /// </summary>
    public class CalendarListDialogList : DialogList
    {
        public CalendarListDialogList()
            : base()
        {
            Text = Common.Instance.Language.getString("strRaceList");

            for (int i = 0; i < GPData.cNR_OF_CIRCUITS; i++)
                scrollList.ListItems.Add(new TextListItem(null,
                    Common.Instance.GPData.info[i, (int)GPData.fld.name],
                    Common.Instance.GPData.info[i, (int)GPData.fld.date]));

            // The height is cNR_OF_CIRCUITS lines times ListItemHeight, so scrolling stops at the
            // last race.
            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
