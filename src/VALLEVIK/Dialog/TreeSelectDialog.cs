using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VALLEVIK.Dialog {
    /// <summary>
    /// Picks one item of a content server tree. A node's children are read from the server the
    /// first time it is expanded; until then it holds one placeholder node without a Tag.
    /// </summary>
    internal abstract partial class TreeSelectDialog<T> : Form where T : class {
        private readonly T m_Root;

        /// <summary>
        /// Set before ShowDialog to show and select that item; after OK it is the chosen one.
        /// </summary>
        protected T Selected { get; set; }

        protected TreeSelectDialog(T root, string caption) {
            InitializeComponent();
            BackColor = GALRANIA.Common.Utilities.BackgroundColor;
            Text = caption;
            m_Root = root;
        }

        protected abstract string NameOf(T item);
        protected abstract string PathOf(T item);
        protected abstract long IdOf(T item);
        protected abstract bool ItemHasChildren(T item);
        protected abstract IEnumerable<T> Children(T item);
        protected abstract bool CanSelectItem(T item);

        private void TreeSelectDialog_Load(object sender, EventArgs e) {
            try {
                TreeNode node = AddNode(tvNodes.Nodes, m_Root);
                node.Expand();
                // The current item is reached by its path, one name at a time; no item (Id -1) or
                // a path that is no longer there leaves nothing selected.
                if (null != Selected && -1 != IdOf(Selected)) {
                    string[] names = PathOf(Selected).Split('/');
                    if (names[0] != node.Text)
                        return;
                    for (int i = 1; null != node && i < names.Length; i++) {
                        LoadChildren(node);
                        node.Expand();
                        node = node.Nodes.Cast<TreeNode>().FirstOrDefault(child => child.Text == names[i]);
                    }
                    if (null != node && IdOf((T)node.Tag) == IdOf(Selected))
                        tvNodes.SelectedNode = node;
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Text);
            }
        }

        private TreeNode AddNode(TreeNodeCollection nodes, T item) {
            TreeNode node = nodes.Add(NameOf(item));
            node.Tag = item;
            if (ItemHasChildren(item))
                node.Nodes.Add(string.Empty);
            return node;
        }

        private void LoadChildren(TreeNode node) {
            if (1 != node.Nodes.Count || null != node.Nodes[0].Tag)
                return;
            Cursor.Current = Cursors.WaitCursor;
            var children = Children((T)node.Tag);
            node.Nodes.Clear();
            foreach (T child in children)
                AddNode(node.Nodes, child);
        }

        private void tvNodes_BeforeExpand(object sender, TreeViewCancelEventArgs e) {
            try {
                LoadChildren(e.Node);
            } catch (Exception ex) {
                e.Cancel = true;
                MessageBox.Show(ex.Message, Text);
            }
        }

        private void tvNodes_AfterSelect(object sender, TreeViewEventArgs e) {
            btnOK.Enabled = (null != tvNodes.SelectedNode && CanSelectItem((T)tvNodes.SelectedNode.Tag));
        }

        private void btnOK_Click(object sender, EventArgs e) {
            if (!btnOK.Enabled)
                return;
            Selected = (T)tvNodes.SelectedNode.Tag;
            DialogResult = DialogResult.OK;
        }
    }
}
