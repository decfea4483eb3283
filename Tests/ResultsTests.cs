/*
 * Checks the results tab: ranking within each category, the category filter, the edit dialog
 * changing a stored result, points by rank, and CSV export. Results come from MainWindow.Run,
 * which clicks reset and feeds the controller a reading twice. Each call therefore finishes the
 * next team on the first track's starting list, in list order.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Timer.Tests
{
    public class ResultsTests
    {
        /// <summary>
        /// Returns team names from the first track list. Round headers start with '*' and are
        /// dropped, and each entry's number and " - " are cut off.
        /// </summary>
        private static string[] StartingTeams(MainWindow window)
        {
            return window.Items("listBoxFirstTrack").Where(item => !item.StartsWith("*")).Select(item => item.Substring(item.IndexOf(" - ") + 3)).ToArray();
        }

        private static string[] Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[column].Value.ToString()).ToArray();
        }

        [Fact]
        public void ResultsShowRankPerCategoryFilterAndEditDialogStoresNewTimes()
        {
            // One track, one round, and group 2 closed before group 1, so the list's first team is
            // in another category; starting skips it. Runs go in list order: the skipped team
            // 19.99, starting[0] 18.00, starting[1] 16.50, and starting[2] 15.00/15.50 with status
            // 2, then marked invalid as NP.
            using (var window = MainWindow.Prepared(1, 1, 2, 1))
            {
                var starting = StartingTeams(window).Skip(1).ToArray();
                window.Run(19000, 19990);
                window.Run(18000, 17000);
                window.Run(16500, 16000);
                window.Run(15000, 15500, "2");
                window.Click("buttonFirstTrackInvalid");

                DataGridView grid = window.Get<DataGridView>("dataGridViewResults");
                TabControl tabs = window.Get<TabControl>("tabControl");
                tabs.SelectedTab = tabs.TabPages["tabPageResults"];
                // Raises the tab control's mouse click as a user's click would; the grid is read
                // only after this.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
                // Rows are ranked per category. 16.50, 18.00 and NP take ranks 1 to 3 with 10, 9
                // and 8 points. The 19.99 team, alone in its category, takes rank 1 with 10
                // points.
                Assert.Equal(new[] { starting[1], starting[0], starting[2] }, Column(grid, "descriptionDataGridViewTextBoxColumn").Take(3));
                Assert.Equal(new[] { "0:16.50", "0:18.00", "NP", "0:19.99" }, Column(grid, "finalTimeDataGridViewTextBoxColumn"));
                Assert.Equal(new[] { "1", "2", "3", "1" }, Column(grid, "orderDataGridViewTextBoxColumn"));
                Assert.Equal(new[] { 10, 9, 8, 10 }, window.Controler.dtResults.Rows.Cast<DataRow>().Select(row => ((Team)row[0]).points));

                // Filter value 2 keeps only the other category's row; value 0 shows all four rows
                // again.
                window.Get<ComboBox>("comboBoxResultsFiltr").SelectedValue = 2;
                Assert.Equal(new[] { "0:19.99" }, Column(grid, "finalTimeDataGridViewTextBoxColumn"));
                window.Get<ComboBox>("comboBoxResultsFiltr").SelectedValue = 0;
                Assert.Equal(4, grid.Rows.Count);

                // The dialog opens for the NP team. With one round, the second-round inputs are
                // disabled, and the result label follows its input: 1510 shows 0:15.10.
                window.EditResult = dialog =>
                {
                    Assert.Equal(starting[2], dialog.Controls.Find("labelDescription", true).Single().Text);
                    Assert.False(dialog.Controls.Find("numericUpDownSecondRoundLeft", true).Single().Enabled);
                    ((NumericUpDown)dialog.Controls.Find("numericUpDownFirstRoundRight", true).Single()).Value = 1510;
                    Assert.Equal("0:15.10", dialog.Controls.Find("labelFirstRoundRightResult", true).Single().Text);
                    Assert.True(((CheckBox)dialog.Controls.Find("checkBoxFirstRoundValid", true).Single()).Checked);
                    ((NumericUpDown)dialog.Controls.Find("numericUpDownFirstRoundLeft", true).Single()).Value = 1420;
                    ((CheckBox)dialog.Controls.Find("checkBoxFirstRoundValid", true).Single()).Checked = true;
                    ((Button)dialog.Controls.Find("buttonOK", true).Single()).PerformClick();
                };
                // Setting the current cell and then raising the cell click opens the edit dialog
                // for row 2.
                grid.CurrentCell = grid.Rows[2].Cells["descriptionDataGridViewTextBoxColumn"];
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 2) });

                // After the edit the team's final is the larger of 1420 and 1510, which is
                // 0:15.10. That is below 16.50, so the team moves to rank 1 and the others shift
                // down.
                Assert.Equal(new[] { starting[2], starting[1], starting[0] }, Column(grid, "descriptionDataGridViewTextBoxColumn").Take(3));
                Assert.Equal(new[] { "0:14.20", "0:15.10", "0:15.10", "1" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Skip(1).Select(cell => cell.Value.ToString()));
                Assert.Equal(new[] { "1", "2", "3", "1" }, Column(grid, "orderDataGridViewTextBoxColumn"));
            }
        }

        /// <summary>
        /// Eleven teams finish in 15000 + run * 100 ms, with the left time always the larger, so
        /// ranks follow run order. Points fall from 10 at rank 1 to 1 at rank 10, and rank 11
        /// (16.00) gets 0.
        /// </summary>
        [Fact]
        public void PointsCountDownFromStartingPointsToOneAtRankTen()
        {
            using (var window = MainWindow.Prepared(1, 1, 1))
            {
                for (int run = 0; run < 11; run++)
                    window.Run(15000 + run * 100, 14000);

                Assert.Equal(Enumerable.Range(1, 11), window.Controler.GetDataTableResults().Rows.Cast<DataRow>().Select(row => ((Team)row[0]).order));
                Assert.Equal(new[] { 10, 9, 8, 7, 6, 5, 4, 3, 2, 1, 0 }, window.Controler.dtResults.Rows.Cast<DataRow>().Select(row => ((Team)row[0]).points));
            }
        }

        [Fact]
        public void ExportToCsvWritesHeaderAndOneRowPerTeamToDesktop()
        {
            using (var window = MainWindow.Prepared(1, 1, 1))
            {
                // With no results, export shows a message instead of writing a file.
                window.Click("buttonExportToCSV");
                Assert.Equal("Nejsou žádné výsledky k exortu do CSV.", window.Messages.Single());

                window.Run(18000, 17000);
                window.Run(16500, 16000, "2");
                window.Click("buttonFirstTrackInvalid");
                // The Desktop folder is created first, because the file is written there.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                window.Messages.Clear();
                window.Click("buttonExportToCSV");

                const string exported = "Výsledky byly exportováný do ";
                Assert.StartsWith(exported + Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\Výsledky-", window.Messages.Single());
                // The file path is the rest of the message after its fixed prefix; the file is
                // deleted once it has been read.
                string path = window.Messages[0].Substring(exported.Length).Replace('\\', '/');
                string[] lines = File.ReadAllLines(path);
                File.Delete(path);
                // The header has one set of round columns, matching the window's single round. The
                // invalid team's row shows NP for its final and right target and 0:16.50 for its
                // left.
                Assert.Equal(new[] {
                    "FiresportId;Popis týmu; Kategorie Id;Typ závodu Id;Pořadí;Platný pokus;Výsledný čas;Levý terč;Pravý terč;1. kolo platný pokus;1. kolo výsledný čas;1. kolo levý terč;1. kolo pravý terč;",
                    "66648;Klučov Muži A;1;1;1;True;0:18.00;0:18.00;0:17.00;True;0:18.00;0:18.00;0:17.00;",
                    "138746;Radovesnice I Muži A;1;1;2;false;NP;0:16.50;NP;False;NP;0:16.50;NP;" }, lines);
            }
        }
    }
}
