/*
 * The panel's status text is built in the constructor. It opens a PocketOutlook session and adds
 * one appointment for each GPData race; if any step throws, a fixed message is shown instead.
 */
using System;
using Microsoft.WindowsMobile.PocketOutlook;

namespace Program
{
    /// <summary>
    /// Scroll panel that, when created, writes one calendar appointment for every race and then
    /// shows a one-line status. The Location marker is the one CalendarRemoveEventsPanel finds.
    /// </summary>
    public class CalendarAddEventsPanel : InfoPanel
    {
        public CalendarAddEventsPanel()
            : base(null, "")
        {
            // Any exception lands in the catch and replaces the status with the fixed text, even
            // one raised partway through the loop.
            try
            {
                using (OutlookSession session = new OutlookSession())
                {
                    int[,] dtinfo = Common.Instance.GPData.dtinfo;
                    for (int i = 0; i < GPData.cNR_OF_CIRCUITS; i++)
                    {
                        Appointment appointment = new Appointment();
                        appointment.Subject = Common.Instance.GPData.info[i, (int)GPData.fld.name];
                        appointment.Location = "-" + Common.Instance.GPData.info[i, (int)GPData.fld.location] + "-";
                        // The race hour is stored as a whole UTC hour. For example, utctime 12
                        // means 12:00 UTC, and ToLocalTime turns that into 13:00 on a device at
                        // UTC+1.
                        appointment.Start = new DateTime(dtinfo[i, (int)GPData.dtfld.year], dtinfo[i, (int)GPData.dtfld.month],
                            dtinfo[i, (int)GPData.dtfld.day], dtinfo[i, (int)GPData.dtfld.utctime], 0, 0,
                            DateTimeKind.Utc).ToLocalTime();
                        // Every appointment is blocked out as two hours from its start.
                        appointment.Duration = new TimeSpan(2, 0, 0);
                        session.Appointments.Items.Add(appointment);
                    }
                }

                strInfo = Common.Instance.Language.getString("strEventsAdded") + "\r\n";
            }
            catch
            {
                strInfo = "No support for PocketOutlook";
            }
        }
    }
}
