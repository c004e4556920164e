namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
/// <summary>
/// コントローラシリーズの、安全ユニット指定
/// </summary>
public enum SafetyUnitIdSignalInput
{
    Nc=0,
    Sto_A=1,
    Ss1_A=2,
    Ss2_A=3,
    Sm1_A=4,
    Sm2_A=5,
    Sm3_A=6,
    /// <summary>
    /// Each B signal is its A counterpart plus 6: Sm3_B = 6 + 6 = 12.
    /// </summary>
    Sto_B=7,
    Ss1_B=8,
    Ss2_B=9,
    Sm1_B=10,
    Sm2_B=11,
    Sm3_B=12
}
/// <summary>
/// コントローラシリーズの、安全ユニット指定
/// </summary>
public enum SafetyUnitIdSignalOutput
{
    Nc=0,
    Sto_A=1,
    Sbc_A=2,
    Ss1_A=3,
    Ss2_A=4,
    Sos_A=5,
    Sm1_A=6,
    Sm2_A=7,
    Sm3_A=8,
    /// <summary>
    /// Each B signal is its A counterpart plus 8: Sto_B = 1 + 8 = 9. Outputs add Sbc and Sos, so
    /// the same signal has different input and output numbers.
    /// </summary>
    Sto_B=9,
    Sbc_B=10,
    Ss1_B=11,
    Ss2_B=12,
    Sos_B=13,
    Sm1_B=14,
    Sm2_B=15,
    Sm3_B=16
}
/// <summary>
/// HcR81に対するポジションテーブルの指定
/// </summary>
public enum SpecialOrderIdKey
{
    Default=0,
    Key1=1,
    Key2=2,
    Key3=3,
    Key4=4
}
/// <summary>
/// CID-0240のPositionタイプのポジション送信先指定
/// </summary>
public enum PositionStop
{
    LimitSoftwareMinus=0,
    Start=1
}
/// <summary>
/// アドレス重複時に切り替える優先順位
/// </summary>
public enum PriorityListAddressSlave
{
    Converter=0,
    Gateway=1,
    Controller=2,
    Other=3
}
