namespace Program
{
    /// <summary>
    /// One car2driver pair: the car number before the driver's line.
    /// </summary>
    public class CarsListDialogListItem : DriversListDialogListItem
    {
        public CarsListDialogListItem(int pair)
            : base(Common.Instance.DriverData.DriverNr2Index(
                Common.Instance.DriverData.car2driver[pair, (int)DriverData.c2dfld.drivernr]))
        {
            strLeft = Common.Instance.DriverData.car2driver[pair, (int)DriverData.c2dfld.carnr] + ". " + strLeft;
        }
    }
}
