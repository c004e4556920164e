namespace SelControllerLibrary.Data;

/// <summary>
/// データ問い合わせ用クラス
/// </summary>
public class InfoInqParameter
{
    /// <summary>
    ///  Type category
    /// </summary>
    public byte TypCtgryInq { get; set; }

    /// <summary>
    /// Axis group number
    /// </summary>
    public byte NoGrpAxisInq { get; set; }

    /// <summary>
    /// Device No
    /// </summary>
    public byte NoDevInq { get; set; }

    /// <summary>
    /// Question start No.
    /// </summary>
    public short NoParaInqTop { get; set; }

    /// <summary>
    /// Question quantity
    /// </summary>
    public short QntParaInq { get; set; }
}

/// <summary>
/// One answer entry for an InfoInqParameter inquiry; the fields echo the request, plus the value.
/// </summary>
public class DataParameter
{
    /// <summary>
    ///  Type category
    /// </summary>
    public byte TypCtgry { get; set; }

    /// <summary>
    /// Axis group number
    /// </summary>
    public byte NoGrpAxis { get; set; }

    /// <summary>
    /// Device No
    /// </summary>
    public byte NoDev { get; set; }

    /// <summary>
    /// Question start No.
    /// </summary>
    public short NoPara { get; set; }

    /// <summary>
    /// Value that exists in the parameter
    /// </summary>
    public int Value { get; set; }
}
