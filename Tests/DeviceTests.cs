using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Interconnection;
using Xunit;

namespace Timer.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// Message expected when settings are saved and no device answers on the chosen port.
        /// </summary>
        private const string NoDevice = "Na vybraném portu se nepodařilo připojít k časomíře. Prosím zkuste vybrat jíný port";

        [Fact]
        public void SaveSettingsOpensPortOnlyWhereDeviceAnswers()
        {
            // The first block runs with no TimerDevice alive, so saving must show the no-device
            // message before the saved message. The second block saves with a device present and
            // expects only saved messages.
            TimerDevice.ForgetPort();
            File.Delete("COM10");
            using (var window = new MainWindow())
            {
                window.Click("buttonSetSetings");
                Assert.Equal(new[] { NoDevice, "Nastavení bylo uloženo" }, window.Messages);
            }
            using (var device = new TimerDevice("x,x"))
            using (var window = new MainWindow())
            {
                window.Click("buttonSetSetings");
                window.Click("buttonSetSetings");
                Assert.Equal(new[] { "Nastavení bylo uloženo", "Nastavení bylo uloženo" }, window.Messages);
                // The label leaving 0:00.00 shows that readings now flow from the opened port into
                // the window.
                window.WaitFor(() => window.Get<Label>("labelTimeFirstTrackLeft").Text != "0:00.00");
            }
        }

        [Fact]
        public void LiveTimesShowReadingsFinalTimeGoesToFirstTeamAndResetStartsNextRun()
        {
            using (var device = new TimerDevice("x,x", "1500,2100", "1800,1200"))
            using (var window = MainWindow.Prepared(2, 2, 1))
            {
                var first = window.Items("listBoxFirstTrack");
                var second = window.Items("listBoxSecondTrack");
                Label left = window.Get<Label>("labelTimeFirstTrackLeft");
                window.WaitFor(() => left.Text != "0:00.00");
                string earlier = left.Text;
                window.WaitFor(() => left.Text != earlier);
                // Live readings change the label but leave the starting list as it was until a
                // reset.
                Assert.Equal(first, window.Items("listBoxFirstTrack"));

                // The mark is taken before the reset so that Lines(mark, 1) returns only what the
                // reset caused.
                int mark = device.Mark;
                window.Click("buttonResetTimers");
                window.WaitFor(() => device.Mark > mark);
                Assert.Equal(new[] { "run 2: 1500,2100" }, device.Lines(mark, 1));
                // The reset stores the run. The first list drops its first two items, the round
                // header and the team that ran. The final label shows the larger reading: 1500 and
                // 2100 give 0:02.10.
                window.WaitFor(() => window.Items("listBoxFirstTrack").Count == first.Count - 2);
                Assert.Equal(new[] { "0:01.50", "0:02.10", "0:02.10" }, new[] { left.Text, window.Get<Label>("labelTimeFirstTrackRight").Text, window.Get<Label>("labelTimeFirstTrackFinal").Text });

                window.Click("buttonResetTimers");
                window.WaitFor(() => window.Items("listBoxSecondTrack").Count == second.Count - 2);
                Assert.Equal("0:01.80", window.Get<Label>("labelTimeSecondTrackFinal").Text);
                // Both stored final times, sorted descending, must be the first track's 0:02.10
                // and the second track's 0:01.80.
                Assert.Equal(new[] { "0:02.10", "0:01.80" }, window.Controler.GetDataTableResults().Rows.Cast<System.Data.DataRow>().Select(row => row["finalTime"]).OrderBy(time => time).Reverse());
            }
        }

        [Fact]
        public void SeveralTracksGoToTheirOwnLabelsAndLists()
        {
            // Six values give a left,right pair for each of three tracks: 1500/2100, 1800/x and
            // 1700/1600.
            using (var device = new TimerDevice("x,x,x,x,x,x", "1500,2100,1800,x,1700,1600"))
            using (var window = MainWindow.Prepared(3, 2, 1))
            {
                var first = window.Items("listBoxFirstTrack");
                var second = window.Items("listBoxSecondTrack");
                var third = window.Items("listBoxThirdTrack");
                window.WaitFor(() => window.Get<Label>("labelTimeThirdTrackLeft").Text != "0:00.00");
                window.Click("buttonResetTimers");
                window.WaitFor(() => window.Items("listBoxThirdTrack").Count == third.Count - 2 && window.Items("listBoxFirstTrack").Count == first.Count - 2);

                Assert.Equal("0:02.10", window.Get<Label>("labelTimeFirstTrackFinal").Text);
                // The second track's right reading is x, so its left label shows 0:01.80 while its
                // list stays unchanged.
                Assert.Equal("0:01.80", window.Get<Label>("labelTimeSecondTrackLeft").Text);
                Assert.Equal("0:01.70", window.Get<Label>("labelTimeThirdTrackFinal").Text);
                Assert.Equal(second, window.Items("listBoxSecondTrack"));

                // ParseTime yields a first element and then three Time values. Their finals are
                // the larger value of each of the first three pairs: 2100, 1800, and 0 from 0 and
                // 0. The fourth pair, 1700 and 1600, reaches no track.
                object[] thirdTrackCutShort = window.Controler.ParseTime("4:0:8:1500:8:2100:8:1800:8:1200:8:0:8:0:8:1700:8:1600");
                Assert.Equal(new[] { 2100, 1800, 0 }, thirdTrackCutShort.Skip(1).Cast<Time>().Select(time => time.final.time));
            }
        }

        [Fact]
        public void InvalidAttemptDuringDeviceRun()
        {
            using (var device = new TimerDevice("x,x"))
            using (var window = MainWindow.Prepared(2, 2, 1))
            {
                var first = window.Items("listBoxFirstTrack");
                window.WaitFor(() => window.Get<Label>("labelTimeFirstTrackLeft").Text != "0:00.00");
                // Marking the attempt invalid takes the running team off the first list at once
                // and writes NP into row 0's three columns after its first two.
                window.Click("buttonFirstTrackInvalid");

                Assert.Equal(first.Skip(2), window.Items("listBoxFirstTrack"));
                Assert.Equal(new object[] { "NP", "NP", "NP" }, window.Controler.GetDataTableResults().Rows[0].ItemArray.Skip(2).Take(3));
            }
        }

        [Fact]
        public void SerialComunicatorCallsReachTheDevice()
        {
            using (var device = new TimerDevice("1000,1200", "900,x"))
            {
                SerialComunicator serial = SerialComunicator.GetInstance("COM10", 9600);
                string answered = serial.SendAndRead("APP:cw:data?");
                Thread.Sleep(200);
                // The two answers are joined before matching, so the reply may arrive across both
                // reads; the 200 ms sleep gives the device time to send.
                Assert.Matches("^2:[0-9]+:[28]:[0-9]+:[28]:[0-9]+:[28]:2\n", answered + serial.SendAndRead("APP:cw:data?"));
                int mark = device.Mark;
                // Reset is expected to make the device log its next run, and the raw write to be
                // logged as an unrecognised line.
                serial.Reset();
                serial.Write("#STATUS\n");
                Assert.Equal(new[] { "run 2: 900,x", "unknown line b'#STATUS'" }, device.Lines(mark, 2));

                // A second device on another port, holding one reading, checks that GetInstance
                // with a new port name reaches that device; both logged run lines must carry
                // 700,x.
                using (var other = new StubProcess("timer_device.py", "--port 11 700,x"))
                {
                    SerialComunicator.GetInstance("COM11", 9600).Reset();
                    Assert.Equal(new[] { "run 1: 700,x", "run 2: 700,x" }, other.Lines(0, 2));
                }
                File.Delete("COM11");
            }
        }
    }
}
