// Stand-in for the device's Pocket Outlook: one calendar appointment.
using System;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class Appointment
    {
        public string Subject { get; set; }
        public string Location { get; set; }
        public DateTime Start { get; set; }
        public TimeSpan Duration { get; set; }
    }
}
