namespace TeachingSoftware.Data._41_FunctionParameter.TypeCon;

/// <summary>
/// ユーザパラメータ情報
/// </summary>
public class UserParameterInformation
{
    /// <summary>
    /// ユーザパラメータ番号
    /// </summary>
    public UInt32 Number { get; }
    /// <summary>
    /// 値
    /// </summary>
    public String Value { get; }

    /// <summary>
    /// ユーザパラメータ情報
    /// </summary>
    /// <param name="number">ボード内相対アドレス</param>
    /// <param name="value">入力値</param>
    public UserParameterInformation(UInt32 number, String value)
    {
        // The value is kept as the string it was entered as, with no parsing or range check here.
        Number = number;
        Value = value;
    }
}
