/*
 * A main menu line with the championship icon and text.
 */
namespace Program
{
    public class MainDialogChampionshipItem : IconListItem
    {
        public MainDialogChampionshipItem()
            : base("championship", "strChampionship")
        {
        }
    }
}
