/*
 * Feeds the generic tree picker with content-server folders: the tree starts at the connector's
 * root folder, children come from the connector's GetFolders, and Folder reads and sets the base
 * class's Selected item.
 */
using System.Collections.Generic;

namespace VALLEVIK.Dialog {
    /// <summary>
    /// Picks a folder of the content server, from the connector's root folder down.
    /// </summary>
    internal class BrowseFolderDialog : TreeSelectDialog<OTCS.Folder> {
        private readonly OTCS.IConnector m_Connector;

        internal OTCS.Folder Folder {
            get { return Selected; }
            set { Selected = value; }
        }

        internal BrowseFolderDialog(OTCS.IConnector connector) : base(connector.RootFolder, "Browse for Folder") {
            m_Connector = connector;
        }

        protected override string NameOf(OTCS.Folder item) { return item.Name; }
        protected override string PathOf(OTCS.Folder item) { return item.Path; }
        protected override long IdOf(OTCS.Folder item) { return item.Id; }
        /// <summary>
        /// Answers true for every folder without asking the server, so only Children calls the
        /// connector; CanSelectItem likewise lets any folder be chosen.
        /// </summary>
        protected override bool ItemHasChildren(OTCS.Folder item) { return true; }
        protected override IEnumerable<OTCS.Folder> Children(OTCS.Folder item) { return m_Connector.GetFolders(item); }
        protected override bool CanSelectItem(OTCS.Folder item) { return true; }
    }
}
