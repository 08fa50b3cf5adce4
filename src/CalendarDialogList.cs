/*
 * A calendar menu line with the list icon and the race-list text.
 */
namespace Program
{
    public class CalendarDialogList : IconListItem
    {
        public CalendarDialogList()
            : base("list", "strRaceList")
        {
        }
    }
}
