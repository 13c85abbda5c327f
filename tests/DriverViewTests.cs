/*
 * Checks the HTTP API driver view's identity and locale-dependent description, that loading its
 * dictionaries makes the device dialog phrases available, and that a device view built through
 * TestHost can show properties with the expected polling delay.
 */
using Scada.Comm.Devices;
using Scada.Comm.Drivers.DrvHttpApi.View;
using Scada.Lang;
using System.Globalization;

namespace DrvHttpApi.View.Tests;

/// <summary>
/// Tests the driver view and the device view as the host joins them (jobs 1 to 4).
/// </summary>
public class DriverViewTests
{
    [Fact]
    public void DriverIdentity_EnglishAndRussian()
    {
        DrvHttpApiView driverView = new();
        Assert.Equal("HTTP API", driverView.Name);
        Assert.Equal("DrvHttpApi", driverView.ProductCode);
        Assert.True(driverView.CanCreateDevice);
        Assert.StartsWith("Receives data and sends commands", driverView.Descr);

        try
        {
            // The description is read through the current Locale culture, so switching to Russian
            // changes the text returned by the same view instance.
            Locale.Culture = CultureInfo.GetCultureInfo("ru-RU");
            Assert.StartsWith("Получает данные", driverView.Descr);
        }
        finally
        {
            // The culture is restored in finally so later tests, which run one at a time, still
            // see English texts.
            Locale.Culture = CultureInfo.GetCultureInfo("en-GB");
        }
    }

    [Fact]
    public void LoadDictionaries_ReadsPhrasesFromLangFolder()
    {
        TestHost.CreateDriverView(TestHost.NewConfigDir());
        LocaleDict dict = Locale.GetDictionary("Scada.Comm.Drivers.DrvHttpApi.View.Forms.FrmDeviceConfig");
        Assert.Equal("HTTP Client", dict["HttpClientNode"]);
        Assert.Equal(" - Copy", dict["CopySuffix"]);
    }

    [Fact]
    public void CreateDeviceView_CanShowPropertiesWithDefaultDelay()
    {
        DeviceView deviceView = TestHost.CreateDeviceView(TestHost.NewConfigDir(), 7);
        Assert.True(deviceView.CanShowProperties);
        Assert.Equal(7, deviceView.DeviceNum);
        // With the default empty command line, the device view's polling options give a delay of
        // 200.
        Assert.Equal(200, deviceView.GetPollingOptions().Delay);
    }
}
