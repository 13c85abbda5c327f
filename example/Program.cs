// The start: plays the part of the host program that loads the driver view, and no more.
// ViewHost <config dir> <line number> <device number> info|cnls|props [device command line]
using Scada;
using Scada.Comm.Config;
using Scada.Comm.Devices;
using Scada.Comm.Drivers.DrvHttpApi.View;

namespace ViewHost;

/// <summary>
/// Represents the program that plays the host's part.
/// </summary>
internal static class Program
{
    /// <summary>
    /// The entry point: creates the driver view and the device view, then runs the command.
    /// </summary>
    [STAThread]
    private static int Main(string[] args)
    {
        if (args.Length < 4)
        {
            Console.WriteLine("Usage: ViewHost <config dir> <line number> <device number> info|cnls|props [device command line]");
            return 2;
        }

        DrvHttpApiView driverView = new()
        {
            AppDirs = new AppDirs
            {
                ConfigDir = args[0],
                LangDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang")
            }
        };
        driverView.LoadDictionaries();

        LineConfig lineConfig = new() { CommLineNum = int.Parse(args[1]) };
        DeviceConfig deviceConfig = new() { DeviceNum = int.Parse(args[2]) };
        deviceConfig.PollingOptions.CmdLine = args.Length > 4 ? args[4] : "";
        DeviceView deviceView = driverView.CreateDeviceView(lineConfig, deviceConfig);

        switch (args[3])
        {
            case "info":
                Console.WriteLine(driverView.Name);
                Console.WriteLine(driverView.Descr);
                Console.WriteLine($"Delay: {deviceView.GetPollingOptions().Delay} ms");
                break;

            case "cnls":
                try
                {
                    foreach (CnlPrototype cnl in deviceView.GetCnlPrototypes())
                    {
                        Console.WriteLine($"{cnl.Active}\t{cnl.Name}\t{cnl.CnlTypeID}\t{cnl.TagCode}\t{cnl.EventMask}");
                    }
                }
                catch (ScadaException ex)
                {
                    Console.Error.WriteLine($"Error: {ex.Message}");
                    return 1;
                }
                break;

            case "props":
                if (deviceView.CanShowProperties)
                    deviceView.ShowProperties();
                break;

            default:
                Console.WriteLine($"Unknown command: {args[3]}");
                return 2;
        }

        return 0;
    }
}
