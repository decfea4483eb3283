using System;

namespace Timer.Tests
{
    /// <summary>
    /// The firesport stand-in, started once for the test run. FIRESPORT_ENDPOINT points every
    /// connector at it, the main window's too, so no test reaches the real website.
    /// </summary>
    static class FiresportServer
    {
        public const string Email = "poradatel@example.cz";
        public const string Password = "heslo123";
        public static StubProcess Process;

        public static void Start()
        {
            if (Process != null) return;
            Process = new StubProcess("firesport_server.py", "--port 0");
            Environment.SetEnvironmentVariable("FIRESPORT_ENDPOINT", Process.FirstLine.Substring("listening on ".Length));
        }
    }
}
