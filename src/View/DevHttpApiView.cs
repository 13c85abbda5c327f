using Scada.Comm.Config;
using Scada.Comm.Devices;
using Scada.Data.Models;
using Scada.Forms;
using System.Collections.Generic;

namespace Scada.Comm.Drivers.DrvHttpApi.View;

/// <summary>
/// Represents a device view of the driver.
/// <para>Represents the device view in the Communicator application.</para>
/// </summary>
internal class DevHttpApiView : DeviceView
{
    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public DevHttpApiView(DriverView parentView, LineConfig lineConfig, DeviceConfig deviceConfig)
        : base(parentView, lineConfig, deviceConfig)
    {
        CanShowProperties = true;
    }


    /// <summary>
    /// Gets the configuration file name for the view.
    /// </summary>
    private string GetConfigFileName()
    {
        // A non-blank command line in the polling options overrides the default per-device file
        // name.
        return ScadaUtils.FirstNonEmpty(
            DeviceConfig.PollingOptions.CmdLine.Trim(),
            Config.HttpApiDeviceConfig.GetFileName(DeviceNum));
    }


    /// <summary>
    /// Shows the device properties.
    /// </summary>
    public override bool ShowProperties()
    {
        var frmDeviceConfig = new Forms.FrmDeviceConfig(AppDirs, LineConfig.CommLineNum, DeviceNum, GetConfigFileName());
        frmDeviceConfig.ShowDialog();
        // The dialog saves its own files, so false is returned whatever the user did in it.
        return false;
    }

    /// <summary>
    /// Gets the polling options that can be selected for the device.
    /// </summary>
    public override PollingOptions GetPollingOptions()
    {
        return PollingOptions.CreateWithDefaultDelay();
    }

    /// <summary>
    /// Gets the device channels that must exist in the configuration database.
    /// </summary>
    public override ICollection<CnlPrototype> GetCnlPrototypes()
    {
        var devConfig = new Config.HttpApiDeviceConfig();

        // The file is read relative to the configuration directory, and a load failure becomes an
        // exception instead of an empty channel list.
        if (!devConfig.Load(Path.Combine(AppDirs.ConfigDir, GetConfigFileName()), out string errMsg))
        {
            throw new ScadaException(errMsg);
        }

        List<CnlPrototype> cnlPrototypes = [];

        // Input channels raise events on status change; command channels raise events on commands.
        int statusEvMask = new EventMask
        {
            Enabled = true,
            StatusChange = true
        }.Value;

        int cmdEvMask = new EventMask
        {
            Enabled = true,
            Command = true
        }.Value;

        foreach (Config.RequestConfig requestConfig in devConfig.Requests)
        {
            foreach (string tag in requestConfig.Tags)
            {
                // Each tag string is parsed into the channel name and tag code.
                DeviceTag deviceTag = TagParser.Parse(tag);

                // Input channels inherit the request's Active flag, so tags of an inactive request
                // give inactive channels.
                cnlPrototypes.Add(new CnlPrototype
                {
                    Active = requestConfig.Active,
                    Name = deviceTag.Name,
                    CnlTypeID = 1,
                    TagCode = deviceTag.Code,
                    EventMask = statusEvMask
                });
            }
        }

        foreach (Config.CommandConfig commandConfig in devConfig.Commands)
        {
            // One output channel is made per command, with the command code as tag code; Active is
            // left at its default.
            cnlPrototypes.Add(new CnlPrototype
            {
                Name = commandConfig.Name,
                CnlTypeID = 5,
                TagCode = commandConfig.Code,
                EventMask = cmdEvMask
            });
        }

        return cnlPrototypes;
    }
}
