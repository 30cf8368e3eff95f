/*
 * Runs FormMain with a fake espeak-ng placed first on PATH to record what would be spoken, and
 * checks the desktop shortcut made at start-up. The fake script passes --voices through to
 * /usr/bin/espeak-ng and otherwise appends its arguments to a log, so the real program is still
 * needed for the voice list. PATH is restored in finally so later tests get the real program.
 */
namespace TestSpeak.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using Xunit;

    public class VoiceTests
    {
        [Fact]
        public void ArrowSpeaksTheWordsShownOneByOneAndWraps()
        {
            //PATH の先頭に、渡された文を書き残す espeak-ng を置く
            string folder = Path.Combine(Path.GetTempPath(), "espeak-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            string log = Path.Combine(folder, "spoken");
            // Each call appends its whole argument list as one line of the log.
            File.WriteAllText(Path.Combine(folder, "espeak-ng"), "#!/bin/sh\nif [ \"$1\" = --voices ]; then exec /usr/bin/espeak-ng --voices; fi\necho \"$@\" >> " + log + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "espeak-ng")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                // beta is marked ISOBOETA, so btnMadaCell leaves only alpha and gamma.
                FormMain form = Ui.OpenWith(new[] { "alpha", null }, new[] { "beta", "ISOBOETA" }, new[] { "gamma", null });
                Ui.Click(form, "btnMadaCell");
                for (int i = 0; i < 3; i++)
                {
                    Ui.Click(form, "nextCell");
                }
                // The pause gives the started processes time to append to the log before it is
                // read.
                Thread.Sleep(500);
                form.Close();
                string[] spoken = File.ReadAllLines(log);
                // The spoken word is the last argument. Three presses over two shown words give
                // alpha, gamma, then a wrap back to alpha.
                Assert.Equal(new[] { "alpha", "gamma", "alpha" }, spoken.Select(l => l.Split(' ').Last()));
                // Every call must choose an English voice with -v.
                Assert.All(spoken, l => Assert.StartsWith("-v en", l));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void ShortcutIsMadeOnTheDesktopAtTheFirstStartOnly()
        {
            //テストのホーム（test.runsettings）のデスクトップ。先に開いたテストが作ったショートカットを消して最初の起動にする
            string shortcut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), AppGlobals.softName + ".lnk");
            // The desktop must lie under the test HOME, so deleting the shortcut never touches a
            // real desktop.
            Assert.StartsWith(Environment.GetEnvironmentVariable("HOME"), shortcut);
            File.Delete(shortcut);
            Ui.OpenMain().Close();
            // The first start writes a desktop entry whose Exec line runs this executable under
            // mono.
            Assert.Contains("Exec=mono \"" + System.Windows.Forms.Application.ExecutablePath + "\"", File.ReadAllText(shortcut));
            // The content is replaced so a second start can be seen to leave an existing shortcut
            // unchanged.
            File.WriteAllText(shortcut, "kept");
            Ui.OpenMain().Close();
            Assert.Equal("kept", File.ReadAllText(shortcut));
        }
    }
}
