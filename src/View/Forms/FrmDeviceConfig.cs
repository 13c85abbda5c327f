/*
 * Provides the editor for a device's HTTP API settings, which come from two files: the line
 * configuration and the device configuration. On load the form translates itself, reads both
 * files, keeps a deep-cloned snapshot of each for undo, and builds a tree in which each editable
 * node carries its config object. Selecting a node shows the one matching editor control and hands
 * it that object, so edits go straight into the live configuration. Each editor's change event
 * sets the line or device modified flag, which enables Save and Cancel. Save writes only the
 * modified parts; Cancel restores the snapshots and rebuilds the tree.
 */
using Scada.Comm.Drivers.DrvHttpApi.Config;
using Scada.Comm.Drivers.DrvHttpApi.View.Controls;
using Scada.Forms;

namespace Scada.Comm.Drivers.DrvHttpApi.View.Forms;

/// <summary>
/// Represents a form for editing the device configuration.
/// <para>Форма для редактирования конфигурации КП.</para>
/// </summary>
public partial class FrmDeviceConfig : Form
{
    private readonly int deviceNum;                 // the device number
    private readonly string lineConfigPath;         // the full path of the line configuration file
    private readonly string deviceConfigPath;       // the full path of the device configuration file

    /// <summary>
    /// Replaced, not edited in place, when changes are rejected, so editor controls must be handed
    /// the new objects again; rebuilding the tree does that.
    /// </summary>
    private HttpApiLineConfig lineConfig;                   // the line configuration
    /// <summary>
    /// Snapshot taken after each load or successful save. RejectConfig makes it the live object and
    /// then takes a fresh clone, so the live object and its snapshot never share an instance.
    /// </summary>
    private HttpApiLineConfig lineConfigCopy;               // the copy of the line configuration to undo changes
    private HttpApiDeviceConfig deviceConfig;               // the device configuration
    private HttpApiDeviceConfig deviceConfigCopy;           // the copy of the device configuration to undo changes
    /// <summary>
    /// Holds the same object as the node after a cut, since that node is removed, or a deep clone
    /// after a copy, so later edits to the source do not change what is pasted.
    /// </summary>
    private object? clipboard;                             // the object cut or copied to clipboard
    /// <summary>
    /// Group nodes set by FillTreeView and replaced on every rebuild; they stay null until the
    /// first fill, which is why the add and paste handlers check them.
    /// </summary>
    private TreeNode? requestsNode;
    private TreeNode? commandsNode;
    private bool lineConfigModified;                        // the line configuration was modified
    private bool deviceConfigModified;                      // the device configuration was modified


