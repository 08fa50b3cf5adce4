/*
 * Shows a race page for a race number. The title, the right menu slot and the text all branch on
 * whether the number is 0. For a real race, the title is the race name from GPData row nr - 1, and
 * the right slot gets the results item.
 */
using UI;

namespace Program
{
    /// <summary>
    /// One race's data. nGPNr is 1-based; 0 means the season is over, and then there are no
    /// results to offer.
    /// </summary>
    public class GrandPrix : DialogPanel
    {
        public int nGPNr;

        public GrandPrix(int nr)
            : base(new InfoPanel(null, Describe(nr)))
        {
            nGPNr = nr;
            Language lang = Common.Instance.Language;
            // Race 0 has no GPData row, so it is never indexed here.
            if (nr == 0)
            {
                Text = lang.getString("strNextRace");
                Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            }
            else
            {
                Text = Common.Instance.GPData.info[nr - 1, (int)GPData.fld.name];
                Common.Instance.MainForm.menuItemResults(this, Dialog.MenuItem.right);
            }
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }

        private static string Describe(int nr)
        {
            Language lang = Common.Instance.Language;
            if (nr == 0)
                return lang.getString("strSeasonOver");

            string[,] info = Common.Instance.GPData.info;
            int[,] dtinfo = Common.Instance.GPData.dtinfo;
            // Rows are 0-based, so race 1 is row 0.
            int r = nr - 1;
            // The start line shows both clocks as whole hours from dtinfo; localtime 14 and
            // utctime 12 read "14:00 (12:00 UTC)". The lap record holder and year go on a line of
            // their own.
            return info[r, (int)GPData.fld.name] + "\r\n\r\n" +
                lang.getString("strPlace") + ": " + info[r, (int)GPData.fld.location] + "\r\n" +
                lang.getString("strDate") + ": " + info[r, (int)GPData.fld.date] + "\r\n" +
                lang.getString("strStart") + ": " + dtinfo[r, (int)GPData.dtfld.localtime] + ":00 (" +
                dtinfo[r, (int)GPData.dtfld.utctime] + ":00 UTC)\r\n" +
                lang.getString("strLaps") + ": " + info[r, (int)GPData.fld.laps] + "\r\n" +
                lang.getString("strCircuitLength") + ": " + info[r, (int)GPData.fld.clength] + " km\r\n" +
                lang.getString("strRaceLength") + ": " + info[r, (int)GPData.fld.rlength] + " km\r\n" +
                lang.getString("strLapRecord") + ": " + info[r, (int)GPData.fld.lap_time] + "\r\n" +
                info[r, (int)GPData.fld.lap_driver] + " (" + info[r, (int)GPData.fld.lap_year] + ")";
        }
    }
}
