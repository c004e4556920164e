namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// None is 0 and is the default. The later members take 1 through 10 in declaration order, so
    /// reordering them changes their stored values.
    /// </summary>
    public enum StatusParameterCollation
    {
        None = 0,

        /// <summary>
        /// Actuator自動認識結果＝未認識　かつ　Actuator照合結果ステータス＝正常終了
        /// </summary>
        InvalidActuator,

        /// <summary>
        /// Actuator自動認識結果＝非対応Actuator　かつ　Actuator照合結果ステータス＝正常終了
        /// </summary>
        UnsupportedActuator,

        /// <summary>
        /// Actuator自動認識＝未設定 　かつ　Actuator照合結果ステータス＝正常終了
        /// </summary>
        RecognitionNotSetCollationSuccess,

        /// <summary>
        /// 	Actuator自動認識＝未設定　かつ　Actuator照合結果ステータス＝エラー　a.Actuator照合要求コマンド異常　b.Actuator照合処理異常
        /// </summary>
        RecognitionNotSetCollationFailure,

        /// <summary>
        /// Actuator自動認識＝未設定 　かつ　Actuator照合結果ステータス＝実行不可
        /// </summary>
        RecognitionNotSetCollationImpossible,

        /// <summary>
        /// Actuator自動認識＝設定可 　かつ　Actuator照合結果ステータス＝正常終了
        /// </summary>
        RecognitionPossibleCollationSuccess,

        /// <summary>
        /// Actuator自動認識＝設定可　かつ　Actuator照合結果ステータス＝エラー　a.Actuator照合要求コマンド異常　b.Actuator照合処理異常
        /// </summary>
        RecognitionPossibleCollationFailure,

        /// <summary>
        /// Actuator自動認識＝設定可　かつ　Actuator照合結果ステータス＝実行不可
        /// </summary>
        RecognitionPossibleCollationInpossible,

        /// <summary>
        /// 	Actuator自動認識＝実行中
        /// </summary>
        ActionActuatorRecognition
    }

    /// <summary>
    /// The values are explicit, so reordering the members does not change Controller = 0 or
    /// Actuator = 1.
    /// </summary>
    public enum StatusParameterUsed
    {
        Controller = 0,
        Actuator = 1
    }

    /// <summary>
    /// Failure is 0, so an uninitialised check result reads as Failure rather than True or False.
    /// </summary>
    internal enum StatusResultCheck
    {
        Failure = 0,
        True,
        False,
        // Members the functions layer names (added).
        Error = 3,
        NotOk = 4,
    }

    /// <summary>
    /// Unnecessary is 0 and is the default. NecessaryExecuted is 1 and NecessaryUnexecuted is 2.
    /// </summary>
    public enum StatusSoftwareResetExecute
    {
        Unnecessary = 0,
        /// <summary>
        /// 実行済み
        /// </summary>
        NecessaryExecuted,
        /// <summary>
        /// 未実行
        /// </summary>
        NecessaryUnexecuted
    }

    /// <summary>
    /// All values are negative, so they cannot be confused with non-negative numbers stored in the
    /// same field. R is -10, and T1 to T5 run from -11 down to -15.
    /// </summary>
    internal enum SymbolSpecificEasyProgram
    {
        R = -10,
        T1 = -11,
        T2 = -12,
        T3 = -13,
        T4 = -14,
        T5 = -15
    }

    /// <summary>
    /// Slider is 0 and is the default. Later kinds take sequential values, so new kinds belong at
    /// the end to keep existing values stable.
    /// </summary>
    public enum TypeActuator
    {
        Slider = 0,
        Rotary,
        Arm,
        Rod,
        Gripper,
        Other,
        Linear,
        Scalar,
        Table,
        SliderSmall,
        RodSmall,
        Wire,
        // Kinds 012 names (the troubleshooting group of the electric actuators).
        ElectricRotary,
        ElectricLinear,
    }

    /// <summary>
    /// Non is 0, so the default means that no control type is set.
    /// </summary>
    public enum TypeActuatorControl
    {
        Non = 0,
        Position,
        ServoPress,
    }

    public enum TypeAxisMotion
    {
        Normal = 0,
        VirtualAxis,
    }

    public enum TypeAxisUnit
    {
        Linear = 0,
        Rotation,
    }

    /// <summary>
    /// Values fall in bands: small sequential codes for format and definition errors, 0x4000 and
    /// 0x5000 for in-range min/max results, 0x8000 and up for out-of-domain results, and 0xC000 and
    /// up for in-range but non-recommended values. Code that tests a band by comparing against
    /// these bases breaks if a new member is placed between bases without an explicit value.
    /// </summary>
    public enum TypeCheckResult
    {
        /// <summary>
        /// Ok is 0, so a default-initialised result reads as Ok. ErrorFormat takes 1 and
        /// UndefinedItem takes 2 implicitly.
        /// </summary>
        Ok = 0,
        /// <summary>
        /// フォーマットエラー
        /// </summary>
        ErrorFormat,
        /// <summary>
        /// 範囲外：項目未定義
        /// </summary>
        UndefinedItem,

        /// <summary>
        /// 範囲内：最小値未満
        /// </summary>
        UnderMinimumValue = 0x4000,

        /// <summary>
        /// 範囲内：最大値超過
        /// </summary>
        ExcessMaximumValue = 0x5000,

        /// <summary>
        /// 範囲外：値が定義域外
        /// </summary>
        OutRange1 = 0x8000,

        /// <summary>
        /// 範囲外：値が定義域外（処理破棄すると使えなくなるので保持して終了する）
        /// </summary>
        NonConfigurableCharacterComment,

        /// <summary>
        /// 範囲内かつ非推奨：下限値未満
        /// </summary>
        UnderRecommendedLowerLimitValue = 0xC000,

        /// <summary>
        /// 範囲内かつ非推奨：上限値超過
        /// </summary>
        ExcessRecommendedUpperLimitValue = 0xD000,
        // Members the functions layer names (added).
        Match = 53249,
        PropertyNotRegistered = 53250,
        Correct = 53251,
        // The tuning checks compare a passed range check (Ok) with Success.
        Success = Ok,
    }

    /// <summary>
    /// Each mode is paired with a Reserve value that is the same code with 0x8000 added, for
    /// example Positioner2 0x0010 and Positioner2Reserve 0x8010. A new mode should keep that
    /// pairing. NonUse is 0xFFFF and sits outside both ranges.
    /// </summary>
    public enum TypeControlModulebus
    {
        SimpleDirectValue = 0x0000, SimpleDirectValueReserve = 0x8000,
        Positioner1 = 0x0001, Positioner1Reserve = 0x8001,
        DirectValue = 0x0003, DirectValueReserve = 0x8003,
        DirectValue2 = 0x0005, DirectValue2Reserve = 0x8005,
        Positioner2 = 0x0010, Positioner2Reserve = 0x8010,
        Positioner3 = 0x0020, Positioner3Reserve = 0x8020,
        RemoteIo = 0x0031, RemoteIoReserve = 0x8031,
        NonUse = 0xFFFF
    }

    /// <summary>
    /// Non is 0, so the default means that no unit conversion applies.
    /// </summary>
    public enum TypeConversionUnit
    {
        Non = 0,
        MilliMeters,
        MilliMetersPerSeconds,
        Gravity,
        MilliSeconds,
        Seconds
    }

    /// <summary>
    /// Numbering starts at 1, so default(TypeConvertParameterHardCoding) is 0 and matches no
    /// member.
    /// </summary>
    public enum TypeConvertParameterHardCoding
    {
        SconCbToScon2Fpio = 1,
        SconToSconCaNtyp,
        SconCbToScon2Ffrc
    }

    /// <summary>
    /// Members without explicit values are numbered in declaration order from Raw = 0. Inserting or
    /// reordering a member shifts every later value, so keep additions at the end of the block they
    /// belong to.
    /// </summary>
    public enum TypeDataNetwork
    {
        Raw = 0,

        //エリア
        OccupiedArea,

        //実行指令_目標位置
        PositionTarget,

        //実行指令_幅位置決め
        WidthPosition,

        //実行指令_ゾーン+
        ZonePlus,

        //実行指令_ゾーン-
        ZoneMinus,

        //実行指令_速度指定
        VelocityDesignation,

        //実行指令_加減速度指定
        AccelerationDeceleration,

        //実行指令_加速度
        Acceleration,

        //実行指令_減速度
        Deceleration,

        //実行指令_動作番号
        NumberPositionTarget,

        //実行指令_動作指令値
        NumberProgramTarget,

        //実行指令_押付け電流制限値
        LimitationCurrentPress,

        //実行指令_荷重閾値
        ThresholdCurrentLoad,

        //出力信号_本体制御0
        SignalControl,

        //出力信号_PIOコントローラ　本体制御1
        SignalControl1,

        // 出力信号_PIOコントローラ　本体制御2
        SignalControl2,

        //出力信号_動作番号・本体制御
        SignalControlNumberPositionTarget,

        //出力信号_ゲートウェイ　本体制御0
        SignalControlGateway0,

        //出力信号_ゲートウェイ　本体制御1
        SignalControlGateway1,

        //電源ユニット直接制御信号
        //１軸目＝0xfbb6　２軸目＝0xfbb8
        PowerSupplyControl0,

        //電源ユニット直接制御信号
        //１軸目＝0xfbc6　２軸目＝0xfbc8
        PowerSupplyControl1,

        //電源ユニット直接制御信号
        //１軸目＝0xfbd6　２軸目＝0xfbd8
        PowerSupplyControl2,

        //電源ユニット直接制御信号
        //１軸目＝0xfbe6　２軸目＝0xfbe8
        PowerSupplyControl3,

        //電源ユニット直接制御信号
        //１軸目＝0xfbf6　２軸目＝0xfbf8
        PowerSupplyControl4,

        //入力データ_現在位置
        PositionNow,

        //入力データ_現在指令値
        CurrentDesignation,

        //入力データ_現在速度
        CurrentFeedback,

        //入力データ_現在速度
        VelocityNow,

        //入力データ_現在荷重
        LoadNow,

        //入力データ_アラームコード
        CodeAlarm,

        //入力データ_アラームコード
        CodeAlarmProgram,

        //入力データ_動作完了;完了動作番号
        NumberPositionEndAlarmCode,

        //入力データ_総移動回数
        TotalCountMovement,

        //入力データ_総移動距離
        TotalMileage,

        //入力データ_荷重レベル
        LevelOverload,

        //入力データ_実行中プログラム番号
        NumberProgramExecute,

        //入力信号_本体ステータス0
        SignalStatus,

        //入力信号_PIOコントローラ　本体ステータス1
        SignalStatus1,

        //入力信号_PIOコントローラ　本体ステータス2
        SignalStatus2,

        //入力信号_荷重,動作完了,完了動作番号
        SignalStatusNumberPositionEnd,

        //入力信号_ゲートウェイ　本体ステータス0
        SignalStatusGateway0,

        //入力信号_ゲートウェイ　本体ステータス1
        SignalStatusGateway1,

        //入力データ_現在押付け指令荷重
        LoadPress,

        //入力データ_ゾーンレンジ+(Min値/Max値)
        ZoneLoadPlus,

        //入力データ_ゾーンレンジ-(Min値/Max値)
        ZoneLoadMinus,

        //入力データ_現在入力番号
        NumberPortInput,

        //入力データ_現在出力番号
        NumberPortOutput,

        //入力データ_電源ユニットステータス
        // index0=0xfca0
        //１軸目のインデックスが増え 10進数で 
        //index1=0xfcAA
        //index2=0xfcB4
        //index3=0xfcBe
        //index4=0xfcC8
        PowerSupplyStatus0,

        //入力データ_電源ユニットステータス(１Ｈ平均推定稼働率)
        PowerSupplyStatus1,

        //入力データ_電源ユニットステータス(出力電流１Ｈ平均)
        PowerSupplyStatus2,

        //入力データ_電源ユニットステータス(累計電力量)
        PowerSupplyStatus3,

        //入力データ_電源ユニットステータス(累計稼働日数)
        PowerSupplyStatus4,

        //拡張命令_要求
        RequestCommand,

        //拡張命令_応答
        ResponseCommand,

        //拡張データ_要求・応答
        Data0,

        //拡張データ_要求・応答
        Data1,

        //拡張データ_要求・応答
        Data2,

        //拡張データ_要求・応答
        Data3,

        //予約
        ReserveArea,

        //システムエリア
        SystemArea,

        //動作完了;完了動作番号
        NumberPositionEnd,

        //実行指令_目標位置ワード変換
        PositionTargetLowWord,
        /// <summary>
        /// Each HighWord member directly follows its LowWord member, so the high word's value is
        /// always the low word's value plus one. Keep each pair adjacent.
        /// </summary>
        PositionTargetHighWord,

        //入力データ_現在位置ワード変換
        PositionNowLowWord,
        PositionNowHighWord,

        //[予約]
        //実行指令_幅位置決めワード変換
        WidthPositionLowWord,
        WidthPositionHighWord,

        //[予約]
        //入力データ_現在指令値ワード変換
        CurrentDesignationLowWord,
        CurrentDesignationHighWord,

        //入力データ_ライトファルト/メンテナンス要求
        LightFaultMaintenanceSignal,

        //入力信号_ゲートウェイ本体ステータス
        SignalStatusGateway,

        //入力データ_出力指示値
        CurrentCommandValue,

        //入力データ_推定回生放電エネルギー
        EstimatedRegenerativeDischargePowerAmount,

        // [予約]出力データ_速度指令
        SpeedLowWord,
        SpeedHighWord,

        //出力データ_ゾーンレンジ＋
        ZonePlusLowWord,
        ZonePlusHighWord,

        //出力データ_ゾーンレンジ−
        ZoneMinusLowWord,
        ZoneMinusHighWord,

        //入力データ_現在速度ワード変換
        VelocityNowLowWord,
        VelocityNowHighWord,

        //総移動回数ワード変換
        TotalCountMovementLowWord,
        TotalCountMovementHighWord,

        //出力データ_総移動距離ワード変換
        TotalMileageLowWord,
        TotalMileageHighWord,

        //入力データ_出力指示値
        CurrentCommandValueLowWord,
        CurrentCommandValueHighWord,

        //入力データ_推定回生放電エネルギー
        EstimatedRegenerativeDischargePowerAmountLowWord,
        EstimatedRegenerativeDischargePowerAmountHighWord,

        //入力データ_ステータス
        PowerSupplyUnitBitStatus,

        //入力データ_総電力量
        TotalAmountOfPower,

        //入力データ_総稼働分数
        PowerSupplyUnitLoadfactorLowWord,
        PowerSupplyUnitLoadfactorHighWord,

        /// <summary>
        /// None is not 0 here. It takes the next sequential value after
        /// PowerSupplyUnitLoadfactorHighWord, so default(TypeDataNetwork) is Raw, not None.
        /// </summary>
        None,

        /// <summary>
        /// [電源ユニット直接制御信号]出力電圧_1S平均
        /// </summary>
        OutputVoltage1SecondAverage,

        /// <summary>
        /// [電源ユニット直接制御信号]出力電圧_1H平均
        /// </summary>
        OutputVoltage1HourAverage,

        /// <summary>
        /// [電源ユニット直接制御信号]出力電圧_Peak
        /// </summary>
        PeakHoldVoltage,

        /// <summary>
        /// [電源ユニット直接制御信号]出力電流_1S0平均
        /// </summary>
        OutputCurrent1SecondAverage,

        /// <summary>
        /// [電源ユニット直接制御信号]出力電流_1H0平均
        /// </summary>
        OutputCurrent1HourAverage,

        /// <summary>
        /// [電源ユニット直接制御信号]出力電流_Peak
        /// </summary>
        PeakHoldCurrent,

        /// <summary>
        /// [電源ユニット直接制御信号]負荷率_1S平均
        /// </summary>
        LoadFactor1SecondAverage,

        /// <summary>
        /// [電源ユニット直接制御信号]負荷率_1H平均
        /// </summary>
        LoadFactor1HourAverage,
        /// <summary>
        /// [電源ユニット直接制御信号]負荷率_Peak
        /// </summary>
        PeakHoldLoadFactor,

        /// <summary>
        /// [電源ユニット直接制御信号]電力量_1S平均
        /// </summary>
        AmountOfPower1SecondAverage,

        /// <summary>
        /// [電源ユニット直接制御信号]電力量_1H平均
        /// </summary>
        AmountOfPower1HourAverage,

        //[電源ユニット直接制御信号]地板温度_1S平均
        PcbTemperature1SecondAverage,

        //[電源ユニット直接制御信号]地板温度_1H平均
        PcbTemperature1HourAverage,

        //[電源ユニット直接制御信号]総通電日数
        TotalNumberOfDaysPoweredOn,

        //[電源ユニット直接制御信号]現在アラームコード
        CurrentAlarmCode,

        //ゲートウェイモード用
        //エリア
        AreaControlGateway = 1000,
        /// <summary>
        /// Numbering restarts at 1000 for the gateway area, so AreaStatusGateway is 1001 and the
        /// mode members follow from 1002. Members added above this block cannot collide with it
        /// unless that block grows past 999.
        /// </summary>
        AreaStatusGateway,

        //Simple指令値モード
        SimpleDirectValueGateway,

        //Positionerpositiondata1点モード
        Positioner1Gateway,

        //直値モード
        DirectValueGateway,

        //Positioner　互換モード
        Positioner2Gateway,

        //Positioner　軸数無視モード
        Positioner3Gateway,

        //Positioner 最大60点モード
        Positioner5Gateway,

        //RemoteI/O
        RemoteIoGateway,

        //直値2モード
        DirectValue2Gateway,
    }

    /// <summary>
    /// There are no explicit values, so each encoder's value is its position starting at 0.
    /// Inserting a member in the middle renumbers every encoder after it.
    /// </summary>
    public enum TypeEncoderScon
    {
        TamagawaIncremental,
        TamagawaAbsolute,
        TamagawaForcedIncremental,
        HpMagneticPoleDetection,
        NsSIncremental,
        Nemicon,
        Renishaw1Micro,
        Renishaw5Micro,
        DAxisDrive,
        Ts45Series,
        NSeriesAbsolute,
        WSeriesAbsolute,
        InteriorLinear1Micro,
        MarMSeriesAbsolute,
        MarMSeriesForcedIncremental,
        N19,
        N15And10,
        MarMc42Absolute,
        MarMc42ForcedIncremental,
        RcsAbsolute,
        RcsIncremental,
        IsAbsolute,
        IsIncremental,
        MarMc52Absolute,
        MarMc52ForcedIncremental,
        MarMcx63Absolute,
        MarMcx63ForcedIncremental
    }

    internal enum TypeFile
    {
        Position = 0
    }

    public enum TypeFormatData
    {
        String = 0,
        Decimal,
        Hexadecimal,
        Binary,
        IpAddress,
        // Members the functions layer names (added).
        Undefine = 5,
        Unused = 6,
        None = 7,
        // The position attribute reply gives a string item's maximum length under this name.
        EnumerateString = String,
    }

    public enum TypeFormatFile
    {
        OriginalHeader = 0,
        CommonHeader,
        // Members the functions layer names (added).
        PressProgramDataNormal = 2,
        FenrorexOriginal = 3,
        Csv = 4,
        Original = 5,
    }

    /// <summary>
    /// Values run from 0 in declaration order. TypeUnsupported is 0, so a default value of this
    /// type reads as that case.
    /// </summary>
    internal enum TypeFormatImpropriety
    {
        TypeUnsupported = 0,
        MistakingFormatAddressIp,
        DiscrepancyFormatDataPosition,
        NumberPositionInvalid,
        MistakingDataMaintenance,
        MistakingCountItem,
        FailureConvertNumeric,
        FailureConvertBool,
        FailureConvertValueRegister,
        DuplicationData,
        UnmatchNumberPosition,
        UnmatchSizeRegisterRegardValue,
        ValueMonitorBufferingSettingImpropriety,
        UnmatchTypeOrdered,
        InvalidTypeOrdered,
        InvalidTypeActuator,
        InvalidLengthLead,
        InvalidLengthStroke,
        InvalidTypeDirInstall,
        InvalidLoadCarrier
    }

    /// <summary>
    /// Default is 0. The others take 1 to 3 in order.
    /// </summary>
    public enum TypeFunctionalExtensionEc
    {
        Default,
        Position3Special,
        Position2Extension,
        Position3Extension
    }

    /// <summary>
    /// Values are grouped in tens. The tens digit selects the kind: unsigned or signed, two words
    /// or one word, or a special format. The units digit gives the number of decimal places. For
    /// example, 21 is a signed 2-word value with 1 decimal place, and 32 is an unsigned 1-word
    /// value with 2 decimal places.
    /// </summary>
    internal enum TypeInformationAttributeData
    {
        TypeUnsigned2Word0DecimalPoint = 0,
        TypeUnsigned2Word1DecimalPoint = 1,
        TypeUnsigned2Word2DecimalPoint = 2,
        TypePercentage = 10,
        TypeSigned2Word0DecimalPoint = 20,
        TypeSigned2Word1DecimalPoint = 21,
        TypeSigned2Word2DecimalPoint = 22,
        TypeUnsigned1Word0DecimalPoint = 30,
        TypeUnsigned1Word1DecimalPoint = 31,
        TypeUnsigned1Word2DecimalPoint = 32,
        TypeSigned1Word0DecimalPoint = 40,
        TypeHexadecimal = 50,
        TypeDayTime = 60,
        TypeDate = 70,
        TypeDistanceRotationAxis = 80,
    }

    /// <summary>
    /// Values follow the column order from Number = 0 to Comment. Anything that indexes columns by
    /// these values depends on this order.
    /// </summary>
    public enum TypeItemPositionData
    {
        /// <summary>
        /// 番号
        /// </summary>
        Number = 0,

        /// <summary>
        /// モード
        /// </summary>
        ModePositionData,

        /// <summary>
        /// 動作タイプ
        /// </summary>
        TypeAction,

        /// <summary>
        /// 座標系
        /// </summary>
        TypeCoordinate,

        /// <summary>
        /// 位置
        /// </summary>
        Position,

        /// <summary>
        /// 幅位置決め
        /// </summary>
        WidthPositioning,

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
        /// 加減速モード
        /// </summary>
        ModeAccelerationDeceleration,

        /// <summary>
        /// 荷重閾値
        /// </summary>
        Threshold,

        /// <summary>
        /// 荷重閾値(単位換算値)
        /// </summary>
        ThresholdUnitReal,

        /// <summary>
        /// 押付け電流制限値
        /// </summary>
        Pushing,

        /// <summary>
        /// 押付け電流制限値(単位換算値)
        /// </summary>
        PushingUnitReal,
       
        /// <summary>
        /// ゾーン＋
        /// </summary>
        ZonePlus,
       
        /// <summary>
        /// ゾーン-
        /// </summary>
        ZoneMinus,
       
        /// <summary>
        /// 押付け制限
        /// </summary>
        LimitTorqueDrive,
       
        /// <summary>
        /// 押付け速度
        /// </summary>
        SpeedPushing,

        /// <summary>
        /// 停止モード
        /// </summary>
        ModeStop,
       
        /// <summary>
        /// 遷移先
        /// </summary>
        NumberDestination,

        /// <summary>
        /// 待ち時間
        /// </summary>
        TimeWait,

        /// <summary>
        /// センサGAIN番号
        /// </summary>
        NumberGainSet,

        /// <summary>
        /// 搬送質量
        /// </summary>
        LoadTransported,

        /// <summary>
        /// 防振制御符号
        /// </summary>
        NumberVibrationControlSet,

        /// <summary>
        /// 衝突検知デバイス番号
        /// </summary>
        NumberCollisionDetectionParameterSet,

        /// <summary>
        /// コメント
        /// </summary>
        Comment,
        // Members the functions layer names (added).
        Signal = 26,
    }

    /// <summary>
    /// Values follow declaration order from Number = 0 to Comment. Adding a field anywhere but the
    /// end shifts every later field's value.
    /// </summary>
    public enum TypeItemPressProgram
    {
        /// <summary>
        /// 番号
        /// </summary>
        Number = 0,

        /// <summary>
        /// プログラムモード
        /// </summary>
        ProgramModeAction,

        /// <summary>
        /// プログラム初期値モード
        /// </summary>
        ProgramPositionHome,

        /// <summary>
        /// プログラム実行完了モード
        /// </summary>
        ProgramActionReturnAlarm,

        /// <summary>
        /// プログラムリンク先
        /// </summary>
        ProgramNumberProgramLink,

        /// <summary>
        /// プログラムGainセット
        /// </summary>
        ProgramNumberGainSet,

        /// <summary>
        /// プログラム開始待ち時間
        /// </summary>
        ProgramTimeWait,

        /// <summary>
        /// プログラムタイムアップ時間
        /// </summary>
        ProgramTimeAllowanceAction,

        /// <summary>
        /// 完了位置タイプ
        /// </summary>
        JudgmentTypePosition,

        /// <summary>
        /// 完了位置下限値
        /// </summary>
        JudgmentPositionLimitLower,

        /// <summary>
        /// 完了位置上限値
        /// </summary>
        JudgmentPositionLimitUpper,

        /// <summary>
        /// 完了距離下限値
        /// </summary>
        JudgmentDistanceLimitLower,

        /// <summary>
        /// 完了距離上限値
        /// </summary>
        JudgmentDistanceLimitUpper,

        /// <summary>
        /// 完了荷重下限値
        /// </summary>
        JudgmentLoadLimitLower,

        /// <summary>
        /// 完了荷重上限値
        /// </summary>
        JudgmentLoadLimitUpper,

        /// <summary>
        /// 接近制御
        /// </summary>
        ApproachEnable,

        /// <summary>
        /// 接近速度
        /// </summary>
        ApproachVelocity,

        /// <summary>
        /// 接近加速度
        /// </summary>
        ApproachAcceleration,

        /// <summary>
        /// 接近減速度
        /// </summary>
        ApproachDeceleration,

        /// <summary>
        /// 接近完了位置
        /// </summary>
        ApproachPositionEnd,

        /// <summary>
        /// 接近加圧完了荷重上限値
        /// </summary>
        ApproachLoadMaximum,

        /// <summary>
        /// 探り込み制御
        /// </summary>
        ExplorationEnable,

        /// <summary>
        /// 探り込み速度
        /// </summary>
        ExplorationVelocity,

        /// <summary>
        /// 探り込み加速度
        /// </summary>
        ExplorationAcceleration,

        /// <summary>
        /// 探り込み減速度
        /// </summary>
        ExplorationDeceleration,

        /// <summary>
        /// 探り込み完了荷重
        /// </summary>
        ExplorationLoadEnd,

        /// <summary>
        /// 探り込み位置制限
        /// </summary>
        ExplorationPositionRestriction,

        /// <summary>
        /// 加圧動作速度
        /// </summary>
        PressurizationVelocity,

        /// <summary>
        /// 加圧動作加速度
        /// </summary>
        PressurizationAcceleration,

        /// <summary>
        /// 加圧動作減速度
        /// </summary>
        PressurizationDeceleration,

        /// <summary>
        /// 加圧動作荷重上限値
        /// </summary>
        PressurizationLoadMaximum,

        /// <summary>
        /// 加圧動作荷重1_完了判定下限値
        /// </summary>
        PressurizationLoadEnd,

        /// <summary>
        /// 加圧動作荷重2_完了判定上限値
        /// </summary>
        PressurizationIncrementalLoadEnd,

        /// <summary>
        /// 加圧動作荷重1_完了判定下限値
        /// </summary>
        PressurizationLoadTarget,

        /// <summary>
        /// 加圧動作荷重2_完了判定上限値
        /// </summary>
        PressurizationIncrementalLoadTarget,

        /// <summary>
        /// 加圧動作位置_完了判定上限値
        /// </summary>
        PressurizationPositionEnd,

        /// <summary>
        /// 加圧動作距離_完了判定上限値
        /// </summary>
        PressurizationDistanceEnd,

        /// <summary>
        /// 加圧動作位置_制限値
        /// </summary>
        PressurizationPositionRestriction,

        /// <summary>
        /// 加圧動作完了時間
        /// </summary>
        PressurizationTimeStop,

        /// <summary>
        /// 加圧動作タイムアップ時間
        /// </summary>
        PressurizationTimeAllowanceAction,

        /// <summary>
        /// 加圧切り換えパラメータ荷重1_切り換え速度値
        /// </summary>
        PressurizationLoadSwitchVelocity,

        /// <summary>
        /// 加圧切り換えパラメータ荷重2_切り換え速度値
        /// </summary>
        PressurizationIncrementalLoadSwitchVelocity,

        /// <summary>
        /// 加圧切り換えパラメータ位置_切り換え速度値
        /// </summary>
        PressurizationPositionSwitchVelocity,

        /// <summary>
        /// 加圧切り換えパラメータ距離_切り換え速度値
        /// </summary>
        PressurizationDistanceSwitchVelocity,

        /// <summary>
        /// 加圧切り換え条件
        /// </summary>
        PressurizationVelocitySwitch,

        /// <summary>
        /// 減圧動作 制御
        /// </summary>
        ReducedPressureEnable,

        /// <summary>
        /// 減圧動作速度
        /// </summary>
        ReducedPressureVelocity,

        /// <summary>
        /// 減圧動作加速度
        /// </summary>
        ReducedPressureAcceleration,

        /// <summary>
        /// 減圧動作減速度
        /// </summary>
        ReducedPressureDeceleration,

        /// <summary>
        /// 減圧動作完了荷重
        /// </summary>
        ReducedPressureLoadEnd,

        /// <summary>
        /// 復帰 制御
        /// </summary>
        ReturnEnable,

        /// <summary>
        /// 復帰動作速度
        /// </summary>
        ReturnVelocity,

        /// <summary>
        /// 復帰動作加速度
        /// </summary>
        ReturnAcceleration,

        /// <summary>
        /// 復帰動作減速度
        /// </summary>
        ReturnDeceleration,

        /// <summary>
        /// コメント
        /// </summary>
        Comment
    }

    internal enum TypeModeAction
    {
        Manu = 0,
        Auto
    }

    internal enum TypeModeApplication
    {
        Slave = 0,
        File
    }

    /// <summary>
    /// Plain fieldbus kinds run sequentially from Non = 0 up to EtherCatDriveProfile = 12. Gateway
    /// kinds carry explicit 32-bit codes whose upper 16 bits are always 0x0100, so the two groups
    /// never overlap.
    /// </summary>
    public enum TypeNetwork
    {
        Non = 0,

        CcLink,

        DeviceNet,

        Profibus,

        CompoNet,

        MechatroLink,

        EtherCat,

        EtherNetIp,

        ProfinetIo,

        MechatroLink3Motion,

        MechatroLink3Io,

        CcLinkIe,

        EtherCatDriveProfile,

        /// <summary>
        /// The gateway values are explicit and not in ascending order. Code must compare them by
        /// name or value, never by position.
        /// </summary>
        PioGateway = 0x0100FAA0,

        ProfibusGateway = 0x01000005,

        DeviceNetGateway = 0x01000025,

        ProfinetIoGateway = 0x01000084,

        EtherNetIpGateway = 0x01000085,

        EtherCatGateway = 0x01000087,

        EtherCatDriveProfileGateway = 0x01000187,

        /// <summary>
        /// NonGateway is a value in its own right within the gateway code range. It is distinct
        /// from Non, which is 0.
        /// </summary>
        NonGateway = 0x01008000,

        SioGateway = 0x0100_F485,

        EtherNetIpFrontPortGateway = 0x0100_F801,

        CompoNetGateway = 0x0100_FF40,

        MechatroLink2Gateway = 0x0100_FF50,

        MechatroLink3Gateway = 0x0100_FF51,

        SscnetGateway = 0x0100_FF52,

        CcLinkGateway = 0x0100_FF90,

        CcLink2Gateway = 0x0100_FF91,

        CcLinkIeGateway = 0x0100_FFA0,

        CcLinkIeTsnGateway = 0x0100_FFA1,
    }

    public enum TypeOperatingNoiseAdjustment
    {
        Non = 0,
        Trf,
        Stnf
    }

    /// <summary>
    /// Actuator is 0 and is the default.
    /// </summary>
    public enum TypeResetMaintenanceInformation
    {
        Actuator = 0,
        Fan,
    }

    /// <summary>
    /// A is 0 and is the default.
    /// </summary>
    public enum TypeResetMaintenanceInformationEncoder
    {
        A = 0,
        B,
        GreaseUp,
        // Members the functions layer names (added).
        Markr = 3,
        Encoder = 4,
    }

    /// <summary>
    /// Each non-zero value is a distinct power of two. OR-ing them keeps every bit separate, and
    /// Non = 0 means that no bit is set.
    /// </summary>
    public enum TypeRestrictionExtension
    {
        Non = 0,

        DisabledWrite = 1,

        EnabledDataSetLocal = 2,

        DisabledSystemParameter = 4,
        // Members the functions layer names (added).
        None = Non,
        // The start value 012 gives before parsing a restriction name.
        Undefined = -1,
    }

    /// <summary>
    /// Normal is 0 and is the default. Return is 1.
    /// </summary>
    public enum TypeReturnActuator
    {
        Normal = 0,
        Return
    }

    /// <summary>
    /// Percent is 0 and is the default force unit.
    /// </summary>
    public enum TypeUnitForce
    {
        Percent = 0,
        Digit1Newton,
        Digit2Newton,
        // Members the functions layer names (added).
        Newton = 3,
        Count = 4,
        Percentage = 5,
    }

    /// <summary>
    /// Values run from 0 in declaration order. Reordering changes the value of every setting that
    /// follows.
    /// </summary>
    internal enum TypeValueSettingMonitorBufferingServo
    {
        TypeTrigger = 0,
        TypeDataTrigger,
        CountRecordMaximum,
        CountChannelMaximum,
        CountPageMaximum,
        ModeMonitoring,
        TypeMonitoringData,
        ModeBufferingMonitor
    }

    /// <summary>
    /// Values run from 0 in declaration order. Reordering changes the value of every setting that
    /// follows.
    /// </summary>
    internal enum TypeValueSettingMonitorIo
    {
        TypeNetwork = 0,
        TypeDataNetwork,
        SpeedCommunicationFieldBus,
        SizeByteInputFieldBus,
        SizeByteOutputFieldBus,
        CountAxis,
        TypeControlChannelModuleBus,
        FlagSupportFunctionFrontFilling,
        FlagValidFrontFilling,
        FlagTargetFrontFilling,
        FlagValidAxisReserved,
        ModeOperationFieldBus,
        IdSignalInput,
        IdSignalOutput,
        FieldBusInputOutputFormat,
        UnitSpeedModeDirectValueFbHalf
    }

    internal enum UnitPositionNow
    {
        Mm,
        Pulse
    }

    /// <summary>
    /// There are no explicit values. Normal is 0 and is the default.
    /// </summary>
    public enum ValueExtensibilityLevel
    {
        Normal,
        Position3,
        ExtensibilityPhase1
    }

    /// <summary>
    /// The underlying type is uint. Values 1 and 2 have no name here, so casting them yields an
    /// unnamed value of this type.
    /// </summary>
    public enum ValueSolenoidValveOperationMethodSelection : uint
    {
        DoubleSolenoid = 0x00000000,
        SingleSolenoid = 0x00000003,
        Position3 = 0x00000004,
        MultiIo = 0x00000005,
        // Members the functions layer names (added).
        NormalControl = 6,
        Timer = 7,
    }

    /// <summary>
    /// None is 0 and is the default. The other functions take 1 through 6 in order.
    /// </summary>
    public enum ValueTypeMultiIo
    {
        None,
        HomeEnd,
        Stop,
        Zone,
        PushingWhiff,
        MinorFailure,
        AutoManu,
        // Members the functions layer names (added).
        AbsoluteCoordinateSystemKind = 7,
    }
}
