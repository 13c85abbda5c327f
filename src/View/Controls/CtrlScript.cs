using Scada.Comm.Drivers.DrvHttpApi.Config;
using Scada.Forms;

namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls;

/// <summary>
/// Represents a control for editing a script configuration.
/// </summary>
public partial class CtrlScript : UserControl
{
    private ScriptConfig scriptConfig; // the edited configuration, null while the fields are filled


    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public CtrlScript()
    {
        InitializeComponent();
    }


    /// <summary>
    /// Gets or sets the edited script configuration.
    /// </summary>
    public ScriptConfig ScriptConfig
    {
        get
        {
            return scriptConfig;
        }
        set
        {
            scriptConfig = null;
            chkEnabled.Checked = value?.Enabled ?? false;
            txtSource.Text = value?.Source ?? "";
            scriptConfig = value;
        }
    }


    /// <summary>
    /// Occurs when the user has changed the configuration.
    /// </summary>
    public event EventHandler<ObjectChangedEventArgs> ObjectChanged;


    /// <summary>
    /// Raises the ObjectChanged event.
    /// </summary>
    private void OnObjectChanged(TreeUpdateTypes updateTypes)
    {
        ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(scriptConfig, updateTypes));
    }

    private void chkEnabled_CheckedChanged(object sender, EventArgs e)
    {
        if (scriptConfig != null)
        {
            scriptConfig.Enabled = chkEnabled.Checked;
            OnObjectChanged(TreeUpdateTypes.CurrentNode);
        }
    }

    private void txtSource_TextChanged(object sender, EventArgs e)
    {
        if (scriptConfig != null)
        {
            scriptConfig.Source = txtSource.Text;
            OnObjectChanged(TreeUpdateTypes.None);
        }
    }
}
