namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls
{
    partial class CtrlTags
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
            gbTags = new GroupBox();
            lblTags = new Label();
            txtTags = new TextBox();
            gbTags.SuspendLayout();
            SuspendLayout();
            // 
            // gbTags
            // 
            gbTags.Controls.Add(lblTags);
            gbTags.Controls.Add(txtTags);
            gbTags.Dock = DockStyle.Fill;
            gbTags.Location = new Point(0, 0);
            gbTags.Name = "gbTags";
            gbTags.Padding = new Padding(10, 3, 10, 10);
            gbTags.Size = new Size(404, 462);
            gbTags.TabIndex = 0;
            gbTags.TabStop = false;
            gbTags.Text = "Tags";
            // 
            // lblTags
            // 
            lblTags.AutoSize = true;
            lblTags.Location = new Point(10, 22);
            lblTags.Name = "lblTags";
            lblTags.Size = new Size(212, 15);
            lblTags.TabIndex = 0;
            lblTags.Text = "One tag a line: code or code;name";
            // 
            // txtTags
            // 
            txtTags.AcceptsReturn = true;
            txtTags.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtTags.Location = new Point(13, 40);
            txtTags.Multiline = true;
            txtTags.Name = "txtTags";
            txtTags.ScrollBars = ScrollBars.Both;
            txtTags.Size = new Size(378, 409);
            txtTags.TabIndex = 1;
            txtTags.WordWrap = false;
            txtTags.TextChanged += txtTags_TextChanged;
            // 
            // CtrlTags
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gbTags);
            Name = "CtrlTags";
            Size = new Size(404, 462);
            gbTags.ResumeLayout(false);
            gbTags.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private GroupBox gbTags;
        private Label lblTags;
        private TextBox txtTags;
    }
}
