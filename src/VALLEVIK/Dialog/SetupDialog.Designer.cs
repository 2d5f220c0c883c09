namespace VALLEVIK.Dialog {
    partial class SetupDialog {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.grpDocuments = new System.Windows.Forms.GroupBox();
            this.lstFileType = new System.Windows.Forms.ComboBox();
            this.btnDateFormat = new System.Windows.Forms.Button();
            this.lblDateFormat = new System.Windows.Forms.Label();
            this.txtDateFormat = new System.Windows.Forms.TextBox();
            this.btnCategory = new System.Windows.Forms.Button();
            this.lblCategory = new System.Windows.Forms.Label();
            this.txtCategory = new System.Windows.Forms.TextBox();
            this.lstDescription = new System.Windows.Forms.ComboBox();
            this.txtSampleDocumentName = new System.Windows.Forms.Label();
            this.btnDocumentName = new System.Windows.Forms.Button();
            this.btnRootFolder = new System.Windows.Forms.Button();
            this.lblRootFolder = new System.Windows.Forms.Label();
            this.txtRootFolder = new System.Windows.Forms.TextBox();
            this.lstOverwriteMode = new System.Windows.Forms.ComboBox();
            this.lblFileType = new System.Windows.Forms.Label();
            this.btnMappingDelete = new System.Windows.Forms.Button();
            this.lstTifFormat = new System.Windows.Forms.ComboBox();
            this.btnMappingModify = new System.Windows.Forms.Button();
            this.btnMappingAdd = new System.Windows.Forms.Button();
            this.lstMapping = new System.Windows.Forms.ListBox();
            this.lblMapping = new System.Windows.Forms.Label();
            this.lblDocumentName = new System.Windows.Forms.Label();
            this.lblOverwriteMode = new System.Windows.Forms.Label();
            this.txtDocumentName = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnLicense = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.timerLoadConnect = new System.Windows.Forms.Timer(this.components);
            this.btnHelp = new System.Windows.Forms.Button();
            this.grpServer = new System.Windows.Forms.GroupBox();
            this.lblWebService = new System.Windows.Forms.Label();
            this.lstWebService = new System.Windows.Forms.ComboBox();
            this.chkV9712 = new System.Windows.Forms.CheckBox();
            this.lblUrl = new System.Windows.Forms.Label();
            this.lblConnectAs = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.panelConnectAs = new System.Windows.Forms.Panel();
            this.radSpecificUser = new System.Windows.Forms.RadioButton();
            this.radWindowsUser = new System.Windows.Forms.RadioButton();
            this.popupMenuDocumentName = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popupMenuDateFormat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.timerInit = new System.Windows.Forms.Timer(this.components);
            this.grpDocuments.SuspendLayout();
            this.grpServer.SuspendLayout();
            this.panelConnectAs.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDocuments
            // 
            this.grpDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDocuments.Controls.Add(this.lstFileType);
            this.grpDocuments.Controls.Add(this.btnDateFormat);
            this.grpDocuments.Controls.Add(this.lblDateFormat);
            this.grpDocuments.Controls.Add(this.txtDateFormat);
            this.grpDocuments.Controls.Add(this.btnCategory);
            this.grpDocuments.Controls.Add(this.lblCategory);
            this.grpDocuments.Controls.Add(this.txtCategory);
            this.grpDocuments.Controls.Add(this.lstDescription);
            this.grpDocuments.Controls.Add(this.txtSampleDocumentName);
            this.grpDocuments.Controls.Add(this.btnDocumentName);
            this.grpDocuments.Controls.Add(this.btnRootFolder);
            this.grpDocuments.Controls.Add(this.lblRootFolder);
            this.grpDocuments.Controls.Add(this.txtRootFolder);
            this.grpDocuments.Controls.Add(this.lstOverwriteMode);
            this.grpDocuments.Controls.Add(this.lblFileType);
            this.grpDocuments.Controls.Add(this.btnMappingDelete);
            this.grpDocuments.Controls.Add(this.lstTifFormat);
            this.grpDocuments.Controls.Add(this.btnMappingModify);
            this.grpDocuments.Controls.Add(this.btnMappingAdd);
            this.grpDocuments.Controls.Add(this.lstMapping);
            this.grpDocuments.Controls.Add(this.lblMapping);
            this.grpDocuments.Controls.Add(this.lblDocumentName);
            this.grpDocuments.Controls.Add(this.lblOverwriteMode);
            this.grpDocuments.Controls.Add(this.txtDocumentName);
            this.grpDocuments.Controls.Add(this.lblDescription);
            this.grpDocuments.Enabled = false;
            this.grpDocuments.Location = new System.Drawing.Point(12, 149);
            this.grpDocuments.Name = "grpDocuments";
            this.grpDocuments.Size = new System.Drawing.Size(590, 337);
            this.grpDocuments.TabIndex = 1;
            this.grpDocuments.TabStop = false;
            this.grpDocuments.Text = "Documents";
            // 
            // lstFileType
            // 
            this.lstFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstFileType.FormattingEnabled = true;
            this.lstFileType.Items.AddRange(new object[] {
            "PDF",
            "TIFF"});
            this.lstFileType.Location = new System.Drawing.Point(123, 14);
            this.lstFileType.Name = "lstFileType";
            this.lstFileType.Size = new System.Drawing.Size(67, 21);
            this.lstFileType.Sorted = true;
            this.lstFileType.TabIndex = 27;
            this.lstFileType.SelectedIndexChanged += new System.EventHandler(this.lstFileType_SelectedIndexChanged);
            // 
            // btnDateFormat
            // 
            this.btnDateFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDateFormat.Location = new System.Drawing.Point(510, 310);
            this.btnDateFormat.Name = "btnDateFormat";
            this.btnDateFormat.Size = new System.Drawing.Size(75, 23);
            this.btnDateFormat.TabIndex = 26;
            this.btnDateFormat.Text = "Setup...";
            this.btnDateFormat.UseVisualStyleBackColor = true;
            this.btnDateFormat.Click += new System.EventHandler(this.btnDateFormat_Click);
            // 
            // lblDateFormat
            // 
            this.lblDateFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDateFormat.AutoSize = true;
            this.lblDateFormat.Location = new System.Drawing.Point(6, 315);
            this.lblDateFormat.Name = "lblDateFormat";
            this.lblDateFormat.Size = new System.Drawing.Size(65, 13);
            this.lblDateFormat.TabIndex = 24;
            this.lblDateFormat.Text = "Date for&mat:";
            // 
            // txtDateFormat
            // 
            this.txtDateFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFormat.Location = new System.Drawing.Point(123, 312);
            this.txtDateFormat.Name = "txtDateFormat";
            this.txtDateFormat.Size = new System.Drawing.Size(381, 20);
            this.txtDateFormat.TabIndex = 25;
            // 
            // btnCategory
            // 
            this.btnCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCategory.Location = new System.Drawing.Point(510, 156);
            this.btnCategory.Name = "btnCategory";
            this.btnCategory.Size = new System.Drawing.Size(75, 23);
            this.btnCategory.TabIndex = 18;
            this.btnCategory.Text = "Select...";
            this.btnCategory.UseVisualStyleBackColor = true;
            this.btnCategory.Click += new System.EventHandler(this.btnCategory_Click);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(6, 161);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(49, 13);
            this.lblCategory.TabIndex = 16;
            this.lblCategory.Text = "Categor&y";
            // 
            // txtCategory
            // 
            this.txtCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCategory.Location = new System.Drawing.Point(123, 158);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.ReadOnly = true;
            this.txtCategory.Size = new System.Drawing.Size(381, 20);
            this.txtCategory.TabIndex = 17;
            // 
            // lstDescription
            // 
            this.lstDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstDescription.Location = new System.Drawing.Point(123, 134);
            this.lstDescription.Name = "lstDescription";
            this.lstDescription.Size = new System.Drawing.Size(381, 21);
            this.lstDescription.TabIndex = 15;
            // 
            // txtSampleDocumentName
            // 
            this.txtSampleDocumentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSampleDocumentName.Location = new System.Drawing.Point(123, 85);
            this.txtSampleDocumentName.Name = "txtSampleDocumentName";
            this.txtSampleDocumentName.Size = new System.Drawing.Size(462, 13);
            this.txtSampleDocumentName.TabIndex = 11;
            // 
            // btnDocumentName
            // 
            this.btnDocumentName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDocumentName.Location = new System.Drawing.Point(510, 60);
            this.btnDocumentName.Name = "btnDocumentName";
            this.btnDocumentName.Size = new System.Drawing.Size(75, 23);
            this.btnDocumentName.TabIndex = 10;
            this.btnDocumentName.Text = "&Setup...";
            this.btnDocumentName.UseVisualStyleBackColor = true;
            this.btnDocumentName.Click += new System.EventHandler(this.btnDocumentName_Click);
            // 
            // btnRootFolder
            // 
            this.btnRootFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRootFolder.Location = new System.Drawing.Point(510, 36);
            this.btnRootFolder.Name = "btnRootFolder";
            this.btnRootFolder.Size = new System.Drawing.Size(75, 23);
            this.btnRootFolder.TabIndex = 7;
            this.btnRootFolder.Text = "&Browse...";
            this.btnRootFolder.UseVisualStyleBackColor = true;
            this.btnRootFolder.Click += new System.EventHandler(this.btnRootFolder_Click);
            // 
            // lblRootFolder
            // 
            this.lblRootFolder.AutoSize = true;
            this.lblRootFolder.Location = new System.Drawing.Point(6, 41);
            this.lblRootFolder.Name = "lblRootFolder";
            this.lblRootFolder.Size = new System.Drawing.Size(62, 13);
            this.lblRootFolder.TabIndex = 5;
            this.lblRootFolder.Text = "&Root folder:";
            // 
            // txtRootFolder
            // 
            this.txtRootFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRootFolder.Location = new System.Drawing.Point(123, 38);
            this.txtRootFolder.Name = "txtRootFolder";
            this.txtRootFolder.ReadOnly = true;
            this.txtRootFolder.Size = new System.Drawing.Size(381, 20);
            this.txtRootFolder.TabIndex = 6;
            // 
            // lstOverwriteMode
            // 
            this.lstOverwriteMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstOverwriteMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstOverwriteMode.Items.AddRange(new object[] {
            "Abort",
            "Add version",
            "Skip document"});
            this.lstOverwriteMode.Location = new System.Drawing.Point(123, 110);
            this.lstOverwriteMode.Name = "lstOverwriteMode";
            this.lstOverwriteMode.Size = new System.Drawing.Size(381, 21);
            this.lstOverwriteMode.TabIndex = 13;
            // 
            // lblFileType
            // 
            this.lblFileType.AutoSize = true;
            this.lblFileType.Location = new System.Drawing.Point(6, 17);
            this.lblFileType.Name = "lblFileType";
            this.lblFileType.Size = new System.Drawing.Size(49, 13);
            this.lblFileType.TabIndex = 0;
            this.lblFileType.Text = "&File type:";
            // 
            // btnMappingDelete
            // 
            this.btnMappingDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMappingDelete.Enabled = false;
            this.btnMappingDelete.Location = new System.Drawing.Point(510, 228);
            this.btnMappingDelete.Name = "btnMappingDelete";
            this.btnMappingDelete.Size = new System.Drawing.Size(75, 23);
            this.btnMappingDelete.TabIndex = 23;
            this.btnMappingDelete.Text = "Delete";
            this.btnMappingDelete.UseVisualStyleBackColor = true;
            this.btnMappingDelete.Click += new System.EventHandler(this.btnMappingDelete_Click);
            // 
            // lstTifFormat
            // 
            this.lstTifFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstTifFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstTifFormat.FormattingEnabled = true;
            this.lstTifFormat.Location = new System.Drawing.Point(196, 14);
            this.lstTifFormat.Name = "lstTifFormat";
            this.lstTifFormat.Size = new System.Drawing.Size(308, 21);
            this.lstTifFormat.Sorted = true;
            this.lstTifFormat.TabIndex = 2;
            // 
            // btnMappingModify
            // 
            this.btnMappingModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMappingModify.Enabled = false;
            this.btnMappingModify.Location = new System.Drawing.Point(510, 204);
            this.btnMappingModify.Name = "btnMappingModify";
            this.btnMappingModify.Size = new System.Drawing.Size(75, 23);
            this.btnMappingModify.TabIndex = 22;
            this.btnMappingModify.Text = "Modify...";
            this.btnMappingModify.UseVisualStyleBackColor = true;
            this.btnMappingModify.Click += new System.EventHandler(this.btnMappingModify_Click);
            // 
            // btnMappingAdd
            // 
            this.btnMappingAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMappingAdd.Location = new System.Drawing.Point(510, 180);
            this.btnMappingAdd.Name = "btnMappingAdd";
            this.btnMappingAdd.Size = new System.Drawing.Size(75, 23);
            this.btnMappingAdd.TabIndex = 21;
            this.btnMappingAdd.Text = "Add...";
            this.btnMappingAdd.UseVisualStyleBackColor = true;
            this.btnMappingAdd.Click += new System.EventHandler(this.btnMappingAdd_Click);
            // 
            // lstMapping
            // 
            this.lstMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstMapping.FormattingEnabled = true;
            this.lstMapping.IntegralHeight = false;
            this.lstMapping.Location = new System.Drawing.Point(123, 182);
            this.lstMapping.Name = "lstMapping";
            this.lstMapping.Size = new System.Drawing.Size(381, 126);
            this.lstMapping.TabIndex = 20;
            this.lstMapping.SelectedIndexChanged += new System.EventHandler(this.lstMapping_SelectedIndexChanged);
            this.lstMapping.DoubleClick += new System.EventHandler(this.lstMapping_DoubleClick);
            // 
            // lblMapping
            // 
            this.lblMapping.AutoSize = true;
            this.lblMapping.Location = new System.Drawing.Point(6, 185);
            this.lblMapping.Name = "lblMapping";
            this.lblMapping.Size = new System.Drawing.Size(51, 13);
            this.lblMapping.TabIndex = 19;
            this.lblMapping.Text = "Attr&ibutes";
            // 
            // lblDocumentName
            // 
            this.lblDocumentName.AutoSize = true;
            this.lblDocumentName.Location = new System.Drawing.Point(6, 65);
            this.lblDocumentName.Name = "lblDocumentName";
            this.lblDocumentName.Size = new System.Drawing.Size(88, 13);
            this.lblDocumentName.TabIndex = 8;
            this.lblDocumentName.Text = "&Document name:";
            // 
            // lblOverwriteMode
            // 
            this.lblOverwriteMode.AutoSize = true;
            this.lblOverwriteMode.Location = new System.Drawing.Point(6, 113);
            this.lblOverwriteMode.Name = "lblOverwriteMode";
            this.lblOverwriteMode.Size = new System.Drawing.Size(95, 13);
            this.lblOverwriteMode.TabIndex = 12;
            this.lblOverwriteMode.Text = "If document &exists:";
            // 
            // txtDocumentName
            // 
            this.txtDocumentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocumentName.Location = new System.Drawing.Point(123, 62);
            this.txtDocumentName.Name = "txtDocumentName";
            this.txtDocumentName.Size = new System.Drawing.Size(381, 20);
            this.txtDocumentName.TabIndex = 9;
            this.txtDocumentName.TextChanged += new System.EventHandler(this.txtDocumentName_TextChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(6, 137);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(63, 13);
            this.lblDescription.TabIndex = 14;
            this.lblDescription.Text = "Description:";
            // 
            // btnLicense
            // 
            this.btnLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLicense.Location = new System.Drawing.Point(345, 497);
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Size = new System.Drawing.Size(90, 23);
            this.btnLicense.TabIndex = 2;
            this.btnLicense.Text = "&License...";
            this.btnLicense.UseVisualStyleBackColor = true;
            this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(441, 497);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(522, 497);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // timerLoadConnect
            // 
            this.timerLoadConnect.Tick += new System.EventHandler(this.timerLoadConnect_Tick);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Enabled = false;
            this.btnHelp.Location = new System.Drawing.Point(360, 497);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Visible = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // grpServer
            // 
            this.grpServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpServer.Controls.Add(this.lblWebService);
            this.grpServer.Controls.Add(this.lstWebService);
            this.grpServer.Controls.Add(this.chkV9712);
            this.grpServer.Controls.Add(this.lblUrl);
            this.grpServer.Controls.Add(this.lblConnectAs);
            this.grpServer.Controls.Add(this.txtUserName);
            this.grpServer.Controls.Add(this.btnConnect);
            this.grpServer.Controls.Add(this.txtPassword);
            this.grpServer.Controls.Add(this.lblUserName);
            this.grpServer.Controls.Add(this.lblPassword);
            this.grpServer.Controls.Add(this.txtUrl);
            this.grpServer.Controls.Add(this.panelConnectAs);
            this.grpServer.Location = new System.Drawing.Point(12, 7);
            this.grpServer.Name = "grpServer";
            this.grpServer.Size = new System.Drawing.Size(590, 136);
            this.grpServer.TabIndex = 0;
            this.grpServer.TabStop = false;
            this.grpServer.Text = "Content Server Webservice Root URL";
            // 
            // lblWebService
            // 
            this.lblWebService.AutoSize = true;
            this.lblWebService.Location = new System.Drawing.Point(265, 113);
            this.lblWebService.Name = "lblWebService";
            this.lblWebService.Size = new System.Drawing.Size(70, 13);
            this.lblWebService.TabIndex = 9;
            this.lblWebService.Text = "Web service:";
            // 
            // lstWebService
            // 
            this.lstWebService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstWebService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstWebService.FormattingEnabled = true;
            this.lstWebService.Items.AddRange(new object[] {
            "IIS",
            "Tomcat"});
            this.lstWebService.Location = new System.Drawing.Point(343, 110);
            this.lstWebService.Name = "lstWebService";
            this.lstWebService.Size = new System.Drawing.Size(161, 21);
            this.lstWebService.Sorted = true;
            this.lstWebService.TabIndex = 10;
            // 
            // chkV9712
            // 
            this.chkV9712.AutoSize = true;
            this.chkV9712.Location = new System.Drawing.Point(123, 112);
            this.chkV9712.Name = "chkV9712";
            this.chkV9712.Size = new System.Drawing.Size(127, 17);
            this.chkV9712.TabIndex = 8;
            this.chkV9712.Text = "V. 9.7.1.2 and Higher";
            this.chkV9712.UseVisualStyleBackColor = true;
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Location = new System.Drawing.Point(6, 17);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(32, 13);
            this.lblUrl.TabIndex = 0;
            this.lblUrl.Text = "&URL:";
            // 
            // lblConnectAs
            // 
            this.lblConnectAs.AutoSize = true;
            this.lblConnectAs.Location = new System.Drawing.Point(6, 41);
            this.lblConnectAs.Name = "lblConnectAs";
            this.lblConnectAs.Size = new System.Drawing.Size(64, 13);
            this.lblConnectAs.TabIndex = 2;
            this.lblConnectAs.Text = "Connect &as:";
            // 
            // txtUserName
            // 
            this.txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserName.Enabled = false;
            this.txtUserName.Location = new System.Drawing.Point(343, 62);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(161, 20);
            this.txtUserName.TabIndex = 5;
            this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // btnConnect
            // 
            this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnect.Location = new System.Drawing.Point(510, 109);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(75, 23);
            this.btnConnect.TabIndex = 11;
            this.btnConnect.Text = "&Connect...";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.Enabled = false;
            this.txtPassword.Location = new System.Drawing.Point(343, 86);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(161, 20);
            this.txtPassword.TabIndex = 7;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Enabled = false;
            this.lblUserName.Location = new System.Drawing.Point(265, 65);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(61, 13);
            this.lblUserName.TabIndex = 4;
            this.lblUserName.Text = "User &name:";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Enabled = false;
            this.lblPassword.Location = new System.Drawing.Point(265, 89);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(56, 13);
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "Pass&word:";
            // 
            // txtUrl
            // 
            this.txtUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUrl.Location = new System.Drawing.Point(123, 14);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(381, 20);
            this.txtUrl.TabIndex = 1;
            this.txtUrl.TextChanged += new System.EventHandler(this.txtUrl_TextChanged);
            // 
            // panelConnectAs
            // 
            this.panelConnectAs.Controls.Add(this.radSpecificUser);
            this.panelConnectAs.Controls.Add(this.radWindowsUser);
            this.panelConnectAs.Location = new System.Drawing.Point(120, 36);
            this.panelConnectAs.Name = "panelConnectAs";
            this.panelConnectAs.Size = new System.Drawing.Size(169, 48);
            this.panelConnectAs.TabIndex = 3;
            // 
            // radSpecificUser
            // 
            this.radSpecificUser.AutoSize = true;
            this.radSpecificUser.Location = new System.Drawing.Point(3, 27);
            this.radSpecificUser.Name = "radSpecificUser";
            this.radSpecificUser.Size = new System.Drawing.Size(86, 17);
            this.radSpecificUser.TabIndex = 1;
            this.radSpecificUser.TabStop = true;
            this.radSpecificUser.Text = "Specific user";
            this.radSpecificUser.UseVisualStyleBackColor = true;
            this.radSpecificUser.CheckedChanged += new System.EventHandler(this.radSpecificUser_CheckedChanged);
            // 
            // radWindowsUser
            // 
            this.radWindowsUser.AutoSize = true;
            this.radWindowsUser.Location = new System.Drawing.Point(3, 3);
            this.radWindowsUser.Name = "radWindowsUser";
            this.radWindowsUser.Size = new System.Drawing.Size(129, 17);
            this.radWindowsUser.TabIndex = 0;
            this.radWindowsUser.TabStop = true;
            this.radWindowsUser.Text = "Current Windows user";
            this.radWindowsUser.UseVisualStyleBackColor = true;
            this.radWindowsUser.CheckedChanged += new System.EventHandler(this.radWindowsUser_CheckedChanged);
            // 
            // popupMenuDocumentName
            // 
            this.popupMenuDocumentName.Name = "popupMenuSubject";
            this.popupMenuDocumentName.Size = new System.Drawing.Size(61, 4);
            // 
            // popupMenuDateFormat
            // 
            this.popupMenuDateFormat.Name = "popupMenuSubject";
            this.popupMenuDateFormat.Size = new System.Drawing.Size(61, 4);
            // 
            // timerInit
            // 
            this.timerInit.Tick += new System.EventHandler(this.timerInit_Tick);
            // 
            // SetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(614, 532);
            this.Controls.Add(this.grpServer);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.grpDocuments);
            this.Controls.Add(this.btnLicense);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "{0} - {1} - Setup{2}";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.SetupDialog_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupDialog_FormClosing);
            this.Load += new System.EventHandler(this.SetupDialog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SetupDialog_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SetupDialog_KeyUp);
            this.grpDocuments.ResumeLayout(false);
            this.grpDocuments.PerformLayout();
            this.grpServer.ResumeLayout(false);
            this.grpServer.PerformLayout();
            this.panelConnectAs.ResumeLayout(false);
            this.panelConnectAs.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox grpDocuments;
        private System.Windows.Forms.Label lblFileType;
        private System.Windows.Forms.Button btnMappingDelete;
        private System.Windows.Forms.ComboBox lstTifFormat;
        private System.Windows.Forms.Button btnMappingModify;
        private System.Windows.Forms.Button btnMappingAdd;
        private System.Windows.Forms.ListBox lstMapping;
        private System.Windows.Forms.Label lblMapping;
        private System.Windows.Forms.Label lblDocumentName;
        private System.Windows.Forms.Label lblOverwriteMode;
        private System.Windows.Forms.TextBox txtDocumentName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Button btnLicense;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Timer timerLoadConnect;
        private System.Windows.Forms.ComboBox lstOverwriteMode;
        private System.Windows.Forms.Label lblRootFolder;
        private System.Windows.Forms.TextBox txtRootFolder;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.GroupBox grpServer;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Panel panelConnectAs;
        private System.Windows.Forms.RadioButton radSpecificUser;
        private System.Windows.Forms.RadioButton radWindowsUser;
        private System.Windows.Forms.Button btnRootFolder;
        private System.Windows.Forms.Button btnDocumentName;
        private System.Windows.Forms.Label txtSampleDocumentName;
        private System.Windows.Forms.Button btnDateFormat;
        private System.Windows.Forms.Label lblDateFormat;
        private System.Windows.Forms.TextBox txtDateFormat;
        private System.Windows.Forms.Button btnCategory;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.TextBox txtCategory;
        private System.Windows.Forms.ComboBox lstDescription;
        private System.Windows.Forms.ContextMenuStrip popupMenuDocumentName;
        private System.Windows.Forms.ContextMenuStrip popupMenuDateFormat;
        private System.Windows.Forms.Timer timerInit;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.Label lblConnectAs;
        private System.Windows.Forms.ComboBox lstFileType;
        private System.Windows.Forms.CheckBox chkV9712;
        private System.Windows.Forms.ComboBox lstWebService;
        private System.Windows.Forms.Label lblWebService;
    }
}
