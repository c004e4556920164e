using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using OffBrdTuneDll;
using System.Diagnostics.CodeAnalysis;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

/// <summary>
/// Class to act as the application's function layer, acting as a proxy for controlling a specific slave device (proxy for operation of a specific slave).<br/>
/// Provides functionality for offline tuning.<br/>
/// Can only control one slave.
/// </summary>
public partial class FunctionTuning : FunctionProfileSlaveMachine
{
    #region 定数値
    /// <summary>
    /// 対応DLLのバージョン（対応外）
    /// </summary>
    const uint CodeSupportC0000001 = 0xC0000001;
    /// <summary>
    /// 対応DLLのバージョン（対応外 USB)
    /// </summary>
    const uint CodeSupportC0000003 = 0xC0000003;
    /// <summary>
    /// 波形データを記録するデータ記録の最大値
    /// </summary>
    const long BorderCountRecordDataWaveform = 30000;

    /// <summary>
    /// フィードフォワードゲインの最大値
    /// </summary>
    const short GainFeedforwardSMotion = 90;
    /// <summary>
    /// パルス移動分の係数（下限値計算）PM2-24V
    /// </summary>
    const int CoefficientPulseMovingMinimumPm24v = 266;
    /// <summary>
    /// パルス移動分の係数（下限値計算）その他
    /// </summary>
    const int CoefficientPulseMovingMinimumOther = 327;
    /// <summary>
    /// パルス移動分の最小値
    /// </summary>
    const int ValueMinimumPulseMovingMinimum = 3;
    /// <summary>
    /// 1周分の度数
    /// </summary>
    const int RadianMaximum = 360;
    /// <summary>
    /// 設定データのゲイン値の上限
    /// </summary>
    const int CountSetGainMaximum = 4;
    /// <summary>
    /// オフボードチューニングデータ記録情報コメント最大長
    /// </summary>
    const int SizeCommentMaximum = 32;

    /// <summary>
    /// データレコードデータ（調整済みデータ記録）数の最大
    /// </summary>
    const int CountDataRecordAdjustMaximum = Int16.MaxValue;
    /// <summary>
    /// アクチュエータ状態フィルタ帯域
    /// </summary>
    const long BandFiltrState = 20;

    /// <summary>
    /// スマートチューニング小数点以下の桁数
    /// </summary>
    const int DigitDecimalPointSmartTuning = 3;
    /// <summary>
    /// オフボードチューニング小数点以下の桁数（6軸搬送回転方向加速度の振動抑制）
    /// </summary>
    const int DigitDecimalPointLoadCarrierRotationAxis = 6;
    /// <summary>
    /// オフボードチューニング小数点以下の桁数（サイクルタイムデータ波形）
    /// </summary>
    const int DigitDecimalPointCycletimeDataWave = 3;
    /// <summary>
    /// スマートチューニング小数点以下の桁数（加減速度）
    /// </summary>
    const int DigitDecimalPointSmartTuningAccelerationDeceleration = 2;
    /// <summary>
    /// 設定値の係数
    /// </summary>
    /// <remarks>
    /// マイナス値の計算に対応するために追加しました
    /// マイナス対応の計算方針をサポートで課題検討した時の方針
    /// 左辺：判断式で乗算
    /// 右辺：入力値から計算式で乗算
    /// 普段の係数：10 -> 10^小数点以下の桁数
    /// 負数含む：1000 -> 10 × 1000 = 10000 にすることで対応（負数、値 ÷ 1000 で小数点以下を消せるので）
    /// </remarks>
    const int CoefficientUnitAdjustingLeadCrntAct = 1000;

    /// <summary>
    /// 設定なしを示す設定値
    /// </summary>
    const short ValueSettingInvalid = -1;
    /// <summary>
    /// 計画動作時間（推奨値）最小
    /// </summary>
    const int TimeTotalPlanOperationMinimum = 10;
    #endregion

