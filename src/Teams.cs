/*
 * Builds the teams page as one list line per team, showing the team's flag as the icon and its
 * name on the left, with an empty right text, Back on the left soft key and nothing on the right.
 */
using UI;

namespace Program
{
    public class Teams : DialogList
    {
        public Teams()
            : base()
        {
            Text = Common.Instance.Language.getString("strTeams");

            for (int i = 0; i < TeamData.cNR_OF_TEAMS; i++)
                scrollList.ListItems.Add(new TextListItem(Common.Instance.TeamData.info[i, (int)TeamData.fld.flag],
                    Common.Instance.TeamData.info[i, (int)TeamData.fld.team], ""));

            // Without this line, ScrollHeight stays the panel's own height, and lines below the
            // screen could not be scrolled into view.
            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
