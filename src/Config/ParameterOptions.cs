using System.Xml;

namespace Scada.Comm.Drivers.DrvHttpApi.Config;

/// <summary>
/// Represents options of parameter substitution.
/// </summary>
public class ParameterOptions
{
    /// <summary>
    /// Gets or sets the symbol that indicates the beginning of a parameter.
    /// </summary>
    public string BeginSymbol { get; set; } = "${";

    /// <summary>
    /// Gets or sets the symbol that indicates the end of a parameter.
    /// </summary>
    public string EndSymbol { get; set; } = "}";


    /// <summary>
    /// Loads the configuration from the specified XML node.
    /// </summary>
    public void LoadFromXml(XmlNode xmlNode)
    {
        ArgumentNullException.ThrowIfNull(xmlNode, nameof(xmlNode));
        // The current symbols are the defaults, so a missing element keeps the begin symbol "${"
        // and end symbol "}".
        BeginSymbol = xmlNode.GetChildAsString("BeginSymbol", BeginSymbol);
        EndSymbol = xmlNode.GetChildAsString("EndSymbol", EndSymbol);
    }

    /// <summary>
    /// Saves the configuration into the specified XML node.
    /// </summary>
    public void SaveToXml(XmlNode xmlNode)
    {
        ArgumentNullException.ThrowIfNull(xmlNode, nameof(xmlNode));
        // Both symbols are always written, making the saved file explicit about the delimiters in
        // use.
        xmlNode.AppendElem("BeginSymbol", BeginSymbol);
        xmlNode.AppendElem("EndSymbol", EndSymbol);
    }
}
