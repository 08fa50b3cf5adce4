// Stand-in for the device's Pocket Outlook: the calendar folder of an OutlookSession.
namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class AppointmentFolder
    {
        public AppointmentCollection Items = new AppointmentCollection();
    }
}
