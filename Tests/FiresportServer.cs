using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

namespace Timer.Tests
{
    /// <summary>
    /// The firesport stand-in from stubs/, started once for the test run. FIRESPORT_ENDPOINT points
    /// every connector at it, the main window's too, so no test reaches the real website.
    /// </summary>
    static class FiresportServer
    {
        public const string Email = "poradatel@example.cz";
        public const string Password = "heslo123";
        private static readonly List<string> _lines = new List<string>();
        private static Process _process;

        public static void Start()
        {
            if (_process != null) return;
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
            _process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "firesport_server.py") + "\" --port 0")
                { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 });
            AppDomain.CurrentDomain.DomainUnload += (s, e) => _process.Kill();
            Environment.SetEnvironmentVariable("FIRESPORT_ENDPOINT", _process.StandardOutput.ReadLine().Substring("listening on ".Length));
            new Thread(() => { for (string line; (line = _process.StandardOutput.ReadLine()) != null; ) lock (_lines) _lines.Add(line); }) { IsBackground = true }.Start();
        }

        public static int Mark
        {
            get { lock (_lines) return _lines.Count; }
        }

        /// <summary>The lines the server printed after the mark, once there are at least count.</summary>
        public static IList<string> Lines(int mark, int count)
        {
            for (int wait = 0; Mark < mark + count && wait < 500; wait++) Thread.Sleep(10);
            lock (_lines) return _lines.Skip(mark).ToList();
        }
    }
}
