namespace SelControllerLibrary.Data;

/// <summary>
/// Class inquired to "get coordinates"
/// </summary>
public class InfoInqCrd
{
    public byte CrdAxisInq { get; set; }

    public byte CrdWorkSupportInq { get; set; }

    public byte CrdToolSupportInq { get; set; }

    /// <summary>
    /// Signed, unlike the other inquiry fields.
    /// </summary>
    public short CrdConflictChkZoneInq { get; set; }
}