    #region 定数値
    /// <summary>
    /// オフボードチューニング速度範囲有効判定めたの範囲調整値
    /// </summary>
    const int OffsetCalculationSpeedRangeValidOffboardtuning = 1;
    /// <summary>
    /// ゲイン位置制御計算時の乗算倍率
    /// </summary>
    const int ValueCorrectionCalculationGainPositionMultiplication = 5;
    /// <summary>
    /// ゲイン位置制御計算時に加算する値
    /// </summary>
    const int ValueCorrectionCalculationGainPositionAddition = 1;
    /// <summary>
    /// 移動距離の最小値補正
    /// </summary>
    const int ValueCorrectionDistanceMovingCalculateFastest = 10;
    /// <summary>
    /// 位置決め時間の減算値
    /// </summary>
    const int ValueCorrectionCalculationTimePositioningSubtraction = 1;

    /// <summary>
    /// 積載量の上限値
    /// </summary>
    const int ValueMaximumLoadCarrier = 999999;
    /// <summary>
    /// 積載量の小数点以下の桁数
    /// [ポートマネージャで、設定項目まで記載があります。
    ///  軸毎に記載があり、対象のものは、常設下限上限の記載があります。仕様も含めて設定項目の一覧となります。]
    /// </summary>
    const int DigitDecimalPlaceLoadCarrier = 3;
    /// <summary>
    /// 位置の上限値
    /// </summary>
    const int ValueMaximumPosition = 99999999;
    /// <summary>
    /// 位置の下限値
    /// </summary>
    const int ValueMinimumPosition = -99999999;
    /// <summary>
    /// 位置の小数点以下の桁数
    /// [ポートマネージャで、設定項目まで記載があります。
    ///  軸毎に記載があり、対象のものは、常設下限上限の記載があります。仕様も含めて設定項目の一覧となります。]
    /// </summary>
    const int DigitDecimalPlaceTypeDataPosition = 3;
    /// <summary>
    /// 速度の上限値
    /// </summary>
    const int ValueMaximumSpeed = 999999;
    /// <summary>
    /// 加速度の上限値
    /// </summary>
    /// <remarks>積載量は別体系だが、システム的にはタイプごとに見て可読性を向上</remarks>
    const int ValueMaximumAcceleration = 999;
    /// <summary>
    /// 速度・加速度の下限値
    /// </summary>
    const int ValueMinimumSpeedAcceleration = 1;
    /// <summary>
    /// 速度、加速度の小数点以下の桁数
    /// [ポートマネージャで、設定項目まで記載があります。
    ///  軸毎に記載があり、対象のものは、常設下限上限の記載があります。仕様も含めて設定項目の一覧となります。]
    /// </summary>
    const int DigitDecimalPlaceSpeedAcceleration = 2;
    /// <summary>
    /// 位置決め幅の上限
    /// </summary>
    const int ValueMaximumWidthPositioning = 999999;
    /// <summary>
    /// 位置決め幅の下限
    /// </summary>
    const int ValueMinimumWidthPositioning = 1;
    /// <summary>
    /// 減速モード・モータ瞬時最大トルク倍増モードの上限
    /// </summary>
    const int ValueMaximumModeAcceleration = 1;
    /// <summary>
    /// ゲイン切替方法の上限
    /// </summary>
    const int ValueMaximumNumberGainSet = 3;
    /// <summary>
    /// 停止時間の上限値
    /// </summary>
    const int ValueMaximumTimeStop = 999999;
    /// <summary>
    /// 停止時間の小数点以下の桁数
    /// [ポートマネージャで、設定項目まで記載があります。
    ///  軸毎に記載があり、対象のものは、常設下限上限の記載があります。仕様も含めて設定項目の一覧となります。]
    /// </summary>
    const int DigitDecimalPlaceTimeStop = 3;
    /// <summary>
    /// サーボゲイン番号の上限値
    /// </summary>
    const int ValueMaximumNumberGainServo = 31;
    /// <summary>
    /// サーボゲイン番号の下限値
    /// </summary>
    const int ValueMinimumNumberGainServo = 0;
    /// <summary>
    /// フィードフォワードゲインの上限値
    /// </summary>
    const int ValueMaximumGainFeedforward = 100;
    /// <summary>
    /// 速度ループ比例ゲインの上限値
    /// </summary>
    const int ValueMaximumGainProportionalLoopVelocity = 27661;
    /// <summary>
    /// 速度ループ比例ゲインの下限値
    /// </summary>
    const int ValueMinimumGainProportionalLoopVelocity = 1;
    /// <summary>
    /// 速度ループ積分ゲインの上限値
    /// </summary>
    const int ValueMaximumGainIntegralLoopVelocity = 217270;
    /// <summary>
    /// 速度ループ積分ゲインの下限値
    /// </summary>
    const int ValueMinimumGainIntegralLoopVelocity = 1;
    /// <summary>
    /// トルクフィルタ時定数の上限値
    /// </summary>
    const int ValueMaximumConstantTimeFilterTorque = 2500;
    /// <summary>
    /// 広帯域制御 電流指令帯域数の上限値
    /// </summary>
    const int ValueMaximumNumberBandControlCurrent = 4;

