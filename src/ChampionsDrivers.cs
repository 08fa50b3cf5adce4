/*
 * Builds the drivers' championship table. It totals each driver's points over every stored result,
 * and separately over the races before nLastRace. It ranks the drivers by the earlier total to
 * record their previous positions, then ranks them by the full total. It adds one
 * ChampionsDriverListItem per driver in that final order, with a movement arrow found by comparing
 * the two ranks.
 */
using UI;
using System;
using System.Collections.Generic;

namespace Program
{
    public class ChampionsDrivers : DialogList
    {
        /// <summary>
        /// One ListItem per DriverData row, with nIndex set to the row; the two sorts reorder it in
        /// place.
        /// </summary>
        public List<ListItem> drivers = new List<ListItem>();

        public ChampionsDrivers()
            : base()
        {
            int nLastRace;
            int difference = 0;
            int nNextRace = Common.Instance.GPData.NextRace(ref difference);
            // After the season NextRace gives -1 with difference -1, so the last race is held
            // back.
            if (nNextRace < 0)
                nNextRace = GPData.cNR_OF_CIRCUITS;
            // If NextRace leaves difference at 0, all races before nNextRace form the previous
            // table. Otherwise one fewer does.
            if (difference != 0)
                nLastRace = nNextRace - 1;
            else
                nLastRace = nNextRace;

            Text = Common.Instance.Language.getString("strDrivers") + " " + Common.Instance.Language.getString("strChampionschip");
            for (int i = 0; i < DriverData.cNR_OF_DRIVERS; i++)
            {
                ListItem item = new ListItem(i, 0, 0, 0);
                for (int r = 0; r < GPData.cNR_OF_CIRCUITS; r++)
                {
                    for (int p = 0; p < ResultData.cNR_OF_RESULTS; p++)
                    {
                        // Finishing position p earns points[p], so a driver listed in results[r,
                        // 0] gains 25 for circuit r.
                        if (Common.Instance.ResultData.results[r, p] == int.Parse(Common.Instance.DriverData.info[i, (int)DriverData.fld.drivernr]))
                        {
                            item.nPoints += Common.Instance.ResultData.points[p];
                            if (r < nLastRace)
                                item.nPrevPoints += Common.Instance.ResultData.points[p];
                        }
                    }
                }
                drivers.Add(item);
            }

            // Ranks by previous points, highest first; a tie puts the higher nIndex first.
            drivers.Sort((ListItem p1, ListItem p2) =>
                (p2.nPrevPoints == p1.nPrevPoints) ?
                p2.nIndex.CompareTo(p1.nIndex) :
                p2.nPrevPoints.CompareTo(p1.nPrevPoints));
            int curPos = 1;
            // Previous positions are numbered from 1 in this order.
            drivers.ForEach(delegate(ListItem p) { p.nPrevPos = curPos++; });

            drivers.Sort((ListItem p1, ListItem p2) =>
                (p2.nPoints == p1.nPoints) ?
                p2.nIndex.CompareTo(p1.nIndex) :
                p2.nPoints.CompareTo(p1.nPoints));
            // curPos starts at 0 and is incremented as each item is built, so afterwards it holds
            // the 1-based current position. Example: the third item gets row 2 and curPos becomes
            // 3; with nPrevPos 5 the driver moved up and nMove is 0.
            curPos = 0;

            drivers.ForEach(delegate(ListItem p)
            {
                ChampionsDriverListItem item = new ChampionsDriverListItem(curPos++);
                item.nPoints = p.nPoints;
                item.nIndex = p.nIndex;
                // A driver with no points always shows the equal icon.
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
