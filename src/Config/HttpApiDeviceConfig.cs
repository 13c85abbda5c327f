using Scada.Comm.Devices;
using System.Runtime.Serialization;
using System.Xml;

namespace Scada.Comm.Drivers.DrvHttpApi.Config;

/// <summary>
/// Represents a configuration of an HTTP API device.
/// </summary>
[DataContract]
public class HttpApiDeviceConfig : DeviceConfigBase
{
    /// <summary>
    /// Gets the common script.
    /// </summary>
    [DataMember]
    public ScriptConfig SessionScript { get; private set; }

    /// <summary>
    /// Gets the requests that retrieve the device data.
    /// </summary>
    [DataMember]
    public List<RequestConfig> Requests { get; private set; }

    /// <summary>
    /// Gets the commands that apply to the device.
    /// </summary>
    [DataMember]
    public List<CommandConfig> Commands { get; private set; }


    /// <summary>
    /// Sets the default values.
    /// </summary>
    protected override void SetToDefault()
    {
        SessionScript = new ScriptConfig();
        Requests = [];
        Commands = [];
    }

    /// <summary>
    /// Loads the configuration from the XML document.
    /// </summary>
    protected override void LoadFromXml(XmlDocument xmlDoc)
    {
        // Lists are appended to, not replaced, so this relies on SetToDefault having left Requests
        // and Commands empty; loading twice without a reset would duplicate entries.
        XmlElement rootElem = xmlDoc.DocumentElement;

        // load session script configuration
        if (rootElem.SelectSingleNode("SessionScript") is XmlElement sessionScriptElem)
        {
            // A missing SessionScript element leaves the default script from SetToDefault in
            // place.
            SessionScript.LoadFromXml(sessionScriptElem);
        }

        if (rootElem.SelectSingleNode("Requests") is { } requestsElem)
        {
            // Only direct Request children are read, and they keep their file order, which also
            // becomes the channel order in the device view.
            foreach (XmlElement requestElem in requestsElem.SelectNodes("Request"))
            {
                var requestConfig = new RequestConfig();
                requestConfig.LoadFromXml(requestElem);
                Requests.Add(requestConfig);
            }
        }

        // load command configurations
        if (rootElem.SelectSingleNode("Commands") is { } commandsElem)
        {
            foreach (XmlElement commandElem in commandsElem.SelectNodes("Command"))
            {
                CommandConfig commandConfig = new();
                commandConfig.LoadFromXml(commandElem);
                Commands.Add(commandConfig);
            }
        }
    }

    /// <summary>
    /// Saves the configuration into the XML document.
    /// </summary>
    protected override void SaveToXml(XmlDocument xmlDoc)
    {
        // The root element name is written here but never checked on load, which reads
        // DocumentElement whatever its name.
        XmlElement rootElem = xmlDoc.CreateElement("HttpApiDeviceConfig");
        xmlDoc.AppendChild(rootElem);

        XmlElement sessionScriptElem = rootElem.AppendElem("SessionScript");
        SessionScript.SaveToXml(sessionScriptElem);

        // The Requests and Commands container elements are written even when the lists are empty,
        // so an empty configuration still round-trips.
        XmlNode requestsNode = rootElem.AppendElem("Requests");
        Requests.ForEach(r => r.SaveToXml(requestsNode.AppendElem("Request")));

        XmlNode commandsNode = rootElem.AppendElem("Commands");
        Commands.ForEach(c => c.SaveToXml(commandsNode.AppendElem("Command")));
    }


    /// <summary>
    /// Gets the device configuration file name for the specified device number.
    /// </summary>
    public static string GetFileName(int deviceNum)
    {
        // The driver code is passed to the shared helper, so the file name matches other drivers'
        // naming scheme.
        return GetFileName("DrvHttpApi", deviceNum);
    }
}
