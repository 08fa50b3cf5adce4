using UI;

namespace Program
{
    /// <summary>
    /// How far a press must move to scroll rather than select; the current value is selected.
    /// </summary>
    public class SettingDialogUISensitivity : DialogList
    {
        public SettingDialogUISensitivity()
            : base()
        {
            Text = Common.Instance.Language.getString("strUISensitivity");

            int[] values = { 5, 10, 15, 20, 25 };
            for (int i = 0; i < values.Length; i++)
            {
                scrollList.ListItems.Add(new SettingUISensitivityListItem(values[i]));
                if (values[i] == Common.Instance.UISensitivity)
                    SelectedLine = i;
            }

            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
