// Stands in for the host program's libraries (namespaces Scada.Comm.Devices, Scada.Data.Models), which can't be had here.
using Scada.Comm.Config;
using Scada.Config;

namespace Scada.Comm.Devices
{
    /// <summary>
    /// Represents the base class of a device configuration.
    /// </summary>
    public abstract class DeviceConfigBase : ConfigBase
    {
        /// <summary>
        /// Gets the device configuration file name for the driver and device number.
        /// </summary>
        public static string GetFileName(string driverCode, int deviceNum)
        {
            return $"{driverCode}_{deviceNum:D3}.xml";
        }
    }

    /// <summary>
    /// Represents the base class of a driver view.
    /// </summary>
    public abstract class DriverView
    {
        /// <summary>
        /// Gets or sets the application directories.
        /// </summary>
        public AppDirs AppDirs { get; set; }

        /// <summary>
        /// Gets a value indicating whether the driver requires registration.
        /// </summary>
        public bool RequireRegistration { get; protected set; }

        /// <summary>
        /// Gets the product code.
        /// </summary>
        public string ProductCode { get; protected set; }

        /// <summary>
        /// Gets a value indicating whether the driver can create device views.
        /// </summary>
        public bool CanCreateDevice { get; protected set; }

        /// <summary>
        /// Gets the driver name.
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Gets the driver description.
        /// </summary>
        public abstract string Descr { get; }

        /// <summary>
        /// Loads the driver dictionaries.
        /// </summary>
        public virtual void LoadDictionaries()
        {
        }

        /// <summary>
        /// Creates a new device view.
        /// </summary>
        public virtual DeviceView CreateDeviceView(LineConfig lineConfig, DeviceConfig deviceConfig)
        {
            return null;
        }
    }

    /// <summary>
    /// Represents the base class of a device view.
    /// </summary>
    public class DeviceView(DriverView parentView, LineConfig lineConfig, DeviceConfig deviceConfig)
    {
        /// <summary>
        /// Gets the parent driver view.
        /// </summary>
        public DriverView ParentView { get; } = parentView;

        /// <summary>
        /// Gets the communication line configuration.
        /// </summary>
        public LineConfig LineConfig { get; } = lineConfig;

        /// <summary>
        /// Gets the device configuration.
        /// </summary>
        public DeviceConfig DeviceConfig { get; } = deviceConfig;

        /// <summary>
        /// Gets the device number.
        /// </summary>
        public int DeviceNum => DeviceConfig.DeviceNum;

        /// <summary>
        /// Gets the application directories.
        /// </summary>
        public AppDirs AppDirs => ParentView.AppDirs;

        /// <summary>
        /// Gets a value indicating whether the device view can show properties.
        /// </summary>
        public bool CanShowProperties { get; protected set; }

        /// <summary>
        /// Shows the device properties.
        /// </summary>
        public virtual bool ShowProperties()
        {
            return false;
        }

        /// <summary>
        /// Gets the polling options of a new device.
        /// </summary>
        public virtual PollingOptions GetPollingOptions()
        {
            return new PollingOptions();
        }

        /// <summary>
        /// Gets the channel prototypes of the device.
        /// </summary>
        public virtual ICollection<CnlPrototype> GetCnlPrototypes()
        {
            return null;
        }
    }

    /// <summary>
    /// Represents a channel prototype.
    /// </summary>
    public class CnlPrototype
    {
        /// <summary>
        /// Gets or sets a value indicating whether the channel is active.
        /// </summary>
        public bool Active { get; set; } = true;

        /// <summary>
        /// Gets or sets the channel name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the channel type ID.
        /// </summary>
        public int CnlTypeID { get; set; }

        /// <summary>
        /// Gets or sets the tag code.
        /// </summary>
        public string TagCode { get; set; }

        /// <summary>
        /// Gets or sets the event mask.
        /// </summary>
        public int EventMask { get; set; }
    }

    /// <summary>
    /// Represents a device tag.
    /// </summary>
    public class DeviceTag(string code, string name)
    {
        /// <summary>
        /// Gets the tag code.
        /// </summary>
        public string Code { get; } = code;

        /// <summary>
        /// Gets the tag name.
        /// </summary>
        public string Name { get; } = name;
    }
}

namespace Scada.Data.Models
{
    /// <summary>
    /// Represents a channel event mask, a bit a flag.
    /// </summary>
    public class EventMask
    {
        /// <summary>
        /// Gets or sets the mask value.
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether events are enabled.
        /// </summary>
        public bool Enabled { get => GetBit(1); set => SetBit(1, value); }

        /// <summary>
        /// Gets or sets a value indicating whether to raise events on status change.
        /// </summary>
        public bool StatusChange { get => GetBit(2); set => SetBit(2, value); }

        /// <summary>
        /// Gets or sets a value indicating whether to raise events on commands.
        /// </summary>
        public bool Command { get => GetBit(4); set => SetBit(4, value); }

        private bool GetBit(int bit) => (Value & bit) != 0;

        private void SetBit(int bit, bool value) => Value = value ? Value | bit : Value & ~bit;
    }
}
