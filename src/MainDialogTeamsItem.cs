/*
 * A main menu line with the teams icon and the teams text.
 */
namespace Program
{
    public class MainDialogTeamsItem : IconListItem
    {
        public MainDialogTeamsItem()
            : base("teams", "strTeams")
        {
        }
    }
}