    /// <summary>
    /// サンプリング時間（離散化時間）デフォルト値
    /// </summary>
    const int TimeDiscreteDefault = 1;

    /// <summary>
    /// 加減速時間の下限
    /// </summary>
    const int ValueMinimumTimeAcceleration = 1;
    /// <summary>
    /// 移動ストロークの下限
    /// </summary>
    const int ValueMinimumDistanceMoving = 1;
    /// <summary>
    /// オンボードシステム同定検査情報往復必要回数
    /// </summary>
    const uint CountRoundTripRequireIdentificationOsim = 3u;
    /// <summary>
    /// オフボードチューニング移動ストローク下限値算出ロジック
    /// </summary>
    const int ValueMinimumDistanceMovingCalculate = 10;
    #endregion

    #region 定義

    /// <summary>
    /// 機能層の機能識別子
    /// </summary>
    public override string IdFunction => idFunction;

    /// <summary>
    /// 機能層の機能識別子
    /// </summary>
    private string idFunction = string.Empty;

    /// <summary>
    /// メッセージ通信の処理トリガー情報
    /// </summary>
    private List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessing;

    /// <summary>
    /// DLL起動処理用:OffBrdTuneDll型変数
    /// </summary>
    OffBrdTuneDll.OffBrdTuneDll offBrdTuneDll;

    /// <summary>
    /// データボディ処理状態読込（アクチュエータ属性、アクチュエータ情報、軸情報）クラス
    /// </summary>
    StatusReadDataAttributeActuator statusReadDataAttributeActuator;

    /// <summary>
    /// ロボットの型式区分（カテゴリ）
    /// </summary>
    CategoryMotor categoryMotor;

    /// <summary>
    /// ブーストアップの有無（スマートチューニング）
    /// </summary>
    bool? boostUp;

    /// <summary>
    /// パラメータチューニング属性
    /// </summary>
    Dictionary<TypeItemPatternMoving, AttributeParameterTuning> attributePatternMoving;
    /// <summary>
    /// パラメータチューニング属性
    /// </summary>
    Dictionary<TypeParameterOffboardtuning, AttributeParameterTuning> attributeInformationAdjustedOffboardtuning;

    /// <summary>
    /// 記録フォルダパス取得要求用（絶対パス指定）
    /// </summary>
    string pathDirectoryActuatorAttribute = string.Empty;
    /// <summary>
    /// オフボードチューニング記録フォルダパス取得要求用（絶対パス指定）
    /// </summary>
    string pathDirectoryOffboardtuning = string.Empty;

    #region 変数：取得データ保管用
    /// <summary>
    /// 調整済みデータ記録
    /// </summary>
    Dictionary<short, DataRecordAdjusted> dictionaryDataRecordAdjusted;
    /// <summary>
    /// パラメータ情報《パラメータ情報、オフボードチューニング設定：応答》
    /// </summary>
    Dictionary<string, DataParameterTuning> informationParameter;
    /// <summary>
    /// シーケンス状態《オフボードチューニング操作状態：応答》
    /// </summary>
    Dictionary<string, string> idSequenceOperate;
    /// <summary>
    /// 積載量リストデータ保管用
    /// </summary>
    List<uint> listLoadCarrier;
    /// <summary>
    /// 台形属性《台形属性：応答》
    /// </summary>
    Dictionary<string, uint> informationParameterTrapezoidal;

