/*
 * Builds the championship menu dialog with two entries, drivers and teams, sizes the scroll area
 * to fit both, and sets the right soft key to update and the left to back.
 */
using UI;

namespace Program
{
    public class Champions : DialogList
    {
        public Champions() : base()
        {
            Text = Common.Instance.Language.getString("strChampionship");

            scrollList.ListItems.Add(new ChampionsDialogDrivers());
            scrollList.ListItems.Add(new ChampionsDialogTeams());

            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemUpdate(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
