namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls
{
    partial class CtrlHttpRequest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            gbHttpRequest = new GroupBox();
            chkEnableParameters = new CheckBox();
            lblMethod = new Label();
            cbMethod = new ComboBox();
            lblUri = new Label();
            txtUri = new TextBox();
            lblHeaders = new Label();
            dgvHeaders = new ListDataGridView();
            colHeaderName = new DataGridViewTextBoxColumn();
            colHeaderValue = new DataGridViewTextBoxColumn();
            lblContent = new Label();
            txtContent = new TextBox();
            lblContentType = new Label();
            txtContentType = new TextBox();
            lblContentEscaping = new Label();
            cbContentEscaping = new ComboBox();
            gbHttpRequest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvHeaders).BeginInit();
            SuspendLayout();
            // 
            // gbHttpRequest
            // 
            gbHttpRequest.Controls.Add(chkEnableParameters);
            gbHttpRequest.Controls.Add(lblMethod);
            gbHttpRequest.Controls.Add(cbMethod);
            gbHttpRequest.Controls.Add(lblUri);
            gbHttpRequest.Controls.Add(txtUri);
            gbHttpRequest.Controls.Add(lblHeaders);
            gbHttpRequest.Controls.Add(dgvHeaders);
            gbHttpRequest.Controls.Add(lblContent);
            gbHttpRequest.Controls.Add(txtContent);
            gbHttpRequest.Controls.Add(lblContentType);
            gbHttpRequest.Controls.Add(txtContentType);
            gbHttpRequest.Controls.Add(lblContentEscaping);
            gbHttpRequest.Controls.Add(cbContentEscaping);
            gbHttpRequest.Dock = DockStyle.Fill;
            gbHttpRequest.Location = new Point(0, 0);
            gbHttpRequest.Name = "gbHttpRequest";
            gbHttpRequest.Padding = new Padding(10, 3, 10, 10);
            gbHttpRequest.Size = new Size(404, 462);
            gbHttpRequest.TabIndex = 0;
            gbHttpRequest.TabStop = false;
            gbHttpRequest.Text = "HTTP Request";
            // 
            // chkEnableParameters
            // 
            chkEnableParameters.AutoSize = true;
            chkEnableParameters.Location = new Point(13, 22);
            chkEnableParameters.Name = "chkEnableParameters";
            chkEnableParameters.Size = new Size(122, 19);
            chkEnableParameters.TabIndex = 0;
            chkEnableParameters.Text = "Enable parameters";
            chkEnableParameters.UseVisualStyleBackColor = true;
            chkEnableParameters.CheckedChanged += chkEnableParameters_CheckedChanged;
            // 
            // lblMethod
            // 
            lblMethod.AutoSize = true;
            lblMethod.Location = new Point(10, 47);
            lblMethod.Name = "lblMethod";
            lblMethod.Size = new Size(49, 15);
            lblMethod.TabIndex = 1;
            lblMethod.Text = "Method";
            // 
            // cbMethod
            // 
            cbMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMethod.Items.AddRange(new object[] { "GET", "POST", "PUT", "PATCH", "DELETE" });
            cbMethod.Location = new Point(13, 65);
            cbMethod.Name = "cbMethod";
            cbMethod.Size = new Size(100, 23);
            cbMethod.TabIndex = 2;
            cbMethod.SelectedIndexChanged += cbMethod_SelectedIndexChanged;
            // 
            // lblUri
            // 
            lblUri.AutoSize = true;
            lblUri.Location = new Point(116, 47);
            lblUri.Name = "lblUri";
            lblUri.Size = new Size(28, 15);
            lblUri.TabIndex = 3;
            lblUri.Text = "URI";
            // 
            // txtUri
            // 
            txtUri.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtUri.Location = new Point(119, 65);
            txtUri.Name = "txtUri";
            txtUri.Size = new Size(272, 23);
            txtUri.TabIndex = 4;
            txtUri.TextChanged += txtUri_TextChanged;
            // 
            // lblHeaders
            // 
            lblHeaders.AutoSize = true;
            lblHeaders.Location = new Point(10, 97);
            lblHeaders.Name = "lblHeaders";
            lblHeaders.Size = new Size(50, 15);
            lblHeaders.TabIndex = 5;
            lblHeaders.Text = "Headers";
            // 
            // dgvHeaders
            // 
            dgvHeaders.Columns.AddRange(new DataGridViewColumn[] { colHeaderName, colHeaderValue });
            dgvHeaders.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgvHeaders.Location = new Point(13, 115);
            dgvHeaders.Name = "dgvHeaders";
            dgvHeaders.Size = new Size(378, 120);
            dgvHeaders.TabIndex = 6;
            dgvHeaders.ListChanged += dgvHeaders_ListChanged;
            // 
            // colHeaderName
            // 
            colHeaderName.DataPropertyName = "Name";
            colHeaderName.HeaderText = "Name";
            colHeaderName.Name = "colHeaderName";
            // 
            // colHeaderValue
            // 
            colHeaderValue.DataPropertyName = "Value";
            colHeaderValue.HeaderText = "Value";
            colHeaderValue.Name = "colHeaderValue";
            // 
            // lblContent
            // 
            lblContent.AutoSize = true;
            lblContent.Location = new Point(10, 241);
            lblContent.Name = "lblContent";
            lblContent.Size = new Size(50, 15);
            lblContent.TabIndex = 7;
            lblContent.Text = "Content";
            // 
            // txtContent
            // 
            txtContent.AcceptsReturn = true;
            txtContent.AcceptsTab = true;
            txtContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtContent.Location = new Point(13, 259);
            txtContent.Multiline = true;
            txtContent.Name = "txtContent";
            txtContent.ScrollBars = ScrollBars.Both;
            txtContent.Size = new Size(378, 120);
            txtContent.TabIndex = 8;
            txtContent.WordWrap = false;
            txtContent.TextChanged += txtContent_TextChanged;
            // 
            // lblContentType
            // 
            lblContentType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblContentType.AutoSize = true;
            lblContentType.Location = new Point(10, 385);
            lblContentType.Name = "lblContentType";
            lblContentType.Size = new Size(78, 15);
            lblContentType.TabIndex = 9;
            lblContentType.Text = "Content type";
            // 
            // txtContentType
            // 
            txtContentType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtContentType.Location = new Point(13, 403);
            txtContentType.Name = "txtContentType";
            txtContentType.Size = new Size(252, 23);
            txtContentType.TabIndex = 10;
            txtContentType.TextChanged += txtContentType_TextChanged;
            // 
            // lblContentEscaping
            // 
            lblContentEscaping.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblContentEscaping.AutoSize = true;
            lblContentEscaping.Location = new Point(268, 385);
            lblContentEscaping.Name = "lblContentEscaping";
            lblContentEscaping.Size = new Size(57, 15);
            lblContentEscaping.TabIndex = 11;
            lblContentEscaping.Text = "Escaping";
            // 
            // cbContentEscaping
            // 
            cbContentEscaping.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cbContentEscaping.DropDownStyle = ComboBoxStyle.DropDownList;
            cbContentEscaping.Items.AddRange(new object[] { "None", "URL", "JSON" });
            cbContentEscaping.Location = new Point(271, 403);
            cbContentEscaping.Name = "cbContentEscaping";
            cbContentEscaping.Size = new Size(120, 23);
            cbContentEscaping.TabIndex = 12;
            cbContentEscaping.SelectedIndexChanged += cbContentEscaping_SelectedIndexChanged;
            // 
            // CtrlHttpRequest
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gbHttpRequest);
            Name = "CtrlHttpRequest";
            Size = new Size(404, 462);
            gbHttpRequest.ResumeLayout(false);
            gbHttpRequest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvHeaders).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private GroupBox gbHttpRequest;
        private CheckBox chkEnableParameters;
        private Label lblMethod;
        private ComboBox cbMethod;
        private Label lblUri;
        private TextBox txtUri;
        private Label lblHeaders;
        private ListDataGridView dgvHeaders;
        private DataGridViewTextBoxColumn colHeaderName;
        private DataGridViewTextBoxColumn colHeaderValue;
        private Label lblContent;
        private TextBox txtContent;
        private Label lblContentType;
        private TextBox txtContentType;
        private Label lblContentEscaping;
        private ComboBox cbContentEscaping;
    }
}
