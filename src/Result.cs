/*
 * Builds a race's result page from ResultListItem lines for race nGPNo, titled with the results
 * word and the race name. Back goes in the left slot.
 */
using UI;

namespace Program
{
    /// <summary>
    /// One race's result: line 0 the pole sitter, lines 1 to 10 the places. nGPNo is 1-based.
    /// </summary>
    public class Result : DialogList
    {
        public int nGPNo;

        public Result(int nGPNo)
            : base()
        {
            this.nGPNo = nGPNo;
            Text = Common.Instance.Language.getString("strResults") + " " +
                Common.Instance.GPData.info[nGPNo - 1, (int)GPData.fld.name];

            // The <= runs the loop once more than cNR_OF_RESULTS, so 10 results give 11 lines,
            // numbered 0 to 10.
            for (int line = 0; line <= ResultData.cNR_OF_RESULTS; line++)
                scrollList.ListItems.Add(new ResultListItem(nGPNo, line));

            scrollList.ScrollHeight = scrollList.ListItemHeight * scrollList.ListItems.Count;

            Common.Instance.MainForm.menuItemNothing(this, Dialog.MenuItem.right);
            Common.Instance.MainForm.menuItemBack(this, Dialog.MenuItem.left);
        }
    }
}
