using BranoFen.AllPlatform.Misao;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using OffBrdTuneDll;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary {
    /// <summary>
    /// オフボードチューニングの機能の機能単位ライブラリのクラスです。
    /// </summary>
    public partial class FunctionTuning : FunctionProfileSlaveMachine {
        #region 入れ子クラスの宣言
        /// <summary>
        /// オフボードチューニングの判定の処理結果コードの列挙型です。
        /// </summary>
        enum CodeResultCheckOffboardtuning
        {
            /// <summary>
            /// 処理結果：適正
            /// </summary>
            Ok,

            /// <summary>
            /// 処理結果：書式異常
            /// </summary>
            ErrorFormat,

            /// <summary>
            /// 処理結果：異常の下限値
            /// </summary>
            BelowingMinimumValue,

            /// <summary>
            /// 処理結果：異常の上限値
            /// </summary>
            ExceedingMaximumValue
        }

        /// <summary>
        /// 移動指令の判定の処理結果コードの列挙型です。
        /// </summary>
        enum CodeResultCheckCalculateCycletime
        {
            /// <summary>
            /// 処理結果：適正
            /// </summary>
            Ok,

            /// <summary>
            /// 処理結果：書式異常
            /// </summary>
            ErrorFormat,

            /// <summary>
            /// 処理結果：異常の下限値
            /// </summary>
            BelowingMinimumValue,

            /// <summary>
            /// 処理結果：異常の上限値
            /// </summary>
            ExceedingMaximumValue,

            /// <summary>
            /// 処理結果：距離不足
            /// </summary>
            LackDistance,

            /// <summary>
            /// 処理結果：加速・減速時間不足
            /// </summary>
            LackTimeAccelerationDeceleration,
            // Names the functions layer compares with for a passed item: the check writes Ok.
            Success = Ok,
            Normal = Ok,
        }

        /// <summary>
        /// 移動指令インデックスの列挙型です。
        /// </summary>
        enum TypeCheckCalculateCycletime
        {
            /// <summary>
            /// 開始位置
            /// </summary>
            StartPosition,

            /// <summary>
            /// 荷重
            /// </summary>
            LoadCarrier,

            /// <summary>
            /// 終了位置
            /// </summary>
            EndPosition,

            /// <summary>
            /// 速度
            /// </summary>
            Speed,

            /// <summary>
            /// 加速度
            /// </summary>
            Acceleration,

            /// <summary>
            /// 減速度
            /// </summary>
            Deceleration,

            /// <summary>
            /// 幅位置決め量
            /// </summary>
            WidthPositioning,

            /// <summary>
            /// 駆動種別
            /// </summary>
            TypeDrive,

            /// <summary>
            /// 座標系
            /// </summary>
            CoordinateSystem,

            /// <summary>
            /// ゲイン番号
            /// </summary>
            NumberSetGain,

            /// <summary>
            /// 停止時間
            /// </summary>
            TimeStop
        }

        /// <summary>
        /// オフボードチューニング指令インデックスの列挙型です。
        /// </summary>
        enum TypeCheckOffboardtuning
        {
            /// <summary>
            /// 位置
            /// </summary>
            Position,

            /// <summary>
            /// 速度
            /// </summary>
            Speed,

            /// <summary>
            /// 加速度
            /// </summary>
            Acceleration,

            /// <summary>
            /// 減速度
            /// </summary>
            Deceleration,

            /// <summary>
            /// ゲイン番号　
            /// </summary>
            NumberGainSet
        }

        /// <summary>
        /// オフボードチューニング指令の動作の種類の列挙型です。
        /// </summary>
        enum TypeOperateOffboardtuning
        {
            /// <summary>
            /// 無し
            /// </summary> 
            Non,

            /// <summary>
            /// 同定
            /// </summary>
            Identification,

            /// <summary>
            /// 試運転
            /// </summary> 
            Test,

            /// <summary>
            /// 停止
            /// </summary>
            Stop

        }

        /// <summary>
        /// パラメータ指令の種類の列挙型です。
        /// </summary>
        enum TypeParameterOffboardtuning
        {
            /// <summary>
            /// ゲイン番号（サーボ系）
            /// </summary>
            NumberGainServo,

            /// <summary>
            /// 位置ループゲイン
            /// </summary>
            GainPosition,

            /// <summary>
            /// 速度フィードフォワードゲイン
            /// </summary>
            GainFeedforward,

            /// <summary>
            /// 速度ループ比例ゲイン
            /// </summary>
            GainProportionalLoopVelocity,

            /// <summary>
            /// 速度ループ積分ゲイン
            /// </summary>
            GainIntegralLoopVelocity,

            /// <summary>
            /// トルクフィルタ時定数
            /// </summary>
            ConstantTimeFilterTorque,

            /// <summary>
            /// 電流帯域制限
            /// </summary>
            NumberBandControlCurrent
        }

        /// <summary>
        /// 動作指令情報からゲイン情報の要素番号の列挙型です。
        /// </summary>
        enum IndexSymbolCorrespondSetGain
        {
            /// <summary>
            /// ゲイン番号（サーボ系）
            /// </summary>
            NumberGainServo,

            /// <summary>
            /// 速度フィードフォワードゲイン
            /// </summary>
            GainFeedforward,

            /// <summary>
            /// 速度ループ比例ゲイン
            /// </summary>
            GainProportionalLoopVelocity,

            /// <summary>
            /// 速度ループ積分ゲイン
            /// </summary>
            GainIntegralLoopVelocity,

            /// <summary>
            /// トルクフィルタ時定数
            /// </summary>
            ConstantTimeFilterTorque,

            /// <summary>
            /// 電流帯域制限
            /// </summary>
            NumberBandControlCurrent,

            /// <summary>
            /// 荷重
            /// </summary>
            LoadCarrier,
            // Members the functions layer names (added).
            SetGain_0_0 = 7,
            SetGain_1_7 = 8,
            SetGain_2_8 = 9,
            SetGain_3_9 = 10,
            SetGain_4_10 = 11,
            SetGain_5_11 = 12,
            SetGain_6_12 = 13,
        }

        /// <summary>
        /// ゲインセット番号の列挙型です。
        /// </summary>
        enum NumberSetGain
        {
            /// <summary>
            /// 0番
            /// </summary>
            Number0,

            /// <summary>
            /// 1番
            /// </summary>
            Number1,

            /// <summary>
            /// 2番
            /// </summary>
            Number2,

            /// <summary>
            /// 3番
            /// </summary>
            Number3
        }

        /// <summary>
        /// 各情報でやり取りするデータのインデックスの列挙型です。
        /// </summary>
        enum IndexInformationParameterDivided {
            /// <summary>
            /// バッファリングモニタの識別子
            /// </summary>
            Symbol,

            /// <summary>
            /// 設定値
            /// </summary>
            Value,
            // Members the functions layer names (added).
            XxxxValue = 2,
            IndexSymbol = 3,
        }

        /// <summary>
        /// チューニング情報アスキー形式から属性アクチュエータのインデックスの列挙型です。
        /// </summary>
        enum IndexInformationAdjusted {
            /// <summary>
            /// 調整情報の番号
            /// </summary>
            NumberInformationAdjust,

            /// <summary>
            /// 属性アクチュエータのインデックス
            /// </summary>
            InformationAttributeActuator,

            /// <summary>
            /// 調整前のゲイン情報
            /// </summary>
            InformationGainBeforeAdjust,

            /// <summary>
            /// 調整後のゲイン情報
            /// </summary>
            InformationsGainAfterAdjust,

            /// <summary>
            /// 荷重
            /// </summary>
            LoadCarrier,

            /// <summary>
            /// システム同定の結果
            /// </summary>
            ResultSystemIdentified,

            /// <summary>
            /// コメント
            /// </summary>
            Comment
        }

        /// <summary>
        /// チューニング情報私自身アスキー形式から属性アクチュエータのインデックスの列挙型です。
        /// </summary>
        enum IndexInformationDataActuator {
            /// <summary>
            /// 軸種別
            /// </summary>
            TypeOrdered,

            /// <summary>
            /// 機種名
            /// </summary>
            StringTypeActuator,

            /// <summary>
            /// リード
            /// </summary>
            Lead,

            /// <summary>
            /// ストローク
            /// </summary>
            Stroke,

            /// <summary>
            /// 設置方向
            /// </summary>
            TypeDirInstall,

            /// <summary>
            /// 積載制限情報
            /// </summary>
            ListLoadCarrier
        }

        /// <summary>
        /// チューニング情報の積載制限情報の属性に対するインデックスの列挙型です。
        /// </summary>
        enum IndexListLoadCarrier {
            /// <summary>
            /// カテゴリ0
            /// </summary>
            Cld0,

            /// <summary>
            /// カテゴリ1
            /// </summary>
            Cld1,

            /// <summary>
            /// カテゴリ2
            /// </summary>
            Cld2,

            /// <summary>
            /// カテゴリ3
            /// </summary>
            Cld3
        }

        /// <summary>
        /// チューニング情報私自身アスキー形式の調整後のゲイン情報から調整情報のインデックスの列挙型です。
        /// </summary>
        enum IndexInformationGainAdjustFromInformationAdjusted {
            /// <summary>
            /// ゲインセット番号
            /// </summary>
            NumberGainSet,

            /// <summary>
            /// ゲイン番号（サーボ系）
            /// </summary>
            NumberGainServo,

            /// <summary>
            /// 速度フィードフォワードゲイン
            /// </summary>
            GainFeedforward,

            /// <summary>
            /// 速度ループ比例ゲイン
            /// </summary>
            GainProportionalLoopVelocity,

            /// <summary>
            /// 速度ループ積分ゲイン
            /// </summary>
            GainIntegralLoopVelocity,

            /// <summary>
            /// トルクフィルタ時定数
            /// </summary>
            ConstantTimeFilterTorque,

            /// <summary>
            /// 電流帯域制限
            /// </summary>
            NumberBandControlCurrent
        }

        /// <summary>
        /// チューニング情報私自身アスキー形式のシステム同定の結果から調整情報のインデックスの列挙型です。
        /// </summary>
        enum IndexResultIdentificationSystem {
            /// <summary>
            /// 等価慣性
            /// </summary>
            InertiaEquivalnt,

            /// <summary>
            /// 粘性摩擦係数
            /// </summary>
            CoefficientFrictionViscosity,

            /// <summary>
            /// 動摩擦トルク
            /// </summary>
            TorqueFrictionDynamic,

            /// <summary>
            /// 弾性係数
            /// </summary>
            ConstantSpring,

            /// <summary>
            /// 荷重
            /// </summary>
            LoadCarrier
        }

        /// <summary>
        /// オフボードチューニング指令からパラメータ指令群のインデックスの列挙型です。
        /// </summary>
        enum IndexParameterCommonOperateOffboardtuning {
            /// <summary>
            /// 最大指令速度
            /// </summary>
            SpeedMaximum,

            /// <summary>
            /// 最大指令加速度
            /// </summary>
            AccelerationMaximum,

            /// <summary>
            /// 最大指令減速度
            /// </summary>
            DecelerationMaximum,

            /// <summary>
            /// Sモーション時間
            /// </summary>
            RateSMotion,

            /// <summary>
            /// 位置フィードフォワードゲイン
            /// </summary>
            GainPositionFeedForward,

            /// <summary>
            /// 速度ループ比例ゲイン
            /// </summary>
            GainProportionalLoopVelocity,
            // Members the functions layer names (added).
            Maxv = 6,
            Maxa = 7,
            Maxd = 8,
            Scrv = 9,
            FilterBandSpeedSettingVoltage = 10,
            FilterBandTorquProfile200Hz = 11,
        }

        /// <summary>
        /// オフボードチューニング指令から移動指令群のインデックスの列挙型です。
        /// </summary>
        enum IndexInformationMoveCommonOperateOffboardtuning {
            /// <summary>
            /// 開始位置
            /// </summary>
            PositionStart,

            /// <summary>
            /// 終了位置
            /// </summary>
            PositionEnd,

            /// <summary>
            /// 速度
            /// </summary>
            Speed,

            /// <summary>
            /// 加速度
            /// </summary>
            Acceleration,

            /// <summary>
            /// 減速度
            /// </summary>
            Deceleration,

            /// <summary>
            /// 停止位置
            /// </summary>
            PositionStop
        }

        /// <summary>
        /// 入力属性情報（世代データ位置ＲＣ用・条件なしＭ＄ＩＤ書込機能１）のインデックスの列挙型です。
        /// </summary>
        enum IndexAttributePositionRc {
            /// <summary>
            /// データ位置識別番号
            /// </summary>
            IdItemDataPosition,

            /// <summary>
            /// 世代データ識別番号
            /// </summary>
            IdTypeData,

            /// <summary>
            /// 設定可能な値
            /// </summary>
            ValueCanInput
        }

        /// <summary>
        /// 結果データ確認（世代データ位置ＲＣ用・条件なしＭ＄ＩＤ書込機能１）のインデックスの列挙型です。
        /// </summary>
        enum IndexDataCheckResult {
            /// <summary>
            /// 判定結果の処理結果コード
            /// </summary>
            CodeCheckResult,

            /// <summary>
            /// 判定結果の詳細情報
            /// </summary>
            DataDetail
        }

        /// <summary>
        /// 結果データ確認群（世代データ位置ＲＣ用・条件なしＭ＄ＩＤ書込機能１）のインデックスの列挙型です。
        /// </summary>
        enum IndexPositionDataCheckBundleResult {
            /// <summary>
            /// 判定結果の処理結果コード
            /// </summary>
            CodeCheckResult,

            /// <summary>
            /// 処理失敗したデータの要素番号
            /// </summary>
            NumberPosition,

            /// <summary>
            /// 判定結果の詳細情報
            /// </summary>
            DataDetail
        }

        /// <summary>
        /// 入出力属性情報（世代データ位置ＥＣ用・条件なしＭ＄ＩＤ書込機能１）のインデックスの列挙型です。
        /// </summary>
        enum IndexAttributePositionEc {
            /// <summary>
            /// データ位置ID
            /// </summary>
            IdItemDataPosition,

            /// <summary>
            /// 世代データ識別番号
            /// </summary>
            IdTypeData,

            /// <summary>
            /// 変更不可能な値であるかどうか
            /// </summary>
            CanWrite,

            /// <summary>
            /// 設定可能な値
            /// </summary>
            ValueCanInput
        }

        /// <summary>
        /// 属性システムパラメータのインデックスの列挙型です。
        /// </summary>
        enum IndexAttributeSystemParameter {
            /// <summary>
            /// カテゴリ
            /// </summary>
            IdCategory,

            /// <summary>
            /// アドレスレジスタ
            /// </summary>
            AddressRegister,

            /// <summary>
            /// 番号リスト
            /// </summary>
            NumberList,

            /// <summary>
            /// シンボルレジスタ
            /// </summary>
            SymbolRegister,

            /// <summary>
            /// アドレス単位
            /// </summary>
            SizeDataWord,

            /// <summary>
            /// 設定可能フラグ
            /// </summary>
            FlagCanWrite,

            /// <summary>
            /// 設定ビット
            /// </summary>
            StartSymbolBit
        }

        /// <summary>
        /// アクチュエータデータのインデックスの列挙型です。
        /// </summary>
        enum IndexActuatorData {
            /// <summary>
            /// 軸種別
            /// </summary>
            TypeOrdered,

            /// <summary>
            /// 機種名
            /// </summary>
            TypeActuator,

            /// <summary>
            /// リード
            /// </summary>
            LengthLead,

            /// <summary>
            /// ストローク
            /// </summary>
            LengthStroke,

            /// <summary>
            /// 設置方向
            /// </summary>
            TypeDirInstall
        }

        /// <summary>
        /// レンジ値のインデックスの列挙型です。
        /// </summary>
        enum IndexRangeValue {
            /// <summary>
            /// 最小値
            /// </summary>
            MinimumValue,

            /// <summary>
            /// 最大値
            /// </summary>
            MaximumValue
        }

        /// <summary>
        /// BufferingMonitorTypeMonitoringDataIdentificationの要素番号の列挙型です。
        /// </summary>
        enum IndexBufferingMonitorTypeMonitoringDataIdentification {
            /// <summary>
            /// 速度現在値
            /// </summary>
            VelocityNow,

            /// <summary>
            /// 現在電流フィードバック値
            /// </summary>
            CurrentFeedback,
            // Members the functions layer names (added).
            ActualSpeed = 2,
        }

        /// <summary>
        /// The member order fixes the integer values, 0 for mm/sec and 1 for pulse/sec. Reordering
        /// the members changes what a stored or exchanged index means.
        /// </summary>
        enum IndexUnitVelocityBufferingMonitor {
            /// <summary>
            /// [mm/sec]
            /// </summary>
            MilliMeterPerSeconds,

            /// <summary>
            /// [pulse/sec]
            /// </summary>
            PulsePerSeconds
        }

        /// <summary>
        /// The member order fixes the integer values, 0 for mA and 1 for percent. Reordering the
        /// members changes what a stored or exchanged index means.
        /// </summary>
        enum IndexUnitCurrentBufferingMonitor {
            /// <summary>
            /// [mA]
            /// </summary>
            MilliAmps,

            /// <summary>
            /// [%]
            /// </summary>
            Percent
        }

        /// <summary>
        /// The member order fixes the integer values, 0 for mm and 1 for pulse. Reordering the
        /// members changes what a stored or exchanged index means.
        /// </summary>
        enum IndexUnitPositionBufferingMonitor {
            /// <summary>
            /// [mm]
            /// </summary>
            MilliMeter,

            /// <summary>
            /// [pulse]
            /// </summary>
            Pulse
        }


        /// <summary>
        /// BufferingMonitorTypeMonitoringDataTestの要素番号の列挙型です。
        /// </summary>
        enum IndexBufferingMonitorTypeMonitoringDataTest {
            /// <summary>
            /// 速度現在値
            /// </summary>
            VelocityNow,

            /// <summary>
            /// 位置現在値
            /// </summary>
            PositionNow,

            /// <summary>
            /// 速度量操作量
            /// </summary>
            AmountVelocityOperation,

            /// <summary>
            /// 現在電流フィードバック値
            /// </summary>
            CurrentFeedback,

            /// <summary>
            /// 電流指令値
            /// </summary>
            CurrentCommand,
            // Members the functions layer names (added).
            TimeStamp = 5,
        }

        /// <summary>
        /// 計算移動距離のインデックスの列挙型です。
        /// </summary>
        enum IndexCalculateDistanceMoving {
            /// <summary>
            /// 移動距離
            /// </summary>
            DistanceMoving,

            /// <summary>
            /// 変位量
            /// </summary>
            Displacement,

            /// <summary>
            /// 終了位置
            /// </summary>
            PositionEnd,
            // Names the functions layer reads the same three values under: the distance (CountStroke),
            // the signed move (CountLoop, which the current calculations take for its direction) and the end.
            Next = Displacement,
            End = PositionEnd,
            Distance = DistanceMoving,
            CountStroke = DistanceMoving,
            CountLoop = Displacement,
            PositionPitch = PositionEnd,
        }

        /// <summary>
        /// チェックサイクルタイム用データのインデックスの列挙型です。
        /// </summary>
        enum IndexCheckCycletimeData {
            /// <summary>
            /// 開始位置
            /// </summary>
            StartPosition,

            /// <summary>
            /// 終了位置
            /// </summary>
            EndPosition
        }

        /// <summary>
        /// 外部記憶にあるファイルの内容のビット列のビット位置の列挙型です。
        /// </summary>
        enum PositionBitFileMode {
            /// <summary>
            /// 実行指定ビット
            /// </summary>
            Stn2Inst = 20,

            /// <summary>
            /// オーダード動作指定
            /// </summary>
            Stn2Ordr = 21,

            /// <summary>
            /// 絶対位置仕様種別
            /// </summary>
            AtypBuen = 18
        }

        /// <summary>
        /// 外部記憶にあるファイルの内容のビット列のうちSTN2の内容のビット位置の列挙型です。
        /// </summary>
        enum PositionBitStn2ModeFile {
            /// <summary>
            /// 技術データ群０
            /// </summary>
            Crt0 = 16,

            /// <summary>
            /// 技術データ群１
            /// </summary>
            Crt1,

            /// <summary>
            /// 技術データ群２
            /// </summary>
            Crt2,

            /// <summary>
            /// 技術データ群３
            /// </summary>
            Crt3,

            /// <summary>
            /// 実行指定
            /// </summary>
            Inst,

            /// <summary>
            /// オーダード動作指定
            /// </summary>
            Ordr
        }

        /// <summary>
        /// マスクするアドレスのデータのビットの列挙型です。
        /// </summary>
        enum MaskDataStn2 {
            /// <summary>
            /// 領域クリア
            /// </summary>
            Clst = 0xFFFF,

            /// <summary>
            /// 技術データ群０
            /// </summary>
            Crt0 = 1 << (int)PositionBitStn2ModeFile.Crt0,

            /// <summary>
            /// 技術データ群１
            /// </summary>
            Crt1 = 1 << (int)PositionBitStn2ModeFile.Crt1,

            /// <summary>
            /// 技術データ群２
            /// </summary>
            Crt2 = 1 << (int)PositionBitStn2ModeFile.Crt2,

            /// <summary>
            /// 技術データ群３
            /// </summary>
            Crt3 = 1 << (int)PositionBitStn2ModeFile.Crt3,

            /// <summary>
            /// 実行指定
            /// </summary>
            Inst = 1 << (int)PositionBitStn2ModeFile.Inst,

            /// <summary>
            /// オーダード動作指定
            /// </summary>
            Ordr = 1 << (int)PositionBitStn2ModeFile.Ordr,
        }

        /// <summary>
        /// 要求元の処理の状態の列挙型です。
        /// </summary>
        enum StatusProcessingSource {
            /// <summary>
            /// 無し
            /// </summary>
            None,

            /// <summary>
            /// 試運転の受付中
            /// </summary>
            AcceptingTest,

            /// <summary>
            /// バッファリング機能の設定の要求中
            /// </summary>
            RequestingSetFunctionBuffering,

            /// <summary>
            /// バッファリング機能の設定中
            /// </summary>
            SettingFunctionBuffering,

            /// <summary>
            /// 安全速度の無効の設定中
            /// </summary>
            SettingInvalidSpeedSafety,

            /// <summary>
            /// サーボオンの設定中
            /// </summary>
            SettingServoOn,

            /// <summary>
            /// 原点復帰中
            /// </summary>
            MovingHome,

            /// <summary>
            /// 開始位置への移動中
            /// </summary>
            MovingPositionStart,

            /// <summary>
            /// 終了位置への移動中
            /// </summary>
            MovingPositionEnd,

            /// <summary>
            /// 停止位置への移動中
            /// </summary>
            MovingPositionStop,

            /// <summary>
            /// アクチュエータのパラメータの設定中
            /// </summary>
            SettingParameterActuator,

            /// <summary>
            /// オフボードチューニングのパラメータの設定中
            /// </summary>
            SettingParameterOffboardtuning,

            /// <summary>
            /// Sモーションのパラメータの設定中
            /// </summary>
            SettingParameterSMotion,

            /// <summary>
            /// 試運転のパラメータの設定中
            /// </summary>
            SettingParameterTest,
            // Members the functions layer names (added).
            MovingTest = 14,
            Main = 15,
        }

        /// <summary>
        /// 属性アクチュエータのデータの読み出しの状態の列挙型です。
        /// </summary>
        enum StatusReadDataAttributeActuator {
            /// <summary>
            /// 未読み出し
            /// </summary>
            NotRead,

            /// <summary>
            /// 読み出し中
            /// </summary>
            Reading,

            /// <summary>
            /// 読み出し完了
            /// </summary>
            Complete
        }

        /// <summary>
        /// 座標の種類の列挙型です。
        /// </summary>
        enum TypeCoordinate {
            /// <summary>
            /// 絶対位置決め
            /// </summary>
            AbsolutePositioning,

            /// <summary>
            /// 相対位置決め
            /// </summary>
            RelativePositioning
        }

        /// <summary>
        /// パターン移動の項目の列挙型です。
        /// </summary>
        enum TypeItemPatternMoving {
            /// <summary>
            /// 荷重
            /// </summary>
            LoadCarrier,

            /// <summary>
            /// 位置
            /// </summary>
            Position,

            /// <summary>
            /// 速度
            /// </summary>
            Speed,

            /// <summary>
            /// 加速度
            /// </summary>
            Acceleration,

            /// <summary>
            /// 減速度
            /// </summary>
            Deceleration,

            /// <summary>
            /// 幅位置決め量
            /// </summary>
            WidthPositioning,

            /// <summary>
            /// 駆動種別
            /// </summary>
            TypeDrive,

            /// <summary>
            /// 座標系
            /// </summary>
            CoordinateSystem,

            /// <summary>
            /// 速度ゲイン番号
            /// </summary>
            SetGain,

            /// <summary>
            /// 停止時間
            /// </summary>
            TimeStop
        }

        #region サーボオフボード処理の情報の判定の処理結果の列挙型
        /// <summary>
        /// サーボオフボード処理の情報として、属性アクチュエータの判定の処理結果コードの列挙型です。
        /// </summary>
        enum CodeResultCheckAttributeActuator
        {
            /// <summary>
            /// 処理結果：適正
            /// </summary>
            Ok,

            /// <summary>
            /// 処理結果：軸種別の異常
            /// </summary>
            ErrorTypeOrdered,

            /// <summary>
            /// 処理結果：機種名の異常
            /// </summary>
            ErrorStringTypeActuator,

            /// <summary>
            /// 処理結果：リードの異常
            /// </summary>
            ErrorLead,

            /// <summary>
            /// 処理結果：ストロークの異常
            /// </summary>
            ErrorStroke,

            /// <summary>
            /// 処理結果：設置方向の異常
            /// </summary>
            ErrorTypeDirInstall,

            /// <summary>
            /// 処理結果：荷重の異常
            /// </summary>
            ErrorLoadCarrier
        }
        #endregion


        #region 機能のインスタンスの情報のクラス
        /// <summary>
        /// サーボオフボード処理の情報として、機能のインスタンスの情報です。
        /// </summary>
        private partial class InformationSequenceTuning : FunctionProfile.InformationSequence
        {
            #region データメンバの定義
            /// <summary>
            /// 測定開始アクチュエータ試験操作指令示す定義ファイルの識別子を格納しているフィールドです。
            /// </summary>
            private string numberRecordStartActuatorTest = string.Empty;

            /// <summary>
            /// 測定終了アクチュエータ試験操作指令示す定義ファイルの識別子を格納しているフィールドです。
            /// </summary>
            private string numberRecordEndActuatorTest = string.Empty;

            /// <summary>
            /// オフボードチューニング処理のアクチュエータ指令で更新したアクチュエータの情報の機種名を格納しているフィールドです。
            /// </summary>
            private string stringTypeActuatorUpdate = string.Empty;

            /// <summary>
            /// オフボードチューニング処理のアクチュエータ指令で更新したアクチュエータの情報のリードを格納しているフィールドです。
            /// </summary>
            private long? lengthLeadUpdate = 0;

            /// <summary>
            /// オフボードチューニング処理のアクチュエータ指令で更新したアクチュエータの情報のストロークを格納しているフィールドです。
            /// </summary>
            private Int16? lengthStrokeUpdate = 0;

            /// <summary>
            /// オフボードチューニング処理のアクチュエータ指令で更新したアクチュエータの情報の設置方向を格納しているフィールドです。
            /// </summary>
            private TypeDirInstall? typeDirInstallUpdate = TypeDirInstall.Horizontal;
            #endregion

            #region メソッドの定義
            /// <summary>
            /// 機能のインスタンスの情報のインスタンスを初期する時に使用するコンストラクタです。
            /// </summary>
            /// <param name="idSequence">シーケンスの識別子</param>
            /// <param name="idTargetSource">要求元のターゲットの識別子</param>
            /// <param name="idFunctionSource">要求元の機能の識別子</param>
            /// <param name="informationMessageTriggerProcessing">処理の契機となるメッセージの情報のリスト</param>
            public InformationSequenceTuning(
                    string idSequence,
                    ushort? idTargetSource,
                    string idFunctionSource,
                    List<InformationMessageTriggerProcessing> informationMessageTriggerProcessing
            ) : base(
                    idSequence,
                    idTargetSource,
                    idFunctionSource,
                    informationMessageTriggerProcessing
            ) {
                // Both monitor record lists start empty for every new sequence instance. Readings
                // collected in one sequence are therefore never carried into the next.
                this.recordsMonitorVelocityNow = new List<long>();
                this.recordsMonitorCurrentFeedbackRate = new List<long>();
            }
            #endregion
        }
        #endregion
        #endregion

        #region アクチュエータのテストの情報のクラス
        /// <summary>
        /// サーボオフボード処理の情報として、アクチュエータの情報です。
        /// </summary>
        private class InformationActuator
        {
            #region プロパティの定義
            /// <summary>
            /// 調整情報の番号のプロパティでフィールドの読み出しだけを提供するプロパティです。
            /// </summary>
            public Int16? NumberInformationAdjusted {
                get {
                    return this.numberInformationAdjusted;
                }
            }

            /// <summary>
            /// 軸種別のプロパティでフィールドの読み出しだけを提供するプロパティです。
            /// </summary>
            public TypeOrdered TypeOrdered {
                get {
                    return this.typeOrdered;
                }
            }

            /// <summary>
            /// 機種名のプロパティでフィールドの読み出しだけを提供するプロパティです。
            /// </summary>
            public string TypeActuator {
                get {
                    return this.typeActuator;
                }
            }

            /// <summary>
            /// リードのプロパティでフィールドの読み出しだけを提供するプロパティです。
            /// </summary>
            public long? LengthLead {
                get {
                    return this.lengthLead;
                }
            }

            /// <summary>
            /// ストロークのプロパティでフィールドの読み出しだけを提供するプロパティです。
            /// </summary>
            public Int16? LengthStroke {
                get {
                    return this.lengthStroke;
                }
            }

            /// <summary>
            /// 設置方向のプロパティでフィールドの読み出しだけを提供するプロパティです。
            /// </summary>
            public TypeDirInstall? TypeDirInstall {
                get {
                    return this.typeDirInstall;
                }
            }
            #endregion

            #region データメンバの定義
            /// <summary>
            /// 調整情報の番号を格納しているフィールドです。
            /// </summary>
            private Int16? numberInformationAdjusted;

            /// <summary>
            /// 軸種別を格納しているフィールドです。
            /// </summary>
            private TypeOrdered typeOrdered;

            /// <summary>
            /// 機種名を格納しているフィールドです。
            /// </summary>
            private string typeActuator;

            /// <summary>
            /// リードを格納しているフィールドです。
            /// </summary>
            private long? lengthLead;

            /// <summary>
            /// ストロークを格納しているフィールドです。
            /// </summary>
            private Int16? lengthStroke;

            /// <summary>
            /// 設置方向を格納しているフィールドです。
            /// </summary>
            private TypeDirInstall? typeDirInstall;
            #endregion

            #region メソッドの定義
            /// <summary>
            /// 属性アクチュエータの情報のインスタンスを初期する時に使用するコンストラクタです。
            /// </summary>
            /// <param name="numberInformationAdjusted">調整情報の番号のフィールドに格納する値</param>
            /// <param name="typeOrdered">軸種別のフィールドに格納する値</param>
            /// <param name="typeActuator">機種名のフィールドに格納する値</param>
            /// <param name="lengthLead">リードのフィールドに格納する値</param>
            /// <param name="lengthStroke">ストロークのフィールドに格納する値</param>
            /// <param name="typeDirInstall">設置方向のフィールドに格納する値</param>
            public InformationActuator(
                Int16? numberInformationAdjusted,
                TypeOrdered typeOrdered,
                string typeActuator,
                long? lengthLead,
                Int16? lengthStroke,
                TypeDirInstall? typeDirInstall
            ) {
                // The values are stored exactly as given, with no range or null checks. Null lead,
                // stroke or install direction stays null and reaches callers through the read-only
                // properties.
                this.numberInformationAdjusted = numberInformationAdjusted;
                this.typeOrdered = typeOrdered;
                this.typeActuator = typeActuator;
                this.lengthLead = lengthLead;
                this.lengthStroke = lengthStroke;
                this.typeDirInstall = typeDirInstall;
            }

            #endregion
        }
        #endregion

        #region チューニング情報クラスの宣言

        /// <summary>
        /// チューニング情報のオフボードチューニングのパターン走行の検証で使用する情報のクラスです。
        /// </summary>
        private class InformationResultCheckCalculateCycletime {
            /// <summary>
            /// オフボードチューニングの判定の処理結果の看板コードのフィールドの読み出しだけを提供するプロパティです。
            /// </summary>
            public CodeResultCheckCalculateCycletime CodeResultCheckCalculateCycletime {
                get {
                    return this.codeResultCheckCalculateCycletime;
                }
            }

            /// <summary>
            /// 属性チューニングのフィールドの読み出しだけを提供するプロパティです。
            /// </summary>
            public AttributeParameterTuning AttributeParameterTuning {
                get {
                    return this.attributeParameterTuning;
                }
            }

            /// <summary>
            /// オフボードチューニングの判定の処理結果のコードを格納しているフィールドです。
            /// </summary>
            private CodeResultCheckCalculateCycletime codeResultCheckCalculateCycletime;

            /// <summary>
            /// オフボードチューニングのチューニング本体属性を格納しているフィールドです。
            /// </summary>
            private AttributeParameterTuning attributeParameterTuning;

            /// <summary>
            /// オフボードチューニング判定で使用する情報を初期するクラスのインスタンスを初期する時に使用するコンストラクタです。
            /// </summary>
            /// <param name="codeResultCheckCalculateCycletime">オフボードチューニングの判定の処理結果の看板コードのフィールドに格納する値</param>
            /// <param name="attributeParameterTuning">オフボードチューニングの属性を格納する値</param>
            public InformationResultCheckCalculateCycletime(
                CodeResultCheckCalculateCycletime codeResultCheckCalculateCycletime,
                AttributeParameterTuning attributeParameterTuning
            ) {
                // The result code and tuning attribute are stored as passed, and a null attribute
                // is kept as null. Neither value can be changed after construction, because only
                // getters are exposed.
                this.codeResultCheckCalculateCycletime = codeResultCheckCalculateCycletime;
                this.attributeParameterTuning = attributeParameterTuning;
            }
        }

        #endregion
    }

    /// <summary>
    /// チューニング情報本体のインスタンス群を格納しているデータレコードのクラスです。
    /// </summary>
    public class InformationTuning : DataDatabase {
        #region プロパティの定義

        /// <summary>
        /// 設定ファイルの値データレコードを書き込むときのSQL文のプロパティでフィールド読み出しだけを提供するプロパティです。
        /// </summary>
        public string SqlCommand {
            get {
                return this.sqlCommand;
            }
        }

        /// <summary>
        /// モータの分類のプロパティでフィールドの読み出しだけを提供するプロパティです。
        /// </summary>
        public CategoryMotor CategoryMotor {
            get {
                return this.categoryMotor;
            }
        }

        /// <summary>
        /// サイクルタイムの計算の実施が可能かどうかのプロパティでフィールドの読み出しだけを提供するプロパティです。
        /// </summary>
        public bool IsValidCycletime {
            get {
                return this.validCycletime;
            }
        }

        /// <summary>
        /// オフボードチューニングの実施が可能かどうかのプロパティでフィールドの読み出しだけを提供するプロパティです。
        /// </summary>
        public bool IsValidOffboardtuning {
            get {
                return this.validOffboardtuning;
            }
        }

        /// <summary>
        /// システム同定のチャンネル数のプロパティでフィールドの読み出しだけを提供するプロパティです。
        /// </summary>
        public int NumberChannelSystemIdentification {
            get {
                return this.numberChannelSystemIdentification;
            }
        }

        /// <summary>
        /// チューニング情報復元時に使用するデータのプロパティで、フィールドの読み出しおよび設定を提供するプロパティです。
        /// </summary>
        public string[] DataResult {
            // The array length comes from the number of IndexInformationTuning names, so it is 4
            // today. Adding a member to that enum lengthens the array, and the setter then expects
            // the new slot too.
            get {
                string[] result = new string[Enum.GetNames(typeof(IndexInformationTuning)).GetLength(0)];

                // The motor category is stored as its integer value, not its name. The setter
                // parses it back with int.Parse, so the two sides must keep this form.
                result[( int )IndexInformationTuning.CategoryMotor] = (( int )this.categoryMotor).ToString();
                // The flags are written as "1" or "0", not "True" or "False", because ValueTrue
                // and ValueFalse are bytes. The setter reads them back with byte.Parse, which
                // would reject "True".
                result[( int )IndexInformationTuning.ValidCycletime] = (this.validCycletime == true ? ValueTrue : ValueFalse).ToString();
                result[( int )IndexInformationTuning.ValidOffboardtuning] = (this.validOffboardtuning == true ? ValueTrue : ValueFalse).ToString();
                result[( int )IndexInformationTuning.NumberChannelSystemIdentification] = this.numberChannelSystemIdentification.ToString();

                return result;
            }
            // The input must have at least 4 entries in IndexInformationTuning order. A shorter
            // array throws IndexOutOfRangeException, and a null array or null entry makes the
            // Parse calls throw before anything is stored.
            set {
                byte validCycletimeTemp = 0;
                byte validOffboardtuningTemp = 0;
                int categoryMotorTemp = 0;

                // byte.Parse accepts only 0 to 255. An input of "-1" or "256" throws
                // OverflowException, and "2" parses but is rejected by the range check below.
                validCycletimeTemp = byte.Parse(value[( int )IndexInformationTuning.ValidCycletime]);
                // Only 0 and 1 pass this check. A byte can never be below ValueFalse, so in
                // practice the upper bound does the rejecting.
                if ((validCycletimeTemp < ValueFalse || ValueTrue < validCycletimeTemp)) {
                    throw new ArgumentOutOfRangeException();
                }

                validOffboardtuningTemp = byte.Parse(value[( int )IndexInformationTuning.ValidOffboardtuning]);
                if ((validOffboardtuningTemp < ValueFalse || ValueTrue < validOffboardtuningTemp)) {
                    throw new ArgumentOutOfRangeException();
                }

                // The category and both flags are validated before any field is written. A bad
                // flag or an unknown category therefore leaves this instance unchanged.
                categoryMotorTemp = int.Parse(value[( int )IndexInformationTuning.CategoryMotor]);
                // Casting an undefined integer to the enum does not fail, and its ToString gives
                // the digits. For example, 99 becomes "99", which is not among the enum names, so
                // it ends in FormatException. Only values with a named member pass.
                if (Enum.GetNames(typeof(CategoryMotor)).Contains(((CategoryMotor)categoryMotorTemp).ToString()) == false) {
                    throw new FormatException();
                }

                // Only ValueTrue maps to true. The checks above have already limited the byte to 0
                // or 1.
                this.validCycletime = (validCycletimeTemp == ValueTrue ? true : false);
                this.validOffboardtuning = (validOffboardtuningTemp == ValueTrue ? true : false);
                // The channel count is parsed only after the two flags are assigned. A non-numeric
                // value here throws with the flags already updated and the category not yet
                // updated.
                this.numberChannelSystemIdentification = int.Parse(value[( int )IndexInformationTuning.NumberChannelSystemIdentification]);
                this.categoryMotor = (CategoryMotor)categoryMotorTemp;
            }
        }
        #endregion

        #region データメンバの定義

        /// <summary>
        /// チューニング情報復元時のデータで使用するインデックスの列挙型です。
        /// </summary>
        enum IndexInformationTuning {
            /// <summary>
            /// モータの分類
            /// </summary>
            CategoryMotor,

            /// <summary>
            /// サイクルタイムの計算の実施が可能かどうか
            /// </summary>
            ValidCycletime,

            /// <summary>
            /// オフボードチューニングの実施が可能かどうか
            /// </summary>
            ValidOffboardtuning,

            /// <summary>
            /// システム同定のチャンネル数
            /// </summary>
            NumberChannelSystemIdentification
        }

        /// <summary>
        /// システム特性値を格納しているフィールドです。
        /// </summary>
        private byte codeSystem;

        /// <summary>
        /// 適正コードを格納しているフィールドです。
        /// </summary>
        private byte codeUnit;

        /// <summary>
        /// 版数を格納しているフィールドです。
        /// </summary>
        private ushort version;

        /// <summary>
        /// サイクルタイムの計算の実施が可能かどうかを格納しているフィールドです。
        /// </summary>
        private bool validCycletime;

        /// <summary>
        /// オフボードチューニングの実施が可能かどうかを格納しているフィールドです。
        /// </summary>
        private bool validOffboardtuning;

        /// <summary>
        /// システム同定のチャンネル数を格納しているフィールドです。
        /// </summary>
        private int numberChannelSystemIdentification;

        /// <summary>
        /// アクチュエータのタイプを格納しているフィールドです。
        /// </summary>
        private CategoryMotor categoryMotor = CategoryMotor.Motor;

        /// <summary>
        /// データレコードの情報を設定ファイルのテーブルに格納するときに使用するＳＱＬ文を格納しているフィールドです。
        /// </summary>
        private string sqlCommand = string.Empty;

        /// <summary>
        /// 偽を表す値を定義している定数です。
        /// </summary>
        private const byte ValueFalse = 0;

        /// <summary>
        /// 真を表す値を定義している定数です。
        /// </summary>
        private const byte ValueTrue = 1;
        #endregion

        #region メソッドの定義

        /// <summary>
        /// データレコードのインスタンスを初期する時に使用するコンストラクタです。
        /// </summary>
        /// <param name="codeSystem">システム特性値のフィールドに格納する値</param>
        /// <param name="codeUnit">適正コードのフィールドに格納する値</param>
        /// <param name="version">版数のフィールドに格納する値</param>
        public InformationTuning(byte codeSystem, byte codeUnit, ushort version) {
            this.codeSystem = codeSystem;
            this.codeUnit = codeUnit;
            this.version = version;

            // The SQL text is built once, from the resource format string with codeSystem,
            // codeUnit and version as arguments {0}, {1} and {2}. Later changes through DataResult
            // do not alter it.
            this.sqlCommand = string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString018, codeSystem, codeUnit, version);
        }

        /// <summary>
        /// チューニング情報のインスタンスの複製を得るメソッドです。
        /// </summary>
        /// <returns>チューニング情報のインスタンス</returns>
        public DataDatabase CreateCopyInstance() {
            // The copy goes back through the constructor, so its SQL command is rebuilt from the
            // same three keys. The other values pass through the DataResult string round trip, so
            // the setter's checks run on them again. A value that could not be parsed back would
            // make the copy throw.
            return new InformationTuning(this.codeSystem, this.codeUnit, this.version) {
                DataResult = this.DataResult
            };
        }

        /// <summary>
        /// データリストを作成するデリゲートを得るメソッドです。
        /// </summary>
        /// <returns>常にnull</returns>
        public CreateDataListDelegate? CreateDataList() {
            // This record always returns null here, so callers must handle a missing delegate.
            return null;
        }
        #endregion
    }

    #region データベースクラスの宣言

    /// <summary>
    /// パターン移動オフボードチューニング情報のクラスです。
    /// </summary>
    internal class PatternMoving
    {
        #region プロパティの定義
        /// <summary>
        /// 荷重のプロパティでフィールドの読み出しだけを提供するプロパティです。
        /// </summary>
        public uint LoadCarrier {
            get {
                return this.loadCarrier;
            }
        }

        /// <summary>
        /// 位置のプロパティでフィールドの読み出しだけを提供するプロパティです。
        /// </summary> 
        public int Position {
            get {
                return this.position;
            }
        }

        /// <summary>
        /// 速度のプロパティでフィールドの読み出しだけを提供するプロパティです。
        /// </summary> 
        public uint Speed {
            get {
                return this.speed;
            }
        }

        /// <summary>
        /// 加速度のプロパティでフィールドの読み出しだけを提供するプロパティです。
        /// </summary> 
        public Int16 Acceleration {
            get {
                return this.acceleration;
            }
        }

        /// <summary>
        /// 減速度のプロパティでフィールドの読み出しだけを提供するプロパティです。
        /// </summary> 
        public Int16 Deceleration {
            get {
                return this.deceleration;
            }
        }

        /// <summary>
        /// 幅位置決め量のプロパティでフィールドの読み出しだけを提供するプロパティです。
        /// </summary>
        public long WidthPositioning {
            get {
                return this.widthPositioning;
            }
        }

        /// <summary>
        /// 駆動種別のプロパティでフィールドの読み出しだけを提供するプロパティです。
        /// </summary>
        public TypeDrive TypeDrive {
            get {
                return this.typeDrive;
            }
        }

        /// <summary>
        /// 座標系のプロパティでフィールドの読み出しだけを提供するプロパティです。
        /// </summary>
        public CoordinateSystem CoordinateSystem {
            get {
                return this.coordinateSystem;
            }
        }

        /// <summary>
        /// 速度ゲイン番号のプロパティでフィールドの読み出しだけを提供するプロパティです。
        /// </summary>
        /// <remarks>
        /// 0：Ｐ制御
        /// 1：Ｐ＋Ｉ制御
        /// </remarks>
        public byte SetGain {
            get {
                return this.setGain;
            }
        }

        /// <summary>
        /// 停止時間のプロパティでフィールドの読み出しだけを提供するプロパティです。
        /// </summary>
        public uint TimeStop {
            get {
                return this.timeStop;
            }
        }
        #endregion

        #region データメンバの定義
        /// <summary>
        /// 荷重を格納しているフィールドです。
        /// </summary>
        private uint loadCarrier;

        /// <summary>
        /// 位置を格納しているフィールドです。
        /// </summary> 
        private int position;

        /// <summary>
        /// 速度を格納しているフィールドです。
        /// </summary> 
        private uint speed;

        /// <summary>
        /// 加速度を格納しているフィールドです。
        /// </summary>
        private Int16 acceleration;

        /// <summary>
        /// 減速度を格納しているフィールドです。
        /// </summary>
        private Int16 deceleration;

        /// <summary>
        /// 幅位置決め量を格納しているフィールドです。
        /// </summary>
        private Int64 widthPositioning;

        /// <summary>
        /// 駆動種別を格納しているフィールドです。
        /// </summary>
        private TypeDrive typeDrive;

        /// <summary>
        /// 座標系を格納しているフィールドです。
        /// </summary>
        private CoordinateSystem coordinateSystem;

        /// <summary>
        /// 速度ゲイン番号を格納しているフィールドです。
        /// </summary>
        /// <remarks>
        /// 0：Ｐ制御
        /// 1：Ｐ＋Ｉ制御
        /// </remarks> 
        private byte setGain;

        /// <summary>
        /// 停止時間を格納しているフィールドです。
        /// </summary>
        private uint timeStop;
        #endregion

        #region メソッドの定義
        /// <summary>
        /// パターン移動オフボードチューニング情報のインスタンスを初期する時に使用するコンストラクタです。
        /// </summary>
        /// <param name="loadCarrier">荷重のフィールダに格納する値</param>
        /// <param name="position">位置のフィールダに格納する値</param>
        /// <param name="speed">速度のフィールダに格納する値</param>
        /// <param name="acceleration">加速度のフィールダに格納する値</param>
        /// <param name="deceleration">減速度のフィールダに格納する値</param>
        /// <param name="widthPositioning">幅位置決め量のフィールダに格納する値</param>
        /// <param name="typeDrive">駆動種別のフィールダに格納する値</param>
        /// <param name="coordinateSystem">座標系のフィールダに格納する値</param>
        /// <param name="setGain">速度ゲイン番号のフィールダに格納する値</param>
        /// <param name="timeStop">停止時間のフィールダに格納する値</param>
        public PatternMoving(
            uint loadCarrier,
            int position,
            uint speed,
            Int16 acceleration,
            Int16 deceleration,
            long widthPositioning,
            TypeDrive typeDrive,
            CoordinateSystem coordinateSystem,
            byte setGain,
            uint timeStop
            ) {
            // The values are stored without range checks. Any bound on load, speed, acceleration,
            // deceleration, gain set or stop time must be enforced before this constructor is
            // called. The instance cannot be changed afterwards.
            this.loadCarrier = loadCarrier;
            this.position = position;
            this.speed = speed;
            this.acceleration = acceleration;
            this.deceleration = deceleration;
            this.widthPositioning = widthPositioning;
            this.typeDrive = typeDrive;
            this.coordinateSystem = coordinateSystem;
            this.setGain = setGain;
            this.timeStop = timeStop;
        }
        #endregion
    }
    #endregion
}
