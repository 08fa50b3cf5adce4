/*
 * Drives the main page's scroll list with pointer and key input and checks its selection, scroll
 * offset and the page opened. A press followed by a release counts as a tap, and opens the line
 * that was pressed, only while the pointer moves less than Common.Instance.UISensitivity pixels.
 * At that distance or more, it scrolls instead. ScrollTop is 0 at the top and becomes negative as
 * the list moves up. It is held between 0 and Rectangle.Height - 9 * ListItemHeight, so the ninth
 * and last line can end at the bottom edge and no further.
 */
using System.Drawing;
using System.Windows.Forms;
using Program;
using UI;
using Xunit;

namespace Tests
{
    public class UiTests
    {
        [Fact]
        public void ATapSelectsItsLineAndADragOfUISensitivityScrollsInstead()
        {
            using (MainForm form = TestApp.Open())
            {
                MainDialog main = TestApp.Top<MainDialog>(form);
                int s = Common.Instance.UISensitivity;

                main.MouseDown(new Point(100, 100));
                main.MouseMove(new Point(100, 100 - s));
                main.MouseUp(new Point(100, 100 - s));
                // A move of exactly s pixels counts as a drag: the list moves up by s, and no page
                // opens.
                Assert.Equal(-s, main.scrollList.ScrollTop);
                Assert.Single(TestApp.Stack(form));

                // Pressed on line 1 (Drivers); released s - 1 pixels lower, over line 2.
                main.MouseDown(new Point(100, 75 - s));
                main.MouseUp(new Point(100, 74));
                // The selection comes from the point where the pointer was pressed, not from where
                // it was released, because the press and the release fall on different lines.
                Assert.Equal(1, main.SelectedLine);
                TestApp.Top<Drivers>(form);
            }
        }

        [Fact]
        public void DraggingStopsAtTheFirstAndTheLastLine()
        {
            using (MainForm form = TestApp.Open())
            {
                MainDialog main = TestApp.Top<MainDialog>(form);
                ScrollList list = main.scrollList;

                main.MouseDown(new Point(100, 10));
                main.MouseMove(new Point(100, 200));
                main.MouseUp(new Point(100, 200));
                // Dragging down from the top is clamped, and the list stays at offset 0.
                Assert.Equal(0, list.ScrollTop);

                main.MouseDown(new Point(100, 260));
                // A release 660 pixels above the press, with no moves in between, still scrolls,
                // and the offset is clamped at the bottom limit.
                main.MouseUp(new Point(100, -400));
                Assert.Equal(list.Rectangle.Height - 9 * list.ListItemHeight, list.ScrollTop);
                Assert.Equal(8, list.LineAt(new Point(100, list.Rectangle.Bottom - 1)));
            }
        }

        [Fact]
        public void UpAndDownMoveTheSelectionInViewAndEnterOpensIt()
        {
            using (MainForm form = TestApp.Open())
            {
                MainDialog main = TestApp.Top<MainDialog>(form);
                ScrollList list = main.scrollList;
                int firstHidden = list.Rectangle.Height / list.ListItemHeight;
                for (int i = 0; i < 9; i++)
                {
                    // After press i, the selection is on line i + 1.
                    TestApp.Invoke(form, "MainForm_KeyDown", form, new KeyEventArgs(Keys.Down));
                    if (i == 0)
                        Assert.Equal(0, list.ScrollTop);
                    if (i + 1 == firstHidden)
                        Assert.Equal(list.Rectangle.Height - (firstHidden + 1) * list.ListItemHeight, list.ScrollTop);
                }
                // The ninth press cannot go past the last line, so the selection stays at 8.
                Assert.Equal(8, main.SelectedLine);
                Assert.Equal(list.Rectangle.Height - 9 * list.ListItemHeight, list.ScrollTop);

                for (int i = 0; i < 9; i++)
                    TestApp.Invoke(form, "MainForm_KeyDown", form, new KeyEventArgs(Keys.Up));
                Assert.Equal(0, main.SelectedLine);
                Assert.Equal(0, list.ScrollTop);

                TestApp.Invoke(form, "MainForm_KeyDown", form, new KeyEventArgs(Keys.Enter));
                TestApp.Top<Calendar>(form);
            }
        }
    }
}
