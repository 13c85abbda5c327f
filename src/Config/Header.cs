using System.Xml;

namespace Scada.Comm.Drivers.DrvHttpApi.Config;

/// <summary>
/// Represents an HTTP header.
/// <para>Представляет заголовок HTTP.</para>
/// </summary>
public class Header
{
    /// <summary>
    /// Gets or sets the header name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the header value.
    /// </summary>
    public string Value { get; set; }


    /// <summary>
    /// Loads the configuration from the specified XML element.
    /// </summary>
    public void LoadFromXml(XmlElement xmlElem)
    {
        // No defaults are supplied, so Name and Value stay as the attribute helper returns them
        // for missing attributes.
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        Name = xmlElem.GetAttrAsString("name");
        Value = xmlElem.GetAttrAsString("value");
    }

    /// <summary>
    /// Saves the configuration into the specified XML element.
    /// </summary>
    public void SaveToXml(XmlElement xmlElem)
    {
        // Callers skip headers with an empty name before calling this, so a saved header always
        // has a name.
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        xmlElem.SetAttribute("name", Name);
        xmlElem.SetAttribute("value", Value);
    }
}
