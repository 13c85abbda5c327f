namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls
{
    partial class CtrlCommand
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
            gbCommand = new GroupBox();
            lblName = new Label();
            txtName = new TextBox();
            lblCode = new Label();
            txtCode = new TextBox();
            chkEnableParameters = new CheckBox();
            gbCommand.SuspendLayout();
            SuspendLayout();
            // 
            // gbCommand
            // 
            gbCommand.Controls.Add(lblName);
            gbCommand.Controls.Add(txtName);
            gbCommand.Controls.Add(lblCode);
            gbCommand.Controls.Add(txtCode);
            gbCommand.Controls.Add(chkEnableParameters);
            gbCommand.Dock = DockStyle.Fill;
            gbCommand.Location = new Point(0, 0);
            gbCommand.Name = "gbCommand";
            gbCommand.Padding = new Padding(10, 3, 10, 10);
            gbCommand.Size = new Size(404, 462);
            gbCommand.TabIndex = 0;
            gbCommand.TabStop = false;
            gbCommand.Text = "Command";
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new Point(10, 22);
            lblName.Name = "lblName";
            lblName.Size = new Size(39, 15);
            lblName.TabIndex = 0;
            lblName.Text = "Name";
            // 
            // txtName
            // 
            txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtName.Location = new Point(13, 40);
            txtName.Name = "txtName";
            txtName.Size = new Size(378, 23);
            txtName.TabIndex = 1;
            txtName.TextChanged += txtName_TextChanged;
            // 
            // lblCode
            // 
            lblCode.AutoSize = true;
            lblCode.Location = new Point(10, 72);
            lblCode.Name = "lblCode";
            lblCode.Size = new Size(35, 15);
            lblCode.TabIndex = 2;
            lblCode.Text = "Code";
            // 
            // txtCode
            // 
            txtCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCode.Location = new Point(13, 90);
            txtCode.Name = "txtCode";
            txtCode.Size = new Size(378, 23);
            txtCode.TabIndex = 3;
            txtCode.TextChanged += txtCode_TextChanged;
            // 
            // chkEnableParameters
            // 
            chkEnableParameters.AutoSize = true;
            chkEnableParameters.Location = new Point(13, 122);
            chkEnableParameters.Name = "chkEnableParameters";
            chkEnableParameters.Size = new Size(170, 19);
            chkEnableParameters.TabIndex = 4;
            chkEnableParameters.Text = "Enable command parameters";
            chkEnableParameters.UseVisualStyleBackColor = true;
            chkEnableParameters.CheckedChanged += chkEnableParameters_CheckedChanged;
            // 
            // CtrlCommand
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gbCommand);
            Name = "CtrlCommand";
            Size = new Size(404, 462);
            gbCommand.ResumeLayout(false);
            gbCommand.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private GroupBox gbCommand;
        private Label lblName;
        private TextBox txtName;
        private Label lblCode;
        private TextBox txtCode;
        private CheckBox chkEnableParameters;
    }
}
