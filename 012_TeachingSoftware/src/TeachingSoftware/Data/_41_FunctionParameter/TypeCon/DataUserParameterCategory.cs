using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Pages._76_FunctionCommon;

namespace TeachingSoftware.Data._41_FunctionParameter.TypeCon;

/// <summary>
/// ユーザパラメータカテゴリ
/// </summary>
public class DataUserParameterCategory
{
    /// <summary>
    /// カテゴリ番号
    /// </summary>
    internal CodeCategoryUserParameter NumberCategory { get; private set; }
    /// <summary>
    /// 表示名
    /// </summary>
    public string DisplayName { get; private set; } = Properties.ResourceJapanese.AllCategory;

    /// <summary>
    /// カテゴリ
    /// </summary>
    internal DataUserParameterCategory(CodeCategoryUserParameter number, string name)
    {
        // The name passed in replaces the default all-category resource text, so that default
        // shows only if null is never passed.
        NumberCategory = number;
        DisplayName = name;
    }

    /// <summary>
    /// カテゴリ一覧（表示名はリソースの"CodeCategoryUserParameter"+カテゴリ名、無い時はカテゴリ名）
    /// </summary>
    internal static Dictionary<CodeCategoryUserParameter, DataUserParameterCategory> GetList()
    {
        return Enum.GetValues<CodeCategoryUserParameter>().ToDictionary(code => code, code => new DataUserParameterCategory(code,
            Properties.ResourceJapanese.ResourceManager.GetString(nameof(CodeCategoryUserParameter) + code) ?? code.ToString()));
    }
}
