using Scada;
using System;
using System.Xml;

namespace Scada.Comm.Drivers.DrvHttpApi.Config;

/// <summary>
/// Represents a secret parameter of an HTTP API driver.
/// </summary>
public class Secret : Parameter
{
    /// <summary>
    /// Loads the configuration from the specified XML element.
    /// </summary>
    public override void LoadFromXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        Name = xmlElem.GetAttrAsString("name");
        // Values are stored encrypted and decrypted on load; Description is neither read nor
        // written for secrets.
        Value = ScadaUtils.Decrypt(xmlElem.GetAttrAsString("value"));
    }

    /// <summary>
    /// Saves the configuration into the specified XML element.
    /// </summary>
    public override void SaveToXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        xmlElem.SetAttribute("name", Name);
        // Value is encrypted before it is written, so plain secret text never reaches the file.
        xmlElem.SetAttribute("value", ScadaUtils.Encrypt(Value));
    }
}
