using UI;
using System;
using System.Collections.Generic;

namespace Program
{
    /// <summary>
    /// Team standings built from race results, with movement measured against the standings before
    /// the latest race.
    /// </summary>
    public class ChampionsTeams : DialogList
    {
        public List<ListItem> teams = new List<ListItem>();

        public ChampionsTeams() : base()
        {
            int nLastRace;
            int difference = 0;
            // If NextRace leaves difference at 0, every race before nNextRace counts as previous.
            // Otherwise one more race is held back.
            int nNextRace = Common.Instance.GPData.NextRace(ref difference);
            // After the season NextRace gives -1 with difference -1, so the last race is held
            // back.
            if (nNextRace < 0)
                nNextRace = GPData.cNR_OF_CIRCUITS;
            if (difference != 0)
                nLastRace = nNextRace - 1;
            else
                nLastRace = nNextRace;

            Text = Common.Instance.Language.getString("strTeams") + " " + Common.Instance.Language.getString("strChampionschip");
            for (int i = 0; i < TeamData.cNR_OF_TEAMS; i++)
            {
                teams.Add(new ListItem(i, 0, 0, 0));
            }

            for (int t = 0; t < DriverData.cNR_OF_DRIVERS; t++)
            {
                for (int r = 0; r < GPData.cNR_OF_CIRCUITS; r++)
                {
                    for (int p = 0; p < ResultData.cNR_OF_RESULTS; p++)
                    {
                        // DriverData column 0 is the driver number stored in results. Column 1 is
                        // the 1-based team number, hence the -1.
                        if (Common.Instance.ResultData.results[r, p] == int.Parse(Common.Instance.DriverData.info[t, (int)DriverData.fld.drivernr]))
                        {
                            teams[int.Parse(Common.Instance.DriverData.info[t, (int)DriverData.fld.team])-1].nPoints
                                += Common.Instance.ResultData.points[p];

                            if (r < nLastRace)
                                teams[int.Parse(Common.Instance.DriverData.info[t, (int)DriverData.fld.team]) - 1].nPrevPoints
                                    += Common.Instance.ResultData.points[p];
                        }
                    }
                }
            }

            // The first sort ranks by previous points to set nPrevPos from 1. The second sort
            // gives the current order. Ties go to the lower nIndex in both sorts, so tied teams
            // keep TeamData order and show no false movement.
            teams.Sort((ListItem p1, ListItem p2) =>
                (p2.nPrevPoints == p1.nPrevPoints) ?
                p1.nIndex.CompareTo(p2.nIndex) :
                p2.nPrevPoints.CompareTo(p1.nPrevPoints));
            int curPos = 1;
            teams.ForEach(delegate(ListItem p) { p.nPrevPos = curPos++; });

            teams.Sort((ListItem p1, ListItem p2) =>
                (p2.nPoints == p1.nPoints) ?
                p1.nIndex.CompareTo(p2.nIndex) :
                p2.nPoints.CompareTo(p1.nPoints));
            curPos = 0;
            teams.ForEach(delegate(ListItem p)
            {
                // curPos++ runs first, so below it curPos is the current 1-based place. A team 2nd
                // before and 4th now gets nMove 2 (down). Teams without points always show equal.
                ChampionsTeamListItem item = new ChampionsTeamListItem(curPos++);
                item.nPoints = p.nPoints;
                item.nIndex = p.nIndex;
                if (p.nPoints == 0)
                    item.nMove = 1;
                else
                    if (p.nPrevPos < curPos)
                        item.nMove = 2;
                    else
                        if (p.nPrevPos > curPos)
                            item.nMove = 0;
                        else
                            item.nMove = 1;
                scrollList.ListItems.Add(item);
            });

            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
