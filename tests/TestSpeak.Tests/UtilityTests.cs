/*
 * Checks the Utility helpers: EncryptString and DecryptString round trips, regex extraction with
 * SeikiNuku and its multi-match forms, Divide, number parsing, reading the IE version from the
 * registry, and fetching a Shift_JIS page with Zalbenex_yori. The registry and HTTP tests make
 * their own data. One writes a value through the Mono registry path, and the other serves a single
 * request with an HttpListener on a fixed local port.
 */
namespace TestSpeak.Tests
{
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading.Tasks;
    using Microsoft.Win32;
    using Xunit;

    public class UtilityTests
    {
        [Fact]
        public void DecryptStringReadsWhatEncryptStringWroteAndNothingElse()
        {
            string secret = Utility.EncryptString("音声単語帳 pro");
            // The encrypted text must differ from the input.
            Assert.NotEqual("音声単語帳 pro", secret);
            Assert.Equal("音声単語帳 pro", Utility.DecryptString(secret));

            string result = null;
            // For text it cannot decrypt, DecryptString shows a message box with this text, which
            // Ui.MessageOf reads and closes, and then returns an empty string.
            Assert.Equal("DecryptStringで例外発生", Ui.MessageOf(() => result = Utility.DecryptString("not encrypted")));
            Assert.Equal("", result);
        }

        [Fact]
        public void SeikiNukuPicksTheGroupAskedForOrNothing()
        {
            const string html = "<a href=\"x.html\">x</a> <a href=\"y.html\">y</a>";
            const string link = "<a href=\"(.+?)\">(.+?)</a>";
            // Only group 1 of the first match is taken, so y.html is ignored.
            Assert.Equal("x.html", Utility.SeikiNuku(html, link, 1));
            // With no group index, the whole first match is returned.
            Assert.Equal("<a href=\"x.html\">x</a>", Utility.SeikiNuku(html, link));
            // No match gives an empty string, not null.
            Assert.Equal("", Utility.SeikiNuku(html, "<b>(.+)</b>", 1));
            Assert.Equal(new[] { "x", "y" }, Utility.SeikiNukuMultiList(html, link, 2));
            // SeikiNukuMulti returns a non-generic collection, hence the Cast.
            Assert.Equal(new[] { "x.html", "y.html" }, Utility.SeikiNukuMulti(html, link, 1).Cast<string>());
            // With no group index, there is one entry per match.
            Assert.Equal(2, Utility.SeikiNukuMulti(html, link).Count);
            Assert.Empty(Utility.SeikiNukuMultiList(html, "<b>(.+)</b>", 1));
        }

        [Fact]
        public void DivideSplitsAtSpacesAndSlashes()
        {
            // Spaces and slashes both separate the words.
            Assert.Equal(new[] { "take", "it", "easy" }, Utility.Divide("take it/easy"));
        }

        [Fact]
        public void NumbersAreReadOrMinusOne()
        {
            // A thousands comma is accepted.
            Assert.Equal(1200, Utility.ToInt32("1,200"));
            Assert.Equal(-1, Utility.ToInt32("abc"));
            Assert.Equal(2.5, Utility.ToDouble("2.5"));
            // -1 means the parse failed, so a genuine -1 cannot be told apart from a failure.
            Assert.Equal(-1, Utility.ToDouble("abc"));
        }

        [Fact]
        public void GetIeVersionGivesTheWholeMajorVersion()
        {
            // Mono の LocalMachine は MONO_REGISTRY_PATH (test.runsettings) のフォルダに置かれる
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Internet Explorer\Version Vector"))
            {
                key.SetValue("IE", "11.0000");
            }
            // The stored "11.0000" must come back as just the major part, "11".
            Assert.Equal("11", Utility.GetIeVersion());
        }

        [Fact]
        public void ZalbenexYoriReadsAShiftJisPageWithoutItsTags()
        {
            using (HttpListener listener = new HttpListener())
            {
                // The port is fixed, so Start throws if something else already holds it.
                listener.Prefixes.Add("http://127.0.0.1:18431/");
                listener.Start();
                // Zalbenex_yori blocks until it gets an answer, so the single request is served on
                // another task.
                Task serve = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    byte[] page = Encoding.GetEncoding("Shift_JIS").GetBytes("<HTML><HEAD><TITLE></TITLE></HEAD><BODY>単語<BR>word</BODY></HTML>");
                    context.Response.OutputStream.Write(page, 0, page.Length);
                    context.Response.Close();
                });
                // The Shift_JIS bytes must decode back to 単語, the tags must be removed, and <BR>
                // must become CRLF.
                Assert.Equal("単語\r\nword", Utility.Zalbenex_yori("http://127.0.0.1:18431/"));
                // The wait surfaces a server failure instead of leaving the task unobserved.
                Assert.True(serve.Wait(5000));
            }
        }
    }
}
