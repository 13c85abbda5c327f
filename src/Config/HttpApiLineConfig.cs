using Scada.Config;
using System.Runtime.Serialization;
using System.Xml;

namespace Scada.Comm.Drivers.DrvHttpApi.Config;

/// <summary>
/// Represents a configuration of an HTTP API line.
/// </summary>
[DataContract]
public class HttpApiLineConfig : ConfigBase
{
    /// <summary>
    /// Gets the HTTP client options.
    /// </summary>
    [DataMember]
    public HttpClientOptions HttpClientOptions { get; private set; }

    /// <summary>
    /// Gets the parameter options.
    /// </summary>
    [DataMember]
    public ParameterOptions ParameterOptions { get; private set; }

    /// <summary>
    /// Gets the parameters.
    /// </summary>
    [DataMember]
    public List<Parameter> Parameters { get; private set; }

    /// <summary>
    /// Gets the secrets.
    /// </summary>
    [DataMember]
    public List<Secret> Secrets { get; private set; }


    /// <summary>
    /// Sets the default values.
    /// </summary>
    protected override void SetToDefault()
    {
        HttpClientOptions = new HttpClientOptions();
        ParameterOptions = new ParameterOptions();
        Parameters = [];
        Secrets = [];
    }

    /// <summary>
    /// Loads the configuration from the XML document.
    /// </summary>
    protected override void LoadFromXml(XmlDocument xmlDoc)
    {
        // Sections are optional; any missing section keeps the values set by SetToDefault.
        XmlElement rootElem = xmlDoc.DocumentElement;

        // load HTTP client options
        if (rootElem.SelectSingleNode("HttpClientOptions") is { } httpClientOptionsElem)
        {
            HttpClientOptions.LoadFromXml(httpClientOptionsElem);
        }

        // load parameter options
        if (rootElem.SelectSingleNode("ParameterOptions") is { } parameterOptionsElem)
        {
            ParameterOptions.LoadFromXml(parameterOptionsElem);
        }

        // load parameters
        if (rootElem.SelectSingleNode("Parameters") is { } parametersElem)
        {
            // Parameters and secrets are appended to the lists, so this assumes they start empty
            // after SetToDefault.
            foreach (XmlElement parameterElem in parametersElem.SelectNodes("Parameter"))
            {
                var parameter = new Parameter();
                parameter.LoadFromXml(parameterElem);
                Parameters.Add(parameter);
            }
        }

        // load secrets
        if (rootElem.SelectSingleNode("Secrets") is { } secretsElem)
        {
            foreach (XmlElement secretElem in secretsElem.SelectNodes("Secret"))
            {
                var secret = new Secret();
                secret.LoadFromXml(secretElem);
                Secrets.Add(secret);
            }
        }
    }

    /// <summary>
    /// Saves the configuration into the XML document.
    /// </summary>
    protected override void SaveToXml(XmlDocument xmlDoc)
    {
        XmlElement rootElem = xmlDoc.CreateElement("HttpApiLineConfig");
        xmlDoc.AppendChild(rootElem);

        HttpClientOptions.SaveToXml(rootElem.AppendElem("HttpClientOptions"));
        ParameterOptions.SaveToXml(rootElem.AppendElem("ParameterOptions"));

        XmlNode parametersNode = rootElem.AppendElem("Parameters");
        // Both containers are created before either loop, so Parameters precedes Secrets in the
        // file regardless of content.
        XmlNode secretsNode = rootElem.AppendElem("Secrets");

        foreach (Parameter parameter in Parameters)
        {
            // Entries with a null or empty name are dropped on save, so unnamed rows left in the
            // editor disappear on the next load.
            if (!string.IsNullOrEmpty(parameter.Name))
            {
                parameter.SaveToXml(parametersNode.AppendElem("Parameter"));
            }
        }

        foreach (Secret secret in Secrets)
        {
            // The same rule as for parameters: secrets without a name are not written.
            if (!string.IsNullOrEmpty(secret.Name))
            {
                secret.SaveToXml(secretsNode.AppendElem("Secret"));
            }
        }
    }


    /// <summary>
    /// Gets the line configuration file name for the specified line number.
    /// </summary>
    public static string GetFileName(int lineNum)
    {
        // The line number is zero-padded to three digits, so line 7 gives DrvHttpApi_line007.xml;
        // numbers above 999 simply get more digits.
        return $"DrvHttpApi_line{lineNum:D3}.xml";
    }

    /// <summary>
    /// Gets the full file name of the line configuration in the directory for the specified line number.
    /// </summary>
    public static string GetFullFileName(string directory, int lineNum)
    {
        // The directory is joined as given; the result is an absolute path only if the directory
        // is.
        return Path.Combine(directory, GetFileName(lineNum));
    }
}
