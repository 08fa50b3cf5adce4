using System;
using System.Windows.Forms;

namespace Program
{
    public static class Start
    {
        [STAThread]
        public static void Main()
        {
            MainForm form = new MainForm();
            // As on the phone, the window starts at the top left of the screen.
            form.StartPosition = FormStartPosition.Manual;
            Application.Run(form);
        }
    }
}
