using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data;

/// <summary>
/// Snapshot of one axis's status as reported by the controller. The flags are independent, so more
/// than one warning or error can be true at once. The raw status words are kept next to flags
/// decoded from single bits, and the IsAxisStatusNBitM names give the word and bit each flag comes
/// from.
/// </summary>
public class InfoAxisStatus
{
    /// <summary>
    /// 現在位置データ[mm|deg]
    /// </summary>
    public decimal CurrentPosition { get; set; }

    /// <summary>
    /// 軸作動異常コード
    /// </summary>
    public ushort ErrCodeAxis { get; set; }

    /// <summary>
    /// 軸使用中
    /// </summary>
    public bool IsUsingServoAxis { get; set; }

    /// <summary>
    /// 原点復帰状態
    /// </summary>
    public StatusHomeReturn StatusHomeReturn { get; set; }

    /// <summary>
    /// 励磁状態
    /// </summary>
    public bool IsServoOn { get; set; }

    /// <summary>
    /// 最終指令完了動作状態
    /// </summary>
    public bool IsCompletedMoveCommand { get; set; }

    /// <summary>
    /// 加圧動作不達状態警報状態
    /// </summary>
    public bool IsMissedPushing { get; set; }

    /// <summary>
    /// 衝突検出モード有効中判定
    /// </summary>
    public bool IsValidModeDetectingImpact { get; set; }

    /// <summary>
    /// １軸型過負荷警告状態
    /// </summary>
    public bool IsWariningOverload { get; set; }

    /// <summary>
    /// 自動モード
    /// </summary>
    public bool IsAutoMode { get; set; }

    /// <summary>
    /// １軸型バッテリー低下警告状態
    /// </summary>
    public bool IsWariningLowBattery { get; set; }

    /// <summary>
    /// ブレーキ解除状態
    /// </summary>
    public bool IsReleaseBrake { get; set; }

    /// <summary>
    /// オーバースピード状態
    /// </summary>
    public bool IsOverSpeed { get; set; }

    /// <summary>
    /// 絶対位置ステータス
    /// </summary>
    public bool IsAbsStatus { get; set; }

    /// <summary>
    /// バッテリー断線検出
    /// </summary>
    public bool IsCountError { get; set; }

    /// <summary>
    /// 格納位置のオーバーフロー発生状態
    /// </summary>
    public bool IsCountOverflow { get; set; }

    /// <summary>
    /// デジタルRoll数カウント不正発生状態
    /// </summary>
    public bool IsErrorManyRoll { get; set; }

    /// <summary>
    /// 絶対位置エンコーダーアブソリュートバックアップ格納エラー状態
    /// </summary>
    public bool IsErrorBattery { get; set; }

    /// <summary>
    /// 絶対位置エンコーダーアブソリュートバッテリー警告状態
    /// </summary>
    public bool IsAlarmBattery { get; set; }

    /// <summary>
    /// クリープセンサー共有状態
    /// </summary>
    public bool IsSensorCreep { get; set; }

    /// <summary>
    /// オーバーランセンサー共有状態
    /// </summary>
    public bool IsSensorOverRun { get; set; }

    /// <summary>
    /// ホームセンサー共有状態
    /// </summary>
    public bool IsSensorHome { get; set; }

    /// <summary>
    /// ベルトブレーキ検知センサー状態
    /// </summary>
    public bool IsSensorDetectingBreakBelt { get; set; }

    /// <summary>
    /// 従属軸の発生異常コード
    /// </summary>
    public ushort CodeErrorSlaveAxis { get; set; }

    /// <summary>
    /// 従属軸の発生されたユーザー定義異常No.
    /// </summary>
    public ushort NumberUserErrorAxis { get; set; }

    /// <summary>
    /// 軸ロボットの共通ステータス
    /// </summary>
    public uint CommonRobotStatus1 { get; set; }

    /// <summary>
    /// 軸ロボットの共通ステータス
    /// </summary>
    public uint CommonRobotStatus2 { get; set; }

    /// <summary>
    /// 軸ロボットの共通ステータス
    /// </summary>
    public uint CommonRobotStatus3 { get; set; }

    /// <summary>
    /// 軸ロボットの共通ステータス
    /// </summary>
    public uint CommonRobotStatus4 { get; set; }

    /// <summary>
    /// 組込み型判定
    /// </summary>
    public bool IsAxisStatus1Bit23 { get; set; }

    /// <summary>
    /// このグループに絶対位置None判定
    /// </summary>
    public bool IsAxisStatus1Bit28 { get; set; }

    /// <summary>
    /// 絶対位置情報必要かどうか判定
    /// </summary>
    public bool IsAxisStatus1Bit29 { get; set; }

    /// <summary>
    /// サーボON指令かどうかの判定
    /// </summary>
    public bool IsAxisStatus1Bit30 { get; set; }

    /// <summary>
    /// 作動処理中（指令位置を算出中）かどうかの判定
    /// </summary>
    public bool IsAxisStatus1Bit31 { get; set; }

    /// <summary>
    /// 回転処理の進行中に速度変更を行った判定
    /// </summary>
    public bool IsAxisStatus2Bit4 { get; set; }

    /// <summary>
    /// 現在位置データの座標系
    /// </summary>
    public InquiredCoordinateSystem inquiredCoordinateSystem { get; set; }
}
