/*
 * A main menu line with the update icon and the update text.
 */
namespace Program
{
    public class MainDialogUpdateItem : IconListItem
    {
        public MainDialogUpdateItem()
            : base("update", "strUpdate")
        {
        }
    }
}
