/*
 * Builds a driver page from a driver number rather than a table row. The number is turned into a
 * DriverData row for the flag, title and career fields, while the car number and the season totals
 * are looked up by the number itself. The text is made once, by a static Describe called inside
 * the base constructor call, so it does not change while the page is open.
 */
using UI;

namespace Program
{
    /// <summary>
    /// One driver: flag, nationality, team, car, career and this season's record.
    /// </summary>
    public class Driver : DialogPanel
    {
        public Driver(int nDriverNr)
            : base(new InfoPanel(Common.Instance.DriverData.info[
                Common.Instance.DriverData.DriverNr2Index(nDriverNr), (int)DriverData.fld.flag], Describe(nDriverNr)))
        {
            Text = Common.Instance.DriverData.info[Common.Instance.DriverData.DriverNr2Index(nDriverNr), (int)DriverData.fld.name];

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }

        /// <summary>
        /// This must be static because it runs in the base call, before the object exists.
        /// </summary>
        private static string Describe(int nDriverNr)
        {
            Language lang = Common.Instance.Language;
            ResultData results = Common.Instance.ResultData;
            int row = Common.Instance.DriverData.DriverNr2Index(nDriverNr);
            string[,] info = Common.Instance.DriverData.info;
            // The team field is a 1-based team number held as text, so "3" selects TeamData row 2.
            // Text that is not a number makes int.Parse throw.
            int nTeam = int.Parse(info[row, (int)DriverData.fld.team]) - 1;
            // Blank lines split the text into three blocks: identity, career and this season.
            return info[row, (int)DriverData.fld.name] + "\r\n" +
                lang.getString("strNationality") + ": " + info[row, (int)DriverData.fld.nat] + "\r\n" +
                lang.getString("strTeam") + ": " + Common.Instance.TeamData.info[nTeam, (int)TeamData.fld.constuctor] + "\r\n" +
                lang.getString("strCar") + ": " + Common.Instance.DriverData.DriverNr2CarNr(nDriverNr) + "\r\n\r\n" +
                lang.getString("strCareer") + "\r\n" +
                lang.getString("strRaces") + ": " + info[row, (int)DriverData.fld.races] + "\r\n" +
                lang.getString("strStarts") + ": " + info[row, (int)DriverData.fld.starts] + "\r\n" +
                lang.getString("strWins") + ": " + info[row, (int)DriverData.fld.wins] + "\r\n" +
                lang.getString("strTitles") + ": " + info[row, (int)DriverData.fld.champs] + "\r\n" +
                lang.getString("strPodiums") + ": " + info[row, (int)DriverData.fld.podiums] + "\r\n" +
                lang.getString("strPoles") + ": " + info[row, (int)DriverData.fld.poles] + "\r\n\r\n" +
                lang.getString("strSeason") + "\r\n" +
                lang.getString("strTotalPoints") + ": " + results.DriverPoints(nDriverNr) + "\r\n" +
                lang.getString("strWins") + ": " + results.DriverWins(nDriverNr) + "\r\n" +
                lang.getString("strPodiums") + ": " + results.DriverPodiums(nDriverNr) + "\r\n" +
                lang.getString("strPoles") + ": " + results.DriverPoles(nDriverNr);
        }
    }
}
