using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data;

/// <summary>
/// EC軸監視データ格納クラス
/// </summary>
public class InfoEcAxisMonitor
{
    /// <summary>
    /// 1. EC軸No（自局以外）
    /// </summary>
    public byte NoAxisEc { get; set; }

    /// <summary>
    /// 4. モニタ対象種別
    /// </summary>
    public TypeModbusRegister TypeModbus { get; set; }

    /// <summary>
    /// 5. モニタ対象値
    /// </summary>
    public uint Value { get; set; }

    /// <summary>
    /// 5. モニタ対象値（文字列）
    /// </summary>
    public string StringValue { get; set; } = string.Empty;
}
