namespace Scada.Comm.Drivers.DrvHttpApi.Config;

/// <summary>
/// Specifies the HTTP request methods.
/// </summary>
public enum RequestMethod
{
    /// <summary>
    /// The GET method.
    /// </summary>
    Get,
    /// <summary>
    /// The POST method.
    /// </summary>
    Post,
    /// <summary>
    /// The PUT method.
    /// </summary>
    Put,
    /// <summary>
    /// The PATCH method.
    /// </summary>
    Patch,
    /// <summary>
    /// The DELETE method.
    /// </summary>
    Delete
}
