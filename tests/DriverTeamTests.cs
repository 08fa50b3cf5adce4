/*
 * Opens driver, car and team pages from the main page's lists and from the championship tables. It
 * checks the title each page sets and the info text it builds, whose fields are separated by CRLF.
 * Lines are chosen by index, so every expected name depends on the order of the built-in data.
 */
using Program;
using Xunit;

namespace Tests
{
    public class DriverTeamTests
    {
        [Fact]
        public void DriversListOpensTheDriverOfTheLine()
        {
            using (MainForm form = TestApp.Open())
            {
                TestApp.Choose(form, 1);
                Assert.Equal(39, TestApp.Top<Drivers>(form).scrollList.ListItems.Count);
                TestApp.Choose(form, 1);
                Assert.Equal("Fernando Alonso", form.Text);
                string info = TestApp.Info(TestApp.Top<Driver>(form));
                Assert.Contains("Nationality: Spanish\r\nTeam: Ferrari\r\nCar: 8\r\n", info);
                // Career figures come first, followed by a This season block with this season's
                // points, wins, podiums and poles.
                Assert.Contains("Races: 140\r\nStarts: 139\r\nWins: 21\r\nTitles: 2\r\nPodiums: 53\r\nPoles: 18\r\n", info);
                Assert.Contains("This season\r\nPoints: 252\r\nWins: 5\r\nPodiums: 10\r\nPoles: 2", info);
            }
        }

        [Fact]
        public void CarsListOpensTheDriverOfTheCar()
        {
            using (MainForm form = TestApp.Open())
            {
                TestApp.Choose(form, 2);
                Assert.Equal(24, TestApp.Top<Cars>(form).scrollList.ListItems.Count);
                Assert.Equal(14, ((CarsListDialogListItem)TestApp.Top<Cars>(form).scrollList.ListItems[12]).nDriverNr);
                TestApp.Choose(form, 12);
                Assert.Equal("Adrian Sutil", form.Text);
                Assert.Contains("Car: 14\r\n", TestApp.Info(TestApp.Top<Driver>(form)));
            }
        }

        [Fact]
        public void ADriverWithoutACarHasNoCarNumber()
        {
            using (MainForm form = TestApp.Open())
            {
                // The page is built without navigation, for a driver whose car number shows as
                // ---.
                Driver driver = new Driver(28);
                Assert.Contains("Car: ---\r\n", TestApp.Info(driver));
            }
        }

        [Fact]
        public void TeamsListOpensTheTeamOfTheLineWithItsTestDrivers()
        {
            using (MainForm form = TestApp.Open())
            {
                TestApp.Choose(form, 3);
                Assert.Equal(12, TestApp.Top<Teams>(form).scrollList.ListItems.Count);
                TestApp.Choose(form, 2);
                Assert.Equal("Red Bull", form.Text);
                string info = TestApp.Info(TestApp.Top<Team>(form));
                Assert.Contains("Chassis: RB6\r\nEngine: Renault RS27-2010 V8\r\n", info);
                Assert.Contains("Team principal: Christian Horner\r\n", info);
                Assert.Contains("This season\r\nPoints: 498\r\n", info);
                // The race drivers come first with their car numbers, then drivers 28 and 29 with
                // --- in place of a car. Their names are read from DriverData so that the expected
                // text follows the data.
                Assert.EndsWith("Drivers\r\n5 Sebastian Vettel\r\n6 Mark Webber\r\n--- " +
                    Common.Instance.DriverData.info[Common.Instance.DriverData.DriverNr2Index(28), 2] + "\r\n--- " +
                    Common.Instance.DriverData.info[Common.Instance.DriverData.DriverNr2Index(29), 2], info);

                // A team lists the drivers whose own pages name it.
                Assert.Contains("Drivers\r\n11 Robert Kubica\r\n12 Vitaly Petrov\r\n", TestApp.Info(new Team(6)));
                // Teams 7 and 8 list only their two race drivers, and team 8's text ends there.
                Assert.Contains("Drivers\r\n14 Adrian Sutil\r\n15 Vitantonio Liuzzi\r\n", TestApp.Info(new Team(7)));
                Assert.EndsWith("Drivers\r\n16 Sébastien Buemi\r\n17 Jaime Alguersuari", TestApp.Info(new Team(8)));
                // Team 11 adds one driver without a car after its race drivers.
                Assert.EndsWith("Drivers\r\n22 Pedro de la Rosa\r\n23 Kamui Kobayashi\r\n--- Nick Heidfeld", TestApp.Info(new Team(11)));
            }
        }

        [Fact]
        public void ChampionshipTablesOpenThePageOfTheLine()
        {
            using (MainForm form = TestApp.Open())
            {
                form.navigateToChampionList();
                TestApp.Choose(form, 0);
                TestApp.Choose(form, 1);
                Assert.Equal("Fernando Alonso", form.Text);
                TestApp.Top<Driver>(form);

                form.navigateBack();
                form.navigateBack();
                TestApp.Choose(form, 1);
                TestApp.Choose(form, 0);
                Assert.Equal("Red Bull", form.Text);
                TestApp.Top<Team>(form);
            }
        }
    }
}
