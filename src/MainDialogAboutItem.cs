/*
 * A main menu line with the about icon and the about text.
 */
namespace Program
{
    public class MainDialogAboutItem : IconListItem
    {
        public MainDialogAboutItem()
            : base("about", "strAbout")
        {
        }
    }
}
