using System.Xml;

namespace Scada.Comm.Drivers.DrvHttpApi.Config;

/// <summary>
/// Represents a script configuration.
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
        // The script is read as text, so characters such as "<" and "&" come back unescaped.
        Source = xmlElem.InnerText;
    }

    /// <summary>
    /// Saves the configuration into the specified XML element.
    /// </summary>
    public void SaveToXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        xmlElem.SetAttribute("enabled", Enabled);
        // The script is written as text, which escapes characters such as "<" and "&".
        xmlElem.InnerText = Source;
    }
}
