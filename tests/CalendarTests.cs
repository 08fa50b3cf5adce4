/*
 * Drives the calendar menu through a MainForm from TestApp, using the built-in season data. It
 * covers the race list and its Grand Prix pages, the results page with its driver picker, and the
 * next-race line of the main page. It also covers adding and removing race appointments in the
 * appointments.txt store. Tests that change shared Common.Instance data put the old values back in
 * finally, because every later form reads that same data.
 */
using System;
using System.ComponentModel;
using System.IO;
using Microsoft.WindowsMobile.PocketOutlook;
using Program;
using Xunit;

namespace Tests
{
    public class CalendarTests
    {
        private static void OpenRaceList(MainForm form)
        {
            TestApp.Choose(form, 0);
            TestApp.Choose(form, 0);
        }

        [Fact]
        public void RaceListOpensTheGrandPrixOfTheLine()
        {
            using (MainForm form = TestApp.Open())
            {
                OpenRaceList(form);
                // The list has 19 lines, one per race of the season.
                Assert.Equal(19, TestApp.Top<CalendarListDialogList>(form).scrollList.ListItems.Count);
                TestApp.Choose(form, 0);
                GrandPrix gp = TestApp.Top<GrandPrix>(form);
                Assert.Equal(1, gp.nGPNr);
                Assert.Equal("Bahrain GP", form.Text);
                string info = TestApp.Info(gp);
                Assert.Contains("Place: Sakhir", info);
                Assert.Contains("Date: 14-3-2010", info);
                // The start is shown in track time, with the UTC time in brackets.
                Assert.Contains("Start: 15:00 (12:00 UTC)", info);
                Assert.Contains("Laps: 49", info);
                // The lap record time comes first, with its holder and year on the next line.
                Assert.Contains("1:30.252\r\nM Schumacher (2004)", info);
                // A race page shows Results on the right soft key; the season-over page leaves
                // that key empty.
                Assert.Equal("Results", form.Menu.MenuItems[1].Text);
            }
        }

        [Fact]
        public void GrandPrixResultsAreThoseOfItsRace()
        {
            using (MainForm form = TestApp.Open())
            {
                OpenRaceList(form);
                TestApp.Choose(form, 0);
                // MenuItems[1] is the Results key, which pushes the Result page for this race.
                form.Menu.MenuItems[1].PerformClick();
                Result result = TestApp.Top<Result>(form);
                Assert.Equal(1, result.nGPNo);
                Assert.Equal(11, result.scrollList.ListItems.Count);
                Assert.True(TestApp.Shows((ResultListItem)result.scrollList.ListItems[0], "Pole Sebastian Vettel", ""));
                Assert.True(TestApp.Shows((ResultListItem)result.scrollList.ListItems[1], "1. Fernando Alonso", ""));
            }
        }

        [Fact]
        public void ADriverPickedForAnUnfinishedRaceLandsInItsResult()
        {
            // Race index 2 is marked unfinished so that its result can be edited. Its third place
            // and its pole are saved first, to be restored in finally.
            ResultData data = Common.Instance.ResultData;
            int third = data.results[2, 2], pole = data.poles[2];
            data.finished[2] = false;
            try
            {
                using (MainForm form = TestApp.Open())
                {
                    OpenRaceList(form);
                    TestApp.Choose(form, 2);
                    form.Menu.MenuItems[1].PerformClick();
                    TestApp.Choose(form, 3);
                    Assert.Equal(40, TestApp.Top<ResultDrivers>(form).scrollList.ListItems.Count);
                    TestApp.Choose(form, 2);
                    Result result = TestApp.Top<Result>(form);
                    Assert.Equal(8, data.results[2, 2]);
                    Assert.True(TestApp.Shows((ResultListItem)result.scrollList.ListItems[3], "3. Fernando Alonso", ""));

                    // Choosing the pole line and then the picker's first line clears the pole:
                    // poles[2] becomes 0, and the line shows a dash.
                    TestApp.Choose(form, 0);
                    TestApp.Choose(form, 0);
                    Assert.Equal(0, data.poles[2]);
                    Assert.True(TestApp.Shows((ResultListItem)result.scrollList.ListItems[0], "Pole -", ""));
                }
            }
            finally
            {
                data.finished[2] = true;
                data.results[2, 2] = third;
                data.poles[2] = pole;
            }
        }

