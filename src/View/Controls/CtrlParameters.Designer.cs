namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls
{
    partial class CtrlParameters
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
            gbParameters = new GroupBox();
            lblBeginSymbol = new Label();
            txtBeginSymbol = new TextBox();
            lblEndSymbol = new Label();
            txtEndSymbol = new TextBox();
            lblParameters = new Label();
            dgvParameters = new ListDataGridView();
            colParameterName = new DataGridViewTextBoxColumn();
            colParameterValue = new DataGridViewTextBoxColumn();
            colParameterDescription = new DataGridViewTextBoxColumn();
            lblSecrets = new Label();
            dgvSecrets = new ListDataGridView();
            colSecretName = new DataGridViewTextBoxColumn();
            colSecretValue = new DataGridViewTextBoxColumn();
            gbParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvParameters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvSecrets).BeginInit();
            SuspendLayout();
            // 
            // gbParameters
            // 
            gbParameters.Controls.Add(lblBeginSymbol);
            gbParameters.Controls.Add(txtBeginSymbol);
            gbParameters.Controls.Add(lblEndSymbol);
            gbParameters.Controls.Add(txtEndSymbol);
            gbParameters.Controls.Add(lblParameters);
            gbParameters.Controls.Add(dgvParameters);
            gbParameters.Controls.Add(lblSecrets);
            gbParameters.Controls.Add(dgvSecrets);
            gbParameters.Dock = DockStyle.Fill;
            gbParameters.Location = new Point(0, 0);
            gbParameters.Name = "gbParameters";
            gbParameters.Padding = new Padding(10, 3, 10, 10);
            gbParameters.Size = new Size(404, 462);
            gbParameters.TabIndex = 0;
            gbParameters.TabStop = false;
            gbParameters.Text = "Parameters";
            // 
            // lblBeginSymbol
            // 
            lblBeginSymbol.AutoSize = true;
            lblBeginSymbol.Location = new Point(10, 22);
            lblBeginSymbol.Name = "lblBeginSymbol";
            lblBeginSymbol.Size = new Size(80, 15);
            lblBeginSymbol.TabIndex = 0;
            lblBeginSymbol.Text = "Begin symbol";
            // 
            // txtBeginSymbol
            // 
            txtBeginSymbol.Location = new Point(13, 40);
            txtBeginSymbol.Name = "txtBeginSymbol";
            txtBeginSymbol.Size = new Size(120, 23);
            txtBeginSymbol.TabIndex = 1;
            txtBeginSymbol.TextChanged += txtBeginSymbol_TextChanged;
            // 
            // lblEndSymbol
            // 
            lblEndSymbol.AutoSize = true;
            lblEndSymbol.Location = new Point(136, 22);
            lblEndSymbol.Name = "lblEndSymbol";
            lblEndSymbol.Size = new Size(72, 15);
            lblEndSymbol.TabIndex = 2;
            lblEndSymbol.Text = "End symbol";
            // 
            // txtEndSymbol
            // 
            txtEndSymbol.Location = new Point(139, 40);
            txtEndSymbol.Name = "txtEndSymbol";
            txtEndSymbol.Size = new Size(120, 23);
            txtEndSymbol.TabIndex = 3;
            txtEndSymbol.TextChanged += txtEndSymbol_TextChanged;
            // 
            // lblParameters
            // 
            lblParameters.AutoSize = true;
            lblParameters.Location = new Point(10, 72);
            lblParameters.Name = "lblParameters";
            lblParameters.Size = new Size(66, 15);
            lblParameters.TabIndex = 4;
            lblParameters.Text = "Parameters";
            // 
            // dgvParameters
            // 
            dgvParameters.Columns.AddRange(new DataGridViewColumn[] { colParameterName, colParameterValue, colParameterDescription });
            dgvParameters.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgvParameters.Location = new Point(13, 90);
            dgvParameters.Name = "dgvParameters";
            dgvParameters.Size = new Size(378, 170);
            dgvParameters.TabIndex = 5;
            dgvParameters.ListChanged += dgvParameters_ListChanged;
            // 
            // colParameterName
            // 
            colParameterName.DataPropertyName = "Name";
            colParameterName.HeaderText = "Name";
            colParameterName.Name = "colParameterName";
            // 
            // colParameterValue
            // 
            colParameterValue.DataPropertyName = "Value";
            colParameterValue.HeaderText = "Value";
            colParameterValue.Name = "colParameterValue";
            // 
            // colParameterDescription
            // 
            colParameterDescription.DataPropertyName = "Description";
            colParameterDescription.HeaderText = "Description";
            colParameterDescription.Name = "colParameterDescription";
            // 
            // lblSecrets
            // 
            lblSecrets.AutoSize = true;
            lblSecrets.Location = new Point(10, 266);
            lblSecrets.Name = "lblSecrets";
            lblSecrets.Size = new Size(45, 15);
            lblSecrets.TabIndex = 6;
            lblSecrets.Text = "Secrets";
            // 
            // dgvSecrets
            // 
            dgvSecrets.Columns.AddRange(new DataGridViewColumn[] { colSecretName, colSecretValue });
            dgvSecrets.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvSecrets.Location = new Point(13, 284);
            dgvSecrets.Name = "dgvSecrets";
            dgvSecrets.Size = new Size(378, 165);
            dgvSecrets.TabIndex = 7;
            dgvSecrets.ListChanged += dgvSecrets_ListChanged;
            // 
            // colSecretName
            // 
            colSecretName.DataPropertyName = "Name";
            colSecretName.HeaderText = "Name";
            colSecretName.Name = "colSecretName";
            // 
            // colSecretValue
            // 
            colSecretValue.DataPropertyName = "Value";
            colSecretValue.HeaderText = "Value";
            colSecretValue.Name = "colSecretValue";
            // 
            // CtrlParameters
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gbParameters);
            Name = "CtrlParameters";
            Size = new Size(404, 462);
            gbParameters.ResumeLayout(false);
            gbParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvParameters).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvSecrets).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private GroupBox gbParameters;
        private Label lblBeginSymbol;
        private TextBox txtBeginSymbol;
        private Label lblEndSymbol;
        private TextBox txtEndSymbol;
        private Label lblParameters;
        private ListDataGridView dgvParameters;
        private DataGridViewTextBoxColumn colParameterName;
        private DataGridViewTextBoxColumn colParameterValue;
        private DataGridViewTextBoxColumn colParameterDescription;
        private Label lblSecrets;
        private ListDataGridView dgvSecrets;
        private DataGridViewTextBoxColumn colSecretName;
        private DataGridViewTextBoxColumn colSecretValue;
    }
}
