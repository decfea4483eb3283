/*
 * Drives the main window through its timing flows and checks the track lists, time labels and
 * results table. Each test opens a window, clicks its buttons and waits for labels or lists that
 * change asynchronously. Times come either from the mock generator, pushed ahead by writing the
 * controller's _iteratorForMock field, or straight through Controler.ShowTime with
 * MockData.GenerateTime values.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Timer.Tests
{
    public class TimingTests
    {
        /// <summary>
        /// Single makes the test fail when the results table holds no row or more than one.
        /// </summary>
        private static DataRow SingleResult(MainWindow window)
        {
            return window.Controler.GetDataTableResults().Rows.Cast<DataRow>().Single();
        }

        [Fact]
        public void GeneratedTimesCountUpAndFinalTimeGoesToFirstTeamThenNextTrack()
        {
            using (var window = MainWindow.Prepared(2, 2, 1))
            {
                var first = window.Items("listBoxFirstTrack");
                var second = window.Items("listBoxSecondTrack");
                Label left = window.Get<Label>("labelTimeFirstTrackLeft");

                window.Click("buttonGenerateMocTime");
                window.WaitFor(() => left.Text != "0:00.00");
                string earlier = left.Text;
                // An ordinal comparison orders equal-length "m:ss.ss" strings like the times they
                // show, so this waits until the label has counted up past the earlier reading.
                window.WaitFor(() => string.CompareOrdinal(left.Text, earlier) > 0);
                // Jumping the mock counter ahead ends the run without waiting it out; the asserts
                // below expect a final time of 0:16.00.
                window.Controler._iteratorForMock = 15500;
                window.WaitFor(() => window.Items("listBoxFirstTrack").Count == first.Count - 2);

                Assert.Equal(first.Skip(2), window.Items("listBoxFirstTrack"));
                Assert.Equal("0:10.00", left.Text);
                Assert.Equal("0:16.00", window.Get<Label>("labelTimeFirstTrackFinal").Text);
                // The row is compared from its second column on: the team name is the text after "
                // - " in the list's second entry, then the left time, the final time twice, and 1.
                Assert.Equal(new object[] { first[1].Substring(first[1].IndexOf(" - ") + 3), "0:10.00", "0:16.00", "0:16.00", 1 },
                    SingleResult(window).ItemArray.Skip(1));

                // After the reset, the next finish goes to the second track, so the first track's
                // list stays as it was and a second result row is added.
                window.Click("buttonResetTimers");
                window.Controler._iteratorForMock = 15500;
                window.WaitFor(() => window.Items("listBoxSecondTrack").Count == second.Count - 2);
                Assert.Equal("0:16.00", window.Get<Label>("labelTimeSecondTrackFinal").Text);
                Assert.Equal(first.Count - 2, window.Items("listBoxFirstTrack").Count);
                Assert.Equal(2, window.Controler.GetDataTableResults().Rows.Count);
            }
        }

        [Fact]
        public void InvalidAttemptNeedsRunningTimerAndWritesInvalidResultForFirstTeam()
        {
            using (var window = MainWindow.Prepared(2, 2, 1))
            {
                var first = window.Items("listBoxFirstTrack");
                window.Click("buttonFirstTrackInvalid");
                // With no timer running, the invalid button asks for confirmation and then
                // refuses; Messages records both boxes in the order shown.
                Assert.Equal(new[] { "Přejete si zapsan neplatný pokus?", "Nebylo zpuštěno měření času časomíry. Není možné zapsant neplatný pokus." }, window.Messages);

                window.Click("buttonGenerateMocTime");
                window.WaitFor(() => window.Get<Label>("labelTimeFirstTrackLeft").Text != "0:00.00");
                window.Click("buttonFirstTrackInvalid");

                Assert.Equal(first.Skip(2), window.Items("listBoxFirstTrack"));
                // An invalid attempt writes "NP" into all three time columns.
                Assert.Equal(new object[] { "NP", "NP", "NP", 1 }, SingleResult(window).ItemArray.Skip(2));
            }
        }

        [Fact]
        public void TestTeamRunStoresNoResult()
        {
            using (var window = new MainWindow())
            {
                window.Click("buttonCreateDumyStartTeam");
                Assert.Equal(new[] { "Tým pro otestování časomíry" }, window.Items("listBoxFirstTrack"));
                Assert.Equal(new[] { "Tým pro otestování časomíry" }, window.Items("listBoxSecondTrack"));

                window.Click("buttonGenerateMocTime");
                window.Controler._iteratorForMock = 15500;
                window.WaitFor(() => window.Items("listBoxFirstTrack").Count == 0);
                Assert.Equal("0:16.00", window.Get<Label>("labelTimeFirstTrackFinal").Text);
                // The test team's run changes the labels but adds no result row.
                Assert.Equal(0, window.Controler.GetDataTableResults().Rows.Count);
            }
        }

        [Fact]
        public void WithThreeTracksRunAfterInvalidAttemptOnTrackTwoGoesToTrackThree()
        {
            using (var window = MainWindow.Prepared(3, 2, 1))
            {
                var second = window.Items("listBoxSecondTrack");
                var third = window.Items("listBoxThirdTrack");

                // Feeding a time straight to ShowTime puts a time on the tracks without starting
                // the mock generator.
                window.Controler.ShowTime(MockData.GenerateTime(5000));
                window.Click("buttonSecondTrackInvalid");
                Assert.Equal(second.Count - 2, window.Items("listBoxSecondTrack").Count);
                window.Click("buttonResetTimers");
                window.Controler.ShowTime(MockData.GenerateTime(16000));
                window.Controler.ShowTime(MockData.GenerateTime(16000));

                Assert.Equal(third.Skip(2), window.Items("listBoxThirdTrack"));
                Assert.Equal("0:16.00", window.Get<Label>("labelTimeThirdTrackFinal").Text);
            }
        }
    }
}
