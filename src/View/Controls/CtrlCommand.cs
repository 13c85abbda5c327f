using Scada.Comm.Drivers.DrvHttpApi.Config;
using Scada.Forms;

namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls;

/// <summary>
/// Represents a control for editing a command configuration.
/// </summary>
public partial class CtrlCommand : UserControl
{
    private CommandConfig commandConfig; // the edited configuration, null while the fields are filled


    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public CtrlCommand()
    {
        InitializeComponent();
    }


    /// <summary>
    /// Gets or sets the edited command configuration.
    /// </summary>
    public CommandConfig CommandConfig
    {
        get
        {
            return commandConfig;
        }
        set
        {
            commandConfig = null;
            txtName.Text = value?.Name ?? "";
            txtCode.Text = value?.Code ?? "";
            chkEnableParameters.Checked = value?.EnableParameters ?? false;
            commandConfig = value;
        }
    }


    /// <summary>
    /// Occurs when the user has changed the configuration.
    /// </summary>
    public event EventHandler<ObjectChangedEventArgs> ObjectChanged;


    /// <summary>
    /// Sets the input focus on the name with its text selected.
    /// </summary>
    public void SetFocus()
    {
        txtName.Select();
        txtName.SelectAll();
    }

    /// <summary>
    /// Raises the ObjectChanged event.
    /// </summary>
    private void OnObjectChanged(TreeUpdateTypes updateTypes)
    {
        ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(commandConfig, updateTypes));
    }

    private void txtName_TextChanged(object sender, EventArgs e)
    {
        if (commandConfig != null)
        {
            commandConfig.Name = txtName.Text;
            OnObjectChanged(TreeUpdateTypes.CurrentNode);
        }
    }

    private void txtCode_TextChanged(object sender, EventArgs e)
    {
        if (commandConfig != null)
        {
            commandConfig.Code = txtCode.Text;
            OnObjectChanged(TreeUpdateTypes.None);
        }
    }

    private void chkEnableParameters_CheckedChanged(object sender, EventArgs e)
    {
        if (commandConfig != null)
        {
            commandConfig.EnableParameters = chkEnableParameters.Checked;
            OnObjectChanged(TreeUpdateTypes.None);
        }
    }
}
