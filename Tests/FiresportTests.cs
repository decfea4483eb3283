using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Interconnection;
using Xunit;

namespace Timer.Tests
{
    public class FiresportTests
    {
        /// <summary>
        /// Returns the text the list box shows for each item, obtained through GetItemText.
        /// </summary>
        private static string[] Competitions(MainWindow window)
        {
            ListBox list = window.Get<ListBox>("listBoxFiresportCompetition");
            return list.Items.Cast<object>().Select(list.GetItemText).ToArray();
        }

        [Fact]
        public void CompetitionListFollowsYearAndLeague()
        {
            using (var window = new MainWindow())
            {
                // Year 2025 has one competition. Year 2024 has none, and the list then shows a
                // single message line instead of staying empty.
                window.Get<NumericUpDown>("numericUpDownFiresportYear").Value = 2025;
                Assert.Equal(new[] { "Memoriál Josefa Nováka" }, Competitions(window));
                window.Get<NumericUpDown>("numericUpDownFiresportYear").Value = 2024;
                Assert.Equal(new[] { "Pro rok 2024 nejsou na firesportu vytvořeny žádné závody" }, Competitions(window));

                // The year is set to 2026 before the league changes, so the reload that follows
                // asks for 2026. The mark taken just before lets Lines(mark, 1) see only that
                // request.
                window.Get<NumericUpDown>("numericUpDownFiresportYear").Value = 2026;
                int mark = FiresportServer.Process.Mark;
                window.Get<ComboBox>("comboBoxFiresportLeague").SelectedIndex = 1;
                // The selected league index maps to its key in settings at once, without a save.
                Assert.Equal("posazavskaliga", window.Controler.settings.currentLeague);
                Assert.Equal(new[] { "Pohár starosty obce", "Noční útok" }, Competitions(window));
                Assert.Contains("/web_souteze.php sel: rok=2026 -> 2 competitions", FiresportServer.Process.Lines(mark, 1));
            }
        }

        [Fact]
        public void SaveSettingsStoresLoginLeagueAndSelectedCompetition()
        {
            using (var window = new MainWindow())
            {
                // With no competition selected, saving still succeeds.
                window.Get<ListBox>("listBoxFiresportCompetition").SelectedIndex = -1;
                window.Click("buttonSetSetings");
                Assert.Equal("Nastavení bylo uloženo", window.Messages.Last());

                window.Get<TextBox>("textBoxFiresportLogin").Text = FiresportServer.Email;
                window.Get<TextBox>("textBoxFiresportPassword").Text = FiresportServer.Password;
                window.Get<ComboBox>("comboBoxFiresportLeague").SelectedIndex = 1;
                window.Get<NumericUpDown>("numericUpDownFiresportYear").Value = 2026;
                // 5190 is a competition offered for the second league in 2026; all four values
                // must reach Settings after the save.
                window.Get<ListBox>("listBoxFiresportCompetition").SelectedValue = 5190;
                window.Click("buttonSetSetings");

                Settings settings = window.Controler.settings;
                Assert.Equal(new object[] { FiresportServer.Email, FiresportServer.Password, "posazavskaliga", 5190 },
                    new object[] { settings.firesportLogin, settings.firesportPassword, settings.currentLeague, settings.firesportCompetitionId });
                Assert.Equal("Nastavení bylo uloženo", window.Messages.Last());
            }
        }

        /// <summary>
        /// Builds a one-track window with the given round count and group 1 closed. Login,
        /// password, year 2026 and competition 5187 are saved, and the league is left as it starts.
        /// </summary>
        private static MainWindow LoggedIn(string password, int roundCount)
        {
            var window = MainWindow.Prepared(1, roundCount, 1);
            window.Get<TextBox>("textBoxFiresportLogin").Text = FiresportServer.Email;
            window.Get<TextBox>("textBoxFiresportPassword").Text = password;
            window.Get<NumericUpDown>("numericUpDownFiresportYear").Value = 2026;
            window.Get<ListBox>("listBoxFiresportCompetition").SelectedValue = 5187;
            window.Click("buttonSetSetings");
            return window;
        }

