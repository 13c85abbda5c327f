namespace Scada.Comm.Drivers.DrvHttpApi.Config;

/// <summary>
/// Specifies the methods of escaping parameter values put into the request content.
/// </summary>
public enum EscapingMethod
{
    /// <summary>
    /// Values are put as they are.
    /// </summary>
    None,
    /// <summary>
    /// Values are URL-encoded.
    /// </summary>
    Url,
    /// <summary>
    /// Values are escaped as JSON strings.
    /// </summary>
    Json
}
