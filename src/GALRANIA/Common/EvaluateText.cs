using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRANIA.Common.Kofax;

namespace GALRANIA.Common
{
    /// <summary>
    /// A text made of tokens that a popup menu puts into a text box.
    /// </summary>
    internal abstract class EvaluateText
    {
        /// <summary>
        /// Each menu entry: its text, and the token a click puts into the box.
        /// </summary>
        protected abstract IEnumerable<KeyValuePair<string, string>> MenuItems(KfxIndexValue[] values);

        internal void UpdateMenu(ContextMenuStrip menu, EventHandler onClick, KfxIndexValue[] values)
        {
            menu.Items.Clear();
            foreach (KeyValuePair<string, string> item in MenuItems(values))
                menu.Items.Add(new ToolStripMenuItem(item.Key, null, onClick) { Tag = item.Value });
        }

        /// <summary>
        /// Replaces the selection, or inserts at the caret, with the clicked item's token.
        /// </summary>
        internal static void UpdateText(TextBox textBox, ToolStripMenuItem item)
        {
            textBox.SelectedText = (string)item.Tag;
            textBox.Focus();
        }
    }
}
