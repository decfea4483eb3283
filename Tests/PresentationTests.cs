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
                Assert.Equal(17, associations.Items.Count);
                associations.SelectedValue = 66648;
                Assert.Equal("Klučov (Kolín)", associations.Text);
                ComboBox groups = window.Get<ComboBox>("comboBoxCloseCategoriesGroup");
                Assert.Equal(new[] { "Muži", "Ženy", "Děti", "Dorost" }, groups.Items.Cast<object>().Select(groups.GetItemText));
                Assert.Equal(2, window.Get<ComboBox>("comboBoxFiresportLeague").Items.Count);
                Assert.Equal(2, window.Get<ComboBox>("comboBoxTypeTimer").SelectedValue);
                Assert.Equal(0, window.Get<ComboBox>("comboBoxResultsFiltr").SelectedValue);
                Assert.Equal(6, window.Get<ComboBox>("comboBoxResultsFiltr").Items.Count);

                TreeView categories = window.Get<TreeView>("treeViewCategories");
                Assert.Equal(new[] { "", "Muži", "Ženy", "Starší žáci", "Mladší žáci", "Smíšený dorost" }, categories.Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.Equal(new[] { "Muži A", "Muži B" }, categories.Nodes["1"].Nodes.Cast<TreeNode>().Select(node => node.Name));
                Assert.Equal(3, categories.Nodes["5"].Nodes.Count);
            }
        }
    }
}
