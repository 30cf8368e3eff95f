// スタブ: Windows の音声合成エンジン（SpeechLib の SpVoice）の代わり。Debian の espeak-ng で話す。
// プログラムのアセンブリに入り、src/SpeechLib の相互運用インターフェースを実装する。
namespace SpeechLib
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFlagsAsync = 1
    }

    /// <summary>
    /// espeak-ng の声の一つ
    /// </summary>
    public class SpObjectToken
    {
        private readonly string name;

        internal SpObjectToken(string language, string name) { Language = language; this.name = name; }

        //espeak-ng -v に渡す言語
        internal string Language { get; }

        public string GetDescription() { return name; }
    }

    public class SpVoice : ISpeechVoiceStatus
    {
        private Process speaking;

        public SpObjectToken Voice { get; set; }

        public ISpeechVoiceStatus Status { get { return this; } }

        public SpeechRunState RunningState
        {
            get { return speaking != null && !speaking.HasExited ? SpeechRunState.SRSEIsSpeaking : SpeechRunState.SRSEDone; }
        }

        public int Speak(string text, SpeechVoiceSpeakFlags flags = SpeechVoiceSpeakFlags.SVSFDefault)
        {
            string voice = Voice == null ? "" : "-v " + Voice.Language + " ";
            // An asynchronous call starts a new espeak-ng process at once instead of queuing
            // behind speech in progress as SAPI does.
            speaking = Process.Start(new ProcessStartInfo("espeak-ng", voice + "\"" + text.Replace("\"", "\\\"") + "\"") { UseShellExecute = false });
            if (flags != SpeechVoiceSpeakFlags.SVSFlagsAsync) speaking.WaitForExit();
            // Every call returns 1, whereas SAPI returns the number of the queued stream.
            return 1;
        }

        /// <summary>
        /// espeak-ng --voices の一覧（Language と VoiceName の列）
        /// </summary>
        public ISpeechObjectTokens GetVoices()
        {
            ProcessStartInfo info = new ProcessStartInfo("espeak-ng", "--voices") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process list = Process.Start(info))
            {
                string[] lines = list.StandardOutput.ReadToEnd().Split('\n');
                list.WaitForExit();
                return new Tokens(lines.Skip(1).Select(l => l.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries))
                    .Where(c => c.Length > 3).Select(c => new SpObjectToken(c[1], c[3])).ToList());
            }
        }

        private class Tokens : ISpeechObjectTokens
        {
            private readonly List<SpObjectToken> tokens;

            public Tokens(List<SpObjectToken> tokens) { this.tokens = tokens; }

            public IEnumerator GetEnumerator() { return tokens.GetEnumerator(); }
        }
    }
}
