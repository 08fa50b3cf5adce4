/*
 * The root list of nine lines: eight icon lines and the next-race line, in a fixed order. It reads
 * MainForm's title, so Common.Instance.MainForm must already be set when this page is built. The
 * left slot gets menuItemClose and the right gets menuItemAbout.
 */
using UI;

namespace Program
{
    /// <summary>
    /// The bottom page: one line for each part of the program.
    /// </summary>
    public class MainDialog : DialogList
    {
        public MainDialog()
            : base()
        {
            // The window's own title is the program's name.
            Text = Common.Instance.MainForm.Text;

            scrollList.ListItems.Add(new MainDialogCalendarItem());
            scrollList.ListItems.Add(new MainDialogDriversItem());
            scrollList.ListItems.Add(new MainDialogCarsItem());
            scrollList.ListItems.Add(new MainDialogTeamsItem());
            scrollList.ListItems.Add(new MainDialogChampionshipItem());
            scrollList.ListItems.Add(new MainDialogAboutItem());
            scrollList.ListItems.Add(new MainDialogSettingItem());
            scrollList.ListItems.Add(new MainDialogUpdateItem());
            scrollList.ListItems.Add(new MainDialogNextRaceItem());

            // Nine lines give a scroll height of nine line heights.
            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemClose(this, Dialog.MenuItem.left);
            Common.Instance.MainForm.menuItemAbout(this, Dialog.MenuItem.right);
        }
    }
}
