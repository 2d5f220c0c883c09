namespace VALLEVIK.Dialog {
    partial class IndexFieldMappingDialog {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.lblField = new System.Windows.Forms.Label();
            this.lstField = new System.Windows.Forms.ComboBox();
            this.lblAttribute = new System.Windows.Forms.Label();
            this.lstAttribute = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblField
            // 
            this.lblField.AutoSize = true;
            this.lblField.Location = new System.Drawing.Point(12, 15);
            this.lblField.Name = "lblField";
            this.lblField.Size = new System.Drawing.Size(60, 13);
            this.lblField.TabIndex = 0;
            this.lblField.Text = "Index &field:";
            // 
            // lstField
            // 
            this.lstField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstField.FormattingEnabled = true;
            this.lstField.Location = new System.Drawing.Point(90, 12);
            this.lstField.Name = "lstField";
            this.lstField.Size = new System.Drawing.Size(250, 21);
            this.lstField.TabIndex = 1;
            this.lstField.SelectedIndexChanged += new System.EventHandler(this.UpdateOK);
            // 
            // lblAttribute
            // 
            this.lblAttribute.AutoSize = true;
            this.lblAttribute.Location = new System.Drawing.Point(12, 42);
            this.lblAttribute.Name = "lblAttribute";
            this.lblAttribute.Size = new System.Drawing.Size(49, 13);
            this.lblAttribute.TabIndex = 2;
            this.lblAttribute.Text = "&Attribute:";
            // 
            // lstAttribute
            // 
            this.lstAttribute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstAttribute.FormattingEnabled = true;
            this.lstAttribute.Location = new System.Drawing.Point(90, 39);
            this.lstAttribute.Name = "lstAttribute";
            this.lstAttribute.Size = new System.Drawing.Size(250, 21);
            this.lstAttribute.TabIndex = 3;
            this.lstAttribute.SelectedIndexChanged += new System.EventHandler(this.UpdateOK);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(184, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(265, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // IndexFieldMappingDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(352, 110);
            this.Controls.Add(this.lblField);
            this.Controls.Add(this.lstField);
            this.Controls.Add(this.lblAttribute);
            this.Controls.Add(this.lstAttribute);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IndexFieldMappingDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Index Field Mapping";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lblField;
        private System.Windows.Forms.ComboBox lstField;
        private System.Windows.Forms.Label lblAttribute;
        private System.Windows.Forms.ComboBox lstAttribute;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
