using Scada;
using Scada.Comm.Config;
using Scada.Comm.Devices;
using Scada.Comm.Drivers.DrvHttpApi.View;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DrvHttpApi.View.Tests;

/// <summary>
/// Joins the driver view as ViewHost does, on a temporary configuration folder.
/// </summary>
internal static class TestHost
{
    /// <summary>
    /// Creates the driver view with its dictionaries loaded from the built Lang folder.
    /// </summary>
    public static DrvHttpApiView CreateDriverView(string configDir)
    {
        DrvHttpApiView driverView = new()
        {
            AppDirs = new AppDirs
            {
                ConfigDir = configDir,
                LangDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang")
            }
        };
        driverView.LoadDictionaries();
        return driverView;
    }

    /// <summary>
    /// Creates the device view for line 1 and the device.
    /// </summary>
    public static DeviceView CreateDeviceView(string configDir, int deviceNum = 1, string cmdLine = "")
    {
        DeviceConfig deviceConfig = new() { DeviceNum = deviceNum };
        deviceConfig.PollingOptions.CmdLine = cmdLine;
        return CreateDriverView(configDir).CreateDeviceView(new LineConfig { CommLineNum = 1 }, deviceConfig);
    }

    /// <summary>
    /// Creates a new empty temporary folder.
    /// </summary>
    public static string NewConfigDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "DrvHttpApiTests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>
    /// Runs the action on a single-threaded apartment thread, as a window needs.
    /// </summary>
    public static void RunUi(Action action)
    {
        Exception error = null;
        Thread thread = new(() =>
        {
            try { action(); }
            catch (Exception ex) { error = ex; }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();

        if (error != null)
            throw new AggregateException(error);
    }
}
