/*
 * A dialog page that hosts a new CalendarRemoveEventsPanel under the remove-events title, with
 * Back in the left slot.
 */
using UI;

namespace Program
{
    public class CalendarRemoveEvents : DialogPanel
    {
        public CalendarRemoveEvents()
            : base(new CalendarRemoveEventsPanel())
        {
            Text = Common.Instance.Language.getString("strRemoveEvents");

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
