namespace SelControllerLibrary.Data;

/// <summary>
/// Class for storing fixed value information.
/// </summary>
public class InfoInqPara
{
    public TypCtgry TypCtgryInq { get; set; }

    public byte NoGrpAxisInq { get; set; }

    public byte NoDevInq { get; set; }

    public short NoParaInqTop { get; set; }

    public short QntParaInq { get; set; }

    /// <summary>
    /// Starts with a single 0 so element 0 can be read without a length check.
    /// </summary>
    public int[] NoParaNextTopInq { get; set; } = [0];

    public Dictionary<string, object>? ParaData { get; set; } = [];

    /// <summary>
    /// Values are nonconsecutive, so the numbers are used as they stand rather than as ordinal
    /// indices.
    /// </summary>
    public enum TypCtgry
    {
        /// <summary>
        /// 状態変化なし
        /// </summary>
        CtgryNon = 0,
        /// <summary>
        /// 共通パラ
        /// </summary>
        CtgryRob = 11,
        /// <summary>
        /// PLCパラ
        /// </summary>
        CtgryPLC = 16,
    }
}
