/*
 * Shows an HTTP request configuration in editing fields and writes each user edit back into that
 * same object, raising ObjectChanged after it. The HttpRequestConfig setter first sets the field
 * to null, then fills every input from the new value, then stores it. Every change handler does
 * nothing while the field is null, so filling the inputs neither writes back nor raises the event.
 * The headers grid only raises the event and copies nothing into the configuration here.
 */
using Scada.Comm.Drivers.DrvHttpApi.Config;
using Scada.Forms;

namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls;

/// <summary>
/// Represents a control for editing an HTTP request configuration.
/// </summary>
public partial class CtrlHttpRequest : UserControl
{
    private HttpRequestConfig httpRequestConfig; // the edited configuration, null while the fields are filled


    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public CtrlHttpRequest()
    {
        InitializeComponent();
    }


    /// <summary>
    /// Gets or sets the edited HTTP request configuration.
    /// </summary>
    public HttpRequestConfig HttpRequestConfig
    {
        get
        {
            return httpRequestConfig;
        }
        set
        {
            httpRequestConfig = null;
            chkEnableParameters.Checked = value?.EnableParameters ?? false;
            // A null value gives index -1, which clears the selection; a Post method is 1 and
            // selects "POST".
            cbMethod.SelectedIndex = value == null ? -1 : (int)value.Method;
            txtUri.Text = value?.Uri ?? "";
            dgvHeaders.Bind(value?.Headers);
            txtContent.Text = value?.Content ?? "";
            txtContentType.Text = value?.ContentType ?? "";
            cbContentEscaping.SelectedIndex = value == null ? -1 : (int)value.ContentEscaping;
            // Assigned last, so the handlers fired by the lines above are skipped while the inputs
            // are being filled.
            httpRequestConfig = value;
        }
    }


    /// <summary>
    /// Occurs when the user has changed the configuration.
    /// </summary>
    public event EventHandler<ObjectChangedEventArgs> ObjectChanged;


    /// <summary>
    /// Raises the ObjectChanged event.
    /// </summary>
    private void OnObjectChanged()
    {
        ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(httpRequestConfig, TreeUpdateTypes.None));
    }

    private void chkEnableParameters_CheckedChanged(object sender, EventArgs e)
    {
        if (httpRequestConfig != null)
        {
            httpRequestConfig.EnableParameters = chkEnableParameters.Checked;
            OnObjectChanged();
        }
    }

    private void cbMethod_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (httpRequestConfig != null)
        {
            // The index becomes the enum value directly, so the designer's items must stay in
            // RequestMethod order, for example index 3 "PATCH" maps to Patch.
            httpRequestConfig.Method = (RequestMethod)cbMethod.SelectedIndex;
            OnObjectChanged();
        }
    }

    private void txtUri_TextChanged(object sender, EventArgs e)
    {
        if (httpRequestConfig != null)
        {
            httpRequestConfig.Uri = txtUri.Text;
            OnObjectChanged();
        }
    }

    private void dgvHeaders_ListChanged(object sender, EventArgs e)
    {
        if (httpRequestConfig != null)
            OnObjectChanged();
    }

    private void txtContent_TextChanged(object sender, EventArgs e)
    {
        if (httpRequestConfig != null)
        {
            httpRequestConfig.Content = txtContent.Text;
            OnObjectChanged();
        }
    }

    private void txtContentType_TextChanged(object sender, EventArgs e)
    {
        if (httpRequestConfig != null)
        {
            httpRequestConfig.ContentType = txtContentType.Text;
            OnObjectChanged();
        }
    }

    private void cbContentEscaping_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (httpRequestConfig != null)
        {
            // The same index mapping applies here, for example index 2 "JSON" maps to
            // EscapingMethod.Json.
            httpRequestConfig.ContentEscaping = (EscapingMethod)cbContentEscaping.SelectedIndex;
            OnObjectChanged();
        }
    }
}
