/*
 * A main menu line with the drivers icon and the drivers text.
 */
namespace Program
{
    public class MainDialogDriversItem : IconListItem
    {
        public MainDialogDriversItem()
            : base("drivers", "strDrivers")
        {
        }
    }
}
