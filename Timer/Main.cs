/*
 * Code-behind for the main window: it creates one Controler around the form and forwards nearly
 * every user action to it, from the settings tab, the three track panels, attendance and category
 * closing, results and mock data. The constructor's order matters: controls exist before the
 * Controler receives the form, and the combo boxes are filled before SetSettings reads the league
 * combo. The controler's settings object is the shared state, read when the form loads and written
 * only by the settings handlers here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Timer
{
    public partial class Main : Form
    {
        /// <summary>
        /// Sole link to the application logic; every handler below goes through this instance.
        /// </summary>
        private Controler controler;
        public Main()
        { 
            InitializeComponent();
             
            // Created after InitializeComponent, so the form it receives already holds all its
            // controls.
            controler = new Controler(this);

            // Must run before SetSettings, which calls ToString on
            // comboBoxFiresportLeague.SelectedValue and would fail if the combo held no selection.
            controler.SetComboxData(
                comboBoxAssociation,
                comboBoxCloseCategoriesGroup,
                comboBoxFiresportLeague,
                comboBoxTypeTimer,
                comboBoxResultsFiltr);
            controler.SetTreeView(treeViewCategories);
            SetSettings();
        }
        private void SetSettings()
        {
            // Setting Value outside Minimum..Maximum throws: port 1 to 100 by default, tracks 1 to
            // 3, rounds 1 to 4, year 2000 to 3000.
            numericUpDownPort.Value = controler.settings.portNumber;
            numericUpDownNumberTrackCount.Value = controler.settings.trackCount;
            numericUpDownRoundCount.Value = controler.settings.roundCount;
            // Moving off the designer default 2000 raises numericUpDownFiresportYear_ValueChanged,
            // which already reloads the competition list using the league combo's Text; the next
            // two lines then reload it again.
            numericUpDownFiresportYear.Value = DateTime.Now.Year;
            // Reads SelectedValue, while the handlers below read Text.
            controler.settings.currentLeague = comboBoxFiresportLeague.SelectedValue.ToString();
            controler.SetListBoxCompetition(listBoxFiresportCompetition, (int)numericUpDownFiresportYear.Value);
        }

        private void buttonSetSetings_Click(object sender, EventArgs e)
        {
            // Edits on the settings tab reach the settings object only here, on confirmation,
            // except currentLeague, which the league and year handlers also write.
            controler.settings.trackCount = (int)numericUpDownNumberTrackCount.Value;
            controler.settings.portNumber = (int)numericUpDownPort.Value;
            controler.settings.firesportPassword = textBoxFiresportPassword.Text;
            controler.settings.firesportLogin = textBoxFiresportLogin.Text;
            controler.settings.currentLeague = comboBoxFiresportLeague.Text;
            controler.settings.roundCount = (int)numericUpDownRoundCount.Value;
            // With no competition selected in the list, 0 is stored, as for the list's notices.
            controler.settings.firesportCompetitionId = (int)(listBoxFiresportCompetition.SelectedValue ?? 0);
            // The "saved" message below appears only after this call returns.
            controler.TestConnectionSerialPort((int)comboBoxTypeTimer.SelectedValue);
            MessageBox.Show("Nastavení bylo uloženo");
        }

        private void numericUpDownFiresportYear_ValueChanged(object sender, EventArgs e)
        {
            controler.settings.currentLeague = comboBoxFiresportLeague.Text;
            controler.SetListBoxCompetition(listBoxFiresportCompetition, (int)numericUpDownFiresportYear.Value);
        }

        private void comboBoxFiresportLeague_SelectedValueChanged(object sender, EventArgs e)
        {
            controler.settings.currentLeague = comboBoxFiresportLeague.Text;
            controler.SetListBoxCompetition(listBoxFiresportCompetition, (int)numericUpDownFiresportYear.Value);
        }

        private void buttonResetTimer_Click(object sender, EventArgs e)
        {
            controler.ResetTimer();
        }

        /// <summary>
        /// The three invalid-attempt handlers differ only in the track number (1 to 3) and the list
        /// box passed, and write nothing unless OK is chosen.
        /// </summary>
        private void buttonFirstTrackInvalid_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Přejete si zapsan neplatný pokus?", "Neplatný pokus", MessageBoxButtons.OKCancel) == DialogResult.OK)
                controler.WriteInvalidResult(1, listBoxFirstTrack);
        }

        private void buttonSecondTrackInvalid_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Přejete si zapsan neplatný pokus?", "Neplatný pokus", MessageBoxButtons.OKCancel) == DialogResult.OK)
                controler.WriteInvalidResult(2, listBoxSecondTrack);
        }

        private void buttonThirdTrackInvalid_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Přejete si zapsan neplatný pokus?", "Neplatný pokus", MessageBoxButtons.OKCancel) == DialogResult.OK)
                controler.WriteInvalidResult(3, listBoxThirdTrack);
        }

        private void buttonAddAssocation_Click(object sender, EventArgs e)
        {
            controler.AddAssociation(comboBoxAssociation, treeViewCategories, treeViewPrezentation);
            // Clears the typed name so the next association starts from an empty box.
            comboBoxAssociation.Text = null;   
        }

        private void buttonRemoveAssocation_Click(object sender, EventArgs e)
        {
            controler.RemoveItemsFromTreeViewPrezentation(treeViewPrezentation);
        }

        private void buttonCloseCategory_Click(object sender, EventArgs e)
        {
            // Requires a selected group: the cast unboxes a KeyValuePair whose Key is the group id
            // and whose Value is the name shown in the messages.
            var groupCategories = (KeyValuePair<int, string>)comboBoxCloseCategoriesGroup.SelectedItem;
            // A group can be closed only once, so this check comes before the confirmation dialog.
            if (controler.IsCategoryClosed(groupCategories.Key))
            {
                MessageBox.Show("Kategorie "
               + groupCategories.Value
               + " byla již jednou uzavřena nelze ji už uzavřít znovu.");
            }
            else
            {
                if (MessageBox.Show("Chystáte se uzavřít kategorii "
                    + groupCategories.Value
                    + ". Po uzavření nebude již možné prezentovat týmy pro kategorii " + groupCategories.Value
                     + ". Opravdu chcete uzavřít kategorii " + groupCategories.Value + "?",
                    "Uzavření kategorie - " + groupCategories.Value, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The category is closed first, then the starting list is written for the same
                    // group key.
                    controler.CloseCategories(treeViewCategories, treeViewPrezentation, groupCategories);      
                    controler.WriteStartingList(groupCategories.Key);
                 
                }
            }
        }

        /// <summary>
        /// Wired to CellClick, CellContentClick and CellDoubleClick, so a single double click can
        /// run it several times; the row comes from CurrentCell, not from e.
        /// </summary>
        private void dataGridViewResults_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
                controler.OpenDetailResult(dataGridViewResults.CurrentCell.RowIndex);
                UpdateDataGridView();
        }
        /// <summary>
        /// A null or 0 filter value means all results; any other value is used as a category id.
        /// </summary>
        private void UpdateDataGridView()
        {
            if (comboBoxResultsFiltr.SelectedValue == null || (int)comboBoxResultsFiltr.SelectedValue == 0)
            {
                dataGridViewResults.DataSource = controler.GetDataTableResults();
            }
            else
            {
                dataGridViewResults.DataSource = controler.GetDataTableResultsFiltrByCategoryId((int)comboBoxResultsFiltr.SelectedValue);
            }
        }

        private void comboBoxResultsFiltr_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdateDataGridView();
        }

        /// <summary>
        /// Any click on the tab strip reloads the unfiltered results, whatever the filter shows.
        /// The grid reacts to a DataSource assignment only when the value changes, so the protected
        /// OnDataSourceChanged is called through reflection to refresh the grid even when the same
        /// table comes back.
        /// </summary>
        private void tabControl_MouseClick(object sender, MouseEventArgs e)
        {
            dataGridViewResults.DataSource = controler.GetDataTableResults();
            MethodInfo mi = dataGridViewResults.GetType().GetMethod("OnDataSourceChanged",
                  BindingFlags.NonPublic | BindingFlags.Instance);
            mi.Invoke(dataGridViewResults, new object[] { EventArgs.Empty });
        }

        private void buttonExportToFiresport_Click(object sender, EventArgs e)
        {
            controler.ExportResultsToFiresport();
        }

        private void buttonExportToCSV_Click(object sender, EventArgs e)
        {
            controler.ExportResultsToCSV();
        }

        private void buttonGenerateMocTime_Click(object sender, EventArgs e)
        {
            // Only sets the flag; no times are produced in this handler.
            controler.isMock = true;
        }

        private void buttonSetManMock_Click(object sender, EventArgs e)
        {
            controler.MockMan();
        }

        private void buttonSetWomenMock_Click(object sender, EventArgs e)
        {
            controler.MockWomen();
        }

        private void buttonSetAdolescentsMock_Click(object sender, EventArgs e)
        {
            controler.MockAdolescents();
        }

        private void buttonSetKidsMock_Click(object sender, EventArgs e)
        {
            controler.MockKids();
        }

        private void buttonSetAllMock_Click(object sender, EventArgs e)
        {
            controler.MockAll();
        }

        private void buttonSetOneAssociationMock_Click(object sender, EventArgs e)
        {
            controler.MockOneAssociation();
        }

        private void Main_SizeChanged(object sender, EventArgs e)
        {
            // Integer division on the window width: 1280 / 6 = 213, and 213 / 6 = 35, so at the
            // 1280-pixel minimum width the labels use 35-point Arial.
            var fontSize = (Size.Width / 6) / 6;
            // One Font instance is shared by all nine time labels.
            Font font = new Font("Arial", fontSize);
            Font oldFont = labelTimeFirstTrackLeft.Font;
            labelTimeFirstTrackLeft.Font = font;
            labelTimeFirstTrackRight.Font = font;
            labelTimeFirstTrackFinal.Font = font;

            labelTimeSecondTrackLeft.Font = font;
            labelTimeSecondTrackRight.Font = font;
            labelTimeSecondTrackFinal.Font = font;

            labelTimeThirdTrackLeft.Font = font;
            labelTimeThirdTrackRight.Font = font;
            labelTimeThirdTrackFinal.Font = font;

            // A label keeps its font when the new one equals it, so the font that the labels no
            // longer hold is disposed.
            (labelTimeFirstTrackLeft.Font == font ? oldFont : font).Dispose();
        }

        private void buttonCreateDumyStartTeam_Click(object sender, EventArgs e)
        {
            controler.CreateTestTeam();
        }

        /// <summary>
        /// Same call as the handler above; this is the handler the Reset button is wired to.
        /// </summary>
        private void buttonResetTimers_Click(object sender, EventArgs e)
        {
            controler.ResetTimer();
        }
    }
}
