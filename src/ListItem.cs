/*
 * Mutable record used by the standings builders: a data row index, current and previous points,
 * and the 1-based previous rank filled in after the first sort.
 */
namespace Program
{
    public class ListItem
    {
        public int nIndex;
        public int nPoints;
        public int nPrevPoints;
        public int nPrevPos;

        public ListItem(int nIndex, int nPoints, int nPrevPoints, int nPrevPos)
        {
            this.nIndex = nIndex;
            this.nPoints = nPoints;
            this.nPrevPoints = nPrevPoints;
            this.nPrevPos = nPrevPos;
        }
    }
}
