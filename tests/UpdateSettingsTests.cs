/*
 * Checks the About, Update and Settings pages, the language tables, and how
 * ResultData.DownloadFile handles server answers. Download answers a single HTTP request on a free
 * local port with a given text. The update tests then check the returned message, the shared
 * Common.Instance.ResultData and the registry. Each test that changes the shared data, the
 * language or the sensitivity restores them in a finally block, either from a fresh ResultData or
 * to English and 15.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Program;
using Xunit;

namespace Tests
{
    public class UpdateSettingsTests
    {
        [Fact]
        public void AboutShowsTheProgramAndItsVersion()
        {
            using (MainForm form = TestApp.Open())
            {
                TestApp.Choose(form, 5);
                // Info reads the panel's non-public text through reflection.
                Assert.Equal("F1 2010 Mobile\r\nVersion 3.19", TestApp.Info(TestApp.Top<About>(form)));
                Assert.Equal("Web", form.Menu.MenuItems[1].Text);
            }
        }

        [Fact]
        public void UpdateSaysWhenTheServerCannotBeReached()
        {
            using (MainForm form = TestApp.Open())
            {
                TestApp.Choose(form, 7);
                // Only the frame of the message is fixed; the reason in parentheses can be any
                // text.
                Assert.Matches("^\r\nCould not connect to the server\\.\r\n\\(.+\\)$", TestApp.Info(TestApp.Top<Update>(form)));
                Assert.Equal("Download", form.Menu.MenuItems[1].Text);
            }
        }

        /// <summary>
        /// Serves one answer on 127.0.0.1 and returns what DownloadFile makes of it.
        /// </summary>
        private static string Download(string body)
        {
            HttpListener listener = null;
            int port = 0;
            // Ports from 18080 upward are tried until a listener starts. The loop still increments
            // after that success, so the served port is port - 1.
            for (port = 18080; listener == null; port++)
            {
                try
                {
                    listener = new HttpListener();
                    listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                    listener.Start();
                }
                catch (HttpListenerException)
                {
                    listener = null;
                }
            }
            Thread server = new Thread(() =>
            {
                // GetContext blocks until the single request arrives; the thread then writes the
                // body as ASCII and closes the response.
                HttpListenerContext context = listener.GetContext();
                byte[] bytes = Encoding.ASCII.GetBytes(body);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            });
            server.Start();
            try
            {
                return Common.Instance.ResultData.DownloadFile("http://127.0.0.1:" + (port - 1) + "/update.txt");
            }
            finally
            {
                // The wait is capped at five seconds, so a request that never arrives cannot hang
                // the test.
                server.Join(5000);
                listener.Close();
            }
        }

        private static void RestoreResults()
        {
            // A newly made ResultData holds the built-in values, and they are copied over the
            // shared instance.
            ResultData data = Common.Instance.ResultData, builtIn = new ResultData();
            Array.Copy(builtIn.results, data.results, builtIn.results.Length);
            Array.Copy(builtIn.poles, data.poles, builtIn.poles.Length);
            // All 19 races are marked finished again.
            for (int n = 0; n < 19; n++)
                data.finished[n] = true;
        }

        [Fact]
        public void TheServersFileUpdatesTheResultsUpToItsLastRace()
        {
            string file = File.ReadAllText(TestApp.Checkout("stubs/server/update.txt"));
            ResultData data = Common.Instance.ResultData;
            try
            {
                Assert.Equal("\r\nResults updated up to (Japanese GP)", Download(file));
                // The file covers races up to index 15; index 16 and the races after it are left
                // unfinished.
                Assert.True(data.finished[15]);
                Assert.False(data.finished[16]);
                // Results for races past the file's last race are cleared to 0.
                Assert.Equal(0, data.results[18, 0]);
                Assert.Equal(5, data.poles[0]);
                Assert.Equal(8, data.results[0, 0]);
                // Index 16 is saved to the registry under the suffix "17" with finished set to 0.
                Assert.Equal(0, Registry.LocalMachine.OpenSubKey(Common.Instance.Config.strBaseKey + "17").GetValue("finished"));

                // With a larger third field, the new-version notice appears before the results
                // message.
                Assert.StartsWith("\r\nA new version of the program is out.\r\n\r\nResults updated",
                    Download(file.Replace("0,2010,4,", "0,2010,5,")));
                // A header of "0,0,4" followed by 230 zero fields counts as no new results.
                Assert.Equal("\r\nNo new results yet.", Download("0,0,4" + new StringBuilder().Insert(0, ",0", 230)));
            }
            finally
            {
                RestoreResults();
            }
        }

        [Fact]
        public void AnUnreadableUpdateIsAConnectionFailureAndChangesNothing()
        {
            string file = File.ReadAllText(TestApp.Checkout("stubs/server/update.txt"));
            try
            {
                // The runtime's own message for this parse failure is taken as the expected text
                // instead of a fixed string.
                string notANumber = Assert.Throws<FormatException>(() => Int16.Parse("x")).Message;
                Assert.Equal("\r\nCould not connect to the server.\r\n(" + notANumber + ")", Download(file.Replace("0,2010,4,0", "0,2010,4,x")));
                // An answer that is too short fails with a FormatException that uses its default
                // message.
                Assert.Equal("\r\nCould not connect to the server.\r\n(" + new FormatException().Message + ")", Download("0,2010,4,0,0,5,8"));
                // Neither failed answer changed the values held for race index 18.
                Assert.True(Common.Instance.ResultData.finished[18]);
                Assert.Equal(5, Common.Instance.ResultData.poles[18]);
            }
            finally
            {
                RestoreResults();
            }
        }

        [Fact]
        public void ALanguageChosenInSettingsTurnsTheMenusAndIsReadBack()
        {
            try
            {
                using (MainForm form = TestApp.Open())
                {
                    TestApp.Choose(form, 6);
                    TestApp.Choose(form, 0);
                    Assert.Equal(0, TestApp.Top<SettingDialogLanguage>(form).SelectedLine);
                    TestApp.Choose(form, 1);
                    TestApp.Top<Settings>(form);
                    Assert.Equal("Wstecz", form.Menu.MenuItems[0].Text);
                    // A new Config reads the stored language back, so the choice was saved as well
                    // as applied.
                    Assert.Equal("pl", new Config().strLanguage);
                }
            }
            finally
            {
                Common.Instance.Language.setLanguage("en");
                Common.Instance.Config.SaveLanguage("en");
            }
        }

        [Fact]
        public void ASensitivityChosenInSettingsDecidesBetweenTapAndDrag()
        {
            try
            {
                using (MainForm form = TestApp.Open())
                {
                    TestApp.Choose(form, 6);
                    TestApp.Choose(form, 1);
                    TestApp.Choose(form, 0);
                    // The first sensitivity option sets 5 in memory and in the stored settings.
                    Assert.Equal(5, Common.Instance.UISensitivity);
                    Assert.Equal(5, new Config().nUISensitivity);

                    // A move of 5 pixels is now a drag, not a tap on Language.
                    Settings settings = TestApp.Top<Settings>(form);
                    settings.MouseDown(new System.Drawing.Point(100, 20));
                    // A 5-pixel move reaches the threshold, so no page opens.
                    settings.MouseUp(new System.Drawing.Point(100, 25));
                    TestApp.Top<Settings>(form);
                    settings.MouseDown(new System.Drawing.Point(100, 20));
                    // A 4-pixel move stays below the threshold, so it is a tap and opens Language.
                    settings.MouseUp(new System.Drawing.Point(100, 24));
                    TestApp.Top<SettingDialogLanguage>(form);
                }
            }
            finally
            {
                // Restores 15 in memory and in the stored settings.
                Common.Instance.UISensitivity = 15;
                Common.Instance.Config.SaveUISencitivity(15);
            }
        }

        [Fact]
        public void EveryLanguageHasEveryTextOfEnglish()
        {
            Language lang = new Language();
            lang.setLanguage("en");
            // Each line of the English file is a key followed by "=" and its text.
            string[] keys = File.ReadAllLines(TestApp.Checkout("src/Languages/en.txt"));
            try
            {
                foreach (string code in new[] { "pl", "sl" })
                {
                    lang.setLanguage(code);
                    // The loop asserts nothing itself; it passes only as long as getString raises
                    // no exception for any English key in Polish or Slovenian.
                    foreach (string line in keys)
                        lang.getString(line.Substring(0, line.IndexOf('=')));
                }
                // The loop ends on "sl", so these lookups check Slovenian plural forms.
                Assert.Equal("točki", lang.getString("strPoints2"));
                Assert.Equal("točke", lang.getString("strPoints3_4"));
            }
            finally
            {
                lang.setLanguage("en");
            }
        }
    }
}
