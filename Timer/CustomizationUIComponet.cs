/*
 * Fills WinForms tree views that show checkboxes, and hides the checkbox on chosen nodes by
 * sending a raw Win32 tree-view message. Each public method builds a two-level tree: category to
 * A/B/C parts, settings group to category, or association to team. Each method adds a node to the
 * tree before calling HideCheckBox on it. Category and settings-group parents always lose their
 * checkbox, while children keep theirs unless UpdateTreeViewCategories or a team's
 * prezentationClose flag hides them. Node Names and Tags carry the keys, so callers can find and
 * identify nodes later.
 */
using System.Windows.Forms;
using Interconnection;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Timer
{
    class CustomizationUIComponet
    {
        /// <summary>
        /// TVIF_STATE tells the control to apply only the state and stateMask fields of TVITEM.
        /// TVIS_STATEIMAGEMASK selects the bits that hold the state image index, and that index is
        /// what draws the checkbox.
        /// </summary>
        private const int TVIF_STATE = 0x8;
        private const int TVIS_STATEIMAGEMASK = 0xF000;
        private const int TV_FIRST = 0x1100;
        /// <summary>
        /// TVM_SETITEM is built from the tree-view message base, giving 0x1100 + 63 = 0x113F.
        /// </summary>
        private const int TVM_SETITEM = TV_FIRST + 63;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg,
            IntPtr wParam, ref TVITEM lParam);

        /// <summary>
        /// Mirrors the Win32 TVITEM layout field for field, and the field order must not change.
        /// The struct is passed by reference to SendMessage, and the control reads each field by
        /// its position.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8)]
        struct TVITEM
        {
            public int mask;
            public IntPtr hItem;
            public int state;
            public int stateMask;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
        };

        /// <summary>
        /// Sets one item's state image index to zero, so the tree view draws no checkbox for it.
        /// Only the state bits under the mask change, and the node's text, children and place in
        /// the tree stay as they were.
        /// </summary>
        private void HideCheckBox(TreeView tvw, TreeNode node)
        {
            TVITEM tvi = new TVITEM();
            tvi.hItem = node.Handle;
            tvi.mask = TVIF_STATE;
            tvi.stateMask = TVIS_STATEIMAGEMASK;
            tvi.state = 0;
            SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
        }

        public void SetTreeViewCategories(TreeView treeViewCategories ,IDictionary<int,Category> dCategories)
        {
            // An empty-text first node is added ahead of the categories with its checkbox hidden.
            // Its Name is empty, so UpdateTreeViewCategories never matches it.
            TreeNode tncFirst = new TreeNode("");
            treeViewCategories.Nodes.Add(tncFirst);
            HideCheckBox(treeViewCategories, tncFirst);
            foreach (var category in dCategories)
            {
                TreeNode[] tncDiscipline;
                TreeNode tncDisciplineA = new TreeNode("A");
                tncDisciplineA.Name = category.Value.name + " A";
                tncDisciplineA.Tag = category.Key;
                TreeNode tncDisciplineB = new TreeNode("B");
                tncDisciplineB.Name = category.Value.name + " B";
                tncDisciplineB.Tag = category.Key;
                
                // Categories with key 1, 2 or 16 get only A and B children, and every other key
                // also gets C. For example, key 3 with name X gives children named "X A", "X B"
                // and "X C", each tagged 3.
                if (category.Key == 1 || category.Key == 2 || category.Key == 16)
                {
                    tncDiscipline = new[] { tncDisciplineA, tncDisciplineB };    
                }
                else
                {
                    TreeNode tncDisciplineC = new TreeNode("C");
                    tncDisciplineC.Name = category.Value.name + " C";
                    tncDisciplineC.Tag = category.Key;
                    tncDiscipline = new[] { tncDisciplineA, tncDisciplineB, tncDisciplineC };
                }
                tncFirst = new TreeNode(category.Value.name, tncDiscipline);
                // The parent's Name is the category key as text, which is the value
                // UpdateTreeViewCategories compares against.
                tncFirst.Name = category.Key.ToString();
                treeViewCategories.Nodes.Add(tncFirst);
                HideCheckBox(treeViewCategories, tncFirst);
            }
            treeViewCategories.ExpandAll();
        }

        /// <summary>
        /// Returns true as soon as any group's inner dictionary contains the key. It returns false
        /// when there is no match or the outer dictionary is empty.
        /// </summary>
        private bool ContainSettingsGroup(IDictionary<string, IDictionary<int, string>> dCategorieGroup, int key)
        {
            foreach (var item in dCategorieGroup)
            {
                if (item.Value.ContainsKey(key))
                {
                    return true;
                }
            }
            return false;
        }

        public void SetTreeViewSettingsGroupsCategories(ref TreeView treeViewSetingsGroupsCategories, IDictionary<string, IDictionary<int, string>> dCategorieGroup)
        {
            // The tree is rebuilt on every call, with one parent per group key and one child per
            // inner entry. Each child uses the inner value as both its text and its Name, and the
            // inner key as its Tag.
            treeViewSetingsGroupsCategories.Nodes.Clear();
            foreach (var item in dCategorieGroup)
            {
                TreeNode[] tncDiscipline = new TreeNode[item.Value.Count];
                int pos = 0;
                foreach (var item2 in item.Value)
                {
                    TreeNode tncDisciplineA = new TreeNode(item2.Value);
                    tncDisciplineA.Name = item2.Value;
                    tncDisciplineA.Tag = item2.Key;
                    tncDiscipline[pos++] = tncDisciplineA;
                }
                TreeNode tnc = new TreeNode(item.Key, tncDiscipline);
                tnc.Name = item.Key;
                treeViewSetingsGroupsCategories.Nodes.Add(tnc);
                HideCheckBox(treeViewSetingsGroupsCategories, tnc);
            }
            treeViewSetingsGroupsCategories.ExpandAll();
        }

        public void UpdateTreeViewCategories(TreeView treeViewCategories, int categoryValue)
        {
            foreach (TreeNode node in treeViewCategories.Nodes)
            {
                // Only top-level nodes are searched, and every matching parent has the checkboxes
                // of all its children hidden. A value with no matching parent changes nothing.
                if (node.Name == categoryValue.ToString())
                {
                    foreach (TreeNode nodeChild in node.Nodes)
                    {
                        HideCheckBox(treeViewCategories, nodeChild);
                    }
                }
            }
        }

        private void AddTreeViewPrezentation(TreeView treeViewPrezentation , Association association)
        {
            TreeNode[] tncTeam = new TreeNode[association.dTeam.Count];
            IList<TreeNode> lHide = new List<TreeNode>();
            int pos = 0;
            foreach (var item in association.dTeam)
            {
                tncTeam[pos] = new TreeNode(item.Key);
                // Teams flagged prezentationClose are only collected here and are hidden after the
                // parent has been added to the tree view, because HideCheckBox messages that tree
                // view about the node.
                if (item.Value.prezentationClose)
                    lHide.Add(tncTeam[pos]);
                pos++;
            }
            // The association parent keeps its checkbox, unlike the parents built by the other
            // methods.
            TreeNode tnc = new TreeNode(association.name, tncTeam);
            treeViewPrezentation.Nodes.Add(tnc);
            foreach (var item in lHide)
            {
                HideCheckBox(treeViewPrezentation, item);
            }
        }

        public void ReloadTreeViewPrezentation(TreeView treeViewPrezentation, IList<Association> lAssociations)
        {
            // Clearing first means each reload shows exactly the given associations, in list
            // order.
            treeViewPrezentation.Nodes.Clear();
            foreach (var association in lAssociations)
            {
                AddTreeViewPrezentation(treeViewPrezentation, association);
            }
        }
    }
}