    /// <summary>
    /// Prevents a default instance of the <see cref="FrmDeviceConfig"/> class from being created.
    /// </summary>
    private FrmDeviceConfig()
    {
        // Every editor starts hidden; the selection handler shows exactly one of them, or the
        // empty-node label.
        InitializeComponent();
        HideControls();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FrmDeviceConfig"/> class.
    /// </summary>
    public FrmDeviceConfig(AppDirs appDirs, int lineNum, int deviceNum, string deviceConfigFileName)
        : this()
    {
        ArgumentNullException.ThrowIfNull(appDirs);
        ArgumentException.ThrowIfNullOrEmpty(deviceConfigFileName);

        this.deviceNum = deviceNum;
        lineConfigPath = Path.Join(appDirs.ConfigDir, HttpApiLineConfig.GetFileName(lineNum));
        deviceConfigPath = Path.Join(appDirs.ConfigDir, deviceConfigFileName);
        lineConfig = new HttpApiLineConfig();
        deviceConfig = new HttpApiDeviceConfig();
        // Placeholders only; LoadConfig assigns the real snapshots from the Load event before
        // anything reads them.
        lineConfigCopy = null!;
        deviceConfigCopy = null!;
        clipboard = null;
        requestsNode = null;
        commandsNode = null;
        // Paste stays disabled until something has been cut or copied.
        btnPaste.Enabled = false;
    }


    /// <summary>
    /// Gets a value indicating whether the line configuration has been modified.
    /// </summary>
    private bool LineConfigModified
    {
        get
        {
            return lineConfigModified;
        }
        set
        {
            lineConfigModified = value;
            // Buttons follow the combined flag. For example, if the device part is modified and
            // the line part is not, clearing the device flag after a save turns Modified false and
            // disables both buttons.
            btnSave.Enabled = btnCancel.Enabled = Modified;
        }
    }

    /// <summary>
    /// Gets a value indicating whether the device configuration has been modified.
    /// </summary>
    private bool DeviceConfigModified
    {
        get
        {
            return deviceConfigModified;
        }
        set
        {
            deviceConfigModified = value;
            btnSave.Enabled = btnCancel.Enabled = Modified;
        }
    }

    /// <summary>
    /// Gets a value indicating whether the configuration has been modified.
    /// </summary>
    private bool Modified => LineConfigModified || DeviceConfigModified;



    /// <summary>
    /// Hides the controls on the form.
    /// </summary>
    private void HideControls()
    {
        // Hides the label and all seven editors in one chained assignment.
        lblEmptyNode.Visible = ctrlTags.Visible = ctrlScript.Visible = ctrlRequest.Visible =
            ctrlParameters.Visible = ctrlHttpRequest.Visible = ctrlHttpClient.Visible = ctrlCommand.Visible = false;
    }

    /// <summary>
    /// Translates the form.
    /// </summary>
    private void TranslateForm()
    {
        // The context menu is passed separately so its items are translated too; each editor
        // control is translated under its own type name.
        FormTranslator.Translate(this, GetType().FullName, new FormTranslatorOptions { ContextMenus = [cmsTree] });
        FormTranslator.Translate(ctrlCommand, ctrlCommand.GetType().FullName);
        FormTranslator.Translate(ctrlHttpClient, ctrlHttpClient.GetType().FullName);
        FormTranslator.Translate(ctrlHttpRequest, ctrlHttpRequest.GetType().FullName);
        FormTranslator.Translate(ctrlParameters, ctrlParameters.GetType().FullName);
        FormTranslator.Translate(ctrlRequest, ctrlRequest.GetType().FullName);
        FormTranslator.Translate(ctrlScript, ctrlScript.GetType().FullName);
        FormTranslator.Translate(ctrlTags, ctrlTags.GetType().FullName);
        // Relies on the translated title still holding a {0} placeholder for the device number.
        // After this call the placeholder is gone, so formatting must happen once, after
        // translation.
        Text = string.Format(Text, deviceNum);
    }

    /// <summary>
    /// Loads the configuration.
    /// </summary>
    private void LoadConfig()
    {
        // A missing file is not an error: the default configuration created in the constructor is
        // kept. A failed load only shows the message, and loading carries on.
        if (File.Exists(lineConfigPath) && !lineConfig.Load(lineConfigPath, out string errMsg))
            ScadaUiUtils.ShowError(errMsg);

        if (File.Exists(deviceConfigPath) && !deviceConfig.Load(deviceConfigPath, out errMsg))
            ScadaUiUtils.ShowError(errMsg);

        // The snapshots are taken whether or not loading succeeded, so Cancel returns to whatever
        // state was in memory at this point.
        lineConfigCopy = lineConfig.DeepClone();
        deviceConfigCopy = deviceConfig.DeepClone();
        // Clearing both flags also disables Save and Cancel until the first edit.
        LineConfigModified = false;
        DeviceConfigModified = false;
    }

    /// <summary>
    /// Saves the configuration.
    /// </summary>
    private bool SaveConfig()
    {
        // The line and device parts are saved independently. If the line save fails but the device
        // save succeeds, the result is false, the line flag stays set and Save remains enabled,
        // while the device part counts as saved.
        bool result = true;

        if (LineConfigModified)
        {
            if (lineConfig.Save(lineConfigPath, out string errMsg))
            {
                // A new snapshot is taken only after a successful write, so Cancel afterwards
                // returns to what is on disk rather than to the state at load.
                lineConfigCopy = lineConfig.DeepClone();
                LineConfigModified = false;
            }
            else
            {
                result = false;
                ScadaUiUtils.ShowError(errMsg);
            }
        }

        if (DeviceConfigModified)
        {
            if (deviceConfig.Save(deviceConfigPath, out string errMsg))
            {
                deviceConfigCopy = deviceConfig.DeepClone();
                DeviceConfigModified = false;
            }
            else
            {
                result = false;
                ScadaUiUtils.ShowError(errMsg);
            }
        }

        return result;
    }

    /// <summary>
    /// Cancels the configuration changes.
    /// </summary>
    private void RejectConfig()
    {
        // The snapshots become the live objects and are cloned again, so the next cancel still has
        // an untouched copy.
        lineConfig = lineConfigCopy;
        deviceConfig = deviceConfigCopy;
        lineConfigCopy = lineConfig.DeepClone();
        deviceConfigCopy = deviceConfig.DeepClone();
        // The tree must be rebuilt because every node tag and the open editor still point at the
        // discarded objects.
        FillTreeView();
        // Flags are cleared after the rebuild, disabling Save and Cancel.
        LineConfigModified = false;
        DeviceConfigModified = false;
    }


    /// <summary>
    /// Takes the tree view images from the resources.
    /// </summary>
    private void TakeTreeViewImages()
    {
        // The keys must match the ImageKey constants used when nodes are created; this must run
        // before FillTreeView so nodes find their images.
        ilTree.Images.Add(ImageKey.Command, Properties.Resources.command);
        ilTree.Images.Add(ImageKey.Commands, Properties.Resources.commands);
        ilTree.Images.Add(ImageKey.Device, Properties.Resources.device);
        ilTree.Images.Add(ImageKey.HttpClient, Properties.Resources.http_client);
        ilTree.Images.Add(ImageKey.HttpRequest, Properties.Resources.http_request);
        ilTree.Images.Add(ImageKey.JsDisabled, Properties.Resources.js_disabled);
        ilTree.Images.Add(ImageKey.JsEnabled, Properties.Resources.js_enabled);
        ilTree.Images.Add(ImageKey.Line, Properties.Resources.line);
        ilTree.Images.Add(ImageKey.Parameter, Properties.Resources.parameter);
        ilTree.Images.Add(ImageKey.Requests, Properties.Resources.requests);
        ilTree.Images.Add(ImageKey.RequestActive, Properties.Resources.request_active);
        ilTree.Images.Add(ImageKey.RequestInactive, Properties.Resources.request_inactive);
        ilTree.Images.Add(ImageKey.Tag, Properties.Resources.tag);
    }

    /// <summary>
    /// Fills the tree view.
    /// </summary>
    private void FillTreeView()
    {
        // try/finally makes sure EndUpdate runs and the tree resumes drawing even if building the
        // nodes throws.
        try
        {
            tvStructure.BeginUpdate();
            tvStructure.Nodes.Clear();

            // The last argument of each AddNode call is the configuration object that the
            // selection handler later matches by type to choose an editor. Nodes without one are
            // plain groups.
            TreeNode lineNode = tvStructure.Nodes.AddNode(DriverPhrases.LineNode, ImageKey.Line);
            lineNode.Nodes.AddNode(DriverPhrases.HttpClientNode, ImageKey.HttpClient, lineConfig.HttpClientOptions);
            lineNode.Nodes.AddNode(DriverPhrases.ParametersNode, ImageKey.Parameter, lineConfig.ParameterOptions);

            TreeNode deviceNode = tvStructure.Nodes.AddNode(DriverPhrases.DeviceNode, ImageKey.Device);
            // The script icon shows whether the session script is enabled;
            // ctrlScript_ObjectChanged keeps it current after edits.
            deviceNode.Nodes.AddNode(DriverPhrases.SessionScriptNode, deviceConfig.SessionScript.Enabled
                ? ImageKey.JsEnabled : ImageKey.JsDisabled, deviceConfig.SessionScript);
            requestsNode = deviceNode.Nodes.AddNode(DriverPhrases.RequestsNode, ImageKey.Requests);
            commandsNode = deviceNode.Nodes.AddNode(DriverPhrases.CommandsNode, ImageKey.Commands);

            foreach (RequestConfig requestConfig in deviceConfig.Requests)
                requestsNode.Nodes.Add(CreateRequestNode(requestConfig));

            foreach (CommandConfig commandConfig in deviceConfig.Commands)
                commandsNode.Nodes.Add(CreateCommandNode(commandConfig));

            // Selecting the HTTP client node raises AfterSelect, so its editor is shown as soon as
            // the tree is built.
            tvStructure.SelectedNode = lineNode.FirstNode;
            lineNode.Expand();
            deviceNode.Expand();
            requestsNode.Expand();
            commandsNode.Expand();
        }
        finally
        {
            tvStructure.EndUpdate();
        }
    }

    /// <summary>
    /// Creates the request node.
    /// </summary>
    private static TreeNode CreateRequestNode(RequestConfig requestConfig)
    {
        // An empty name falls back to the unnamed phrase; for example, a request whose Name is ""
        // is shown under DriverPhrases.UnnamedRequest. Its icon reflects Active.
        TreeNode requestNode = TreeViewExtensions.CreateNode(ScadaUtils.FirstNonEmpty(requestConfig.Name, DriverPhrases.UnnamedRequest),
            requestConfig.Active ? ImageKey.RequestActive : ImageKey.RequestInactive, requestConfig);
        // Each request gets two fixed children: its HTTP request settings and its tag list.
        requestNode.Nodes.AddNode(DriverPhrases.HttpRequestNode, ImageKey.HttpRequest, requestConfig.HttpRequest);
        requestNode.Nodes.AddNode(DriverPhrases.RequestTagsNode, ImageKey.Tag, requestConfig.Tags);
        return requestNode;
    }

    /// <summary>
    /// Creates the command node.
    /// </summary>
    private static TreeNode CreateCommandNode(CommandConfig commandConfig)
    {
        // Commands have a single icon, unlike requests, and their children are the HTTP request
        // settings and a script whose icon shows whether it is enabled.
        TreeNode commandNode = TreeViewExtensions.CreateNode(ScadaUtils.FirstNonEmpty(commandConfig.Name, DriverPhrases.UnnamedCommand),
            ImageKey.Command, commandConfig);
        commandNode.Nodes.AddNode(DriverPhrases.HttpRequestNode, ImageKey.HttpRequest, commandConfig.HttpRequest);
        commandNode.Nodes.AddNode(DriverPhrases.CommandScriptNode, commandConfig.Script.Enabled
            ? ImageKey.JsEnabled : ImageKey.JsDisabled, commandConfig.Script);
        return commandNode;
    }

    /// <summary>
    /// Sets the buttons enabled or disabled.
    /// </summary>
    private void SetButtonsEnabled()
    {
        object? nodeTag = tvStructure.SelectedNode?.Tag;
        // Only request and command nodes can be moved, deleted, cut or copied; their child nodes
        // carry other tag types and are excluded.
        bool isRelevant = nodeTag is RequestConfig or CommandConfig;

        // Moving also needs the tree helper to allow it for the selected node, besides the node
        // being a request or command.
        btnMoveUp.Enabled = tvStructure.MoveUpSelectedNodeIsEnabled() && isRelevant;
        btnMoveDown.Enabled = tvStructure.MoveDownSelectedNodeIsEnabled() && isRelevant;
        btnDelete.Enabled = btnCut.Enabled = btnCopy.Enabled = isRelevant;
    }


    private void FrmDeviceConfig_Load(object sender, EventArgs e)
    {
        // The order matters: translation before anything else uses the title, config before the
        // tree whose tags point into it, and images before nodes that refer to them by key.
        TranslateForm();
        LoadConfig();
        TakeTreeViewImages();
        FillTreeView();
    }

    private void btnAddRequest_Click(object sender, EventArgs e)
    {
        if (requestsNode != null)
        {
            // New requests start active. The number is one past the current count; with two
            // requests, the new one is named with 3.
            RequestConfig requestConfig = new()
            {
                Active = true,
                Name = string.Format(DriverPhrases.NewRequest, deviceConfig.Requests.Count + 1)
            };
            TreeNode requestNode = CreateRequestNode(requestConfig);

            // The helper receives both the tree parent and the backing list, so the node and its
            // config are added together.
            tvStructure.Insert(requestsNode, requestNode, deviceConfig.Requests, requestConfig);
            ctrlRequest.SetFocus();
            // Marks the device part modified so Save and Cancel become enabled.
            DeviceConfigModified = true;
        }
    }

    private void btnAddCommand_Click(object sender, EventArgs e)
    {
        if (commandsNode != null)
        {
            // Named the same way as requests: the current command count plus one.
            CommandConfig commandConfig = new()
            {
                Name = string.Format(DriverPhrases.NewCommand, deviceConfig.Commands.Count + 1)
            };
            TreeNode commandNode = CreateCommandNode(commandConfig);

            tvStructure.Insert(commandsNode, commandNode, deviceConfig.Commands, commandConfig);
            ctrlCommand.SetFocus();
            DeviceConfigModified = true;
        }
    }

    private void btnMoveUp_Click(object sender, EventArgs e)
    {
        // The tag type decides which list the tree helper keeps in step with the node order.
        object? nodeTag = tvStructure.SelectedNode?.Tag;

        if (nodeTag is RequestConfig)
        {
            tvStructure.MoveUpSelectedNode(deviceConfig.Requests);
            DeviceConfigModified = true;
        }
        else if (nodeTag is CommandConfig)
        {
            tvStructure.MoveUpSelectedNode(deviceConfig.Commands);
            DeviceConfigModified = true;
        }
    }

    private void btnMoveDown_Click(object sender, EventArgs e)
    {
        object? nodeTag = tvStructure.SelectedNode?.Tag;

        if (nodeTag is RequestConfig)
        {
            tvStructure.MoveDownSelectedNode(deviceConfig.Requests);
            DeviceConfigModified = true;
        }
        else if (nodeTag is CommandConfig)
        {
            tvStructure.MoveDownSelectedNode(deviceConfig.Commands);
            DeviceConfigModified = true;
        }
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        // The tag type picks the list the config object is removed from along with the node.
        object? nodeTag = tvStructure.SelectedNode?.Tag;

        if (nodeTag is RequestConfig)
        {
            tvStructure.RemoveSelectedNode(deviceConfig.Requests);
            DeviceConfigModified = true;
        }
        else if (nodeTag is CommandConfig)
        {
            tvStructure.RemoveSelectedNode(deviceConfig.Commands);
            DeviceConfigModified = true;
        }
    }

    private void btnCut_Click(object sender, EventArgs e)
    {
        object? nodeTag = tvStructure.SelectedNode?.Tag;

        if (nodeTag != null)
        {
            // The reference itself is kept because the delete below drops the object from the
            // configuration.
            clipboard = nodeTag;
            btnPaste.Enabled = true;
        }

        // Reuses the delete handler, which acts only on request and command nodes, so any other
        // selection is left in place.
        btnDelete_Click(null!, null!);
    }

    private void btnCopy_Click(object sender, EventArgs e)
    {
        object? nodeTag = tvStructure.SelectedNode?.Tag;

        if (nodeTag != null)
        {
            // Cloned at copy time so later edits to the source node do not change what is pasted.
            clipboard = nodeTag.DeepClone();
            btnPaste.Enabled = true;
        }
    }

    private void btnPaste_Click(object sender, EventArgs e)
    {
        if (clipboard is RequestConfig requestConfig && requestsNode != null)
        {
            // Cloned again on each paste, so pasting the same clipboard content several times
            // inserts independent objects, each named with the copy suffix.
            requestConfig = requestConfig.DeepClone();
            requestConfig.Name += DriverPhrases.CopySuffix;
            TreeNode requestNode = CreateRequestNode(requestConfig);

            tvStructure.Insert(requestsNode, requestNode, deviceConfig.Requests, requestConfig);
            ctrlRequest.SetFocus();
            DeviceConfigModified = true;
        }
        else if (clipboard is CommandConfig commandConfig && commandsNode != null)
        {
            commandConfig = commandConfig.DeepClone();
            commandConfig.Name += DriverPhrases.CopySuffix;
            TreeNode commandNode = CreateCommandNode(commandConfig);

            tvStructure.Insert(commandsNode, commandNode, deviceConfig.Commands, commandConfig);
            ctrlCommand.SetFocus();
            DeviceConfigModified = true;
        }
    }

    private void tvStructure_AfterSelect(object sender, TreeViewEventArgs e)
    {
        // The node may be null, in which case the tag is null and the empty-node label is shown.
        object? nodeTag = e.Node?.Tag;
        // Hides every editor first so only the matching one is visible afterwards.
        HideControls();

        if (nodeTag is CommandConfig commandConfig)
        {
            ctrlCommand.CommandConfig = commandConfig;
            ctrlCommand.Visible = true;
        }
        else if (nodeTag is HttpClientOptions httpClientOptions)
        {
            ctrlHttpClient.HttpClientOptions = httpClientOptions;
            ctrlHttpClient.Visible = true;
        }
        else if (nodeTag is HttpRequestConfig httpRequestConfig)
        {
            ctrlHttpRequest.HttpRequestConfig = httpRequestConfig;
            ctrlHttpRequest.Visible = true;
        }
        else if (nodeTag is ParameterOptions parameterOptions)
        {
            ctrlParameters.ParameterOptions = parameterOptions;
            // The parameter editor also gets the current line configuration's parameters and
            // secrets, read at selection time so it picks up objects replaced by a cancel.
            ctrlParameters.Parameters = lineConfig.Parameters;
            ctrlParameters.Secrets = lineConfig.Secrets;
            ctrlParameters.Visible = true;
        }
        else if (nodeTag is RequestConfig requestConfig)
        {
            ctrlRequest.RequestConfig = requestConfig;
            ctrlRequest.Visible = true;
        }
        else if (nodeTag is ScriptConfig scriptConfig)
        {
            ctrlScript.ScriptConfig = scriptConfig;
            ctrlScript.Visible = true;
        }
        else if (nodeTag is List<string> tags)
        {
            ctrlTags.Tags = tags;
            ctrlTags.Visible = true;
        }
        else
        {
            // Group nodes such as line, device, requests and commands carry no editable object.
            lblEmptyNode.Visible = true;
        }

        // Runs on every selection, so the toolbar always matches the current node.
        SetButtonsEnabled();
    }

    private void ctrlCommand_ObjectChanged(object sender, ObjectChangedEventArgs e)
    {
        TreeNode? selectedNode = tvStructure.SelectedNode;

        // The node text is updated only when the editor flags the current node for update; the
        // modified flag is set either way.
        if (selectedNode != null && e.ChangeArgument is TreeUpdateTypes updateTypes &&
            updateTypes.HasFlag(TreeUpdateTypes.CurrentNode) && e.ChangedObject is CommandConfig commandConfig)
        {
            selectedNode.Text = ScadaUtils.FirstNonEmpty(commandConfig.Name, DriverPhrases.UnnamedCommand);
        }

        DeviceConfigModified = true;
    }

    private void ctrlHttpClient_ObjectChanged(object sender, ObjectChangedEventArgs e)
    {
        // HTTP client options belong to the line configuration, so the line flag is set rather
        // than the device flag.
        LineConfigModified = true;
    }

    private void ctrlHttpRequest_ObjectChanged(object sender, ObjectChangedEventArgs e)
    {
        DeviceConfigModified = true;
    }

    private void ctrlParameters_ObjectChanged(object sender, ObjectChangedEventArgs e)
    {
        // Parameter options, parameters and secrets are all part of the line configuration.
        LineConfigModified = true;
    }

    private void ctrlRequest_ObjectChanged(object sender, ObjectChangedEventArgs e)
    {
        TreeNode? selectedNode = tvStructure.SelectedNode;

        if (selectedNode != null && e.ChangeArgument is TreeUpdateTypes updateTypes &&
            updateTypes.HasFlag(TreeUpdateTypes.CurrentNode) && e.ChangedObject is RequestConfig requestConfig)
        {
            // Both name and active state can change in the editor, so the text and icon are
            // refreshed together.
            selectedNode.Text = ScadaUtils.FirstNonEmpty(requestConfig.Name, DriverPhrases.UnnamedRequest);
            selectedNode.SetImageKey(requestConfig.Active ? ImageKey.RequestActive : ImageKey.RequestInactive);
        }

        DeviceConfigModified = true;
    }

    private void ctrlScript_ObjectChanged(object sender, ObjectChangedEventArgs e)
    {
        TreeNode? selectedNode = tvStructure.SelectedNode;

        if (selectedNode != null && e.ChangeArgument is TreeUpdateTypes updateTypes &&
            updateTypes.HasFlag(TreeUpdateTypes.CurrentNode) && e.ChangedObject is ScriptConfig scriptConfig)
        {
            // Only the icon depends on the script; the node text is fixed.
            selectedNode.SetImageKey(scriptConfig.Enabled ? ImageKey.JsEnabled : ImageKey.JsDisabled);
        }

        DeviceConfigModified = true;
    }

    private void ctrlTags_ObjectChanged(object sender, ObjectChangedEventArgs e)
    {
        DeviceConfigModified = true;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        // The boolean result is not used here; failures have already been shown by SaveConfig.
        SaveConfig();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        // Restores both parts even if only one was modified.
        RejectConfig();
    }

    private void miCollapseAll_Click(object sender, EventArgs e)
    {
        if (tvStructure.Nodes.Count > 0)
        {
            // Clearing the selection first makes the first root node a new selection after the
            // collapse, so the editor panel matches the newly selected node.
            tvStructure.SelectedNode = null;
            tvStructure.CollapseAll();
            tvStructure.SelectedNode = tvStructure.Nodes[0];
        }
    }



    /// <summary>
    /// Specifies node image keys.
    /// </summary>
    private static class ImageKey
    {
        /// <summary>
        /// Keys used both to register images in the tree's image list and to assign node icons; the
        /// two must stay in sync.
        /// </summary>
        public const string Command = "cmd.png";
        public const string Commands = "cmds.png";
        public const string Device = "device.png";
        public const string HttpClient = "http_client.png";
        public const string HttpRequest = "http_request.png";
        public const string JsDisabled = "js_disabled.png";
        public const string JsEnabled = "js_enabled.png";
        public const string Line = "line.png";
        public const string Parameter = "parameter.png";
        public const string Requests = "requests.png";
        public const string RequestActive = "request_active.png";
        public const string RequestInactive = "request_inactive.png";
        public const string Tag = "tag.png";
    }
}
