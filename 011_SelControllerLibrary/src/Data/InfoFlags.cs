namespace SelControllerLibrary.Data;

/// <summary>
/// フラグ情報格納クラス
/// </summary>
public class InfoFlags
{
    public short ProgramNo { get; set; }

    public short NoFlagRcvTop { get; set; }

    public short ReceivedFlagsCount { get; set; }

    /// <summary>
    /// Its length is expected to follow ReceivedFlagsCount; nothing here enforces that.
    /// </summary>
    public uint[] FlagsData { get; set; } = [];
}
