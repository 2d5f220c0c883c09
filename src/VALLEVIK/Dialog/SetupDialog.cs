/*
 * Drives the export setup form: the user first connects to a server through a connector, then
 * edits document settings such as file type, TIFF format, root folder, name template, description
 * field, category attribute mappings and date format. The constructor fills the lists from the
 * release settings and builds the insertion menus. Load starts timerInit, whose tick refreshes the
 * license status in the caption and, when ShowDialog(true) was used, starts timerLoadConnect to
 * click Connect automatically. Any change to the URL, the login mode, the user name or the
 * password drops the connector and disables the document group and OK, so document settings can
 * only be edited while a connector exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace VALLEVIK.Dialog {
    public partial class SetupDialog : Form {
        /// <summary>
        /// Designer caption with placeholders {0} exporter label, {1} assembly version and {2}
        /// status; Caption captures it once so later calls format from the template and not from an
        /// already formatted title.
        /// </summary>
        private string m_CaptionFormat;
        private readonly GALRANIA.Common.Kofax.KfxApplication m_Caller;
        /// <summary>
        /// Set by InitExportConnectorSettings: true for Production and Expiring, false otherwise;
        /// when false, ValidateExportSettings shows an activation notice but still accepts.
        /// </summary>
        private bool m_Production;
        /// <summary>
        /// Non-null exactly while connected; Connect creates it, Disconnect(true) closes and clears
        /// it, and the browse, category and attribute lookups all use it.
        /// </summary>
        private OTCS.IConnector m_Connector;

        /// <summary>
        /// Value passed to ShowDialog(bool); timerInit_Tick uses it to decide whether to start the
        /// automatic connect.
        /// </summary>
        private bool m_Connected;
        /// <summary>
        /// Snapshot of the connection inputs, written by timerLoadConnect_Tick and after every
        /// Connect attempt.
        /// </summary>
        private string m_Connected_Url;
        private bool m_Connected_ConnectAsWindowsUser;
        private string m_Connected_UserName;
        private string m_Connected_Password;
        /// <summary>
        /// Both directions trim; a setter call that changes the text raises txtUrl_TextChanged,
        /// which disconnects.
        /// </summary>
        internal string Url {
            get {
                return txtUrl.Text.Trim();
            }
            set {
                txtUrl.Text = value.Trim();
            }
        }

        /// <summary>
        /// Derived from the connector itself, not from m_Connected, so it turns false as soon as
        /// Disconnect(true) runs.
        /// </summary>
        internal bool Connected {
            get {
                return (null != m_Connector);
            }
        }

        /// <summary>
        /// Both radio buttons sit in panelConnectAs, so checking one unchecks the other; their
        /// CheckedChanged handlers then disconnect and toggle the credential fields.
        /// </summary>
        internal bool ConnectAsWindowsUser {
            get {
                return radWindowsUser.Checked;
            }
            set {
                if (value) {
                    radWindowsUser.Checked = true;
                } else {
                    radSpecificUser.Checked = true;
                }
            }
        }

        internal string UserName {
            get {
                return txtUserName.Text.Trim();
            }
            set {
                txtUserName.Text = value.Trim();
            }
        }

        /// <summary>
        /// Trimmed like the other text fields, so leading and trailing spaces of a password are not
        /// kept.
        /// </summary>
        internal string Password {
            get {
                return txtPassword.Text.Trim();
            }
            set {
                txtPassword.Text = value.Trim();
            }
        }

        internal bool V9712 {
            get {
                return chkV9712.Checked;
            }
            set {
                chkV9712.Checked = value;
            }
        }

        /// <summary>
        /// Index into the sorted lstWebService ("IIS" is 0, "Tomcat" is 1), or -1 with no
        /// selection; passed straight to the connector constructors.
        /// </summary>
        internal int WebService {
            get {
                return lstWebService.SelectedIndex;
            }
            set {
                lstWebService.SelectedIndex = value;
            }
        }

        private OTCS.Folder m_RootFolder;
        internal OTCS.Folder RootFolder {
            get {
                return m_RootFolder;
            }
            set {
                m_RootFolder = value;
                // The setter shows the trimmed path, while btnRootFolder_Click writes the path
                // untrimmed.
                txtRootFolder.Text = m_RootFolder.Path.Trim();
            }
        }

        private readonly GALRANIA.Common.Kofax.KfxIndexField[] m_IndexFields = new GALRANIA.Common.Kofax.KfxIndexField[0];
        private readonly GALRANIA.Common.Kofax.KfxIndexValue[] m_IndexFieldValues = new GALRANIA.Common.Kofax.KfxIndexValue[0];
        /// <summary>
        /// The text box holds the localized template; the getter converts it back to the stored
        /// form and the setter converts the other way.
        /// </summary>
        internal string DocumentName {
            get {
                return EvaluateDocumentName.Instance.Normalize(txtDocumentName.Text);
            }
            set {
                txtDocumentName.Text = EvaluateDocumentName.Instance.Localize(value);
            }
        }

        internal int OverwriteMode {
            get {
                return lstOverwriteMode.SelectedIndex;
            }
            set {
                lstOverwriteMode.SelectedIndex = value;
            }
        }

        internal string Description {
            get {
                return lstDescription.Text;
            }
            set {
                lstDescription.Text = value;
            }
        }

        private OTCS.Category m_Category;
        internal OTCS.Category Category {
            get {
                return m_Category;
            }
            set {
                m_Category = value;
                txtCategory.Text = m_Category.Path;
            }
        }

        /// <summary>
        /// lstFileType is sorted, so "PDF" is index 0 and "TIFF" is 1; every index other than 0,
        /// including -1 for no selection, reads as Tif.
        /// </summary>
        internal ExporterSettings.ImageFileType FileType {
            get {
                if (0 != lstFileType.SelectedIndex)
                    return ExporterSettings.ImageFileType.Tif;
                return ExporterSettings.ImageFileType.Pdf;
            }
            set {
                lstFileType.SelectedIndex = (ExporterSettings.ImageFileType.Pdf == value) ? 0 : 1;
            }
        }

        /// <summary>
        /// Reads the selected item's ImageFormat or -1. Writing -1 selects format 5 if the list has
        /// it, else format 0; writing a value not in the list leaves the selection unchanged.
        /// </summary>
        internal int TifFormat {
            get {
                if (0 <= lstTifFormat.SelectedIndex)
                    return ((GALRANIA.Common.Kofax.KfxImageFileFormat)lstTifFormat.SelectedItem).ImageFormat;
                return -1;
            }
            set {
                if (-1 != value)
                    SelectTifFormat(value);
                else if (!SelectTifFormat(5))
                    SelectTifFormat(0);
            }
        }

        /// <summary>
        /// Linear scan that selects the first item with a matching ImageFormat and reports whether
        /// one was found.
        /// </summary>
        private bool SelectTifFormat(int format) {
            foreach (GALRANIA.Common.Kofax.KfxImageFileFormat item in lstTifFormat.Items) {
                if (item.ImageFormat == format) {
                    lstTifFormat.SelectedItem = item;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The getter builds a new array from the list items on each call; the setter replaces
        /// every item.
        /// </summary>
        internal IndexFieldMapping[] FieldMapping {
            get {
                return lstMapping.Items.Cast<IndexFieldMapping>().ToArray();
            }
            set {
                lstMapping.Items.Clear();
                lstMapping.Items.AddRange(value);
            }
        }

        internal string DateFormat {
            get {
                return txtDateFormat.Text;
            }
            set {
                txtDateFormat.Text = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first so the lists exist before they are filled. The
        /// description list starts with an empty entry so no field can be chosen, followed by every
        /// index field name.
        /// </summary>
        internal SetupDialog(GALRANIA.Common.Kofax.KfxReleaseSettings releaseSettings) {
            InitializeComponent();
            m_Caller = releaseSettings.Caller;

            BackColor = GALRANIA.Common.Utilities.BackgroundColor;

            lstTifFormat.Items.AddRange(releaseSettings.ImageMultiPageFileFormats);
            m_IndexFields = releaseSettings.DocumentIndexFields;
            m_IndexFieldValues = m_IndexFields.Select(field => new GALRANIA.Common.Kofax.KfxIndexValue(field.Name, string.Concat("@", field.Name))).ToArray();
            EvaluateDocumentName.Instance.UpdateMenu(popupMenuDocumentName, popupMenuDocumentName_ItemClick, m_IndexFieldValues);
            EvaluateDateFormat.Instance.UpdateMenu(popupMenuDateFormat, popupMenuDateFormat_ItemClick, m_IndexFieldValues);

            // Fixed start time, so the name preview gives the same date value on every keystroke.
            m_SetupStart = DateTime.Now;
            List<string> descriptions = new List<string> { string.Empty };
            descriptions.AddRange(
              from field in releaseSettings.DocumentIndexFields
              select field.Name
            );
            lstDescription.Items.AddRange(descriptions.ToArray());
        }

        /// <summary>
        /// Records whether the caller wants an automatic connect, then shows the form modally.
        /// </summary>
        public DialogResult ShowDialog(bool connected) {
            m_Connected = connected;
            return ShowDialog();
        }

        #region Init Export
        /// <summary>
        /// The empty status captures the caption template. The minimum size is the designed size
        /// and the maximum is the primary screen. The activation handlers added here are removed in
        /// FormClosing; the heavier start-up work is deferred to timerInit so it runs after the
        /// form is shown.
        /// </summary>
        private void SetupDialog_Load(object sender, EventArgs e) {
            Caption(string.Empty);

            MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            MinimumSize = new System.Drawing.Size(Size.Width, Size.Height);

            GALRANIA.Common.Activation.Activated += OnRefreshActivated;
            GALRANIA.Common.Activation.Deactivated += OnRefreshActivated;
            timerInit.Start();
        }

        /// <summary>
        /// Stopping first makes this tick run only once.
        /// </summary>
        private void timerInit_Tick(object sender, EventArgs e) {
            timerInit.Stop();
            InitExportConnectorSettings();
            timerLoadConnect.Enabled = m_Connected;
        }

        /// <summary>
        /// Refreshes the license state, snapshots the inputs, then goes through btnConnect_Click;
        /// PerformClick does nothing while btnConnect is disabled, which happens when the URL is
        /// empty.
        /// </summary>
        private void timerLoadConnect_Tick(object sender, EventArgs e) {
            timerLoadConnect.Stop();
            InitExportConnectorSettings();
            m_Connected_Url = Url;
            m_Connected_ConnectAsWindowsUser = ConnectAsWindowsUser;
            m_Connected_UserName = UserName;
            m_Connected_Password = Password;
            btnConnect.PerformClick();
        }

        private void SetupDialog_FormClosing(object sender, FormClosingEventArgs e) {
            GALRANIA.Common.Activation.Deactivated -= OnRefreshActivated;
            GALRANIA.Common.Activation.Activated -= OnRefreshActivated;
        }

        private void OnRefreshActivated(object sender, EventArgs e) {
            InitExportConnectorSettings();
        }

        /// <summary>
        /// Status mapping: Production gives no suffix; Expiring still counts as production but
        /// shows the expiry date; Expired and any other status are non-production. The previous
        /// cursor is restored even if activation lookup throws.
        /// </summary>
        private void InitExportConnectorSettings() {
            var cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try {
                m_Production = false;
                var activation = new GALRANIA.Common.Activation(ExporterSettings.Exporter);
                var licenseLevel = GALRANIA.Common.Utilities.GetLicenseLevel(activation.LicenseLevel, m_Caller);
                string status;
                switch (activation.GetStatus(licenseLevel)) {
                case GALRANIA.Common.Activation.Status.Production:
                    status = "";
                    m_Production = true;
                    break;
                case GALRANIA.Common.Activation.Status.Expired:
                    status = " - Trial mode (Expired)";
                    break;
                case GALRANIA.Common.Activation.Status.Expiring:
                    status = " - Trial mode (" + activation.ExpirationDate.ToShortDateString() + ")";
                    m_Production = true;
                    break;
                default:
                    status = " - Demonstration mode";
                    break;
                }
                Caption(status);
            } finally {
                Cursor.Current = cursor;
            }
        }

        /// <summary>
        /// Example: the template "{0} - {1} - Setup{2}" with status " - Demonstration mode" becomes
        /// label, version, then "Setup - Demonstration mode".
        /// </summary>
        private void Caption(string status) {
            if (string.IsNullOrEmpty(m_CaptionFormat))
                m_CaptionFormat = this.Text;
            Text = string.Format(m_CaptionFormat, ExporterSettings.Exporter.Label, GALRANIA.Common.Utilities.GetAssemblyVersion(GetType()), status);
        }

        /// <summary>
        /// Connect is enabled only for a non-empty trimmed URL; this must come before Disconnect,
        /// which picks AcceptButton from btnConnect.Enabled.
        /// </summary>
        private void txtUrl_TextChanged(object sender, EventArgs e) {
            btnConnect.Enabled = (0 < Url.Length);
            Disconnect(true);
        }

        private void radWindowsUser_CheckedChanged(object sender, EventArgs e) {
            ConnectAs_SelectedIndexChanged();
        }

        private void radSpecificUser_CheckedChanged(object sender, EventArgs e) {
            ConnectAs_SelectedIndexChanged();
        }

        /// <summary>
        /// A radio switch raises CheckedChanged on both buttons, so this runs twice; user name and
        /// password are editable only for a specific user.
        /// </summary>
        private void ConnectAs_SelectedIndexChanged() {
            Disconnect(true);
            bool enabled = radSpecificUser.Checked;
            lblUserName.Enabled = enabled;
            txtUserName.Enabled = enabled;
            lblPassword.Enabled = enabled;
            txtPassword.Enabled = enabled;
        }

        private void txtUserName_TextChanged(object sender, EventArgs e) {
            Disconnect(true);
        }

        private void txtPassword_TextChanged(object sender, EventArgs e) {
            Disconnect(true);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control; the flags
        /// record whether Ctrl and Shift are held.
        /// </summary>
        private void SetupDialog_KeyDown(object sender, KeyEventArgs e) {
            if (Keys.ControlKey == e.KeyCode)
                m_CtrlDown = true;
            else if (Keys.ShiftKey == e.KeyCode)
                m_ShiftDown = true;
        }

        private void SetupDialog_KeyUp(object sender, KeyEventArgs e) {
            if (Keys.ControlKey == e.KeyCode)
                m_CtrlDown = false;
            else if (Keys.ShiftKey == e.KeyCode)
                m_ShiftDown = false;
        }

        private bool m_CtrlDown = false;
        private bool m_ShiftDown = false;
        /// <summary>
        /// With Ctrl and Shift both held, the dialog closes with OK without connecting or
        /// validating.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e) {
            if (m_CtrlDown && m_ShiftDown) {
                DialogResult = DialogResult.OK;
                return;
            }

            Connect();
        }

        /// <summary>
        /// Drops any old connector, validates the URL and user name, then builds a connector of the
        /// type chosen by the version checkbox. On any failure the wait cursor is closed, the error
        /// logged and shown, and m_Connector stays null, so the code after the try block takes the
        /// disconnected branch.
        /// </summary>
        private void Connect() {
            using (GALRANIA.Common.WaitCursor cursor = new GALRANIA.Common.WaitCursor(this)) {
                try {
                    Disconnect(true);
                    CheckConnectionSettings();
                    Cursor.Current = Cursors.WaitCursor;
                    m_Connector = V9712 ? (OTCS.IConnector)new OTCS.V9712.ConnectorV9712(new Uri(Url), UserName, Password, ConnectAsWindowsUser, WebService) : new OTCS.VBefore.ConnectorVBefore(new Uri(Url), UserName, Password, ConnectAsWindowsUser, WebService);
                } catch(Exception ex) {
                    cursor.Close();
                    GALRANIA.Common.Log.WriteException("Connect", ex);
                    MessageBox.Show(ex.Message, Text);
                }

                m_Connected_Url = Url;
                m_Connected_ConnectAsWindowsUser = ConnectAsWindowsUser;
                m_Connected_UserName = UserName;
                m_Connected_Password = Password;
                // When connected, the category attributes are reloaded and the document group and
                // OK become usable; otherwise Enter maps to Cancel.
                if (Connected) {
                    UpdateIndexFieldMapping();
                    AcceptButton = btnOK;
                    grpDocuments.Enabled = true;
                    btnOK.Enabled = true;
                    // Places the caret at the end of the name template with nothing selected.
                    txtDocumentName.SelectionStart = txtDocumentName.Text.Length;
                    txtDocumentName.SelectionLength = 0;
                } else {
                    AcceptButton = btnCancel;
                    grpDocuments.Enabled = false;
                    btnOK.Enabled = false;
                }
            }
        }
        #endregion Init Export

        #region Event Handlers
        /// <summary>
        /// The TIFF format list only matters, and is only enabled, for TIFF output.
        /// </summary>
        private void lstFileType_SelectedIndexChanged(object sender, EventArgs e) {
            lstTifFormat.Enabled = (ExporterSettings.ImageFileType.Tif == FileType);
        }

        /// <summary>
        /// Uses the current connector; cancelling the browse dialog keeps the previous folder.
        /// </summary>
        private void btnRootFolder_Click(object sender, EventArgs e) {
            using (BrowseFolderDialog dlg = new BrowseFolderDialog(m_Connector)) {
                dlg.Folder = m_RootFolder;
                if (DialogResult.OK == dlg.ShowDialog()) {
                    m_RootFolder = dlg.Folder;
                    txtRootFolder.Text = m_RootFolder.Path;
                }
            }
        }

        private readonly DateTime m_SetupStart;
        /// <summary>
        /// Builds a preview from fixed samples: batch name "Batch001", the numbers 12345 and 456,
        /// the setup start time, the current time and the "@" field values. An evaluation error
        /// blanks the preview and turns the template red; success restores the normal colour taken
        /// from txtUrl.
        /// </summary>
        private void txtDocumentName_TextChanged(object sender, EventArgs e) {
            try {
                txtSampleDocumentName.Text = EvaluateDocumentName.Instance.Evaluate(EvaluateDocumentName.Instance.Normalize(txtDocumentName.Text), "Batch001",
                  m_SetupStart, 12345, 456, DateTime.Now, m_IndexFieldValues);
                txtDocumentName.ForeColor = txtUrl.ForeColor;
            } catch (Exception) {
                txtSampleDocumentName.Text = string.Empty;
                txtDocumentName.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// The button location is relative to grpDocuments, so it is moved down by the button
        /// height and then by the group offset before conversion to screen coordinates; e.g. (510,
        /// 60) with height 23 and group at (12, 149) gives client point (522, 232).
        /// </summary>
        private void btnDocumentName_Click(object sender, EventArgs e) {
            System.Drawing.Point location = btnDocumentName.Location;
            location.Offset(0, btnDocumentName.Height);
            location.Offset(grpDocuments.Location);
            popupMenuDocumentName.Show(PointToScreen(location));
        }

        /// <summary>
        /// Menu items are wired to this handler by UpdateMenu in the constructor.
        /// </summary>
        private void popupMenuDocumentName_ItemClick(object sender, EventArgs e) {
            GALRANIA.Common.EvaluateText.UpdateText(txtDocumentName, (ToolStripMenuItem)sender);
        }

        /// <summary>
        /// After a category is chosen its attributes are reloaded; a lookup error is shown but the
        /// new category is kept.
        /// </summary>
        private void btnCategory_Click(object sender, EventArgs e) {
            using (SelectCategoryDialog dlg = new SelectCategoryDialog(m_Connector)) {
                dlg.Category = m_Category;
                if (DialogResult.OK == dlg.ShowDialog()) {
                    m_Category = dlg.Category;
                    txtCategory.Text = m_Category.Path;
                    try {
                        UpdateIndexFieldMapping();
                    } catch (Exception ex) {
                        MessageBox.Show(ex.Message, Text);
                    }
                }
            }
        }

        /// <summary>
        /// Modify and Delete are usable only while an entry is selected.
        /// </summary>
        private void lstMapping_SelectedIndexChanged(object sender, EventArgs e) {
            bool enabled = (-1 != lstMapping.SelectedIndex);
            foreach (Button btn in new Button[] { btnMappingModify, btnMappingDelete })
                btn.Enabled = enabled;
        }

        private void lstMapping_DoubleClick(object sender, EventArgs e) {
            btnMappingModify.PerformClick();
        }

        private void btnMappingAdd_Click(object sender, EventArgs e) {
            // Index -1 tells the mapping dialog that a new entry is being created; selecting the
            // new item raises SelectedIndexChanged, which enables Modify and Delete.
            IndexFieldMappingDialog dlg = new IndexFieldMappingDialog(m_Attributes, m_IndexFields, FieldMapping, -1);
            if (DialogResult.OK == dlg.ShowDialog()) {
                IndexFieldMapping item = dlg.IndexFieldMapping;
                lstMapping.Items.Add(item);
                lstMapping.SelectedItem = item;
            }
        }

        private void btnMappingModify_Click(object sender, EventArgs e) {
            // The index is captured before the modal dialog so the edited mapping replaces the
            // same slot.
            var index = lstMapping.SelectedIndex;
            var value = lstMapping.SelectedItem;
            if (null != value) {
                IndexFieldMappingDialog dlg = new IndexFieldMappingDialog(m_Attributes, m_IndexFields, FieldMapping, lstMapping.SelectedIndex);
                if (DialogResult.OK == dlg.ShowDialog())
                    lstMapping.Items[index] = dlg.IndexFieldMapping;
            }
        }

        private void btnMappingDelete_Click(object sender, EventArgs e) {
            if (null != lstMapping.SelectedItem)
                lstMapping.Items.Remove(lstMapping.SelectedItem);
        }

        private void btnDateFormat_Click(object sender, EventArgs e) {
            System.Drawing.Point location = btnDateFormat.Location;
            location.Offset(0, btnDateFormat.Height);
            location.Offset(grpDocuments.Location);
            popupMenuDateFormat.Show(PointToScreen(location));
        }

        private void popupMenuDateFormat_ItemClick(object sender, EventArgs e) {
            GALRANIA.Common.EvaluateText.UpdateText(txtDateFormat, (ToolStripMenuItem)sender);
        }

        /// <summary>
        /// F1 is handled at form level before any control sees it; returning true marks it handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (Keys.F1 == keyData) {
                Help();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void SetupDialog_HelpButtonClicked(object sender, CancelEventArgs e) {
            Help();
        }

        private void btnHelp_Click(object sender, EventArgs e) {
            Help();
        }

        /// <summary>
        /// Opens a fixed help address through the shell.
        /// </summary>
        private static void Help() {
            System.Diagnostics.Process.Start("http://vendor.example/opentext/opentext-help");
        }

        private void btnLicense_Click(object sender, EventArgs e) {
            new GALRANIA.Common.ActivationDialog().ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e) {
            try {
                // Clearing the result first keeps the dialog open if validation throws; the
                // message is shown and the user can correct the field.
                DialogResult = DialogResult.None;
                ValidateExportSettings();
                DialogResult = DialogResult.OK;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Text);
            }
        }
        #endregion Event Handlers

        /// <summary>
        /// Checks run in order: connection inputs, TIFF format for TIFF output, root folder name,
        /// then document name; each failure focuses the control at fault and throws for btnOK_Click
        /// to show.
        /// </summary>
        private void ValidateExportSettings() {
            CheckConnectionSettings();

            if ((ExporterSettings.ImageFileType.Tif == FileType) && (-1 == TifFormat)) {
                lstTifFormat.Focus();
                throw new Exception("The tiff format is not defined.");
            }

            if (string.IsNullOrEmpty(RootFolder.Name)) {
                txtRootFolder.Focus();
                throw new Exception("Please Browse to select a repository.");
            }

            if (string.IsNullOrEmpty(DocumentName)) {
                txtDocumentName.Focus();
                throw new Exception("Invalid Document name.");
            }

            if (!m_Production) {
                MessageBox.Show("The export connector must be activated in order to export batches.\r\n\r\nPlease visit http://vendor.example/activation/ to request a trial activation code.", Text);
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Attribute names of the current category, reloaded on connect and on category change and
        /// handed to the mapping dialog.
        /// </summary>
        private string[] m_Attributes = new string[0];
        private void UpdateIndexFieldMapping() {
            m_Attributes = m_Connector.GetAttributes(Category).ToArray();
        }

        /// <summary>
        /// Errors from Close are ignored. Whether or not a connector was open, Enter maps to
        /// Connect when it is enabled and otherwise to Cancel, and the document group and OK are
        /// disabled.
        /// </summary>
        private void Disconnect(bool dropConnector) {
            if (Connected) {
                try {
                    m_Connector.Close();
                } catch(Exception) {
                    ;
                } finally {
                    if (dropConnector)
                        m_Connector = null;
                }
            }
            AcceptButton = (btnConnect.Enabled ? (IButtonControl)btnConnect : btnCancel);
            grpDocuments.Enabled = false;
            btnOK.Enabled = false;
        }

        #region ValidateConnectionSettings
        private void CheckConnectionSettings() {
            // Assigning each property to itself writes the trimmed value back into its text box.
            Url = Url;
            UserName = UserName;
            Password = Password;
            // The Uri constructor throws for a malformed URL, and the exception message reaches
            // the user through the caller.
            new Uri(Url);
            // A user name is required only for a specific user; an empty password is accepted.
            if (!ConnectAsWindowsUser) {
                if (string.IsNullOrEmpty(UserName)) {
                    txtUserName.Focus();
                    throw new Exception("Please enter a valid User name.");
                }
            }
        }
        #endregion ValidateConnectionSettings
    }
}
