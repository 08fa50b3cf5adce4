/*
 * Offers three fixed language codes and selects the line whose code matches the loaded language.
 */
using UI;

namespace Program
{
    /// <summary>
    /// The languages, each by its own name; the current one is selected.
    /// </summary>
    public class SettingDialogLanguage : DialogList
    {
        public SettingDialogLanguage()
            : base()
        {
            Text = Common.Instance.Language.getString("strLanguage");

            scrollList.ListItems.Add(new SettingLanguageListItem("en", "English"));
            scrollList.ListItems.Add(new SettingLanguageListItem("pl", "Polski"));
            scrollList.ListItems.Add(new SettingLanguageListItem("sl", "Slovenščina"));
            // Every line is checked. If no code matches, SelectedLine keeps whatever the base set.
            // The cast holds because only SettingLanguageListItem lines were added.
            for (int i = 0; i < scrollList.ListItems.Count; i++)
                if (((SettingLanguageListItem)scrollList.ListItems[i]).strLangCode == Common.Instance.Language.strLanguage)
                    SelectedLine = i;

            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
