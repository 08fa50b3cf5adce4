using UI;
using System.Drawing;

namespace Program
{
    /// <summary>
    /// A line of a Result page. It reads ResultData when painted, so that a driver picked in
    /// ResultDrivers shows when the user comes back.
    /// </summary>
    public class ResultListItem : ScrollListItem
    {
        private int nGPNo;
        private int line;

        public ResultListItem(int nGPNo, int line)
            : base()
        {
            this.nGPNo = nGPNo;
            this.line = line;
        }

        public override void Paint(Graphics g)
        {
            string strLeft;
            int nDriverNr;
            if (line == 0)
            {
                strLeft = Common.Instance.Language.getString("strPole");
                nDriverNr = Common.Instance.ResultData.poles[nGPNo - 1];
            }
            else
            {
                strLeft = line + ".";
                nDriverNr = Common.Instance.ResultData.results[nGPNo - 1, line - 1];
            }
            // 0 is no driver.
            if (nDriverNr == 0)
                strLeft += " -";
            else
                strLeft += " " + Common.Instance.DriverData.info[
                    Common.Instance.DriverData.DriverNr2Index(nDriverNr), (int)DriverData.fld.name];
            OneStringStyle(g, strLeft);
        }
    }
}
