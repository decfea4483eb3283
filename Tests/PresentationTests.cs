/*
 * Checks the presentation tab. It covers the codebooks loaded at start into the combo boxes and
 * the category tree, the mock-data buttons, and adding and removing teams in the presentation
 * tree. It also covers closing a category group into per-round starting lists on the track lists.
 * Each test opens a fresh MainWindow, and message-box texts collect in Messages in the order they
 * appeared.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Timer.Tests
{
    public class PresentationTests
    {
        [Fact]
        public void StartFillsCombosAndCategoryTreeFromCodebooks()
        {
            using (var window = new MainWindow())
            {
                ComboBox associations = window.Get<ComboBox>("comboBoxAssociation");
                // There are 17 associations, as many as the all-teams mock presents; selecting id
                // 66648 shows that association's name as the combo text.
                Assert.Equal(17, associations.Items.Count);
                associations.SelectedValue = 66648;
                Assert.Equal("Klučov (Kolín)", associations.Text);
                ComboBox groups = window.Get<ComboBox>("comboBoxCloseCategoriesGroup");
                Assert.Equal(new[] { "Muži", "Ženy", "Děti", "Dorost" }, groups.Items.Cast<object>().Select(groups.GetItemText));
                Assert.Equal(2, window.Get<ComboBox>("comboBoxFiresportLeague").Items.Count);
                // Timer type starts at value 2, and the results filter starts at 0, one of six
                // entries.
                Assert.Equal(2, window.Get<ComboBox>("comboBoxTypeTimer").SelectedValue);
                Assert.Equal(0, window.Get<ComboBox>("comboBoxResultsFiltr").SelectedValue);
                Assert.Equal(6, window.Get<ComboBox>("comboBoxResultsFiltr").Items.Count);

                TreeView categories = window.Get<TreeView>("treeViewCategories");
                // Root nodes are looked up by Name key, not by position: the node named 1 holds
                // Muži A and Muži B, and node 5 has three children.
                Assert.Equal(new[] { "", "Muži", "Ženy", "Starší žáci", "Mladší žáci", "Smíšený dorost" }, categories.Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.Equal(new[] { "Muži A", "Muži B" }, categories.Nodes["1"].Nodes.Cast<TreeNode>().Select(node => node.Name));
                Assert.Equal(3, categories.Nodes["5"].Nodes.Count);
            }
        }

        /// <summary>
        /// Each button's expected association and team counts. The all-teams mock presents 11 + 10
        /// + 9 + 25 = 55 teams, the sum of the four single mocks. Its 17 associations are fewer
        /// than 10 + 9 + 9 + 12.
        /// </summary>
        [Theory]
        [InlineData("buttonSetManMock", 10, 11)]
        [InlineData("buttonSetWomenMock", 9, 10)]
        [InlineData("buttonSetAdolescentsMock", 9, 9)]
        [InlineData("buttonSetKidsMock", 12, 25)]
        [InlineData("buttonSetAllMock", 17, 55)]
        [InlineData("buttonSetOneAssociationMock", 1, 5)]
        public void MockDataButtonFillsPresentationTree(string button, int associationCount, int teamCount)
        {
            using (var window = new MainWindow())
            {
                window.Click(button);

                TreeView presentation = window.Get<TreeView>("treeViewPrezentation");
                Assert.Equal(associationCount, presentation.Nodes.Count);
                // Teams are the children of the association nodes, summed over all of them.
                Assert.Equal(teamCount, presentation.Nodes.Cast<TreeNode>().Sum(node => node.Nodes.Count));
            }
        }

        [Fact]
        public void AddPresentsCheckedTeamsOnceAndRemoveTakesThemOut()
        {
            using (var window = new MainWindow())
            {
                TreeView categories = window.Get<TreeView>("treeViewCategories");
                TreeView presentation = window.Get<TreeView>("treeViewPrezentation");
                // Teams are added for the association selected in the combo box: Muži A and Ženy A
                // for 66648, then Starší žáci C for 7016.
                window.Get<ComboBox>("comboBoxAssociation").SelectedValue = 66648;
                categories.Nodes["1"].Nodes["Muži A"].Checked = true;
                categories.Nodes["2"].Nodes["Ženy A"].Checked = true;
                window.Click("buttonAddAssocation");
                window.Get<ComboBox>("comboBoxAssociation").SelectedValue = 7016;
                categories.Nodes["5"].Nodes["Starší žáci C"].Checked = true;
                window.Click("buttonAddAssocation");

                Assert.Empty(window.Messages);
                Assert.Equal(new[] { "Klučov (Kolín)", "Kostelec nad Černými Lesy (Praha-východ)" }, presentation.Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.Equal(new[] { "Muži A", "Ženy A" }, presentation.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text));
                // Adding unticks the category tree, so the next add starts with nothing checked.
                Assert.False(categories.Nodes["1"].Nodes["Muži A"].Checked);

                // Three adds fail in turn: a team already present, no team ticked, and no
                // association selected. Each shows its own message, and the first association
                // keeps its two teams.
                window.Get<ComboBox>("comboBoxAssociation").SelectedValue = 66648;
                categories.Nodes["1"].Nodes["Muži A"].Checked = true;
                window.Click("buttonAddAssocation");
                window.Get<ComboBox>("comboBoxAssociation").SelectedValue = 66648;
                window.Click("buttonAddAssocation");
                window.Get<ComboBox>("comboBoxAssociation").SelectedIndex = -1;
                window.Click("buttonAddAssocation");

                Assert.Equal(new[] {
                    "Tým \"Muži A\" sboru \"Klučov (Kolín)\" je již přidán v prezenční listině.",
                    "Musítě vybrat alespoň jeden tým pro prezenci.",
                    "Musíte vybrat sbor, pro který chcete přidat tým." }, window.Messages);
                Assert.Equal(2, presentation.Nodes[0].Nodes.Count);

                // Ticking a team node removes only that team; ticking an association node, below,
                // removes the association itself.
                presentation.Nodes[0].Nodes[1].Checked = true;
                window.Click("buttonRemoveAssocation");
                Assert.Equal(new[] { "Muži A" }, presentation.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text));

                presentation.Nodes[1].Checked = true;
                window.Click("buttonRemoveAssocation");
                Assert.Equal(new[] { "Klučov (Kolín)" }, presentation.Nodes.Cast<TreeNode>().Select(node => node.Text));
            }
        }

        [Fact]
        public void ClosingGroupWritesStartingListsPerRoundAndRefusesSecondClose()
        {
            using (var window = new MainWindow())
            {
                window.Click("buttonSetManMock");
                window.Click("buttonSetWomenMock");
                window.Get<ComboBox>("comboBoxCloseCategoriesGroup").SelectedValue = 1;
                window.Click("buttonCloseCategory");

                // Closing asks for confirmation once, and MainWindow answers it; every team listed
                // afterwards is a men's team.
                Assert.StartsWith("Chystáte se uzavřít kategorii Muži.", window.Messages.Single());
                var first = window.Items("listBoxFirstTrack");
                var second = window.Items("listBoxSecondTrack");
                Assert.Empty(window.Items("listBoxThirdTrack"));
                Assert.Equal("**** 1. kolo ****", first[0]);
                Assert.Equal("**** 1. kolo ****", second[0]);
                // There are 22 entries of 11 distinct teams, so each men's team starts once per
                // round, numbered 1 to 11 as the pattern requires.
                var teams = first.Concat(second).Where(item => !item.StartsWith("*")).ToList();
                Assert.Equal(22, teams.Count);
                Assert.Equal(11, teams.Distinct().Count());
                Assert.All(teams, team => Assert.Matches(@"^([1-9]|1[01]) - .+ Muži", team));
                // The first track runs round two in the same order as round one: the items between
                // the headers equal those after the second header.
                int half = first.IndexOf("**** 2. kolo ****");
                Assert.Equal(first.Skip(1).Take(half - 1), first.Skip(half + 1));

                // A second close of the same group is refused with a message and leaves the lists
                // as they were.
                window.Click("buttonCloseCategory");
                Assert.Equal("Kategorie Muži byla již jednou uzavřena nelze ji už uzavřít znovu.", window.Messages[1]);
                Assert.Equal(first, window.Items("listBoxFirstTrack"));
            }
        }
    }
}
