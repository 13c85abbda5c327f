namespace Scada.Comm.Drivers.DrvHttpApi.View.Forms
{
    partial class FrmDeviceConfig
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlBottom = new Panel();
            btnClose = new Button();
            btnCancel = new Button();
            btnSave = new Button();
            toolStrip = new ToolStrip();
            btnAddRequest = new ToolStripButton();
            btnAddCommand = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnMoveUp = new ToolStripButton();
            btnMoveDown = new ToolStripButton();
            btnDelete = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            btnCut = new ToolStripButton();
            btnCopy = new ToolStripButton();
            btnPaste = new ToolStripButton();
            pnlMain = new Panel();
            pnlControlHolder = new Panel();
            lblEmptyNode = new Label();
            ctrlTags = new Controls.CtrlTags();
            ctrlScript = new Controls.CtrlScript();
            ctrlRequest = new Controls.CtrlRequest();
            ctrlParameters = new Controls.CtrlParameters();
            ctrlHttpRequest = new Controls.CtrlHttpRequest();
            ctrlHttpClient = new Controls.CtrlHttpClient();
            ctrlCommand = new Controls.CtrlCommand();
            gbStructure = new GroupBox();
            tvStructure = new TreeView();
            cmsTree = new ContextMenuStrip(components);
            miCollapseAll = new ToolStripMenuItem();
            ilTree = new ImageList(components);
            pnlBottom.SuspendLayout();
            toolStrip.SuspendLayout();
            pnlMain.SuspendLayout();
            pnlControlHolder.SuspendLayout();
            gbStructure.SuspendLayout();
            cmsTree.SuspendLayout();
            SuspendLayout();
            // 
            // pnlBottom
            // 
            pnlBottom.Controls.Add(btnClose);
            pnlBottom.Controls.Add(btnCancel);
            pnlBottom.Controls.Add(btnSave);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(0, 496);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new Size(734, 45);
            pnlBottom.TabIndex = 2;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.Location = new Point(647, 10);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 23);
            btnClose.TabIndex = 2;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.Location = new Point(566, 10);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Location = new Point(485, 10);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 0;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // toolStrip
            // 
            toolStrip.Items.AddRange(new ToolStripItem[] { btnAddRequest, btnAddCommand, toolStripSeparator1, btnMoveUp, btnMoveDown, btnDelete, toolStripSeparator2, btnCut, btnCopy, btnPaste });
            toolStrip.Location = new Point(0, 0);
            toolStrip.Name = "toolStrip";
            toolStrip.Size = new Size(734, 25);
            toolStrip.TabIndex = 0;
            // 
            // btnAddRequest
            // 
            btnAddRequest.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAddRequest.Image = Properties.Resources.request_active;
            btnAddRequest.ImageTransparentColor = Color.Magenta;
            btnAddRequest.Name = "btnAddRequest";
            btnAddRequest.Size = new Size(23, 22);
            btnAddRequest.Click += btnAddRequest_Click;
            // 
            // btnAddCommand
            // 
            btnAddCommand.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAddCommand.Image = Properties.Resources.command;
            btnAddCommand.ImageTransparentColor = Color.Magenta;
            btnAddCommand.Name = "btnAddCommand";
            btnAddCommand.Size = new Size(23, 22);
            btnAddCommand.Click += btnAddCommand_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnMoveUp
            // 
            btnMoveUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnMoveUp.Image = Properties.Resources.move_up;
            btnMoveUp.ImageTransparentColor = Color.Magenta;
            btnMoveUp.Name = "btnMoveUp";
            btnMoveUp.Size = new Size(23, 22);
            btnMoveUp.Click += btnMoveUp_Click;
            // 
            // btnMoveDown
            // 
            btnMoveDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnMoveDown.Image = Properties.Resources.move_down;
            btnMoveDown.ImageTransparentColor = Color.Magenta;
            btnMoveDown.Name = "btnMoveDown";
            btnMoveDown.Size = new Size(23, 22);
            btnMoveDown.Click += btnMoveDown_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete.Image = Properties.Resources.delete;
            btnDelete.ImageTransparentColor = Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(23, 22);
            btnDelete.Click += btnDelete_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 25);
            // 
            // btnCut
            // 
            btnCut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnCut.Image = Properties.Resources.cut;
            btnCut.ImageTransparentColor = Color.Magenta;
            btnCut.Name = "btnCut";
            btnCut.Size = new Size(23, 22);
            btnCut.Click += btnCut_Click;
            // 
            // btnCopy
            // 
            btnCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnCopy.Image = Properties.Resources.copy;
            btnCopy.ImageTransparentColor = Color.Magenta;
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new Size(23, 22);
            btnCopy.Click += btnCopy_Click;
            // 
            // btnPaste
            // 
            btnPaste.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnPaste.Image = Properties.Resources.paste;
            btnPaste.ImageTransparentColor = Color.Magenta;
            btnPaste.Name = "btnPaste";
            btnPaste.Size = new Size(23, 22);
            btnPaste.Click += btnPaste_Click;
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(pnlControlHolder);
            pnlMain.Controls.Add(gbStructure);
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Location = new Point(0, 25);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(734, 471);
            pnlMain.TabIndex = 1;
            // 
            // pnlControlHolder
            // 
            pnlControlHolder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlControlHolder.Controls.Add(lblEmptyNode);
            pnlControlHolder.Controls.Add(ctrlTags);
            pnlControlHolder.Controls.Add(ctrlScript);
            pnlControlHolder.Controls.Add(ctrlRequest);
            pnlControlHolder.Controls.Add(ctrlParameters);
            pnlControlHolder.Controls.Add(ctrlHttpRequest);
            pnlControlHolder.Controls.Add(ctrlHttpClient);
            pnlControlHolder.Controls.Add(ctrlCommand);
            pnlControlHolder.Location = new Point(318, 3);
            pnlControlHolder.Name = "pnlControlHolder";
            pnlControlHolder.Size = new Size(404, 462);
            pnlControlHolder.TabIndex = 9;
            // 
            // lblEmptyNode
            // 
            lblEmptyNode.BackColor = SystemColors.Control;
            lblEmptyNode.Dock = DockStyle.Top;
            lblEmptyNode.Font = new Font("Segoe UI", 11.25F);
            lblEmptyNode.ForeColor = SystemColors.GrayText;
            lblEmptyNode.Location = new Point(0, 0);
            lblEmptyNode.Name = "lblEmptyNode";
            lblEmptyNode.Size = new Size(404, 74);
            lblEmptyNode.TabIndex = 7;
            lblEmptyNode.Text = "Select child node";
            lblEmptyNode.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ctrlTags
            // 
            ctrlTags.Dock = DockStyle.Fill;
            ctrlTags.Location = new Point(0, 0);
            ctrlTags.Name = "ctrlTags";
            ctrlTags.Size = new Size(404, 462);
            ctrlTags.TabIndex = 6;
            ctrlTags.Tags = null;
            ctrlTags.ObjectChanged += ctrlTags_ObjectChanged;
            // 
            // ctrlScript
            // 
            ctrlScript.Dock = DockStyle.Fill;
            ctrlScript.Location = new Point(0, 0);
            ctrlScript.Name = "ctrlScript";
            ctrlScript.ScriptConfig = null;
            ctrlScript.Size = new Size(404, 462);
            ctrlScript.TabIndex = 5;
            ctrlScript.ObjectChanged += ctrlScript_ObjectChanged;
            // 
            // ctrlRequest
            // 
            ctrlRequest.Dock = DockStyle.Fill;
            ctrlRequest.Location = new Point(0, 0);
            ctrlRequest.Name = "ctrlRequest";
            ctrlRequest.RequestConfig = null;
            ctrlRequest.Size = new Size(404, 462);
            ctrlRequest.TabIndex = 4;
            ctrlRequest.ObjectChanged += ctrlRequest_ObjectChanged;
            // 
            // ctrlParameters
            // 
            ctrlParameters.Dock = DockStyle.Fill;
            ctrlParameters.Location = new Point(0, 0);
            ctrlParameters.Name = "ctrlParameters";
            ctrlParameters.ParameterOptions = null;
            ctrlParameters.Parameters = null;
            ctrlParameters.Secrets = null;
            ctrlParameters.Size = new Size(404, 462);
            ctrlParameters.TabIndex = 3;
            ctrlParameters.ObjectChanged += ctrlParameters_ObjectChanged;
            // 
            // ctrlHttpRequest
            // 
            ctrlHttpRequest.Dock = DockStyle.Fill;
            ctrlHttpRequest.HttpRequestConfig = null;
            ctrlHttpRequest.Location = new Point(0, 0);
            ctrlHttpRequest.Name = "ctrlHttpRequest";
            ctrlHttpRequest.Size = new Size(404, 462);
            ctrlHttpRequest.TabIndex = 2;
            ctrlHttpRequest.ObjectChanged += ctrlHttpRequest_ObjectChanged;
            // 
            // ctrlHttpClient
            // 
            ctrlHttpClient.Dock = DockStyle.Fill;
            ctrlHttpClient.HttpClientOptions = null;
            ctrlHttpClient.Location = new Point(0, 0);
            ctrlHttpClient.Name = "ctrlHttpClient";
            ctrlHttpClient.Size = new Size(404, 462);
            ctrlHttpClient.TabIndex = 1;
            ctrlHttpClient.ObjectChanged += ctrlHttpClient_ObjectChanged;
            // 
            // ctrlCommand
            // 
            ctrlCommand.CommandConfig = null;
            ctrlCommand.Dock = DockStyle.Fill;
            ctrlCommand.Location = new Point(0, 0);
            ctrlCommand.Name = "ctrlCommand";
            ctrlCommand.Size = new Size(404, 462);
            ctrlCommand.TabIndex = 0;
            ctrlCommand.ObjectChanged += ctrlCommand_ObjectChanged;
            // 
            // gbStructure
            // 
            gbStructure.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            gbStructure.Controls.Add(tvStructure);
            gbStructure.Location = new Point(12, 3);
            gbStructure.Name = "gbStructure";
            gbStructure.Padding = new Padding(10, 3, 10, 10);
            gbStructure.Size = new Size(300, 462);
            gbStructure.TabIndex = 0;
            gbStructure.TabStop = false;
            gbStructure.Text = "Configuration";
            // 
            // tvStructure
            // 
            tvStructure.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            tvStructure.ContextMenuStrip = cmsTree;
            tvStructure.HideSelection = false;
            tvStructure.ImageIndex = 0;
            tvStructure.ImageList = ilTree;
            tvStructure.Location = new Point(13, 22);
            tvStructure.Name = "tvStructure";
            tvStructure.SelectedImageIndex = 0;
            tvStructure.Size = new Size(274, 427);
            tvStructure.TabIndex = 0;
            tvStructure.AfterSelect += tvStructure_AfterSelect;
            // 
            // cmsTree
            // 
            cmsTree.Items.AddRange(new ToolStripItem[] { miCollapseAll });
            cmsTree.Name = "cmsTree";
            cmsTree.Size = new Size(137, 26);
            // 
            // miCollapseAll
            // 
            miCollapseAll.Image = Properties.Resources.collapse_all;
            miCollapseAll.Name = "miCollapseAll";
            miCollapseAll.Size = new Size(136, 22);
            miCollapseAll.Text = "Collapse All";
            miCollapseAll.Click += miCollapseAll_Click;
            // 
            // ilTree
            // 
            ilTree.ColorDepth = ColorDepth.Depth32Bit;
            ilTree.ImageSize = new Size(16, 16);
            ilTree.TransparentColor = Color.Transparent;
            // 
            // FrmDeviceConfig
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new Size(734, 541);
            Controls.Add(pnlMain);
            Controls.Add(toolStrip);
            Controls.Add(pnlBottom);
            Font = new Font("Segoe UI", 9F);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(500, 300);
            Name = "FrmDeviceConfig";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Device {0} Properties - HTTP API";
            Load += FrmDeviceConfig_Load;
            pnlBottom.ResumeLayout(false);
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            pnlMain.ResumeLayout(false);
            pnlControlHolder.ResumeLayout(false);
            gbStructure.ResumeLayout(false);
            cmsTree.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Panel pnlBottom;
        private Button btnClose;
        private Button btnCancel;
        private Button btnSave;
        private ToolStrip toolStrip;
        private Panel pnlMain;
        private GroupBox gbStructure;
        private TreeView tvStructure;
        private ImageList ilTree;
        private Label lblEmptyNode;
        private Controls.CtrlHttpClient ctrlHttpClient;
        private Panel pnlControlHolder;
        private Controls.CtrlParameters ctrlParameters;
        private Controls.CtrlTags ctrlTags;
        private Controls.CtrlScript ctrlScript;
        private Controls.CtrlRequest ctrlRequest;
        private Controls.CtrlHttpRequest ctrlHttpRequest;
        private Controls.CtrlCommand ctrlCommand;
        private ToolStripButton btnAddRequest;
        private ToolStripButton btnAddCommand;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnMoveUp;
        private ToolStripButton btnMoveDown;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnCut;
        private ToolStripButton btnCopy;
        private ToolStripButton btnPaste;
        private ContextMenuStrip cmsTree;
        private ToolStripMenuItem miCollapseAll;
    }
}
