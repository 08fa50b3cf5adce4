/*
 * Checks the drivers' and teams' championship tables, reached through navigateToChampionList,
 * against the built-in results. It also checks the points text against the plural rules of
 * English, Polish and Slovenian. Each table must be sorted by points from highest down, and each
 * line's nMove records how its place changed since the table of the first 18 races.
 */
using System.Collections.Generic;
using System.Linq;
using Program;
using Xunit;

namespace Tests
{
    public class ChampionshipTests
    {
        [Fact]
        public void DriversTableRanksTheBuiltInResults()
        {
            using (MainForm form = TestApp.Open())
            {
                form.navigateToChampionList();
                TestApp.Choose(form, 0);
                ChampionsDrivers table = TestApp.Top<ChampionsDrivers>(form);
                List<ChampionsDriverListItem> lines = table.scrollList.ListItems.Cast<ChampionsDriverListItem>().ToList();

                // The table has 39 lines, one per driver, including drivers with no points.
                Assert.Equal(39, lines.Count);
                Assert.Equal("Sebastian Vettel", Common.Instance.DriverData.info[lines[0].nIndex, 2]);
                Assert.Equal(256, lines[0].nPoints);
                Assert.Equal("Fernando Alonso", Common.Instance.DriverData.info[lines[1].nIndex, 2]);
                // Read top to bottom, the points must equal the same points sorted highest first.
                Assert.Equal(lines.Select(l => l.nPoints).OrderByDescending(p => p), lines.Select(l => l.nPoints));
                // The season is over, so places are measured against the table of the first 18
                // races: Vettel comes up from third, Alonso goes down from first, Hamilton stays
                // fourth, and drivers without points stay equal.
                Assert.Equal(0, lines[0].nMove);
                // nMove is 0 for a driver who went up, 1 for one who stayed and 2 for one who went
                // down. Alonso, second now, was first before the last race.
                Assert.Equal(2, lines[1].nMove);
                Assert.Equal(1, lines[3].nMove);
                Assert.All(lines.Where(l => l.nPoints == 0), l => Assert.Equal(1, l.nMove));
            }
        }

        [Fact]
        public void TeamsTableRanksTheBuiltInResults()
        {
            using (MainForm form = TestApp.Open())
            {
                form.navigateToChampionList();
                TestApp.Choose(form, 1);
                ChampionsTeams table = TestApp.Top<ChampionsTeams>(form);
                List<ChampionsTeamListItem> lines = table.scrollList.ListItems.Cast<ChampionsTeamListItem>().ToList();

                // The table has 12 lines, one per team.
                Assert.Equal(12, lines.Count);
                // The leader's name is looked up through the line's nIndex in the constuctor
                // column of TeamData.info.
                Assert.Equal("Red Bull", Common.Instance.TeamData.info[lines[0].nIndex, (int)TeamData.fld.constuctor]);
                Assert.Equal(498, lines[0].nPoints);
                Assert.Equal(lines.Select(l => l.nPoints).OrderByDescending(p => p), lines.Select(l => l.nPoints));
                // The last race changed no team's place.
                Assert.All(lines, l => Assert.Equal(1, l.nMove));
            }
        }

        [Fact]
        public void PointTextsFollowTheLanguagesPluralRules()
        {
            // The items are built directly: constructor argument 0 shows as place 1, and nIndex
            // selects the driver row 22 and the team row 2.
            ChampionsDriverListItem driver = new ChampionsDriverListItem(0) { nIndex = 22, nMove = 1 };
            ChampionsTeamListItem team = new ChampionsTeamListItem(0) { nIndex = 2, nMove = 1 };
            Language lang = Common.Instance.Language;
            // The language belongs to Common.Instance, so finally sets it back to English for the
            // other tests.
            try
            {
                driver.nPoints = 1;
                Assert.True(TestApp.Shows(driver, "1. Sebastian Vettel", "1 point"));
                driver.nPoints = 2;
                Assert.True(TestApp.Shows(driver, "1. Sebastian Vettel", "2 points"));
                // For 2 points the singular form must not appear.
                Assert.False(TestApp.Shows(driver, "1. Sebastian Vettel", "2 point"));

                lang.setLanguage("pl");
                // Polish shows the abbreviation pkt, not a word form.
                Assert.True(TestApp.Shows(driver, "1. Sebastian Vettel", "2 pkt"));

                lang.setLanguage("sl");
                // Index n holds the Slovenian form for n points, and index 0 is unused. The forms
                // for 1 and 2 are distinct, 3 and 4 share one, and 5 has its own.
                string[] forms = { "", "točka", "točki", "točke", "točke", "točk" };
                for (int n = 1; n <= 5; n++)
                {
                    driver.nPoints = n;
                    Assert.True(TestApp.Shows(driver, "1. Sebastian Vettel", n + " " + forms[n]));
                }
                team.nPoints = 2;
                // Team lines follow the same plural rules, so 2 points gives točki.
                Assert.True(TestApp.Shows(team, "1. Red Bull", "2 točki"));
            }
            finally
            {
                lang.setLanguage("en");
            }
        }
    }
}
