using System.Xml;

namespace Scada.Comm.Drivers.DrvHttpApi.Config;

/// <summary>
/// Represents a parameter of an HTTP API driver.
/// </summary>
public class Parameter
{
    /// <summary>
    /// Gets or sets the parameter name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the parameter value.
    /// </summary>
    public string Value { get; set; }

    /// <summary>
    /// Gets or sets the parameter description.
    /// </summary>
    public string Description { get; set; }


    /// <summary>
    /// Loads the configuration from the specified XML element.
    /// </summary>
    public virtual void LoadFromXml(XmlElement xmlElem)
    {
        // Description is read here but Secret's override does not read or write it.
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        // No defaults are passed, so missing attributes come back as the helper returns them.
        Name = xmlElem.GetAttrAsString("name");
        Value = xmlElem.GetAttrAsString("value");
        Description = xmlElem.GetAttrAsString("description");
    }

    /// <summary>
    /// Saves the configuration into the specified XML element.
    /// </summary>
    public virtual void SaveToXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        // A null Name, Value or Description is passed straight to SetAttribute here; the line
        // configuration filters out only empty names before calling.
        xmlElem.SetAttribute("name", Name);
        xmlElem.SetAttribute("value", Value);
        xmlElem.SetAttribute("description", Description);
    }
}
