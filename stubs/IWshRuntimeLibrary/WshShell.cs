// スタブ: Windows のシェルのショートカット（WshShell）の代わり。
// ショートカットは Save まで値をメモリーに持ち、Save で freedesktop のデスクトップエントリーとして書く。
namespace IWshRuntimeLibrary
{
    using System.IO;

    public class WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new Shortcut(PathLink);
        }

        private class Shortcut : IWshShortcut
        {
            private readonly string path;

            public Shortcut(string path) { this.path = path; }

            public string Arguments { get; set; } = "";
            public string Description { get; set; } = "";
            public string Hotkey { get; set; } = "";
            public string IconLocation { get; set; } = "";
            public string TargetPath { get; set; } = "";
            public int WindowStyle { get; set; }
            public string WorkingDirectory { get; set; } = "";

            /// <summary>
            /// Hotkey and WindowStyle are never written, whereas a Windows shortcut stores both.
            /// </summary>
            public void Save()
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                //.exe は mono で動かす
                string exec = (TargetPath.EndsWith(".exe") ? "mono " : "") + "\"" + TargetPath + "\" " + Arguments;
                File.WriteAllText(path, "[Desktop Entry]\nType=Application\nName=" + Path.GetFileNameWithoutExtension(path)
                    + "\nExec=" + exec.Trim() + "\nPath=" + WorkingDirectory + "\nIcon=" + IconLocation.Split(',')[0]
                    + "\nComment=" + Description + "\n");
            }
        }
    }
}
