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

        /// <summary>Waits for a window of the program whose title holds the text; returns its id or null.</summary>
        public string WaitWindow(string title, int seconds = 60)
        {
            for (int i = 0; i < seconds * 2; i++)
            {
                string ids = Run("xdotool", "search --pid " + Process.Id + " --name \"" + title + "\"");
                if (ids.Length > 0) return ids.Split('\n')[0];
                if (Process.HasExited) return null;
                Thread.Sleep(500);
            }
            return null;
        }

        public void Keys(string window, string keys)
        {
            Run("xdotool", "windowactivate --sync " + window);
            Run("xdotool", "key --window " + window + " " + keys);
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
