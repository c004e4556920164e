namespace TeachingSoftware.Data._76_FunctionCommon.TypeCon;

/// <summary>
/// 選択値格納クラス
/// </summary>
public class SelectedItemData
{
    /// <summary>
    /// 対象ID
    /// </summary>
    /// <remarks>
    /// 「0」：すべての対象
    /// 「1」～：指定対象
    /// </remarks>
    public ushort IdTarget { get; }

    /// <summary>
    /// 表示名
    /// </summary>
    /// <remarks>
    /// ~IP-Adress~(~設定子名称~)
    /// </remarks>
    public string DisplayName { get; }

    /// <summary>
    /// 選択値を取得するコンストラクタ
    /// </summary>
    /// <param name="idTarget">対象ID</param>
    /// <seealso cref="IdTarget"/>
    /// <param name="displayName">表示名</param>
    /// <seealso cref="DisplayName"/>
    /// <param name="isDisable">使用不可状態か</param>
    /// <seealso cref="IsDisable"/>
    public SelectedItemData(ushort idTarget, string displayName, bool isDisable)
    {
        // IdTarget 0 selects all targets, and 1 or more selects one target. DisplayName is shown
        // in the form IP address followed by the device name in parentheses.
        IdTarget = idTarget;
        DisplayName = displayName;
        // When true, the item is shown but cannot be selected.
        IsDisable = isDisable;
    }

    /// <summary>
    /// 使用不可状態か
    /// </summary>
    /// <remarks>
    /// true: 使用不可, false: 選択可
    /// </remarks>
    public bool IsDisable { get; }
}
