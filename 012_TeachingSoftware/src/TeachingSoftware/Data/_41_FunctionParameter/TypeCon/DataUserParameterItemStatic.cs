using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Pages._76_FunctionCommon;

namespace TeachingSoftware.Data._41_FunctionParameter.TypeCon;

/// <summary>
/// ユーザパラメーターを保持するアイテム
/// </summary>
public class DataUserParameterItemStatic
{
    /// <summary>
    /// 番号
    /// </summary>
    public int NumberItem { get; init; }
    /// <summary>
    /// 表示見出し
    /// </summary>
    public String Name { get; init; } = String.Empty;
    /// <summary>
    /// 所属カテゴリの番号
    /// </summary>
    internal List<CodeCategoryUserParameter> ListNumberCategory { get; init; } = new List<CodeCategoryUserParameter>();
}
