using System.Collections.Generic;

namespace VALLEVIK.Dialog {
    /// <summary>
    /// Picks a category of the content server. Only category folders have children, and OK takes
    /// a category, never a category folder.
    /// </summary>
    internal class SelectCategoryDialog : TreeSelectDialog<OTCS.Category> {
        private readonly OTCS.IConnector m_Connector;

        internal OTCS.Category Category {
            get { return Selected; }
            set { Selected = value; }
        }

        internal SelectCategoryDialog(OTCS.IConnector connector) : base(connector.RootCategory, "Select Category") {
            m_Connector = connector;
        }

        protected override string NameOf(OTCS.Category item) { return item.Name; }
        protected override string PathOf(OTCS.Category item) { return item.Path; }
        protected override long IdOf(OTCS.Category item) { return item.Id; }
        protected override bool ItemHasChildren(OTCS.Category item) { return item.IsCategoryFolder; }
        protected override IEnumerable<OTCS.Category> Children(OTCS.Category item) { return m_Connector.GetCategories(item); }
        protected override bool CanSelectItem(OTCS.Category item) { return !item.IsCategoryFolder; }
    }
}
