namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリ列挙型～の列挙子に与えられている関数番ID列挙型.
    /// </summary>
    internal enum IdFunctionFunctionLayer
    {
        /// <summary>
        /// アプリケーション情報制御機能.
        /// </summary>
        ApplicationInformationControl = 0x00,

        /// <summary>
        /// 製品探索機能.
        /// </summary>
        ProductSearch = 0x01,

        /// <summary>
        /// 通信制御機能.
        /// </summary>
        CommunicationControl = 0x02,

        /// <summary>
        /// 子機制御機能.
        /// </summary>
        SlaveMachineControl = 0x03,

        /// <summary>
        /// ソフトリセット機能.
        /// </summary>
        SoftwareReset = 0x04,

        /// <summary>
        /// モード動作機能.
        /// </summary>
        ModeAction = 0x05,

        /// <summary>
        /// 支援監視制御機能.
        /// </summary>
        SupportMonitor = 0x06,

        /// <summary>
        /// アクチュエータ認識機能.
        /// </summary>
        ActuatorRecognition = 0x07,

        /// <summary>
        /// アラーム情報制御機能.
        /// </summary>
        AlarmInformationControl = 0x08,

        /// <summary>
        /// パラメータ制御機能.
        /// </summary>
        ParameterControl = 0x09,

        /// <summary>
        /// 位置制御機能.
        /// </summary>
        PositionControl = 0x0A,

        /// <summary>
        /// 単軸独自機能.
        /// </summary>
        SingleActuatorControl = 0x0B,

        /// <summary>
        /// 内部監視制御機能.
        /// </summary>
        InternalMonitor = 0x0C,

        /// <summary>
        /// 保守情報監視制御機能.
        /// </summary>
        MaintenanceInformationMonitor = 0x0D,

        /// <summary>
        /// 上位制御機監視制御機能.
        /// </summary>
        TopControllerMonitor = 0x0E,

        /// <summary>
        /// アクチュエータ監視制御機能.
        /// </summary>
        ActuatorMonitor = 0x0F,

        /// <summary>
        /// Loadcell制御機能.
        /// </summary>
        LoadcellControl = 0x10,

        /// <summary>
        /// ロガー機能.
        /// </summary>
        Logger = 0x11,

        /// <summary>
        /// バックアップ制御機能.
        /// </summary>
        Backup = 0x12,

        /// <summary>
        /// 押付プログラム制御機能.
        /// </summary>
        PressProgramControl = 0x13,

        /// <summary>
        /// チューニング機能.
        /// </summary>
        Tuning = 0x14,

        /// <summary>
        /// 振動制御機能.
        /// </summary>
        VibrationControl = 0x15,

        /// <summary>
        /// Clearing of the virtual machines; no function class of its own.
        /// </summary>
        ClearVirtualMachine = 0x16,
    }
}
