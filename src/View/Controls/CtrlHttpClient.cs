using Scada.Comm.Drivers.DrvHttpApi.Config;
using Scada.Forms;

namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls;

/// <summary>
/// Represents a control for editing HTTP client options.
/// </summary>
public partial class CtrlHttpClient : UserControl
{
    private HttpClientOptions httpClientOptions; // the edited options, null while the fields are filled


    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public CtrlHttpClient()
    {
        InitializeComponent();
    }


    /// <summary>
    /// Gets or sets the edited HTTP client options.
    /// </summary>
    public HttpClientOptions HttpClientOptions
    {
        get
        {
            return httpClientOptions;
        }
        set
        {
            httpClientOptions = null;
            numTimeout.Value = value?.Timeout ?? 0;
            chkEnableParametersInHeaders.Checked = value?.EnableParametersInHeaders ?? false;
            dgvDefaultHeaders.Bind(value?.DefaultHeaders);
            httpClientOptions = value;
        }
    }


    /// <summary>
    /// Occurs when the user has changed the options.
    /// </summary>
    public event EventHandler<ObjectChangedEventArgs> ObjectChanged;


    /// <summary>
    /// Raises the ObjectChanged event.
    /// </summary>
    private void OnObjectChanged()
    {
        ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(httpClientOptions, TreeUpdateTypes.None));
    }

    private void numTimeout_ValueChanged(object sender, EventArgs e)
    {
        if (httpClientOptions != null)
        {
            httpClientOptions.Timeout = Convert.ToInt32(numTimeout.Value);
            OnObjectChanged();
        }
    }

    private void chkEnableParametersInHeaders_CheckedChanged(object sender, EventArgs e)
    {
        if (httpClientOptions != null)
        {
            httpClientOptions.EnableParametersInHeaders = chkEnableParametersInHeaders.Checked;
            OnObjectChanged();
        }
    }

    private void dgvDefaultHeaders_ListChanged(object sender, EventArgs e)
    {
        if (httpClientOptions != null)
            OnObjectChanged();
    }
}
