using System;
using System.Linq;
using System.Windows.Forms;

namespace VALLEVIK.Dialog {
    /// <summary>
    /// Picks a category of the content server. Only category folders have children; they are read
    /// from the server the first time the folder is expanded, and until then the folder holds one
    /// placeholder node without a Tag. OK takes a category, never a category folder.
    /// </summary>
    internal partial class SelectCategoryDialog : Form {
        private readonly OTCS.IConnector m_Connector;

        /// <summary>
        /// Set before ShowDialog to show and select that category; after OK it is the chosen one.
        /// </summary>
        internal OTCS.Category Category { get; set; }

        internal SelectCategoryDialog(OTCS.IConnector connector) {
            InitializeComponent();
            BackColor = GALRANIA.Common.Utilities.BackgroundColor;
            m_Connector = connector;
        }

        private void SelectCategoryDialog_Load(object sender, EventArgs e) {
            try {
                TreeNode node = AddNode(tvCategories.Nodes, m_Connector.RootCategory);
                node.Expand();
                // The current category is reached by its path, one name at a time; no category
                // (Id -1) or a path that is no longer there leaves nothing selected.
                if (null != Category && -1 != Category.Id) {
                    string[] names = Category.Path.Split('/');
                    if (names[0] != node.Text)
                        return;
                    for (int i = 1; null != node && i < names.Length; i++) {
                        LoadChildren(node);
                        node.Expand();
                        node = node.Nodes.Cast<TreeNode>().FirstOrDefault(child => child.Text == names[i]);
                    }
                    if (null != node && ((OTCS.Category)node.Tag).Id == Category.Id)
                        tvCategories.SelectedNode = node;
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Text);
            }
        }

        private static TreeNode AddNode(TreeNodeCollection nodes, OTCS.Category category) {
            TreeNode node = nodes.Add(category.Name);
            node.Tag = category;
            if (category.IsCategoryFolder)
                node.Nodes.Add(string.Empty);
            return node;
        }

        private void LoadChildren(TreeNode node) {
            if (1 != node.Nodes.Count || null != node.Nodes[0].Tag)
                return;
            Cursor.Current = Cursors.WaitCursor;
            var categories = m_Connector.GetCategories((OTCS.Category)node.Tag);
            node.Nodes.Clear();
            foreach (OTCS.Category category in categories)
                AddNode(node.Nodes, category);
        }

        private void tvCategories_BeforeExpand(object sender, TreeViewCancelEventArgs e) {
            try {
                LoadChildren(e.Node);
            } catch (Exception ex) {
                e.Cancel = true;
                MessageBox.Show(ex.Message, Text);
            }
        }

        private void tvCategories_AfterSelect(object sender, TreeViewEventArgs e) {
            btnOK.Enabled = (null != tvCategories.SelectedNode && !((OTCS.Category)tvCategories.SelectedNode.Tag).IsCategoryFolder);
        }

        private void btnOK_Click(object sender, EventArgs e) {
            if (!btnOK.Enabled)
                return;
            Category = (OTCS.Category)tvCategories.SelectedNode.Tag;
            DialogResult = DialogResult.OK;
        }
    }
}
