using Scada;
using Scada.Comm.Drivers.DrvHttpApi.Config;
using Scada.Comm.Drivers.DrvHttpApi.View.Forms;

namespace DrvHttpApi.View.Tests;

/// <summary>
/// Tests the device properties dialog as ShowProperties creates it, shown without a modal loop (jobs 6 to 17).
/// </summary>
public class FrmDeviceConfigTests
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so every test gets its own empty folder.
    /// </summary>
    private readonly string dir = TestHost.NewConfigDir();
    /// <summary>
    /// The tests check this path to tell whether a save wrote the line file.
    /// </summary>
    private string LinePath => Path.Combine(dir, "DrvHttpApi_line001.xml");
    private string DevicePath => Path.Combine(dir, "DrvHttpApi_001.xml");

    /// <summary>
    /// Opens the dialog on the configuration folder and runs the action, then closes it.
    /// </summary>
    private void WithForm(Action<Form> action)
    {
        TestHost.RunUi(() =>
        {
            // The driver view is created first so its dictionaries are loaded before the form
            // builds its texts, such as "HTTP Client".
            TestHost.CreateDriverView(dir);
            using FrmDeviceConfig form = new(new AppDirs { ConfigDir = dir }, 1, 1, "DrvHttpApi_001.xml");
            // Show rather than ShowDialog returns at once, so the action can work on the open form
            // and Close can end it.
            form.Show();
            action(form);
            form.Close();
        });
    }

    private static T Find<T>(Control parent, string name) where T : Control
    {
        // The search covers all nested controls, and Single fails the test if the name is missing
        // or appears twice.
        return (T)parent.Controls.Find(name, true).Single();
    }

    private static void Click(Form form, string name)
    {
        // Toolbar buttons are ToolStrip items rather than controls, so they are looked up in the
        // strip's Items collection.
        Find<ToolStrip>(form, "toolStrip").Items[name].PerformClick();
    }

    /// <summary>
    /// Selects the tree node found by the path of node texts.
    /// </summary>
    private static TreeNode Select(Form form, params string[] path)
    {
        TreeView tv = Find<TreeView>(form, "tvStructure");
        TreeNodeCollection nodes = tv.Nodes;
        TreeNode node = null;

        foreach (string text in path)
        {
            // Each step must match exactly one child by text, so two siblings with the same name
            // make the lookup fail.
            node = nodes.Cast<TreeNode>().Single(n => n.Text == text);
            nodes = node.Nodes;
        }

        // Setting SelectedNode is how the tests change the form's current item before reading or
        // editing its controls.
        tv.SelectedNode = node;
        return node;
    }

    private static string Texts(TreeNode node)
    {
        // Gives the child texts joined by commas, for example "Request 1,Request 2", or an empty
        // string when the node has no children.
        return string.Join(",", node.Nodes.Cast<TreeNode>().Select(n => n.Text));
    }

    /// <summary>
    /// Adds a row to the grid as the user does in its new row.
    /// </summary>
    private static void AddRow(Form form, string gridName, params string[] values)
    {
        DataGridView dgv = Find<DataGridView>(form, gridName);
        // The index is taken once, so after the first edit turns the new row into a data row, the
        // remaining values go into that same row and not into the next new row.
        int rowIndex = dgv.NewRowIndex;

        for (int i = 0; i < values.Length; i++)
        {
            dgv.CurrentCell = dgv.Rows[rowIndex].Cells[i];
            // Editing goes through the grid's editing control, as typing does, rather than setting
            // cell values directly.
            dgv.BeginEdit(false);
            dgv.EditingControl.Text = values[i];
            dgv.EndEdit();
        }
    }

    [Fact]
    public void Open_MissingFilesGiveDefaults_FilesGiveRequestsAndCommands()
    {
        // On an empty folder the form shows defaults, such as a 3000 timeout, and Save stays
        // disabled because nothing has changed yet.
        WithForm(form =>
        {
            TreeView tv = Find<TreeView>(form, "tvStructure");
            Assert.Equal("Line,Device", string.Join(",", tv.Nodes.Cast<TreeNode>().Select(n => n.Text)));
            Assert.Equal("HTTP Client,Parameters", Texts(tv.Nodes[0]));
            Assert.Equal("Session Script,Requests,Commands", Texts(tv.Nodes[1]));
            Assert.Equal("HTTP Client", tv.SelectedNode.Text);
            Assert.Equal(3000m, Find<NumericUpDown>(form, "numTimeout").Value);
            Assert.False(Find<Button>(form, "btnSave").Enabled);
        });

        HttpApiDeviceConfig deviceConfig = new();
        deviceConfig.Requests.Add(new RequestConfig { Name = "R1" });
        deviceConfig.Commands.Add(new CommandConfig());
        Assert.True(deviceConfig.Save(DevicePath, out _));

        WithForm(form =>
        {
            TreeNode requestNode = Select(form, "Device", "Requests", "R1");
            // A request created with default settings shows the inactive icon.
            Assert.Equal("request_inactive.png", requestNode.ImageKey);
            Assert.Equal("HTTP Request,Tags", Texts(requestNode));
            Assert.Equal("R1", Find<TextBox>(Find<Control>(form, "ctrlRequest"), "txtName").Text);
            // A command with no name appears in the tree as "Unnamed command".
            Assert.Equal("HTTP Request,Script", Texts(Select(form, "Device", "Commands", "Unnamed command")));
        });
    }

    [Fact]
    public void Toolbar_AddRenameMoveCopyCutPasteDelete_SaveInTreeOrder()
    {
        WithForm(form =>
        {
            // Each added request is named "Request N", numbered in order.
            Click(form, "btnAddRequest");
            Click(form, "btnAddRequest");
            TreeNode requestsNode = Select(form, "Device", "Requests");
            Assert.Equal("Request 1,Request 2", Texts(requestsNode));

            Select(form, "Device", "Requests", "Request 2");
            Find<TextBox>(Find<Control>(form, "ctrlRequest"), "txtName").Text = "B";
            Find<CheckBox>(form, "chkActive").Checked = false;
            // Clearing the Active box changes the node's icon at once.
            Assert.Equal("request_inactive.png", requestsNode.Nodes[1].ImageKey);
            Click(form, "btnMoveUp");
            Assert.Equal("B,Request 1", Texts(requestsNode));
            Click(form, "btnMoveDown");
            Assert.Equal("Request 1,B", Texts(requestsNode));

            Click(form, "btnCopy");
            Click(form, "btnPaste");
            // Paste inserts the copy after the selected node and adds " - Copy" to its name;
            // renaming to C then updates the pasted node, so the copy is the one selected.
            Assert.Equal("Request 1,B,B - Copy", Texts(requestsNode));
            Find<TextBox>(Find<Control>(form, "ctrlRequest"), "txtName").Text = "C";
            Assert.Equal("Request 1,B,C", Texts(requestsNode));

            Select(form, "Device", "Requests", "Request 1");
            Click(form, "btnCut");
            Assert.Equal("B,C", Texts(requestsNode));
            Click(form, "btnPaste");
            // After cutting Request 1, B is selected, so the pasted item lands after B and takes
            // the suffix.
            Assert.Equal("B,Request 1 - Copy,C", Texts(requestsNode));
            Select(form, "Device", "Requests", "B");
            Click(form, "btnDelete");
            Assert.Equal("Request 1 - Copy,C", Texts(requestsNode));
            // After B is deleted, the node that took its place is selected.
            Assert.True(requestsNode.Nodes[0].IsSelected);

            Click(form, "btnAddCommand");
            Find<TextBox>(Find<Control>(form, "ctrlCommand"), "txtName").Text = "Reset";
            Find<TextBox>(form, "txtCode").Text = "reset";
            Assert.Equal("Reset", Texts(Select(form, "Device", "Commands")));

            Find<Button>(form, "btnSave").PerformClick();
            // Saving clears the changed state, so Save turns disabled again.
            Assert.False(Find<Button>(form, "btnSave").Enabled);
        });

        HttpApiDeviceConfig saved = new();
        Assert.True(saved.Load(DevicePath, out _));
        // Requests are saved in their tree order after all the moves, pastes and deletes.
        Assert.Equal("Request 1 - Copy,C", string.Join(",", saved.Requests.Select(r => r.Name)));
        Assert.Equal("Reset reset", $"{saved.Commands[0].Name} {saved.Commands[0].Code}");
        // Only device items changed, so no line file is written.
        Assert.False(File.Exists(LinePath));
    }

    [Fact]
    public void Editors_EditsReachTheirFileOnSave()
    {
        WithForm(form =>
        {
            Button btnSave = Find<Button>(form, "btnSave");
            Find<NumericUpDown>(form, "numTimeout").Value = 4000;
            // Any change enables both Save and Cancel.
            Assert.True(btnSave.Enabled && Find<Button>(form, "btnCancel").Enabled);
            AddRow(form, "dgvDefaultHeaders", "Accept", "*/*");

            Select(form, "Line", "Parameters");
            Find<TextBox>(form, "txtBeginSymbol").Text = "[";
            AddRow(form, "dgvParameters", "host", "localhost", "Host");
            AddRow(form, "dgvSecrets", "token", "t0ken");
            btnSave.PerformClick();
            // Only line settings changed before this save, so the device file is still absent.
            Assert.False(File.Exists(DevicePath));

            Click(form, "btnAddRequest");
            Select(form, "Device", "Requests", "Request 1", "HTTP Request");
            // The combo box indexes follow the enum order, so casting the enum value selects that
            // method.
            Find<ComboBox>(form, "cbMethod").SelectedIndex = (int)RequestMethod.Post;
            Find<TextBox>(form, "txtUri").Text = "http://localhost/data";
            AddRow(form, "dgvHeaders", "X-Key", "k");
            Find<TextBox>(form, "txtContent").Text = "{}";
            Find<ComboBox>(form, "cbContentEscaping").SelectedIndex = (int)EscapingMethod.Json;

            Select(form, "Device", "Requests", "Request 1", "Tags");
            // Each non-empty line becomes one tag, so the blank line is dropped and
            // "temp;Temperature,hum" is saved.
            Find<TextBox>(form, "txtTags").Text = "temp;Temperature\r\n\r\nhum";

            TreeNode scriptNode = Select(form, "Device", "Session Script");
            Find<CheckBox>(form, "chkEnabled").Checked = true;
            // The "<" character checks that script text survives the save to XML and the reload.
            Find<TextBox>(form, "txtSource").Text = "a < b";
            Assert.Equal("js_enabled.png", scriptNode.ImageKey);
            btnSave.PerformClick();
        });

        HttpApiLineConfig line = new();
        Assert.True(line.Load(LinePath, out _));
        Assert.Equal("4000 Accept */* [", $"{line.HttpClientOptions.Timeout} {line.HttpClientOptions.DefaultHeaders[0].Name} " +
            $"{line.HttpClientOptions.DefaultHeaders[0].Value} {line.ParameterOptions.BeginSymbol}");
        Assert.Equal("host localhost Host token t0ken", $"{line.Parameters[0].Name} {line.Parameters[0].Value} " +
            $"{line.Parameters[0].Description} {line.Secrets[0].Name} {line.Secrets[0].Value}");

        HttpApiDeviceConfig device = new();
        Assert.True(device.Load(DevicePath, out _));
        HttpRequestConfig h = device.Requests[0].HttpRequest;
        Assert.Equal("Post http://localhost/data X-Key {} Json", $"{h.Method} {h.Uri} {h.Headers[0].Name} {h.Content} {h.ContentEscaping}");
        Assert.Equal("temp;Temperature,hum", string.Join(",", device.Requests[0].Tags));
        Assert.Equal("True a < b", $"{device.SessionScript.Enabled} {device.SessionScript.Source}");
    }

    [Fact]
    public void Cancel_BringsBackLastSavedState_CollapseAndClose()
    {
        WithForm(form =>
        {
            Click(form, "btnAddRequest");
            // Saving here fixes the state that Cancel returns to: one request named "Request 1",
            // no commands and the default timeout.
            Find<Button>(form, "btnSave").PerformClick();
            Find<TextBox>(Find<Control>(form, "ctrlRequest"), "txtName").Text = "Renamed";
            Click(form, "btnAddCommand");
            Find<NumericUpDown>(form, "numTimeout").Value = 1;

            Find<Button>(form, "btnCancel").PerformClick();
            Assert.Equal("Request 1", Texts(Select(form, "Device", "Requests")));
            Assert.Equal("", Texts(Select(form, "Device", "Commands")));
            Select(form, "Line", "HTTP Client");
            Assert.Equal(3000m, Find<NumericUpDown>(form, "numTimeout").Value);
            Assert.False(Find<Button>(form, "btnCancel").Enabled);

            TreeView tv = Find<TreeView>(form, "tvStructure");
            tv.ContextMenuStrip.Items["miCollapseAll"].PerformClick();
            // Collapse All also selects the first root node.
            Assert.True(tv.SelectedNode == tv.Nodes[0] && !tv.Nodes[0].IsExpanded && !tv.Nodes[1].IsExpanded);

            Find<Button>(form, "btnClose").PerformClick();
            // Closing through btnClose leaves the dialog result set to Cancel.
            Assert.Equal(DialogResult.Cancel, form.DialogResult);
        });
    }
}
