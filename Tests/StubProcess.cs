using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Timer.Tests
{
    /// <summary>
    /// A stand-in script from stubs/ run with python3; its first printed line is kept apart and
    /// the lines after it are collected. It is killed at the latest when the test run ends.
    /// </summary>
    class StubProcess : IDisposable
    {
        public readonly string FirstLine;
        private readonly List<string> _lines = new List<string>();
        private readonly Process _process;

        public StubProcess(string script, string arguments)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
            _process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", script) + "\" " + arguments)
                { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 });
            AppDomain.CurrentDomain.DomainUnload += (s, e) => Dispose();
            FirstLine = _process.StandardOutput.ReadLine();
            new Thread(() => { for (string line; (line = _process.StandardOutput.ReadLine()) != null; ) lock (_lines) _lines.Add(line); }) { IsBackground = true }.Start();
        }

        public int Mark
        {
            get { lock (_lines) return _lines.Count; }
        }

        /// <summary>The lines printed after the mark, once there are at least count.</summary>
        public IList<string> Lines(int mark, int count)
        {
            for (int wait = 0; Mark < mark + count && wait < 500; wait++) Thread.Sleep(10);
            lock (_lines) return _lines.Skip(mark).ToList();
        }

        public virtual void Dispose()
        {
            if (!_process.HasExited) _process.Kill();
        }
    }
}
