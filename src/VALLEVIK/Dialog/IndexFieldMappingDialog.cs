using System;
using System.Linq;
using System.Windows.Forms;
using GALRANIA.Common.Kofax;

namespace VALLEVIK.Dialog {
    /// <summary>
    /// Maps one index field to one category attribute. index is the entry of mappings being
    /// modified, or -1 to add one.
    /// </summary>
    internal partial class IndexFieldMappingDialog : Form {
        /// <summary>
        /// The mapping chosen with OK.
        /// </summary>
        internal IndexFieldMapping IndexFieldMapping { get; private set; }

        internal IndexFieldMappingDialog(string[] attributes, KfxIndexField[] fields, IndexFieldMapping[] mappings, int index) {
            InitializeComponent();
            BackColor = GALRANIA.Common.Utilities.BackgroundColor;

            lstField.Items.AddRange(fields);
            // An attribute that another entry already maps is not offered: two mappings to one
            // attribute fail the batch at release.
            lstAttribute.Items.AddRange(attributes.Where(attribute =>
                !mappings.Where((mapping, i) => i != index).Any(mapping => mapping.DestinationFieldName == attribute)).ToArray());
            if (0 <= index && index < mappings.Length) {
                lstField.SelectedItem = fields.FirstOrDefault(field => field.Name == mappings[index].KofaxFieldName);
                lstAttribute.SelectedItem = mappings[index].DestinationFieldName;
            }
            UpdateOK(this, EventArgs.Empty);
        }

        private void UpdateOK(object sender, EventArgs e) {
            btnOK.Enabled = (-1 != lstField.SelectedIndex && -1 != lstAttribute.SelectedIndex);
        }

        private void btnOK_Click(object sender, EventArgs e) {
            if (!btnOK.Enabled)
                return;
            KfxIndexField field = (KfxIndexField)lstField.SelectedItem;
            IndexFieldMapping = new IndexFieldMapping(field.Name, field.FieldID, (string)lstAttribute.SelectedItem);
            DialogResult = DialogResult.OK;
        }
    }
}
