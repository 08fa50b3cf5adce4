/*
 * Checks that the program starts on its main page, that Backspace and the Exit item behave, and
 * that Exit saves results the loader can read back. Each test opens a real MainForm and, through
 * reflection in TestApp, reaches its page stack and its non-public key handlers. The exit test
 * changes one cell of the shared Common.Instance.ResultData and puts it back in a finally block,
 * so later tests see the built-in data.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Program;
using UI;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheMainPageWithItsTitleAndMenu()
        {
            using (MainForm form = TestApp.Open())
            {
                MainDialog main = TestApp.Top<MainDialog>(form);
                Assert.Equal("F1 2010 Mobile", form.Text);
                // The main page has nine lines, and UiTests counts on that same number when it
                // checks scrolling limits.
                Assert.Equal(9, main.scrollList.ListItems.Count);
                Assert.Equal("Exit", form.Menu.MenuItems[0].Text);
                Assert.Equal("About", form.Menu.MenuItems[1].Text);
            }
        }

        [Fact]
        public void BackspaceReturnsOnlyFromPagesWithBack()
        {
            using (MainForm form = TestApp.Open())
            {
                form.navigateToChampionList();
                Assert.Equal("Championship", form.Text);
                // The handler is non-public, so it is called by name through reflection, just as
                // the form's own KeyUp event would call it.
                TestApp.Invoke(form, "MainForm_KeyUp", form, new KeyEventArgs(Keys.Back));
                TestApp.Top<MainDialog>(form);
                Assert.Equal("Exit", form.Menu.MenuItems[0].Text);
                // The main page has no Back, and the bottom page is never popped.
                TestApp.Invoke(form, "MainForm_KeyUp", form, new KeyEventArgs(Keys.Back));
                // The second Backspace leaves exactly one page, the main page, on the stack.
                Assert.Single(TestApp.Stack(form));
            }
        }

        [Fact]
        public void ExitSavesResultsThatLoadResultsReadsBack()
        {
            ResultData data = Common.Instance.ResultData;
            // The old value is kept so the finally block can restore the shared instance.
            int saved = data.results[18, 9];
            data.results[18, 9] = 24;
            try
            {
                MainForm form = TestApp.Open();
                // Item 0 on the main page is Exit, as the first test shows.
                form.Menu.MenuItems[0].PerformClick();
                Assert.True(form.IsDisposed);

                // Race index 18 is stored under the base key with the suffix "19", one more than
                // the array index.
                RegistryKey key = Registry.LocalMachine.OpenSubKey(Common.Instance.Config.strBaseKey + "19");
                Assert.Equal(1, key.GetValue("finished"));
                // Only races without a built-in pole are read back.
                ResultData loaded = new ResultData();
                // Clearing the pole makes LoadResults read race 18 back from the registry, not
                // keep the built-in value.
                loaded.poles[18] = 0;
                loaded.LoadResults(Common.Instance.Config.strBaseKey);
                Assert.Equal(24, loaded.results[18, 9]);
                // The pole that was read back equals the one held in memory when the program
                // exited.
                Assert.Equal(data.poles[18], loaded.poles[18]);
                Assert.True(loaded.finished[18]);
            }
            finally
            {
                data.results[18, 9] = saved;
            }
        }
    }
}
