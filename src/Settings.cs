/*
 * A settings menu with two icon lines, language and UI sensitivity. Its scroll height is fitted to
 * two lines, and Back goes in the left slot.
 */
using UI;

namespace Program
{
    public class Settings : DialogList
    {
        public Settings()
            : base()
        {
            Text = Common.Instance.Language.getString("strSettings");

            scrollList.ListItems.Add(new SettingsDialogLanguage());
            scrollList.ListItems.Add(new SettingsDialogUISensitivity());

            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
