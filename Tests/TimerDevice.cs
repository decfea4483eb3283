using System.IO;
using System.Reflection;
using System.Threading;
using Interconnection;

namespace Timer.Tests
{
    /// <summary>
    /// The timer device stand-in on COM10 in the test's working folder, a new one for each test
    /// with the runs given. The program opens a single serial port for its whole life
    /// (SerialComunicator is a singleton), so each test starts it afresh.
    /// </summary>
    class TimerDevice : StubProcess
    {
        public TimerDevice(params string[] runs) : base("timer_device.py", "--port 10 " + string.Join(" ", runs))
        {
            ForgetPort();
        }

        public static void ForgetPort()
        {
            typeof(SerialComunicator).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>Unplugs the device once the window's read loop has let go of the port.</summary>
        public override void Dispose()
        {
            Thread.Sleep(100);
            base.Dispose();
            File.Delete("COM10");
        }
    }
}
