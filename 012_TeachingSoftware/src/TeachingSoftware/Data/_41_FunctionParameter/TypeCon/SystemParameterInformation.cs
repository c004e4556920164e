using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._41_FunctionParameter.TypeCon;

/// <summary>
/// システムパラメータ情報
/// </summary>
public class SystemParameterInformation
{
    /// <summary>
    /// カテゴリID
    /// </summary>
    internal IdSystemParameterCategory CategoryId { get; }
    /// <summary>
    /// リスト番号
    /// </summary>
    public UInt32 ListNumber { get; }
    /// <summary>
    /// レジスタ項目シンボル
    /// </summary>
    public String RegisterSymbol { get; }
    /// <summary>
    /// レジスタ属性値
    /// </summary>
    public Int32 RegisterValue { get; }
    /// <summary>
    /// システムパラメタ情報
    /// </summary>
    /// <param name="categoryId">カテゴリID</param>
    /// <param name="listNumber">リスト番号</param>
    /// <param name="registerSymbol">レジスタ項目シンボル</param>
    /// <param name="registerValue">レジスタ属性値</param>
    internal SystemParameterInformation(IdSystemParameterCategory categoryId, UInt32 listNumber, String registerSymbol, Int32 registerValue)
    {
        // All four values are fixed at construction and get-only afterwards, so one instance
        // always describes the same register entry.
        CategoryId = categoryId;
        ListNumber = listNumber;
        RegisterSymbol = registerSymbol;
        RegisterValue = registerValue;
    }
}
