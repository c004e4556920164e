using System;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data;

/// <summary>
/// Formatting and range rules for one displayed value. MinValue and MaxValue are arrays that start
/// empty rather than null, so callers can check Length without a null test; how many entries they
/// hold is set by whoever fills them.
/// </summary>
public class InfoAttribute
{
    /// <summary>
    /// 種類
    /// </summary>
    public TypeData Type { get; set; }

    /// <summary>
    /// 整数部桁数
    /// </summary>
    public int DigitsInteger { get; set; }

    /// <summary>
    /// 小数部桁数
    /// </summary>
    public int DigitsDecimal { get; set; }

    /// <summary>
    /// 符号付き
    /// <para>true: 付、false: 無</para>
    /// </summary>
    public bool IsSigned { get; set; }

    /// <summary>
    /// 区切り有
    /// <para>true: 有、false: 無</para>
    /// </summary>
    public bool IsComma { get; set; }

    /// <summary>
    /// 最小値
    /// </summary>
    public decimal[] MinValue { get; set; } = Array.Empty<decimal>();

    /// <summary>
    /// 最大値
    /// </summary>
    public decimal[] MaxValue { get; set; } = Array.Empty<decimal>();

    /// <summary>
    /// 最大文字長
    /// </summary>
    public int MaxLength { get; set; }
}
