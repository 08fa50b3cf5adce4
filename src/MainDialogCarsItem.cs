/*
 * A main menu line with the cars icon and the cars text.
 */
namespace Program
{
    public class MainDialogCarsItem : IconListItem
    {
        public MainDialogCarsItem()
            : base("cars", "strCars")
        {
        }
    }
}
