namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls
{
    partial class CtrlHttpClient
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
            gbHttpClient = new GroupBox();
            lblTimeout = new Label();
            numTimeout = new NumericUpDown();
            chkEnableParametersInHeaders = new CheckBox();
            lblDefaultHeaders = new Label();
            dgvDefaultHeaders = new ListDataGridView();
            colHeaderName = new DataGridViewTextBoxColumn();
            colHeaderValue = new DataGridViewTextBoxColumn();
            gbHttpClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numTimeout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvDefaultHeaders).BeginInit();
            SuspendLayout();
            // 
            // gbHttpClient
            // 
            gbHttpClient.Controls.Add(lblTimeout);
            gbHttpClient.Controls.Add(numTimeout);
            gbHttpClient.Controls.Add(chkEnableParametersInHeaders);
            gbHttpClient.Controls.Add(lblDefaultHeaders);
            gbHttpClient.Controls.Add(dgvDefaultHeaders);
            gbHttpClient.Dock = DockStyle.Fill;
            gbHttpClient.Location = new Point(0, 0);
            gbHttpClient.Name = "gbHttpClient";
            gbHttpClient.Padding = new Padding(10, 3, 10, 10);
            gbHttpClient.Size = new Size(404, 462);
            gbHttpClient.TabIndex = 0;
            gbHttpClient.TabStop = false;
            gbHttpClient.Text = "HTTP Client";
            // 
            // lblTimeout
            // 
            lblTimeout.AutoSize = true;
            lblTimeout.Location = new Point(10, 22);
            lblTimeout.Name = "lblTimeout";
            lblTimeout.Size = new Size(77, 15);
            lblTimeout.TabIndex = 0;
            lblTimeout.Text = "Timeout, ms";
            // 
            // numTimeout
            // 
            numTimeout.Location = new Point(13, 40);
            numTimeout.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numTimeout.Name = "numTimeout";
            numTimeout.Size = new Size(120, 23);
            numTimeout.TabIndex = 1;
            numTimeout.ValueChanged += numTimeout_ValueChanged;
            // 
            // chkEnableParametersInHeaders
            // 
            chkEnableParametersInHeaders.AutoSize = true;
            chkEnableParametersInHeaders.Location = new Point(13, 72);
            chkEnableParametersInHeaders.Name = "chkEnableParametersInHeaders";
            chkEnableParametersInHeaders.Size = new Size(186, 19);
            chkEnableParametersInHeaders.TabIndex = 2;
            chkEnableParametersInHeaders.Text = "Enable parameters in headers";
            chkEnableParametersInHeaders.UseVisualStyleBackColor = true;
            chkEnableParametersInHeaders.CheckedChanged += chkEnableParametersInHeaders_CheckedChanged;
            // 
            // lblDefaultHeaders
            // 
            lblDefaultHeaders.AutoSize = true;
            lblDefaultHeaders.Location = new Point(10, 97);
            lblDefaultHeaders.Name = "lblDefaultHeaders";
            lblDefaultHeaders.Size = new Size(92, 15);
            lblDefaultHeaders.TabIndex = 3;
            lblDefaultHeaders.Text = "Default headers";
            // 
            // dgvDefaultHeaders
            // 
            dgvDefaultHeaders.Columns.AddRange(new DataGridViewColumn[] { colHeaderName, colHeaderValue });
            dgvDefaultHeaders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvDefaultHeaders.Location = new Point(13, 115);
            dgvDefaultHeaders.Name = "dgvDefaultHeaders";
            dgvDefaultHeaders.Size = new Size(378, 334);
            dgvDefaultHeaders.TabIndex = 4;
            dgvDefaultHeaders.ListChanged += dgvDefaultHeaders_ListChanged;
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
            // CtrlHttpClient
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gbHttpClient);
            Name = "CtrlHttpClient";
            Size = new Size(404, 462);
            gbHttpClient.ResumeLayout(false);
            gbHttpClient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numTimeout).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvDefaultHeaders).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private GroupBox gbHttpClient;
        private Label lblTimeout;
        private NumericUpDown numTimeout;
        private CheckBox chkEnableParametersInHeaders;
        private Label lblDefaultHeaders;
        private ListDataGridView dgvDefaultHeaders;
        private DataGridViewTextBoxColumn colHeaderName;
        private DataGridViewTextBoxColumn colHeaderValue;
    }
}
