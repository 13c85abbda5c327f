using System.Xml;

namespace Scada.Comm.Drivers.DrvHttpApi.Config;

/// <summary>
/// Represents a script configuration.
/// <para>Represents the script configuration.</para>
/// </summary>
public class ScriptConfig
{
    /// <summary>
    /// Gets or sets a value indicating whether the script is enabled.
    /// </summary>
    public bool Enabled { get; set; }

    /// <summary>
    /// Gets or sets the script code.
    /// </summary>
    public string Source { get; set; } = "";


    /// <summary>
    /// Loads the configuration from the specified XML element.
    /// </summary>
    public void LoadFromXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        Enabled = xmlElem.GetAttrAsBool("enabled");
        // InnerXml is used so the script round-trips as stored markup; save writes it back the
        // same way.
        Source = xmlElem.InnerXml;
    }

    /// <summary>
    /// Saves the configuration into the specified XML element.
    /// </summary>
    public void SaveToXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        xmlElem.SetAttribute("enabled", Enabled);
        // Setting InnerXml parses Source as XML, so script text must be well-formed XML content;
        // characters such as a bare "<" or "&" must already be escaped, or the assignment throws.
        xmlElem.InnerXml = Source;
    }
}
