// Stand-in for the device's Pocket Outlook: the appointments of the calendar, kept one a line
// (subject, location, start, duration, tab-separated) in PocketOutlook/appointments.txt under the
// user's local application data folder ($XDG_DATA_HOME, else ~/.local/share). Every change is
// written at once.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class AppointmentCollection
    {
        private readonly string path = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "PocketOutlook", "appointments.txt");
        private readonly List<Appointment> items = new List<Appointment>();

        public AppointmentCollection()
        {
            if (!File.Exists(path))
                return;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] fields = line.Split('\t');
                items.Add(new Appointment
                {
                    Subject = fields[0],
                    Location = fields[1],
                    Start = DateTime.Parse(fields[2], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
                    Duration = TimeSpan.Parse(fields[3], CultureInfo.InvariantCulture)
                });
            }
        }

        /// <summary>
        /// Index of the first appointment whose property equals value, or -1.
        /// </summary>
        public int Find(PropertyDescriptor property, object value)
        {
            return items.FindIndex(a => Equals(property.GetValue(a), value));
        }

        public void Add(Appointment appointment)
        {
            items.Add(appointment);
            Save();
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
            Save();
        }

        private void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            List<string> lines = items.ConvertAll(a => string.Join("\t", a.Subject, a.Location,
                a.Start.ToString("o", CultureInfo.InvariantCulture), a.Duration.ToString("c")));
            File.WriteAllLines(path, lines);
        }
    }
}
