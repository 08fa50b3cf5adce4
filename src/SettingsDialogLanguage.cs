/*
 * A settings menu line with the language icon and the language text.
 */
namespace Program
{
    public class SettingsDialogLanguage : IconListItem
    {
        public SettingsDialogLanguage()
            : base("language", "strLanguage")
        {
        }
    }
}
