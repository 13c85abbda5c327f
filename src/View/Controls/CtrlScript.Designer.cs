namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls
{
    partial class CtrlScript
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
            gbScript = new GroupBox();
            chkEnabled = new CheckBox();
            lblSource = new Label();
            txtSource = new TextBox();
            gbScript.SuspendLayout();
            SuspendLayout();
            // 
            // gbScript
            // 
            gbScript.Controls.Add(chkEnabled);
            gbScript.Controls.Add(lblSource);
            gbScript.Controls.Add(txtSource);
            gbScript.Dock = DockStyle.Fill;
            gbScript.Location = new Point(0, 0);
            gbScript.Name = "gbScript";
            gbScript.Padding = new Padding(10, 3, 10, 10);
            gbScript.Size = new Size(404, 462);
            gbScript.TabIndex = 0;
            gbScript.TabStop = false;
            gbScript.Text = "Script";
            // 
            // chkEnabled
            // 
            chkEnabled.AutoSize = true;
            chkEnabled.Location = new Point(13, 22);
            chkEnabled.Name = "chkEnabled";
            chkEnabled.Size = new Size(68, 19);
            chkEnabled.TabIndex = 0;
            chkEnabled.Text = "Enabled";
            chkEnabled.UseVisualStyleBackColor = true;
            chkEnabled.CheckedChanged += chkEnabled_CheckedChanged;
            // 
            // lblSource
            // 
            lblSource.AutoSize = true;
            lblSource.Location = new Point(10, 47);
            lblSource.Name = "lblSource";
            lblSource.Size = new Size(81, 15);
            lblSource.TabIndex = 1;
            lblSource.Text = "Source code";
            // 
            // txtSource
            // 
            txtSource.AcceptsReturn = true;
            txtSource.AcceptsTab = true;
            txtSource.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtSource.Location = new Point(13, 65);
            txtSource.Multiline = true;
            txtSource.Name = "txtSource";
            txtSource.ScrollBars = ScrollBars.Both;
            txtSource.Size = new Size(378, 384);
            txtSource.TabIndex = 2;
            txtSource.WordWrap = false;
            txtSource.TextChanged += txtSource_TextChanged;
            // 
            // CtrlScript
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gbScript);
            Name = "CtrlScript";
            Size = new Size(404, 462);
            gbScript.ResumeLayout(false);
            gbScript.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private GroupBox gbScript;
        private CheckBox chkEnabled;
        private Label lblSource;
        private TextBox txtSource;
    }
}
