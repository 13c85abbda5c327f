using System.Xml;

namespace Scada.Comm.Drivers.DrvHttpApi.Config;

/// <summary>
/// Represents an HTTP request configuration.
/// </summary>
public class HttpRequestConfig
{
    /// <summary>
    /// Gets or sets a value indicating whether to substitute parameters in request URI, content and content type.
    /// </summary>
    public bool EnableParameters { get; set; }

    /// <summary>
    /// Gets or sets the HTTP request method.
    /// </summary>
    public RequestMethod Method { get; set; }

    /// <summary>
    /// Gets or sets the HTTP request URI.
    /// </summary>
    public string Uri { get; set; } = "";

    /// <summary>
    /// Gets the HTTP request headers.
    /// </summary>
    public List<Header> Headers { get; } = [];

    /// <summary>
    /// Gets or sets the HTTP request content.
    /// </summary>
    public string Content { get; set; } = "";

    /// <summary>
    /// Gets or sets the HTTP request content type.
    /// </summary>
    public string ContentType { get; set; } = "";

    /// <summary>
    /// Gets or sets the HTTP request content escaping method.
    /// </summary>
    public EscapingMethod ContentEscaping { get; set; }


    /// <summary>
    /// Loads the configuration from the specified XML node.
    /// </summary>
    public void LoadFromXml(XmlNode xmlNode)
    {
        ArgumentNullException.ThrowIfNull(xmlNode, nameof(xmlNode));
        // Unlike Method and ContentEscaping, these reads pass no current value as default, so a
        // missing element gives whatever the helper returns for absent children.
        EnableParameters = xmlNode.GetChildAsBool("EnableParameters");
        Method = xmlNode.GetChildAsEnum("Method", Method);
        Uri = xmlNode.GetChildAsString("Uri");
        Content = xmlNode.GetChildAsString("Content");
        ContentType = xmlNode.GetChildAsString("ContentType");
        ContentEscaping = xmlNode.GetChildAsEnum("ContentEscaping", ContentEscaping);

        if (xmlNode.SelectSingleNode("Headers") is { } headersNode)
        {
            // Headers are appended to the existing list rather than replacing it.
            foreach (XmlElement headerElem in headersNode.SelectNodes("Header"))
            {
                var header = new Header();
                header.LoadFromXml(headerElem);
                Headers.Add(header);
            }
        }
    }

    /// <summary>
    /// Saves the configuration into the specified XML node.
    /// </summary>
    public void SaveToXml(XmlNode xmlNode)
    {
        ArgumentNullException.ThrowIfNull(xmlNode, nameof(xmlNode));
        xmlNode.AppendElem("EnableParameters", EnableParameters);
        xmlNode.AppendElem("Method", Method);
        xmlNode.AppendElem("Uri", Uri);

        // Headers are written between Uri and Content; the loader looks elements up by name, so
        // this order is for readability only.
        XmlElement headersElem = xmlNode.AppendElem("Headers");
        foreach (Header header in Headers)
        {
            // Unnamed headers are skipped and so do not survive a save and reload.
            if (!string.IsNullOrEmpty(header.Name))
            {
                header.SaveToXml(headersElem.AppendElem("Header"));
            }
        }

        xmlNode.AppendElem("Content", Content);
        xmlNode.AppendElem("ContentType", ContentType);
        xmlNode.AppendElem("ContentEscaping", ContentEscaping);
    }
}
