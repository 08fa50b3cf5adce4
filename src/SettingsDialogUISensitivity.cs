/*
 * A settings menu line with the sensitivity icon and the sensitivity text.
 */
namespace Program
{
    public class SettingsDialogUISensitivity : IconListItem
    {
        public SettingsDialogUISensitivity()
            : base("sensitivity", "strUISensitivity")
        {
        }
    }
}
