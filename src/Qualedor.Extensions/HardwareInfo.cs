namespace Qualedor.Extensions;

/// <summary>
/// Identifies the computer of a workplace
/// </summary>
public class HardwareInfo
{
    /// <summary>
    /// Nothing here checks the format or presence of these values.
    /// </summary>
    public string ComputerName { get; set; }

    public string MACAddress { get; set; }

    public string VolumeSerialNumber { get; set; }
}
