using Scada.Comm.Drivers.DrvHttpApi.Config;
using Scada.Forms;

namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls;

/// <summary>
/// Represents a control for editing a request configuration.
/// </summary>
public partial class CtrlRequest : UserControl
{
    private RequestConfig requestConfig; // the edited configuration, null while the fields are filled


    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public CtrlRequest()
    {
        InitializeComponent();
    }


    /// <summary>
    /// Gets or sets the edited request configuration.
    /// </summary>
    public RequestConfig RequestConfig
    {
        get
        {
            return requestConfig;
        }
        set
        {
            requestConfig = null;
            chkActive.Checked = value?.Active ?? false;
            txtName.Text = value?.Name ?? "";
            requestConfig = value;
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
        ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(requestConfig, updateTypes));
    }

    private void chkActive_CheckedChanged(object sender, EventArgs e)
    {
        if (requestConfig != null)
        {
            requestConfig.Active = chkActive.Checked;
            OnObjectChanged(TreeUpdateTypes.CurrentNode);
        }
    }

    private void txtName_TextChanged(object sender, EventArgs e)
    {
        if (requestConfig != null)
        {
            requestConfig.Name = txtName.Text;
            OnObjectChanged(TreeUpdateTypes.CurrentNode);
        }
    }
}
