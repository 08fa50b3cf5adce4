namespace Program
{
    /// <summary>
    /// A driver's line: flag, name and team. row is the driver's DriverData row.
    /// </summary>
    public class DriversListDialogListItem : TextListItem
    {
        public int nDriverNr;

        public DriversListDialogListItem(int row)
            : base(Common.Instance.DriverData.info[row, (int)DriverData.fld.flag],
                Common.Instance.DriverData.info[row, (int)DriverData.fld.name],
                Common.Instance.TeamData.info[int.Parse(Common.Instance.DriverData.info[row, (int)DriverData.fld.team]) - 1,
                    (int)TeamData.fld.constuctor])
        {
            nDriverNr = int.Parse(Common.Instance.DriverData.info[row, (int)DriverData.fld.drivernr]);
        }
    }
}
