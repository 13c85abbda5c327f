using System.Runtime.Serialization;
using System.Xml;

namespace Scada.Comm.Drivers.DrvHttpApi.Config;

/// <summary>
/// Represents a configuration of a command.
/// </summary>
[DataContract]
public class CommandConfig
{
    /// <summary>
    /// Gets or sets the command name.
    /// </summary>
    [DataMember]
    public string Name { get; set; } = "";

    /// <summary>
    /// Gets or sets the command code.
    /// </summary>
    [DataMember]
    public string Code { get; set; } = "";

    /// <summary>
    /// Gets or sets a value indicating whether to support command parameters.
    /// </summary>
    [DataMember]
    public bool EnableParameters { get; set; }

    /// <summary>
    /// Gets the HTTP request configuration.
    /// </summary>
    [DataMember]
    public HttpRequestConfig HttpRequest { get; private set; } = new();

    /// <summary>
    /// Gets the command processing script configuration.
    /// </summary>
    [DataMember]
    public ScriptConfig Script { get; private set; } = new();


    /// <summary>
    /// Loads the configuration from the specified XML element.
    /// </summary>
    public void LoadFromXml(XmlElement xmlElem)
    {
        // Attributes are read without defaults, so a missing name or code is taken as the helper
        // returns it and a missing enableParameters gives the helper's result for an absent value.
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        Name = xmlElem.GetAttrAsString("name");
        Code = xmlElem.GetAttrAsString("code");
        EnableParameters = xmlElem.GetAttrAsBool("enableParameters");

        // HttpRequest and Script are loaded only when their child elements exist; otherwise the
        // objects keep the values they had before the call.
        if (xmlElem.SelectSingleNode("HttpRequest") is { } httpRequestXmlElem)
        {
            HttpRequest.LoadFromXml(httpRequestXmlElem);
        }

        if (xmlElem.SelectSingleNode("Script") is XmlElement scriptXmlElem)
        {
            Script.LoadFromXml(scriptXmlElem);
        }
    }

    /// <summary>
    /// Saves the configuration into the specified XML element.
    /// </summary>
    public void SaveToXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        xmlElem.SetAttribute("name", Name);
        xmlElem.SetAttribute("code", Code);
        xmlElem.SetAttribute("enableParameters", EnableParameters);

        // Both child elements are always written, even when empty, so a saved command always
        // carries HttpRequest and Script nodes for the loader.
        HttpRequest.SaveToXml(xmlElem.AppendElem("HttpRequest"));
        Script.SaveToXml(xmlElem.AppendElem("Script"));
    }
}
