using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// 位置データ状態をドライバから取得した際のinterlock用クラス
/// </summary>
public class ReceivedDataGetPositionStatus
{
    /// <summary>
    /// 位置データを保持しているか
    /// </summary>
    public bool IsHoldingPositionData { get; }
    /// <summary>
    /// 自アクチュエータがロータリアクチュエータか
    /// </summary>
    public bool IsAxisRotate { get; }
    /// <summary>
    /// 力制御の操作単位(ECのみ使用)
    /// </summary>
    public TypeUnitForce? TypeUnitForce { get; }
    /// <summary>
    /// 拡張機能(ECのみ使用)
    /// </summary>
    public TypeFunctionalExtensionEc? TypeFunctionalExtensionEc { get; }
    /// <summary>
    /// The force unit and extension type are nullable because they only apply to EC. Other targets
    /// pass null.
    /// </summary>
    public ReceivedDataGetPositionStatus(bool isHoldingPositionData, bool isAxisRotate, TypeUnitForce? typeUnitForce, TypeFunctionalExtensionEc? typeFunctionalExtensionEc)
    {
        IsHoldingPositionData = isHoldingPositionData;
        IsAxisRotate = isAxisRotate;
        TypeUnitForce = typeUnitForce;  
        TypeFunctionalExtensionEc = typeFunctionalExtensionEc;
    }
}
