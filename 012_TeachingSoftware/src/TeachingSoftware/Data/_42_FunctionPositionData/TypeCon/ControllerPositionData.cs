using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// コントローラ情報
/// </summary>
public class ControllerPositionData
{
    /// <summary>
    /// コントローラID
    /// </summary>
    public ushort IdTarget { get; }
    /// <summary>
    /// フォーマット情報
    /// </summary>
    public FormatPositionData FormatPositionData { get; }
    /// <summary>
    /// 位置データ(コントローラから格納)
    /// </summary>
    public DataPositionSet DataPositionController { get; set; } = new DataPositionSet();
    /// <summary>
    /// 位置データ(内部保持用)
    /// </summary>
    public DataPositionSet DataPositionInternal 
    { 
        get
        {
            return _dataPositionInternal;
        }
        // Replaces the contents of the existing set with deep copies of the incoming lines, never
        // the reference itself. Later edits to the incoming set therefore do not reach the
        // internal copy, and holders of the old reference see the new lines.
        set
        {
            // 位置データ(内部保持用)をコントローラから取得した位置データに更新する
            _dataPositionInternal.ListData.Clear();
            for (int i = 0; i < value.ListData.Count; i++)
            {
                _dataPositionInternal.ListData.Add(value.ListData[i].Copy());
            }
        }
    }
    /// <summary>
    /// 保持しているデータ数のMax
    /// </summary>
    public int CountDataPositionMaximum { get; set; }
    /// <summary>
    /// 自アクチュエータがロータリアクチュエータか
    /// </summary>
    public bool IsAxisRotate { get; }
    /// <summary>
    /// ファイル保存用の機器情報（位置データを読み込んだ画面が設定し、ページメニューの保存が読む）
    /// </summary>
    public string InfoSlaveMachineFile { get; set; } = string.Empty;

    /// <summary>
    /// Allocated once and only ever refilled by the setter, so the getter never returns null.
    /// </summary>
    private DataPositionSet _dataPositionInternal = new DataPositionSet();

    public ControllerPositionData(ushort idTarget, FormatPositionData formatPositionData, bool isAxisRotate)
    {
        IdTarget = idTarget;
        FormatPositionData = formatPositionData;
        IsAxisRotate = isAxisRotate;
    }
}
/// <summary>
/// Adds separate real-unit and percent-unit position sets, plus the extension type that decides
/// three-point handling.
/// </summary>
public class ControllerPositionDataEc : ControllerPositionData
{
    /// <summary>
    /// 拡張機能
    /// </summary>
    public BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeFunctionalExtensionEc TypeFunctionalExtensionEc { get; set; }
    /// <summary>
    /// EC3点治具有効有無
    /// </summary>
    public bool IsEnablePositionThree => TypeFunctionalExtensionEc == BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeFunctionalExtensionEc.Position3Special ||
                                                TypeFunctionalExtensionEc == BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeFunctionalExtensionEc.Position3Extension;
    /// <summary>
    /// 位置データ(変換前；#COMPARE_RESULT_1)
    /// </summary>
    public DataPositionSet DataPositionCurrentRealController { get; set; } = new DataPositionSet();
    /// <summary>
    /// 位置データ(実数内部保持用；#COMPARE_RESULT_ELEPHANT_1)
    /// </summary>
    public DataPositionSet DataPositionRealInternal
    {
        get
        {
            return _dataPositionRealInternal;
        }
        // Same copy-in rule as the base class's internal set: the list is cleared, then every line
        // is deep-copied.
        set
        {
            // 位置データ(実数単位内部保持用)をコントローラから取得した値に更新する
            _dataPositionRealInternal.ListData.Clear();
            for (int i = 0; i < value.ListData.Count; i++)
            {
                _dataPositionRealInternal.ListData.Add(value.ListData[i].Copy());
            }
        }
    }
    /// <summary>
    /// 位置データ(％変換後；#COMPARE_RESULT_2)
    /// </summary>
    public DataPositionSet DataPositionCurrentPercentController { get; set; } = new DataPositionSet();
    /// <summary>
    /// 位置データ(％内部保持用；#COMPARE_RESULT_ELEPHANT_2)
    /// </summary>
    public DataPositionSet DataPositionPercentInternal
    {
        get
        {
            return _dataPositionPercentInternal;
        }
        // The percent-unit set is kept apart from the real-unit set, so editing one never changes
        // the other.
        set
        {
            // 位置データ(％単位内部保持用)をコントローラから取得した値に更新する
            _dataPositionPercentInternal.ListData.Clear();
            for (int i = 0; i < value.ListData.Count; i++)
            {
                _dataPositionPercentInternal.ListData.Add(value.ListData[i].Copy());
            }
        }
    }
    /// <summary>
    /// 取得した位置データ(変換前)
    /// </summary>
    public DataPositionSet DataPositionBeforeRealController { get; set; } = new DataPositionSet();
    /// <summary>
    /// 取得した位置データ(変換後)
    /// </summary>
    public DataPositionSet DataPositionBeforePercentController { get; set; } = new DataPositionSet();
    /// <summary>
    /// EC3点位置のデータ項目決定用単位
    /// </summary>
    internal TypeUnitPositionDataItemEc TypeUnitPositionDataItemEc { get; set; }

    /// <summary>
    /// Both backing sets exist from construction, so their getters never return null.
    /// </summary>
    private DataPositionSet _dataPositionRealInternal = new DataPositionSet();
    private DataPositionSet _dataPositionPercentInternal = new DataPositionSet();
    /// <summary>
    /// ECの拡張コントローラ情報
    /// </summary>
    public ControllerPositionDataEc(ushort idTarget, FormatPositionData formatPositionData, bool isAxisRotate, BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeFunctionalExtensionEc typeFunctionalExtensionEc) : base(idTarget, formatPositionData, isAxisRotate)
    {
        TypeFunctionalExtensionEc = typeFunctionalExtensionEc;
    }
}
