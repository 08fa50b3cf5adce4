using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Program;
using UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the program as a user would: a shown MainForm, its page stack, and the pages' own
    /// input handling.
    /// </summary>
    public static class TestApp
    {
        public static MainForm Open()
        {
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// A file of the checkout; the runner starts in tests/bin/Release/net48.
        /// </summary>
        public static string Checkout(string path)
        {
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", path);
        }

        public static List<Dialog> Stack(MainForm form)
        {
            return (List<Dialog>)typeof(MainForm).GetField("dialogStack", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static T Top<T>(MainForm form) where T : Dialog
        {
            List<Dialog> stack = Stack(form);
            return Assert.IsAssignableFrom<T>(stack[stack.Count - 1]);
        }

        /// <summary>
        /// Moves the highlight to the line and presses Enter on the top page.
        /// </summary>
        public static void Choose(MainForm form, int line)
        {
            DialogList page = Top<DialogList>(form);
            page.SelectedLine = line;
            page.KeyDown(new KeyEventArgs(Keys.Enter));
        }

        public static void Invoke(MainForm form, string method, params object[] args)
        {
            typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// The text that the page's panel shows.
        /// </summary>
        public static string Info(DialogPanel page)
        {
            Type type = page.panel.GetType();
            while (type.GetField("strInfo", BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return (string)type.GetField("strInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page.panel);
        }

        /// <summary>
        /// The pixels that paint leaves on a white 240 x 40 line.
        /// </summary>
        public static Bitmap Render(ScrollListItem item, Action<Graphics> paint)
        {
            Bitmap bitmap = new Bitmap(240, 40);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                item.Rectangle = new Rectangle(0, 0, 240, 40);
                paint(g);
            }
            return bitmap;
        }

        /// <summary>
        /// True when the item paints exactly what a line with these texts paints.
        /// </summary>
        public static bool Shows(ScrollListItem item, string left, string right)
        {
            ScrollListItem expected = new ScrollListItem();
            Bitmap a = Render(item, item.Paint);
            Bitmap b = Render(expected, g => expected.TwoStringStyle(g, left, right));
            for (int x = 0; x < a.Width; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        return false;
            return true;
        }
    }
}