        [Fact]
        public void AFinishedRaceRefusesTheDriverPicker()
        {
            using (MainForm form = TestApp.Open())
            {
                OpenRaceList(form);
                TestApp.Choose(form, 0);
                form.Menu.MenuItems[1].PerformClick();
                TestApp.Choose(form, 1);
                // Here the race is finished, so choosing place 1 must leave the Result page on
                // top.
                TestApp.Top<Result>(form);
            }
        }

        [Fact]
        public void NextRaceOpensTheRaceAheadOrSaysTheSeasonIsOver()
        {
            using (MainForm form = TestApp.Open())
            {
                TestApp.Choose(form, 8);
                GrandPrix over = TestApp.Top<GrandPrix>(form);
                Assert.Equal(0, over.nGPNr);
                Assert.Equal("The season is over.", TestApp.Info(over));
                Assert.Equal("", form.Menu.MenuItems[1].Text);
            }

            // Setting the year of the last race (index 18) to next year makes that race the next
            // one. dtinfo is the shared GPData array, so the old year is put back in finally.
            int[,] dtinfo = Common.Instance.GPData.dtinfo;
            int year = dtinfo[18, (int)GPData.dtfld.year];
            dtinfo[18, (int)GPData.dtfld.year] = DateTime.Now.Year + 1;
            try
            {
                using (MainForm form = TestApp.Open())
                {
                    int days = 0;
                    // NextRace returns race index 18 and writes the days left into days, and the
                    // main page's line must show that same count.
                    Assert.Equal(18, Common.Instance.GPData.NextRace(ref days));
                    MainDialog main = TestApp.Top<MainDialog>(form);
                    Assert.True(TestApp.Shows((MainDialogNextRaceItem)main.scrollList.ListItems[8], "Next race: Abu Dhabi GP", days + " days"));
                    TestApp.Choose(form, 8);
                    // The page opened is race number 19, the index plus one.
                    Assert.Equal(19, TestApp.Top<GrandPrix>(form).nGPNr);
                    Assert.Equal("Results", form.Menu.MenuItems[1].Text);
                }
            }
            finally
            {
                dtinfo[18, (int)GPData.dtfld.year] = year;
            }
        }

        /// <summary>
        /// Builds a new OutlookSession, whose AppointmentCollection reads the store file afresh. It
        /// returns the index of the first appointment with this Location, or -1 if there is none.
        /// </summary>
        private static int Find(string location)
        {
            using (OutlookSession session = new OutlookSession())
                return session.Appointments.Items.Find(TypeDescriptor.GetProperties(typeof(Appointment))["Location"], location);
        }

        [Fact]
        public void AddedRaceEventsAreAllRemovedAgain()
        {
            // This is the same path that AppointmentCollection reads and writes.
            string store = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "PocketOutlook", "appointments.txt");
            using (MainForm form = TestApp.Open())
            {
                TestApp.Choose(form, 0);
                TestApp.Choose(form, 1);
                Assert.Equal("The races were added to the calendar.\r\n", TestApp.Info(TestApp.Top<CalendarAddEvents>(form)));
                // Each Add rewrites the whole file, so it must end up with one line per race.
                Assert.Equal(19, File.ReadAllLines(store).Length);
                // The fields are subject, location in dashes, the start converted from 12:00 UTC
                // to local time in round-trip format, and a duration of two hours, all separated
                // by tabs.
                Assert.Contains("Bahrain GP\t-Sakhir-\t" + new DateTime(2010, 3, 14, 12, 0, 0, DateTimeKind.Utc).ToLocalTime().ToString("o") + "\t02:00:00",
                    File.ReadAllLines(store));
                // Find reads the file back, so this shows that the last race reached the disk.
                Assert.NotEqual(-1, Find("-Yas Marina-"));

                form.navigateBack();
                TestApp.Choose(form, 2);
                Assert.Equal("The races were removed from the calendar.\r\n", TestApp.Info(TestApp.Top<CalendarRemoveEvents>(form)));
                // After the removals, the file still exists but has no lines.
                Assert.Empty(File.ReadAllLines(store));
            }
        }
    }
}