        /// <summary>
        /// Adds two first-round results. The first team gets 18000 and 17000 ms. The second gets
        /// 16500 and 16000 with status 2 and is then marked invalid. Messages are cleared so a test
        /// sees only what export shows.
        /// </summary>
        private static MainWindow WindowWithTwoResults(string password)
        {
            var window = LoggedIn(password, 1);
            window.Run(18000, 17000);
            window.Run(16500, 16000, "2");
            window.Click("buttonFirstTrackInvalid");
            window.Messages.Clear();
            return window;
        }

        [Fact]
        public void ExportToFiresportLogsInAndSendsOneResultPerTeam()
        {
            using (var window = WindowWithTwoResults(FiresportServer.Password))
            {
                int mark = FiresportServer.Process.Mark;
                window.Click("buttonExportToFiresport");

                // Expects a login line and one addv line per team, three in all. Times go out in
                // hundredths: 18000 and 17000 ms become cas1=1800 and cas2=1700, and cas is the
                // larger, 1800. Rank 1 earns kbody=10, and the invalid second team sends zeros
                // with rank 2 and kbody=9.
                var lines = FiresportServer.Process.Lines(mark, 3);
                Assert.Equal("/web_personal.php logine: email=" + FiresportServer.Email + " -> logged in", lines[0]);
                Assert.Matches("^/web_poradatel.php addv: idres=1 kde=5187 kategor=1 Typ=1 kdou=A kolo=1 osoba=0 cas1=1800 cas2=1700 kporadi=1 sosbor=66648 cas=1800 kbody=10 -> stored result [0-9]+$", lines[1]);
                Assert.Matches("^/web_poradatel.php addv: idres=1 kde=5187 kategor=1 Typ=1 kdou=A kolo=1 osoba=0 cas1=0 cas2=0 kporadi=2 sosbor=138746 cas=0 kbody=9 -> stored result [0-9]+$", lines[2]);
                Assert.Equal(3, lines.Count);
                Assert.Equal(new[] { "Výsledky byly nahrány na portál firesport." }, window.Messages);
            }
        }

        [Fact]
        public void ExportToFiresportSendsFastestValidAttemptWhenAFasterOneIsInvalid()
        {
            using (var window = LoggedIn(FiresportServer.Password, 2))
            {
                // The list holds two round headers plus each team once per round, so Count / 2 - 1
                // is the team count; 12 items give 12 / 2 - 1 = 5 teams.
                int teams = window.Items("listBoxFirstTrack").Count / 2 - 1;
                // In round one the first team finishes in 15500 and the rest in 18000. The Run
                // after the loop is the first team's round two, 16000 and 17000.
                window.Run(15000, 15500);
                for (int run = 1; run < teams; run++)
                    window.Run(18000, 18000);
                window.Run(16000, 17000);
                // The handler unticks the first round's valid box, so the team's best valid
                // attempt becomes round two.
                window.EditResult = dialog =>
                {
                    ((CheckBox)dialog.Controls.Find("checkBoxFirstRoundValid", true).Single()).Checked = false;
                    ((Button)dialog.Controls.Find("buttonOK", true).Single()).PerformClick();
                };
                window.Controler.GetDataTableResults();
                // Opens the edit dialog for results row 0, the first team, whose 15500 leads the
                // table. MainWindow's dialog timer hands that dialog to EditResult.
                window.Controler.OpenDetailResult(0);

                int mark = FiresportServer.Process.Mark;
                window.Click("buttonExportToFiresport");
                // The first logged request is the login. The first addv must carry round two's
                // 1600 and 1700 with cas=1700, not the invalidated 15500.
                Assert.Matches("^/web_poradatel.php addv: idres=1 kde=5187 kategor=1 Typ=1 kdou=A kolo=1 osoba=0 cas1=1600 cas2=1700 kporadi=1 sosbor=66648 cas=1700 kbody=10 -> stored result [0-9]+$", FiresportServer.Process.Lines(mark, 2)[1]);
            }
        }