    #endregion
    /// <summary>
    /// 初期化完了したかどうか
    /// </summary>
    bool isCompleteInitialization;

    /// <summary>
    /// ファイル入出力用
    /// </summary>
    AttributeSlaveMachine attributeSlaveMachineModeFile;

    /// <summary>
    /// アクチュエータ属性ファイルのパスを読み込むときの要求データ
    /// </summary>
    string pathFileDataRecordAdjustDefault = string.Empty;

    #endregion

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public FunctionTuning(ushort? idTarget, VirtualSlaveMachine virtualSlaveMachine, VirtualFile virtualFile, VirtualDb virtualDb, Dictionary<string, string> parametersStartup, Dictionary<string, string> parametersNormal, string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea)
        : base(idTarget, virtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
    {
        // Only these two are checked here, and only after the base constructor has already run
        // with the same arguments. A null in any other parameter is not caught at this point.
        if (virtualFile is null || virtualDb is null)
        {
            throw new ArgumentNullException();
        }

        // The function identifier is the enum name of Tuning as written. The directory paths below
        // use the lower-case form of the same name.
        idFunction = IdFunctionFunctionLayer.Tuning.ToString();

        // By default the actuator attribute folder and the offboard tuning folder are the same
        // path: the application assembly folder joined with the lower-case Tuning name by the
        // platform path separator. Each one is replaced only if its start-up parameter is given.
        pathDirectoryActuatorAttribute = pathDirectoryApplicationAssembly + virtualFile.SeparatorPath + IdFunctionFunctionLayer.Tuning.ToString().ToLower();
        pathDirectoryOffboardtuning = pathDirectoryApplicationAssembly + virtualFile.SeparatorPath + IdFunctionFunctionLayer.Tuning.ToString().ToLower();

        // 起動パラメータで指定されたフォルダパス（前後の引用符を除去）
        string keyActuator = Resource_fll.MessageRequestActuator;
        // A missing key or an empty value keeps the default path built above.
        if (parametersStartup.ContainsKey(keyActuator) && string.Empty != parametersStartup[keyActuator])
        {
            // The first and last characters are always removed, whether or not they are quotes.
            // The value must therefore be at least two characters long. A one-character value
            // gives a length of -1, and Substring throws. The stripped value is written back into
            // the caller's parametersStartup dictionary, so a later reader of that dictionary sees
            // it without quotes. Stripping the same dictionary a second time would cut real
            // characters.
            parametersStartup[keyActuator] = parametersStartup[keyActuator].Substring(1, parametersStartup[keyActuator].Length - 2);
            pathDirectoryActuatorAttribute = parametersStartup[keyActuator];
        }
        string keyOffboardtuning = Resource_fll.MessageRequestOffboardtuning;
        // This follows the same rule as the actuator folder: a missing key or an empty value keeps
        // the default path.
        if (parametersStartup.ContainsKey(keyOffboardtuning) && string.Empty != parametersStartup[keyOffboardtuning])
        {
            // The first and last characters are removed unconditionally, so the value needs a
            // length of at least 2. The dictionary entry is overwritten in place.
            parametersStartup[keyOffboardtuning] = parametersStartup[keyOffboardtuning].Substring(1, parametersStartup[keyOffboardtuning].Length - 2);
            pathDirectoryOffboardtuning = parametersStartup[keyOffboardtuning];
        }

        // The stores for data fetched from the drive start empty. They are filled by the request
        // handlers, not by the constructor.
        listLoadCarrier = new List<uint>();
        listLoadCarrier.Clear();
        informationParameter = new Dictionary<string, DataParameterTuning>();
        informationParameter.Clear();
        informationParameterTrapezoidal = new Dictionary<string, uint>();
        informationParameterTrapezoidal.Clear();
        idSequenceOperate = new Dictionary<string, string>();
        idSequenceOperate.Clear();
        dictionaryDataRecordAdjusted = new Dictionary<short, DataRecordAdjusted>();
        dictionaryDataRecordAdjusted.Clear();
        attributePatternMoving = new Dictionary<TypeItemPatternMoving, AttributeParameterTuning>();
        attributePatternMoving.Clear();
        attributeInformationAdjustedOffboardtuning = new Dictionary<TypeParameterOffboardtuning, AttributeParameterTuning>();
        attributeInformationAdjustedOffboardtuning.Clear();

        // The moving-pattern attributes are filled first. The offboard tuning attributes below are
        // filled independently of them.
        SetDefaultAttributePatternMoving();

        // オフボードチューニング調整値の属性
        attributeInformationAdjustedOffboardtuning.Add(TypeParameterOffboardtuning.NumberGainServo, new AttributeParameterTuning(ValueMinimumNumberGainServo, ValueMaximumNumberGainServo, 0));
        // Servo gain number must be added before position gain. The position gain range is derived
        // from the servo gain range, and the indexer would throw KeyNotFoundException if the entry
        // were not there yet.
        AttributeParameterTuning attributeNumberGainServo = attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.NumberGainServo];
        // The position gain limits are not stored constants. They are CalculateGainPosition
        // applied to the servo gain number minimum (0) and maximum (31), each converted by
        // ConvertNumericValue first. Changing the servo gain limits therefore also moves the
        // position gain limits.
        attributeInformationAdjustedOffboardtuning.Add(TypeParameterOffboardtuning.GainPosition, new AttributeParameterTuning(
            CalculateGainPosition(attributeNumberGainServo.ConvertNumericValue(attributeNumberGainServo.ValueMinimum)),
            CalculateGainPosition(attributeNumberGainServo.ConvertNumericValue(attributeNumberGainServo.ValueMaximum)),
            0));
        // Each parameter type is added exactly once. Dictionary.Add throws ArgumentException on a
        // duplicate key, so a second registration of the same type fails the constructor.
        // Feedforward gain ranges from 0 to 100, velocity loop proportional gain from 1 to 27661,
        // velocity loop integral gain from 1 to 217270, torque filter time constant from 0 to
        // 2500, and current band count from 0 to 4. The last argument is 0 for every entry.
        attributeInformationAdjustedOffboardtuning.Add(TypeParameterOffboardtuning.GainFeedforward, new AttributeParameterTuning(0, ValueMaximumGainFeedforward, 0));
        attributeInformationAdjustedOffboardtuning.Add(TypeParameterOffboardtuning.GainProportionalLoopVelocity, new AttributeParameterTuning(ValueMinimumGainProportionalLoopVelocity, ValueMaximumGainProportionalLoopVelocity, 0));
        attributeInformationAdjustedOffboardtuning.Add(TypeParameterOffboardtuning.GainIntegralLoopVelocity, new AttributeParameterTuning(ValueMinimumGainIntegralLoopVelocity, ValueMaximumGainIntegralLoopVelocity, 0));
        attributeInformationAdjustedOffboardtuning.Add(TypeParameterOffboardtuning.ConstantTimeFilterTorque, new AttributeParameterTuning(0, ValueMaximumConstantTimeFilterTorque, 0));
        attributeInformationAdjustedOffboardtuning.Add(TypeParameterOffboardtuning.NumberBandControlCurrent, new AttributeParameterTuning(0, ValueMaximumNumberBandControlCurrent, 0));

        // メッセージ通信の処理トリガー登録
        informationMessageTriggerProcessing = new List<FunctionProfile.InformationMessageTriggerProcessing>();
        informationMessageTriggerProcessing.Clear();

        // Each registration maps one request made of three message words (verb, target, item) to a
        // state-check delegate and an execute delegate. Initialize of actuator data is checked
        // against the actuator state.
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestInitialize, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestData, ProcessCheckActuatorStatus, ExecuteInitializeActuatorData);

