using System.Runtime.Serialization;
using System.Xml;

namespace Scada.Comm.Drivers.DrvHttpApi.Config;

/// <summary>
/// Represents a request configuration.
/// </summary>
[DataContract]
public class RequestConfig
{
    /// <summary>
    /// Gets or sets a value indicating whether the request is active.
    /// </summary>
    [DataMember]
    public bool Active { get; set; }

    /// <summary>
    /// Gets or sets the request name.
    /// </summary>
    [DataMember]
    public string Name { get; set; } = "";

    /// <summary>
    /// Gets the HTTP request configuration.
    /// </summary>
    [DataMember]
    public HttpRequestConfig HttpRequest { get; private set; } = new();

    /// <summary>
    /// Gets the tags within the request.
    /// </summary>
    [DataMember]
    public List<string> Tags { get; private set; } = [];


    /// <summary>
    /// Loads the configuration from the specified XML element.
    /// </summary>
    public void LoadFromXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        // A missing active attribute is read as the helper's value for absent booleans.
        Active = xmlElem.GetAttrAsBool("active");
        Name = xmlElem.GetAttrAsString("name");

        if (xmlElem.SelectSingleNode("HttpRequest") is { } httpRequestElem)
        {
            HttpRequest.LoadFromXml(httpRequestElem);
        }

        if (xmlElem.SelectSingleNode("Tags") is { } tagsElem)
        {
            // Each tag is kept as raw text; parsing into name and code happens later in the device
            // view.
            foreach (XmlNode tagElem in tagsElem.SelectNodes("Tag"))
            {
                // Tags are appended, so an empty Tag element adds an empty string to the list.
                Tags.Add(tagElem.InnerText);
            }
        }
    }

    /// <summary>
    /// Saves the configuration into the specified XML element.
    /// </summary>
    public void SaveToXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        xmlElem.SetAttribute("active", Active);
        xmlElem.SetAttribute("name", Name);

        HttpRequest.SaveToXml(xmlElem.AppendElem("HttpRequest"));

        XmlElement tagsElem = xmlElem.AppendElem("Tags");
        foreach (string tag in Tags)
        {
            // Tags are written in list order with no filtering, unlike headers and parameters, so
            // empty tags are kept.
            tagsElem.AppendElem("Tag", tag);
        }
    }
}
