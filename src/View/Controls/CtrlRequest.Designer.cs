namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls
{
    partial class CtrlRequest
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
            gbRequest = new GroupBox();
            chkActive = new CheckBox();
            lblName = new Label();
            txtName = new TextBox();
            gbRequest.SuspendLayout();
            SuspendLayout();
            // 
            // gbRequest
            // 
            gbRequest.Controls.Add(chkActive);
            gbRequest.Controls.Add(lblName);
            gbRequest.Controls.Add(txtName);
            gbRequest.Dock = DockStyle.Fill;
            gbRequest.Location = new Point(0, 0);
            gbRequest.Name = "gbRequest";
            gbRequest.Padding = new Padding(10, 3, 10, 10);
            gbRequest.Size = new Size(404, 462);
            gbRequest.TabIndex = 0;
            gbRequest.TabStop = false;
            gbRequest.Text = "Request";
            // 
            // chkActive
            // 
            chkActive.AutoSize = true;
            chkActive.Location = new Point(13, 22);
            chkActive.Name = "chkActive";
            chkActive.Size = new Size(59, 19);
            chkActive.TabIndex = 0;
            chkActive.Text = "Active";
            chkActive.UseVisualStyleBackColor = true;
            chkActive.CheckedChanged += chkActive_CheckedChanged;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new Point(10, 47);
            lblName.Name = "lblName";
            lblName.Size = new Size(39, 15);
            lblName.TabIndex = 1;
            lblName.Text = "Name";
            // 
            // txtName
            // 
            txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtName.Location = new Point(13, 65);
            txtName.Name = "txtName";
            txtName.Size = new Size(378, 23);
            txtName.TabIndex = 2;
            txtName.TextChanged += txtName_TextChanged;
            // 
            // CtrlRequest
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gbRequest);
            Name = "CtrlRequest";
            Size = new Size(404, 462);
            gbRequest.ResumeLayout(false);
            gbRequest.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private GroupBox gbRequest;
        private CheckBox chkActive;
        private Label lblName;
        private TextBox txtName;
    }
}
