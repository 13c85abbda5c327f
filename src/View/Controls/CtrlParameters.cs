using Scada.Comm.Drivers.DrvHttpApi.Config;
using Scada.Forms;

namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls;

/// <summary>
/// Represents a control for editing the parameter options, parameters and secrets.
/// </summary>
public partial class CtrlParameters : UserControl
{
    private ParameterOptions parameterOptions; // the edited options, null while the fields are filled
    private List<Parameter> parameters;        // the edited parameters, null while the grid is bound
    private List<Secret> secrets;              // the edited secrets, null while the grid is bound


    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public CtrlParameters()
    {
        InitializeComponent();
    }


    /// <summary>
    /// Gets or sets the edited parameter options.
    /// </summary>
    public ParameterOptions ParameterOptions
    {
        get
        {
            return parameterOptions;
        }
        set
        {
            parameterOptions = null;
            txtBeginSymbol.Text = value?.BeginSymbol ?? "";
            txtEndSymbol.Text = value?.EndSymbol ?? "";
            parameterOptions = value;
        }
    }

    /// <summary>
    /// Gets or sets the edited parameters.
    /// </summary>
    public List<Parameter> Parameters
    {
        get
        {
            return parameters;
        }
        set
        {
            parameters = null;
            dgvParameters.Bind(value);
            parameters = value;
        }
    }

    /// <summary>
    /// Gets or sets the edited secrets.
    /// </summary>
    public List<Secret> Secrets
    {
        get
        {
            return secrets;
        }
        set
        {
            secrets = null;
            dgvSecrets.Bind(value);
            secrets = value;
        }
    }


    /// <summary>
    /// Occurs when the user has changed the options, parameters or secrets.
    /// </summary>
    public event EventHandler<ObjectChangedEventArgs> ObjectChanged;


    /// <summary>
    /// Raises the ObjectChanged event.
    /// </summary>
    private void OnObjectChanged(object changedObject)
    {
        ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(changedObject, TreeUpdateTypes.None));
    }

    private void txtBeginSymbol_TextChanged(object sender, EventArgs e)
    {
        if (parameterOptions != null)
        {
            parameterOptions.BeginSymbol = txtBeginSymbol.Text;
            OnObjectChanged(parameterOptions);
        }
    }

    private void txtEndSymbol_TextChanged(object sender, EventArgs e)
    {
        if (parameterOptions != null)
        {
            parameterOptions.EndSymbol = txtEndSymbol.Text;
            OnObjectChanged(parameterOptions);
        }
    }

    private void dgvParameters_ListChanged(object sender, EventArgs e)
    {
        if (parameters != null)
            OnObjectChanged(parameters);
    }

    private void dgvSecrets_ListChanged(object sender, EventArgs e)
    {
        if (secrets != null)
            OnObjectChanged(secrets);
    }
}
