// Stand-in for the device's Pocket Outlook (a Windows Mobile program), written from this program's
// calls only. The appointments are kept in a plain text file, so that they last between runs.
using System;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class OutlookSession : IDisposable
    {
        public AppointmentFolder Appointments = new AppointmentFolder();

        public void Dispose()
        {
        }
    }
}
