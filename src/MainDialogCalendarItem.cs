/*
 * A main menu line with the calendar icon and the calendar text.
 */
namespace Program
{
    public class MainDialogCalendarItem : IconListItem
    {
        public MainDialogCalendarItem()
            : base("calendar", "strCalendar")
        {
        }
    }
}
