/*
 * Holds the driver's user-interface phrases in static properties that stay null until Init fills
 * them from one locale dictionary. DrvHttpApiView.LoadDictionaries calls Init right after loading
 * the driver's dictionaries, so the phrases match the current language only while that order is
 * kept.
 */
using Scada.Lang;

namespace Scada.Comm.Drivers.DrvHttpApi.View;

/// <summary>
/// Represents phrases used by the driver.
/// </summary>
internal static class DriverPhrases
{
    /// <summary>
    /// Each property has a private setter and is assigned only in Init, so callers can read the
    /// phrases but not change them, and a read before Init yields null.
    /// </summary>
    public static string LineNode { get; private set; }
    public static string HttpClientNode { get; private set; }
    public static string ParametersNode { get; private set; }
    public static string DeviceNode { get; private set; }
    public static string SessionScriptNode { get; private set; }
    public static string RequestsNode { get; private set; }
    public static string HttpRequestNode { get; private set; }
    public static string RequestTagsNode { get; private set; }
    public static string CommandsNode { get; private set; }
    public static string CommandScriptNode { get; private set; }
    public static string NewRequest { get; private set; }
    public static string NewCommand { get; private set; }
    public static string UnnamedRequest { get; private set; }
    public static string UnnamedCommand { get; private set; }
    public static string CopySuffix { get; private set; }


    /// <summary>
    /// Initializes the phrases.
    /// </summary>
    public static void Init()
    {
        // Every phrase comes from the dictionary named after the device configuration form, looked
        // up under a key equal to its property name.
        LocaleDict dict = Locale.GetDictionary("Scada.Comm.Drivers.DrvHttpApi.View.Forms.FrmDeviceConfig");
        LineNode = dict["LineNode"];
        HttpClientNode = dict["HttpClientNode"];
        ParametersNode = dict["ParametersNode"];
        DeviceNode = dict["DeviceNode"];
        SessionScriptNode = dict["SessionScriptNode"];
        RequestsNode = dict["RequestsNode"];
        HttpRequestNode = dict["HttpRequestNode"];
        RequestTagsNode = dict["RequestTagsNode"];
        CommandsNode = dict["CommandsNode"];
        CommandScriptNode = dict["CommandScriptNode"];
        NewRequest = dict["NewRequest"];
        NewCommand = dict["NewCommand"];
        UnnamedRequest = dict["UnnamedRequest"];
        UnnamedCommand = dict["UnnamedCommand"];
        CopySuffix = dict["CopySuffix"];
    }
}
