/*
 * Deletes from the device calendar the appointments whose Location matches a circuit's location
 * wrapped in dashes, then shows a one-line result. All the work happens in the constructor: it
 * opens an OutlookSession and, for each circuit in GPData, keeps finding and removing matching
 * appointments until none are left. Paint only draws the stored message.
 */
using UI;
using System.ComponentModel;
using System.Drawing;
using Microsoft.WindowsMobile.PocketOutlook;

namespace Program
{
    public class CalendarRemoveEventsPanel : ScrollPanel
    {
        /// <summary>
        /// Message that Paint draws, set once in the constructor: either the localized confirmation
        /// or the fallback text.
        /// </summary>
        private string strInfo;

        public CalendarRemoveEventsPanel()
            : base()
        {
            try
            {
                using (OutlookSession session = new OutlookSession())
                {
                    int n;
                    for (int i = 0; i < GPData.cNR_OF_CIRCUITS; i++)
                    {
                        // Find returns the index of the first appointment whose Location matches
                        // "-location-", or -1 when there is none.
                        n = session.Appointments.Items.Find(
                            TypeDescriptor.GetProperties(typeof(Appointment))["Location"],
                            "-" + Common.Instance.GPData.info[i, (int)GPData.fld.location] + "-");
                        // Find runs again after each removal instead of reusing n, so the loop
                        // ends only when no matching appointment is left for this circuit.
                        while (n != -1)
                        {
                            session.Appointments.Items.RemoveAt(n);
                            n = session.Appointments.Items.Find(
                                TypeDescriptor.GetProperties(typeof(Appointment))["Location"],
                                "-" + Common.Instance.GPData.info[i, (int)GPData.fld.location] + "-");
                        }
                    }
                }

                strInfo = Common.Instance.Language.getString("strEventsRemoved") + "\r\n";
            }
            catch
            {
                // Any exception lands here, whether from opening the session or from a removal,
                // and removals already made are not undone.
                strInfo = "No support for PocketOutlook";
            }
        }

        public override void Paint(Graphics g)
        {
            base.Paint(g);
            // The text box is inset by 8 scaled units on each side and moves with ScrollTop, so
            // the message scrolls with the panel.
            g.DrawString(strInfo, Common.Instance.Font, Common.Instance.FontBrush,
                new RectangleF(Rectangle.Left + 8 * ScreenFactor,
                Rectangle.Top + ScrollTop + 8,
                Rectangle.Width - 16 * ScreenFactor,
                ScrollHeight - 16 * ScreenFactor),
                new StringFormat());
        }
    }
}
