/*
 * Builds a team page from a team number. The flag and title come from TeamData row nr - 1. A
 * static Describe joins the fixed team fields, the season totals from ResultData and a list of the
 * team's drivers. That list comes from scanning every driver2team row for a team number equal to
 * nr, so each driver mapped to the team appears once per matching row.
 */
using UI;

namespace Program
{
    /// <summary>
    /// One team, nr 1-based: flag, the TeamData fields, this season's record and its drivers.
    /// </summary>
    public class Team : DialogPanel
    {
        public Team(int nr)
            : base(new InfoPanel(Common.Instance.TeamData.info[nr - 1, (int)TeamData.fld.flag], Describe(nr)))
        {
            Text = Common.Instance.TeamData.info[nr - 1, (int)TeamData.fld.constuctor];

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }

        private static string Describe(int nr)
        {
            Language lang = Common.Instance.Language;
            ResultData results = Common.Instance.ResultData;
            DriverData drivers = Common.Instance.DriverData;
            string[,] info = Common.Instance.TeamData.info;
            // TeamData is indexed by t, nr - 1, while ResultData's team totals take nr itself.
            int t = nr - 1;
            string strInfo = info[t, (int)TeamData.fld.team] + "\r\n" +
                lang.getString("strChassis") + ": " + info[t, (int)TeamData.fld.chassis] + "\r\n" +
                lang.getString("strEngine") + ": " + info[t, (int)TeamData.fld.engine] + "\r\n" +
                lang.getString("strFirstRace") + ": " + info[t, (int)TeamData.fld.firstdate] + "\r\n" +
                lang.getString("strWins") + ": " + info[t, (int)TeamData.fld.wins] + "\r\n" +
                lang.getString("strPoles") + ": " + info[t, (int)TeamData.fld.poles] + "\r\n" +
                lang.getString("strTitles") + ": " + info[t, (int)TeamData.fld.champs] + "\r\n" +
                lang.getString("strWWW") + ": " + info[t, (int)TeamData.fld.www] + "\r\n" +
                lang.getString("strOil") + ": " + info[t, (int)TeamData.fld.oil] + "\r\n" +
                lang.getString("strPrincipal") + ": " + info[t, (int)TeamData.fld.boss] + "\r\n\r\n" +
                lang.getString("strSeason") + "\r\n" +
                lang.getString("strTotalPoints") + ": " + results.TeamPoints(nr) + "\r\n" +
                lang.getString("strWins") + ": " + results.TeamWins(nr) + "\r\n" +
                lang.getString("strPodiums") + ": " + results.TeamPodiums(nr) + "\r\n" +
                lang.getString("strPoles") + ": " + results.TeamPoles(nr) + "\r\n\r\n" +
                lang.getString("strDrivers");
            // Drivers without a car are the team's test drivers.
            for (int i = 0; i < drivers.driver2team.GetLength(0); i++)
                if (drivers.driver2team[i, (int)DriverData.t2dfld.teamnr] == nr)
                {
                    // driver2team holds driver numbers rather than rows, so the name needs
                    // DriverNr2Index. Each match adds a line with the car number, a space and the
                    // name.
                    int nDriverNr = drivers.driver2team[i, (int)DriverData.t2dfld.drivernr];
                    strInfo += "\r\n" + drivers.DriverNr2CarNr(nDriverNr) + " " +
                        drivers.info[drivers.DriverNr2Index(nDriverNr), (int)DriverData.fld.name];
                }
            // If no row maps to nr, the text ends at the drivers heading.
            return strInfo;
        }
    }
}
