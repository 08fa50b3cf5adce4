/*
 * A dialog page that hosts a new CalendarAddEventsPanel under the add-events title, with Back in
 * the left slot.
 */
using UI;

namespace Program
{
    public class CalendarAddEvents : DialogPanel
    {
        public CalendarAddEvents()
            : base(new CalendarAddEventsPanel())
        {
            Text = Common.Instance.Language.getString("strAddEvents");

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
