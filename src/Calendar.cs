/*
 * A menu page of three icon lines: the race list, adding events and removing events. Back goes in
 * the left menu slot.
 */
using UI;

namespace Program
{
    public class Calendar : DialogList
    {
        public Calendar()
            : base()
        {
            Text = Common.Instance.Language.getString("strCalendar");

            scrollList.ListItems.Add(new CalendarDialogList());
            scrollList.ListItems.Add(new CalenderDialogAddEvents());
            scrollList.ListItems.Add(new CalendarDialogRemoveEvents());

            // With three lines, the scroll height is exactly three line heights.
            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
