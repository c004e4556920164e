namespace SelControllerLibrary.Data;

/// <summary>
/// Mapping of one physical axis to its group and logical axis, plus driver and encoder version
/// strings.
/// </summary>
public class InfoAxisPhysical
{
    /// <summary>
    /// [物理軸情報] 軸群No.
    /// </summary>
    public byte NoGroupAxis { get; set; }

    /// <summary>
    /// [物理軸情報] 論理軸No.
    /// </summary>
    public byte NoAxisLogic { get; set; }

    /// <summary>
    /// ユニット№
    /// </summary>
    public byte NoUnit { get; set; }

    /// <summary>
    /// ユニット内・軸No.
    /// </summary>
    public byte NoAxisUnit { get; set; }

    /// <summary>
    /// サーボドライバーバージョン
    /// </summary>
    public string VersionDriver { get; set; } = string.Empty;

    /// <summary>
    /// サーボドライバーアップデート
    /// </summary>
    public string VerUpDateDriver { get; set; } = string.Empty;

    /// <summary>
    /// エンコーダーバージョン
    /// </summary>
    public string VersionEncoder { get; set; } = string.Empty;

    /// <summary>
    /// エンコーダーアップデート
    /// </summary>
    public string VerUpDateEncoder { get; set; } = string.Empty;

    /// <summary>
    /// Strings are immutable, so copying the references is enough for a full copy.
    /// </summary>
    public InfoAxisPhysical DeepCopy()
    {
        // Every member is a value type or a string, so this copy shares nothing that can be
        // changed.
        return new InfoAxisPhysical
        {
            NoGroupAxis = this.NoGroupAxis
            , NoAxisLogic = this.NoAxisLogic
            , NoUnit = this.NoUnit
            , NoAxisUnit = this.NoAxisUnit
            , VersionDriver = this.VersionDriver
            , VerUpDateDriver = this.VerUpDateDriver
            , VersionEncoder = this.VersionEncoder
            , VerUpDateEncoder = this.VerUpDateEncoder
        };
    }
}
