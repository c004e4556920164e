using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data._41_FunctionParameter.TypeCon;
using TeachingSoftware.Pages._76_FunctionCommon;
using ControllerSeries = BranoFen.Windows.ElephantGui.ControllerSeries;
using UtilityUser = TeachingSoftware.Util._41_FunctionParameter.UtilityUserParameter;

namespace TeachingSoftware.Pages._41_FunctionParameter.TypeCon.ParameterEdit;

public static class UserParameterUtility
{
    #region 静的データ

    public static readonly Dictionary<int, DataUserParameterItemStatic> ListItemsRcon = UtilityUser.GetListItems(TypeContoroller.Rcon);

    public static readonly Dictionary<int, DataUserParameterItemStatic> ListItemsEc = UtilityUser.GetListItems(TypeContoroller.Ec);

    internal static readonly Dictionary<CodeCategoryUserParameter, DataUserParameterCategory> ListInfoCategory =
        DataUserParameterCategory.GetList();

    internal static readonly List<CodeCategoryUserParameter> ListCategoryEasySetting =
    [
        CodeCategoryUserParameter.EasySettingUse, CodeCategoryUserParameter.EasySettingNotUse
    ];

    /// <summary>
    /// Item numbers per family that are entered by picking from a list. Any series other than EC
    /// looks up the SCON entry, so every non-EC series shares one list.
    /// </summary>
    private static readonly Dictionary<ControllerSeries, List<int>> InputTypeSelectItems =
        new()
        {
            // EC用
            { ControllerSeries.EC, [4, 9, 10, 11, 22, 28, 29, 69, 70, 105, 106, 107] },
            // Rcon用
            { ControllerSeries.SCON, [4, 22, 28, 29, 104, 105, 108, 109, 112, 113, 114, 115, 130, 131] },
        };

    /// <summary>
    /// Hex-entry items exist only for SCON. There is no EC key, so this must never be indexed with
    /// EC.
    /// </summary>
    private static readonly Dictionary<ControllerSeries, List<int>> InputTypeOctetItems =
        new()
        {
            // Rcon用 16進数入力欄
            { ControllerSeries.SCON, [27] }
        };

    #endregion

    #region 入力タイプ

    /// <summary>
    /// 入力タイプを取得
    /// </summary>
    /// <param name="controllerSeries">コントローラーシリーズ</param>
    /// <param name="itemNumber">項目番号</param>
    /// <returns>入力タイプ</returns>
    internal static InputType GetInputType(ControllerSeries controllerSeries, int itemNumber)
    {
        // SELECT要素で表示する項目かどうかのチェック
        if (InputTypeSelectItems[controllerSeries == ControllerSeries.EC ? ControllerSeries.EC : ControllerSeries.SCON].Contains(itemNumber))
        {
            // The select check runs first, so an item listed both here and under hex entry is
            // entered as a list choice.
            return InputType.Select;
        }

        // ECの場合はテキスト入力
        if (controllerSeries == ControllerSeries.EC)
        {
            // EC returns here, before the hex lookup, because the hex table has no EC entry and
            // indexing it would throw KeyNotFoundException.
            return InputType.Text;
        }

        // Rconの16進数入力欄のチェック
        if (InputTypeOctetItems[ControllerSeries.SCON].Contains(itemNumber))
        {
            return InputType.Octet;
        }

        // それ以外はテキスト入力
        return InputType.Text;
    }

    #endregion

    #region カテゴリ表示

    /// <summary>
    /// 表示カテゴリのメニュー一覧を取得
    /// </summary>
    /// <param name="controllerSeries">コントローラーシリーズ</param>
    /// <param name="displayItems">表示項目リスト</param>
    /// <param name="itemList">項目リスト</param>
    /// <returns>表示するカテゴリリスト</returns>
    /// <exception cref="ArgumentException">itemsに無効なキーが含まれている場合</exception>
    internal static CodeCategoryUserParameter[] GetDisplayCategories(ControllerSeries controllerSeries, int[] displayItems,
        Dictionary<int, DataUserParameterItemStatic> itemList)
    {
        // AllCategory always comes first, so the result is never empty. For EC this is the only
        // entry, and displayItems is ignored.
        List<CodeCategoryUserParameter> result = [CodeCategoryUserParameter.AllCategory];
        if (controllerSeries != ControllerSeries.EC)
        {
            foreach (int number in displayItems)
            {
                // A number missing from itemList throws rather than being skipped. Checking every
                // number first keeps the menu from being built out of an incomplete parameter set.
                if (!itemList.TryGetValue(number, out DataUserParameterItemStatic item))
                {
                    throw new ArgumentException($"指定された項目番号 {number} が存在しません");
                }

                // Categories are added in order of first appearance. Duplicates across items are
                // dropped, so items sharing category X add X only once.
                item.ListNumberCategory.ForEach(x =>
                {
                    if (!result.Contains(x))
                    {
                        result.Add(x);
                    }
                });
            }
        }

        return result.ToArray();
    }

    #endregion

    #region 項目情報の取得

    /// <summary>
    /// 表示名取得
    /// </summary>
    /// <param name="number">番号</param>
    /// <param name="series">コントローラーシリーズ</param>
    /// <returns>表示名</returns>
    internal static string GetDisplayName(int number, ControllerSeries series)
    {
        var list = GetUserParameterStaticDataList(series);
        if (list.TryGetValue(number, out DataUserParameterItemStatic item))
        {
            return item.Name;
        }

        // An unknown number gives an empty name rather than an exception.
        return string.Empty;
    }

    /// <summary>
    /// 拡張ユーザーパラメータリスト取得（コントローラーに応じた拡張ユーザーパラメータリストを取得する）
    /// </summary>
    /// <param name="series">コントローラーシリーズ</param>
    /// <returns>コントローラーに応じた拡張ユーザーパラメータリスト</returns>
    internal static Dictionary<int, DataUserParameterItemStatic> GetUserParameterStaticDataList(ControllerSeries series)
    {
        // Any series other than EC gets the Rcon table.
        return series == ControllerSeries.EC ? ListItemsEc : ListItemsRcon;
    }

    #endregion
}
