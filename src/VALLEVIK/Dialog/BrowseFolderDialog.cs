using System;
using System.Linq;
using System.Windows.Forms;

namespace VALLEVIK.Dialog {
    /// <summary>
    /// Picks a folder of the content server. A node's subfolders are read from the server the
    /// first time it is expanded; until then it holds one placeholder node without a Tag.
    /// </summary>
    internal partial class BrowseFolderDialog : Form {
        private readonly OTCS.IConnector m_Connector;

        /// <summary>
        /// Set before ShowDialog to show and select that folder; after OK it is the chosen one.
        /// </summary>
        internal OTCS.Folder Folder { get; set; }

        internal BrowseFolderDialog(OTCS.IConnector connector) {
            InitializeComponent();
            BackColor = GALRANIA.Common.Utilities.BackgroundColor;
            m_Connector = connector;
        }

        private void BrowseFolderDialog_Load(object sender, EventArgs e) {
            try {
                TreeNode node = AddNode(tvFolders.Nodes, m_Connector.RootFolder);
                node.Expand();
                // The current folder is reached by its path, one name at a time; an empty folder
                // (Id -1) or a path that is no longer there leaves nothing selected.
                if (null != Folder && -1 != Folder.Id) {
                    string[] names = Folder.Path.Split('/');
                    if (names[0] != node.Text)
                        return;
                    for (int i = 1; null != node && i < names.Length; i++) {
                        LoadChildren(node);
                        node.Expand();
                        node = node.Nodes.Cast<TreeNode>().FirstOrDefault(child => child.Text == names[i]);
                    }
                    if (null != node && ((OTCS.Folder)node.Tag).Id == Folder.Id)
                        tvFolders.SelectedNode = node;
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Text);
            }
        }

        private static TreeNode AddNode(TreeNodeCollection nodes, OTCS.Folder folder) {
            TreeNode node = nodes.Add(folder.Name);
            node.Tag = folder;
            node.Nodes.Add(string.Empty);
            return node;
        }

        private void LoadChildren(TreeNode node) {
            if (1 != node.Nodes.Count || null != node.Nodes[0].Tag)
                return;
            Cursor.Current = Cursors.WaitCursor;
            var folders = m_Connector.GetFolders((OTCS.Folder)node.Tag);
            node.Nodes.Clear();
            foreach (OTCS.Folder folder in folders)
                AddNode(node.Nodes, folder);
        }

        private void tvFolders_BeforeExpand(object sender, TreeViewCancelEventArgs e) {
            try {
                LoadChildren(e.Node);
            } catch (Exception ex) {
                e.Cancel = true;
                MessageBox.Show(ex.Message, Text);
            }
        }

        private void tvFolders_AfterSelect(object sender, TreeViewEventArgs e) {
            btnOK.Enabled = (null != tvFolders.SelectedNode);
        }

        private void btnOK_Click(object sender, EventArgs e) {
            if (null == tvFolders.SelectedNode)
                return;
            Folder = (OTCS.Folder)tvFolders.SelectedNode.Tag;
            DialogResult = DialogResult.OK;
        }
    }
}
