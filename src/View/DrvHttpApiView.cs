using Scada.Comm.Config;
using Scada.Comm.Devices;
using Scada.Forms;
using Scada.Lang;

namespace Scada.Comm.Drivers.DrvHttpApi.View;

/// <summary>
/// Represents a driver view.
/// </summary>
public class DrvHttpApiView : DriverView
{
    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public DrvHttpApiView()
    {
        RequireRegistration = true;
        ProductCode = "DrvHttpApi";
        CanCreateDevice = true;
    }


    /// <summary>
    /// Gets the driver name.
    /// </summary>
    public override string Name
    {
        get
        {
            return "HTTP API";
        }
    }

    /// <summary>
    /// Gets the driver description.
    /// </summary>
    public override string Descr
    {
        get
        {
            return Locale.IsRussian ?
                "Получает данные и отправляет команды в качестве клиента HTTP API.\nГибко настраивается с использованием JavaScript." :
                "Receives data and sends commands as an HTTP API client.\nHighly configurable using JavaScript.";
        }
    }


    /// <summary>
    /// Loads the driver dictionaries.
    /// </summary>
    public override void LoadDictionaries()
    {
        // A load failure is shown but not fatal; Init still runs with whatever the dictionary
        // holds.
        if (!Locale.LoadDictionaries(AppDirs.LangDir, "DrvHttpApi", out string errMsg))
            ScadaUiUtils.ShowError(errMsg);

        // Phrases are initialized here, so they must not be read before LoadDictionaries is
        // called.
        DriverPhrases.Init();
    }

    /// <summary>
    /// Creates a new device view.
    /// </summary>
    public override DeviceView CreateDeviceView(LineConfig lineConfig, DeviceConfig deviceConfig)
    {
        return new DevHttpApiView(this, lineConfig, deviceConfig);
    }
}
