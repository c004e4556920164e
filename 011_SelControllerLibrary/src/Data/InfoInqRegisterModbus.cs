namespace SelControllerLibrary.Data;

/// <summary>
/// Class for storing fixed value information.
/// </summary>
public class InfoInqRegisterModbus
{
    public byte SlaveAddress { get; set; }

    /// <summary>
    /// Start address and word count for one register read on the given slave.
    /// </summary>
    public ushort AddressRegisterInqTop { get; set; }

    public ushort QntRegisterInq { get; set; }
}
