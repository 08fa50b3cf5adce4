/*
 * A calendar menu line with the addevents icon and the add-events text.
 */
namespace Program
{
    public class CalenderDialogAddEvents : IconListItem
    {
        public CalenderDialogAddEvents()
            : base("addevents", "strAddEvents")
        {
        }
    }
}