        // Getting the function status passes null as its state check. The other Get requests are
        // checked against the state of the area they read: actuator, cycle time or offboard
        // tuning.
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestFunction, Resource_fll.MessageRequestStatus, null, GetFunctionStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestStatus, ProcessCheckActuatorStatus, ExecuteGetActuatorStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestAttribute, ProcessCheckActuatorStatus, ExecuteGetActuatorAttribute);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestData, ProcessCheckActuatorStatus, ExecuteGetActuatorData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestCycletime, Resource_fll.MessageRequestStatus, ProcessCheckCycletimeStatus, ExecuteGetCycletimeStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestCycletime, Resource_fll.MessageRequestAttribute, ProcessCheckCycletimeStatus, ExecuteGetCycletimeAttribute);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestStatus, ProcessCheckOffboardtuningStatus, ExecuteGetOffboardtuningStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestAttribute, ProcessCheckOffboardtuningStatus, ExecuteGetOffboardtuningAttribute);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestData, ProcessCheckOffboardtuningStatus, ExecuteGetOffboardtuningData);

        // Every Check request passes null as its state check. These handlers report whether a
        // request would fit the current state, so they are registered without a state-check
        // delegate.
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestStatus, null, ExecuteCheckActuatorStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestData, null, ExecuteCheckActuatorData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestCycletime, Resource_fll.MessageRequestStatus, null, ExecuteCheckCycletimeStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestCycletime, Resource_fll.MessageRequestData, null, ExecuteCheckCycletimeData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestSmarttuning, Resource_fll.MessageRequestStatus, null, ExecuteCheckSmarttuningStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestSmarttuning, Resource_fll.MessageRequestData, null, ExecuteCheckSmarttuningData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestPlanRecommend, Resource_fll.MessageRequestStatus, null, ExecuteCheckPlanRecommendStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestStatus, null, ExecuteCheckOffboardtuningStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestData, null, ExecuteCheckOffboardtuningData);

        // Set, Update, Calculate and Operate requests each carry the state check of their own
        // area. Smart tuning and recommended plan appear only under Check and Calculate.
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestData, ProcessCheckActuatorStatus, ExecuteSetActuatorData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestCycletime, Resource_fll.MessageRequestData, ProcessCheckCycletimeStatus, ExecuteSetCycletimeData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestData, ProcessCheckOffboardtuningStatus, ExecuteSetOffboardtuningData);

        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestUpdate, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestAttribute, ProcessCheckActuatorStatus, ExecuteUpdateActuatorAttribute);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestUpdate, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestData, ProcessCheckActuatorStatus, ExecuteUpdateActuatorData);

        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCalculate, Resource_fll.MessageRequestCycletime, Resource_fll.MessageRequestData, ProcessCheckCycletimeStatus, ExecuteCalculateCycletimeData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCalculate, Resource_fll.MessageRequestSmarttuning, Resource_fll.MessageRequestData, ProcessCheckSmarttuningStatus, ExecuteCalculateSmarttuningData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCalculate, Resource_fll.MessageRequestPlanRecommend, Resource_fll.MessageRequestData, ProcessCheckPlanRecommendStatus, ExecuteCalculatePlanRecommendData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCalculate, Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestData, ProcessCheckOffboardtuningStatus, ExecuteCalculateOffboardtuningData);

        // Identification, test and stop of an offboard tuning run all go through the offboard
        // tuning state check.
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestOperate, Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestIdentification, ProcessCheckOffboardtuningStatus, ExecuteOperateOffboardtuningIdentification);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestOperate, Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestTest, ProcessCheckOffboardtuningStatus, ExecuteOperateOffboardtuningTest);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestOperate, Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestStop, ProcessCheckOffboardtuningStatus, ExecuteOperateOffboardtuningStop);
    }

    /// <summary>
    /// デストラクタ
    /// </summary>
    ~FunctionTuning()
    {
        // The finalizer runs on the finalizer thread. Abort swallows every exception, so no
        // exception escapes from here.
        Abort();
    }

    /// <summary>
    /// 全シーケンスの中断
    /// </summary>
    public override void Abort()
    {
        // Any exception ends the loop silently. Sequences after the one that failed are left
        // without an abort call.
        try
        {
            // Every registered sequence ID is passed to Abort, one at a time.
            foreach (string idSequence in GetInformationSequence<FunctionProfile.InformationSequence>().Keys)
            {
                Abort(idSequence);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// 要求メッセージの処理実行
    /// </summary>
    public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
    {
        // The sequence must be registered before the message is processed, so the processing can
        // look it up by idSequence. A new InformationSequenceTuning is created on every call. All
        // such sequences share the one trigger list built in the constructor.
        AddInformationSequence(idSequence, new InformationSequenceTuning(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing));
        return ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
    }
}
