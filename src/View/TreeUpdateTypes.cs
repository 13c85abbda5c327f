namespace Scada.Comm.Drivers.DrvHttpApi.View;

/// <summary>
/// Specifies the tree updates that an edit requires.
/// </summary>
[Flags]
public enum TreeUpdateTypes
{
    /// <summary>
    /// No update is needed.
    /// </summary>
    None = 0,
    /// <summary>
    /// The current node must be updated.
    /// </summary>
    CurrentNode = 1
}
