/*
 * A main menu line with the settings icon and the settings text.
 */
namespace Program
{
    public class MainDialogSettingItem : IconListItem
    {
        public MainDialogSettingItem()
            : base("settings", "strSettings")
        {
        }
    }
}
