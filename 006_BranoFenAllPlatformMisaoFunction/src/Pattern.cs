namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
/// <summary>
/// 差異切替がある場合に、読み取る箇所の表示パターン
/// </summary>
public enum PatternDataRealtime
{
    /// <summary>
    /// MultipleCurrentConsumption and MultipleCurrentConsumptionAndActuator share the value 1. They
    /// cannot be told apart at run time, and ToString on 1 may return either name.
    /// </summary>
    SingleActuator = 0,
    MultipleCurrentConsumption = 1,
    MultipleCurrentConsumptionAndActuator = 1
}

/// <summary>
/// 力の単位の選択
/// </summary>
public enum PatternUnitForce
{
    Pattern0 = 0,
    Pattern1 = 1,
    // Members the functions layer names (added).
    Percent = 2,
    None = 3,
}
/// <summary>
/// Fieldbusの入出力エリアのパターン
/// </summary>
public enum PatternSizeIoAreaFieldbus
{
    Non = 0,
    /// <summary>
    /// The high byte holds the first number and the low byte the second. Pattern3_4 = 3*256 + 4 =
    /// 772, and 772 &gt;&gt; 8 = 3, 772 &amp; 0xFF = 4. The second number must stay below 256.
    /// </summary>
    Pattern1_1 = 1 * 256 + 1,
    Pattern1_2 = 1 * 256 + 2,
    Pattern1_3 = 1 * 256 + 3,
    Pattern1_4 = 1 * 256 + 4,
    Pattern1_5 = 1 * 256 + 5,
    Pattern1_6 = 1 * 256 + 6,
    Pattern2_1 = 2 * 256 + 1,
    Pattern2_2 = 2 * 256 + 2,
    Pattern3_1 = 3 * 256 + 1,
    Pattern3_2 = 3 * 256 + 2,
    Pattern3_3 = 3 * 256 + 3,
    Pattern3_4 = 3 * 256 + 4,
    Pattern3_5 = 3 * 256 + 5,
    Pattern3_6 = 3 * 256 + 6,
    Pattern4_1 = 4 * 256 + 1,
    Pattern4_2 = 4 * 256 + 2,
    Pattern4_3 = 4 * 256 + 3,
    Pattern4_4 = 4 * 256 + 4,
    Pattern4_5 = 4 * 256 + 5,
    Pattern4_6 = 4 * 256 + 6,
    Pattern4_7 = 4 * 256 + 7,
    // Members the functions layer names (added).
    Unused = 22,
    UseSpecification = 23,
}
/// <summary>
/// 値の変換方式、コードを検索する対象の指定
/// </summary>
public enum PatternConversionSystem
{
    /// <summary>
    /// 指定しない
    /// </summary>
    Non = 0,
    /// <summary>
    /// 数値で指定する
    /// </summary>
    ValueSpecified = 1,
    /// <summary>
    /// ほかのレジスタの値
    /// </summary>
    ValueOtherRegister = 2,
    /// <summary>
    /// 論理演算 [&OR]([|AND])
    /// </summary>
    LogicalOperation = 3,
    /// <summary>
    /// 直値的に記述する
    /// </summary>
    HardCoding = 4,
    // Members the functions layer names (added).
    None = 5,
}