        [Fact]
        public void ExportToFiresportWithWrongPasswordSendsNothing()
        {
            // A wrong password ends the export at the login: no addv request follows, and the user
            // is told to enter the credentials in settings.
            using (var window = WindowWithTwoResults("spatne"))
            {
                int mark = FiresportServer.Process.Mark;
                window.Click("buttonExportToFiresport");

                Assert.Equal(new[] { "/web_personal.php logine: email=" + FiresportServer.Email + " -> login failed" }, FiresportServer.Process.Lines(mark, 2));
                Assert.Equal(new[] { "Chybně zadané přihlašovací údaje pro portál firesport. Prosím přejděte do sekce nastavení a vyplněte přihlašovací údaje." }, window.Messages);
            }
        }

#pragma warning disable 618
        /// <summary>
        /// Warning 618, use of an obsolete member, is silenced around this test. It calls the
        /// connector directly and checks the server's log of each request in order. An AddResult
        /// before login is refused, and a wrong password makes Login throw InvalidCastException.
        /// The id the server gives the stored result is then used for the edit, league and delete
        /// calls.
        /// </summary>
        [Fact]
        public void ConnectorCallsChangeWhatTheServerHolds()
        {
            FiresportServer.Start();
            FiresportConnector connector = FiresportConnector.GetInstance("kolinskaliga");
            Assert.Equal(new[] { "5123 Memoriál Josefa Nováka Klučov" }, connector.GetCompetions(2025).Select(c => c.id + " " + c.name + " " + c.place));
            int mark = FiresportServer.Process.Mark;
            connector.AddResult(5123, 1, 1, 1800, 1750, 1, 66648, 10, "A");
            Assert.Throws<InvalidCastException>(() => connector.Login(FiresportServer.Email, "spatne"));
            connector.Login(FiresportServer.Email, FiresportServer.Password);
            connector.AddResult(5123, 1, 1, 1800, 1750, 1, 66648, 10, "A");
            // The stored result's id is the number at the end of the fourth logged line.
            string id = Regex.Match(FiresportServer.Process.Lines(mark, 4)[3], "stored result ([0-9]+)$").Groups[1].Value;
            // The edit's times, 1700 and 1650, give cas=1700, the larger of the two.
            connector.EditResult(int.Parse(id), 1700, 1650, 2, 66648, 9, 9, "B");
            connector.SetResultToLig(5123, int.Parse(id), true);
            connector.DeleteResult(5123, int.Parse(id));
            // After the delete the server no longer knows the id, so taking it out of the league
            // is answered as unknown.
            connector.SetResultToLig(5123, int.Parse(id), false);
            // Each file call reports keeping 9 characters, the length of 1;A;18.00 and of
            // 1;A;17.50.
            connector.ImoportResults(5123, "1;A;18.00");
            connector.SaveResults(5123, 1, 1, "1;A;17.50");
            connector.LoadIntoResults(5123);

            Assert.Equal(new[] {
                "/web_poradatel.php addv: idres=1 kde=5123 kategor=1 Typ=1 kdou=A kolo=1 osoba=0 cas1=1800 cas2=1750 kporadi=1 sosbor=66648 cas=1800 kbody=10 -> refused: not logged in",
                "/web_personal.php logine: email=" + FiresportServer.Email + " -> login failed",
                "/web_personal.php logine: email=" + FiresportServer.Email + " -> logged in",
                "/web_poradatel.php addv: idres=1 kde=5123 kategor=1 Typ=1 kdou=A kolo=1 osoba=0 cas1=1800 cas2=1750 kporadi=1 sosbor=66648 cas=1800 kbody=10 -> stored result " + id,
                "/web_vysledky.php ediv: ikolo=1 kporadi=2 kdruzstvo=B typid=66648 cas1=1700 cas2=1650 cas=1700 kbody=9 pbody=9 osoba=0 kidv=" + id + " -> edited result " + id,
                "/web_vysledky.php anoliga: ids=5123 idv=" + id + " -> result " + id + " in league: ano",
                "/web_vysledky.php delv: ids=5123 idv=" + id + " -> deleted result " + id,
                "/web_vysledky.php neliga: ids=5123 idv=" + id + " -> unknown result " + id,
                "/web_vysledky.php feditvysledky: soubor=1;A;18.00 ids=5123 aeids=5123 -> kept 9 characters for competition 5123",
                "/web_vysledky.php fvyssoubor: teidk=1 typ=1 kolo=1 ids=5123 aeids=5123 soubor=1;A;17.50 -> kept 9 characters for competition 5123",
                "/web_vysledky.php fvysaktual: ids=5123 aeids=5123 -> loaded 9 characters into the results of competition 5123" }, FiresportServer.Process.Lines(mark, 11));
        }
#pragma warning restore 618
    }
}
