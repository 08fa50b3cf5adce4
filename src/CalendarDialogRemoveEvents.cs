/*
 * A calendar menu line with the removeevents icon and the remove-events text.
 */
namespace Program
{
    public class CalendarDialogRemoveEvents : IconListItem
    {
        public CalendarDialogRemoveEvents()
            : base("removeevents", "strRemoveEvents")
        {
        }
    }
}
