using Scada.Comm.Devices;

namespace Scada.Comm.Drivers.DrvHttpApi.View;

/// <summary>
/// Parses the request tags.
/// </summary>
internal static class TagParser
{
    /// <summary>
    /// Parses the tag given as "code" or "code;name"; without a name, the name is the code.
    /// </summary>
    public static DeviceTag Parse(string tag)
    {
        string[] parts = (tag ?? "").Split([';'], 2);
        string code = parts[0].Trim();
        string name = parts.Length > 1 ? parts[1].Trim() : code;
        return new DeviceTag(code, name);
    }
}
