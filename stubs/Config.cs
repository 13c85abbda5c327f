// Stands in for the host program's libraries (namespaces Scada.Config, Scada.Comm.Config), which can't be had here.
using System.Xml;

namespace Scada.Config
{
    /// <summary>
    /// Represents the base class of a configuration stored in an XML file.
    /// </summary>
    public abstract class ConfigBase
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        protected ConfigBase()
        {
            SetToDefault();
        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        protected abstract void SetToDefault();

        /// <summary>
        /// Loads the configuration from the XML document.
        /// </summary>
        protected abstract void LoadFromXml(XmlDocument xmlDoc);

        /// <summary>
        /// Saves the configuration into the XML document.
        /// </summary>
        protected abstract void SaveToXml(XmlDocument xmlDoc);

        /// <summary>
        /// Loads the configuration from the specified file.
        /// </summary>
        public bool Load(string fileName, out string errMsg)
        {
            try
            {
                SetToDefault();
                XmlDocument xmlDoc = new();
                xmlDoc.Load(fileName);
                LoadFromXml(xmlDoc);
                errMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                errMsg = $"Error loading configuration from the file {fileName}: {ex.Message}";
                return false;
            }
        }

        /// <summary>
        /// Saves the configuration to the specified file.
        /// </summary>
        public bool Save(string fileName, out string errMsg)
        {
            try
            {
                XmlDocument xmlDoc = new();
                xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));
                SaveToXml(xmlDoc);
                xmlDoc.Save(fileName);
                errMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                errMsg = $"Error saving configuration to the file {fileName}: {ex.Message}";
                return false;
            }
        }
    }
}

namespace Scada.Comm.Config
{
    /// <summary>
    /// Represents a communication line configuration.
    /// </summary>
    public class LineConfig
    {
        /// <summary>
        /// Gets or sets the communication line number.
        /// </summary>
        public int CommLineNum { get; set; }
    }

    /// <summary>
    /// Represents a device configuration.
    /// </summary>
    public class DeviceConfig
    {
        /// <summary>
        /// Gets or sets the device number.
        /// </summary>
        public int DeviceNum { get; set; }

        /// <summary>
        /// Gets the polling options.
        /// </summary>
        public PollingOptions PollingOptions { get; } = new();
    }

    /// <summary>
    /// Represents device polling options.
    /// </summary>
    public class PollingOptions
    {
        /// <summary>
        /// The default delay after a request, ms.
        /// </summary>
        private const int DefaultDelay = 200;

        /// <summary>
        /// Gets or sets the command line.
        /// </summary>
        public string CmdLine { get; set; } = "";

        /// <summary>
        /// Gets or sets the delay after a request, ms.
        /// </summary>
        public int Delay { get; set; }

        /// <summary>
        /// Creates polling options whose delay is the default delay.
        /// </summary>
        public static PollingOptions CreateWithDefaultDelay()
        {
            return new PollingOptions { Delay = DefaultDelay };
        }
    }
}
