using System.Xml;

namespace Scada.Comm.Drivers.DrvHttpApi.Config;

/// <summary>
/// Represents options of an HTTP client.
/// </summary>
public class HttpClientOptions
{
    /// <summary>
    /// Gets or sets the timeout of an HTTP request in milliseconds.
    /// </summary>
    public int Timeout { get; set; } = 3000;

    /// <summary>
    /// Gets the default HTTP request headers.
    /// </summary>
    public List<Header> DefaultHeaders { get; } = [];

    /// <summary>
    /// Gets or sets a value indicating whether to substitute parameters in HTTP request headers.
    /// </summary>
    public bool EnableParametersInHeaders { get; set; }


    /// <summary>
    /// Loads the configuration from the specified XML node.
    /// </summary>
    public void LoadFromXml(XmlNode xmlNode)
    {
        ArgumentNullException.ThrowIfNull(xmlNode, nameof(xmlNode));
        // Current values act as defaults, so an absent element keeps 3000 ms for Timeout and the
        // prior flag value.
        Timeout = xmlNode.GetChildAsInt("Timeout", Timeout);
        EnableParametersInHeaders = xmlNode.GetChildAsBool(
            "EnableParametersInHeaders", EnableParametersInHeaders);

        if (xmlNode.SelectSingleNode("DefaultHeaders") is { } defaultHeadersElem)
        {
            // Headers are appended, so loading into an instance that already has headers adds to
            // them.
            foreach (XmlElement headerElem in defaultHeadersElem.SelectNodes("Header"))
            {
                var header = new Header();
                header.LoadFromXml(headerElem);
                DefaultHeaders.Add(header);
            }
        }
    }

    /// <summary>
    /// Saves the configuration into the specified XML node.
    /// </summary>
    public void SaveToXml(XmlNode xmlNode)
    {
        ArgumentNullException.ThrowIfNull(xmlNode, nameof(xmlNode));
        xmlNode.AppendElem("Timeout", Timeout);
        xmlNode.AppendElem("EnableParametersInHeaders", EnableParametersInHeaders);

        XmlElement defaultHeadersElem = xmlNode.AppendElem("DefaultHeaders");
        foreach (Header header in DefaultHeaders)
        {
            // Headers without a name are not saved, so they are lost on the next load.
            if (!string.IsNullOrEmpty(header.Name))
            {
                header.SaveToXml(defaultHeadersElem.AppendElem("Header"));
            }
        }
    }
}
