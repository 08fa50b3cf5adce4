using System.Drawing;

namespace Program
{
    /// <summary>
    /// Names the next race and the days left to it, while one is ahead.
    /// </summary>
    public class MainDialogNextRaceItem : TextListItem
    {
        public MainDialogNextRaceItem()
            : base("nextrace", "", "")
        {
        }

        public override void Paint(Graphics g)
        {
            int difference = 0;
            int nNextRace = Common.Instance.GPData.NextRace(ref difference);
            strLeft = Common.Instance.Language.getString("strNextRace");
            strRight = "";
            if (nNextRace >= 0)
            {
                strLeft += ": " + Common.Instance.GPData.info[nNextRace, (int)GPData.fld.name];
                strRight = difference + " " + Common.Instance.Language.getString("strDays");
            }
            base.Paint(g);
        }
    }
}
