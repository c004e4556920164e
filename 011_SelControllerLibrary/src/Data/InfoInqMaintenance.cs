namespace SelControllerLibrary.Data;

/// <summary>
/// Class inquired to "Get Maintenance Information"
/// </summary>
public class InfoInqMaintenance
{
    /// <summary>
    /// Axis group number
    /// </summary>
    public byte NoAxisGroup { get; set; }

    /// <summary>
    /// Logical axis pattern
    /// </summary>
    public byte PtnAxisLogic { get; set; }

    /// <summary>
    /// Answer Data Start No.
    /// </summary>
    public short NoDatTopInq { get; set; }

    /// <summary>
    /// Answer data quantity
    /// </summary>
    public short QntDatInq { get; set; }
}

/// <summary>
/// Answer counterpart of InfoInqMaintenance.
/// </summary>
public class InfoDataMaintenance
{
    /// <summary>
    /// CycNum
    /// </summary>
    public uint TotalMoves { get; set; }

    /// <summary>
    /// カウント値（回転型パワーユニットのみ）
    /// </summary>
    public uint TotalMileage { get; set; }
}
