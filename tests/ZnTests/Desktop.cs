using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace ZnTests
{
    /// <summary>Runs a program of the build in a copy of the output folder and drives its windows with xdotool.</summary>
    public sealed class Desktop : IDisposable
    {
        public static readonly string OutDir = Path.GetDirectoryName(typeof(Desktop).Assembly.Location);
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "zn-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        public Process Process;

        public Desktop()
        {
            Directory.CreateDirectory(Dir);
            foreach (string f in Directory.GetFiles(OutDir)) File.Copy(f, Path.Combine(Dir, Path.GetFileName(f)));
        }

        public void Ini(string file, string key, string value)
        {
            TorbeTro.SelteVia.ZnGeneral.IniWrite(Path.Combine(Dir, file), key, value);
        }

        public void Start(string exe)
        {
            var psi = new ProcessStartInfo("mono", exe) { WorkingDirectory = Dir, UseShellExecute = false };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process = Process.Start(psi);
        }

        public static string Run(string file, string args)
        {
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text.Trim();
        }

        /// <summary>The window tree line of a top-level window or control whose title is text (xwininfo), or null; with within, only inside the window so titled.</summary>
        public static System.Text.RegularExpressions.Match Find(string text, string within = null)
        {
            var w = within == null ? null : Find(within);
            if (within != null && w == null) return null;
            string tree = Run("xwininfo", w == null ? "-root -tree" : "-tree -id " + w.Groups[1].Value);
            var m = System.Text.RegularExpressions.Regex.Match(tree, @"(0x[0-9a-f]+) ""(?:" + System.Text.RegularExpressions.Regex.Escape(text) + @")"":.*?(\d+)x(\d+)[+-]-?\d+[+-]-?\d+\s+\+(-?\d+)\+(-?\d+)");
            return m.Success ? m : null;
        }

        /// <summary>Waits until a window titled text shows; false when the program ends or time runs out first.</summary>
        public bool WaitWindow(string text, int seconds = 60)
        {
            for (int i = 0; i < seconds * 2; i++)
            {
                if (Find(text) != null) { Thread.Sleep(1500); return true; }
                if (Process.HasExited) return false;
                Thread.Sleep(500);
            }
            return false;
        }

        /// <summary>In the background: waits for a window titled title (a message of the program) and clicks its button.</summary>
        public static System.Threading.Tasks.Task<bool> Answer(string title, string button, int seconds = 30)
        {
            return System.Threading.Tasks.Task.Run(() =>
            {
                for (int i = 0; i < seconds * 4; i++, Thread.Sleep(250))
                    if (Find(title) != null) { Thread.Sleep(300); Click(button, title); return true; }
                return false;
            });
        }

        /// <summary>Clicks the middle of the window or control titled text (a button's caption); with within, the one inside that window, raised first.</summary>
        public static void Click(string text, string within = null)
        {
            var w = within == null ? null : Find(within);
            if (w != null) Run("xdotool", "windowraise " + w.Groups[1].Value);
            var m = Find(text, within);
            int x = int.Parse(m.Groups[4].Value) + int.Parse(m.Groups[2].Value) / 2, y = int.Parse(m.Groups[5].Value) + int.Parse(m.Groups[3].Value) / 2;
            Run("xdotool", "mousemove --sync " + x + " " + y + " click 1");
            Thread.Sleep(300);
        }

        /// <summary>Types text into the focused control, then the keys (xdotool key names).</summary>
        public void Type(string text, string keys = "")
        {
            if (text.Length > 0) Run("xdotool", "type --delay 30 \"" + text + "\"");
            if (keys.Length > 0) Run("xdotool", "key " + keys);
            Thread.Sleep(300);
        }

        public void Screenshot(string name)
        {
            Directory.CreateDirectory(Path.Combine(OutDir, "screens"));
            Run("import", "-window root " + Path.Combine(Path.Combine(OutDir, "screens"), name + ".png"));
        }

        public void Dispose()
        {
            if (Process != null && !Process.HasExited) Process.Kill();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
