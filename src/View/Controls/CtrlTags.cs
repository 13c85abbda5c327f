using Scada.Forms;

namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls;

/// <summary>
/// Represents a control for editing the tags of a request.
/// </summary>
public partial class CtrlTags : UserControl
{
    private List<string> tags; // the edited tags, null while the fields are filled


    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public CtrlTags()
    {
        InitializeComponent();
    }


    /// <summary>
    /// Gets or sets the edited tags, each "code" or "code;name".
    /// </summary>
    public List<string> Tags
    {
        get
        {
            return tags;
        }
        set
        {
            tags = null;
            txtTags.Lines = value?.ToArray() ?? [];
            tags = value;
        }
    }


    /// <summary>
    /// Occurs when the user has changed the tags.
    /// </summary>
    public event EventHandler<ObjectChangedEventArgs> ObjectChanged;


    private void txtTags_TextChanged(object sender, EventArgs e)
    {
        if (tags != null)
        {
            // the same list is rewritten with a tag a line, blank lines left out
            tags.Clear();
            tags.AddRange(txtTags.Lines.Where(line => !string.IsNullOrWhiteSpace(line)));
            ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(tags, TreeUpdateTypes.None));
        }
    }
}
