namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 振動解析方法
    /// </summary>
    public enum AnalysisMethodVibrationControl
    {
        /// <summary>
        /// 時間変換周波数
        /// </summary>
        TimeToFrequency,

        /// <summary>
        /// FFT解析
        /// </summary>
        Fft,

        /// <summary>
        /// DTFT解析
        /// </summary>
        Dtft,
    }

    /// <summary>
    /// ルートエリア番号
    /// </summary>
    internal enum AreaNumberRoute
    {
        /// <summary>
        /// 自機
        /// </summary>
        Own,

        /// <summary>
        /// オンライン開始値
        /// </summary>
        StartOnline,

        /// <summary>
        /// オンラインエンド値
        /// </summary>
        EndOnline = 127,

        /// <summary>
        /// オフライン開始値
        /// </summary>
        StartOffline,

        /// <summary>
        /// オフラインエンド値
        /// </summary>
        EndOffline = 255,
    }

    /// <summary>
    /// アラーム一覧ファイル拡張子
    /// </summary>
    public enum AlarmListFileExtension
    {
        /// <summary>
        /// CSVファイル(*.csv)
        /// </summary>
        Csv,

        /// <summary>
        /// 圧縮ファイル(*.zip)
        /// </summary>
        Zip,

        /// <summary>
        /// アラームリストファイル(*.alml)
        /// </summary>
        Alml,

        /// <summary>
        /// アラームローカル履歴ファイル(*.almlf)
        /// </summary>
        Almlf
    }

    /// <summary>
    /// 属性種別ネットワーク(論理デバイス)
    /// </summary>
    public enum AttributeTypeNetwork
    {
        /// <summary>
        /// 非サポート
        /// </summary>
        Non,

        /// <summary>
        /// PIO
        /// </summary>
        Pio,

        /// <summary>
        /// SIO
        /// </summary>
        Sio,

        /// <summary>
        /// フィールドネットワーク(IO)
        /// </summary>
        FieldbusIo,

        /// <summary>
        /// フィールドネットワーク(Motion)
        /// </summary>
        FieldbusMotion,
    }

    /// <summary>
    /// 分類
    /// </summary>
    internal enum CategoryFunction
    {
        /// <summary>
        /// 全て
        /// </summary>
        All,

        /// <summary>
        /// アプリケーション
        /// </summary>
        Application,

        /// <summary>
        /// ルート
        /// </summary>
        Route,

        /// <summary>
        /// 従機
        /// </summary>
        SlaveMachine,
        // Members the functions layer names (added).
        ProgramsWithinMessageSwitching = 4,
    }

    /// <summary>
    /// カテゴリログ
    /// </summary>
    public enum CategoryLog
    {
        /// <summary>
        /// 緊急
        /// </summary>
        Emergenscy,

        /// <summary>
        /// エラー
        /// </summary>
        Error,

        /// <summary>
        /// ワーニング
        /// </summary>
        Warning,

        /// <summary>
        /// アプリケーション
        /// </summary>
        Application,

        /// <summary>
        /// 接続
        /// </summary>
        Connection,

        /// <summary>
        /// 通信
        /// </summary>
        Communication,

        /// <summary>
        /// メッセージ
        /// </summary>
        Message,

        /// <summary>
        /// 同期
        /// </summary>
        Synchronization,

        /// <summary>
        /// 情報
        /// </summary>
        Information,
        // Members the functions layer names (added).
        Notice = 9,
        Trace = 10,
    }

    /// <summary>
    /// 装置モデル固有コード(RCON-EWSオプションユニット)
    /// </summary>
    public enum CodeModelOptionUnit : ushort
    {
        /// <summary>
        /// RCON-EWS
        /// </summary>
        RconEws = 0XA418,
    }

    /// <summary>
    /// 装置システムコード(コントローラ)
    /// </summary>
    public enum CodeSystemType
    {
        /// <summary>
        /// コントローラタイプコード(E-Cキャラクタ格納)
        /// </summary>
        CodeSystemEC = 0xEC,

        /// <summary>
        /// コントローラタイプコード(E-Dキャラクタ格納)
        /// </summary>
        CodeSystemED = 0xED,

        /// <summary>
        /// コントローラタイプコード(E-Fキャラクタ格納)
        /// </summary>
        CodeSystemEF = 0xEF,

        /// <summary>
        /// コントローラタイプコード(A格納)
        /// </summary>
        CodeSystemAA = 0xAA,

        /// <summary>
        /// コントローラタイプコード(A-Cキャラクタ格納)
        /// </summary>
        CodeSystemAC = 0xAC,

        /// <summary>
        /// コントローラタイプコード(A-Eキャラクタ格納)
        /// </summary>
        CodeSystemAE = 0xAE,
    }

    /// <summary>
    /// 装置ユニットコード(ゲートウェイ/ツール)
    /// </summary>
    public enum CodeSystemUnitR_Unit_Gw : ushort
    {
        /// <summary>
        /// RCON-GW
        /// </summary>
        RconGw = 0xA421,

        /// <summary>
        /// RCON-LC
        /// </summary>
        RconLc = 0xA422,

        /// <summary>
        /// RCON-GW-Motion
        /// </summary>
        RconGwMotion = 0xA423,

        /// <summary>
        /// REC-GW
        /// </summary>
        RecGw = 0xA424,

        /// <summary>
        /// RCON-GW-NCN
        /// </summary>
        RconGwNcn = 0XA425,
    }

    /// <summary>
    /// 装置ユニットコード(DCON)
    /// </summary>
    public enum CodeUnitSystemTypeDCON
    {
        /// <summary>
        /// DCON-CA
        /// </summary>
        DCON_CA = 0x50,

        /// <summary>
        /// DCON-CB
        /// </summary>
        DCON_CB = 0x52,

        /// <summary>
        /// DCON-CB-MD
        /// </summary>
        DCON_CB_MD = 0x53,

        /// <summary>
        /// DCON-LC
        /// </summary>
        DCON_LC = 0x54,

        /// <summary>
        /// RCM-P6DC
        /// </summary>
        RCM_P6DC = 0x55,

        /// <summary>
        /// MDCON
        /// </summary>
        MDCON = 0x5A,

        /// <summary>
        /// MDCON-MD
        /// </summary>
        MDCON_MD = 0x5B,

        /// <summary>
        /// RCON-DC
        /// </summary>
        RCON_DC = 0x5C,

        /// <summary>
        /// RCON-DC-MD
        /// </summary>
        RCON_DC_MD = 0x5D,

        /// <summary>
        /// DCON-CYB
        /// </summary>
        DCON_CYB = 0x5E,

        /// <summary>
        /// DCON-POB
        /// </summary>
        DCON_POB = 0x5F
    }

    /// <summary>
    /// 装置ユニットコード(E-Cシステムタイプ)
    /// </summary>
    public enum CodeUnitSystemTypeEC
    {
        /// <summary>
        /// ユニットコード
        /// </summary>
        CodeUnit00 = 0,

        /// <summary>
        /// ユニットコード1
        /// </summary>
        CodeUnit01,

        /// <summary>
        /// ユニットコード2
        /// </summary>
        CodeUnit02,

        /// <summary>
        /// ユニットコード3
        /// </summary>
        CodeUnit03,

        /// <summary>
        /// ユニットコード8
        /// </summary>
        CodeUnit08 = 8,

        /// <summary>
        /// ユニットコード10
        /// </summary>
        CodeUnit10 = 0x10,
    }

    /// <summary>
    /// 装置ユニットコード(PCON)
    /// </summary>
    public enum CodeUnitSystemTypePCON
    {
        /// <summary>
        /// PCON-CBP
        /// </summary>
        PCON_CBP = 0x42,

        /// <summary>
        /// PCON-CB
        /// </summary>
        PCON_CB = 0x44,

        /// <summary>
        /// PCON-POB
        /// </summary>
        PCON_POB = 0x4F,

        /// <summary>
        /// RCON-PC
        /// </summary>
        RCON_PC = 0x58,

        /// <summary>
        /// ADTB
        /// </summary>
        ADTB = 0x69
    }

    /// <summary>
    /// 装置ユニットコード(SCON)
    /// </summary>
    public enum CodeUnitSystemTypeSCON
    {
        /// <summary>
        /// SCON-C/-C-POSユニット
        /// </summary>
        SCON_C_POS,

        /// <summary>
        /// SCON-C/-C-PLSユニット
        /// </summary>
        SCON_C_PLS,

        /// <summary>
        /// SCON-CA/-CA-POSユニット
        /// </summary>
        SCON_CA_POS,

        /// <summary>
        /// SCON-CA/-CA-PLSユニット
        /// </summary>
        SCON_CA_PLS,

        /// <summary>
        /// SCON-CAL/-CAL-POSユニット
        /// </summary>
        SCON_CAL_POS,

        /// <summary>
        /// SCON-CAL/-CAL-PLSユニット
        /// </summary>
        SCON_CAL_PLS,

        /// <summary>
        /// MSCON
        /// </summary>
        MSCON,

        /// <summary>
        /// SCON-CA/-CA-MDユニット
        /// </summary>
        SCON_CA_MD,

        /// <summary>
        /// SCON-CB-POSユニット
        /// </summary>
        SCON_CB_POS = 9,

        /// <summary>
        /// SCON-CB-PLSユニット
        /// </summary>
        SCON_CB_PLS,

        /// <summary>
        /// SCON-CB-MDユニット
        /// </summary>
        SCON_CB_MD,

        /// <summary>
        /// SCON-LCユニット
        /// </summary>
        SCON_LC,

        /// <summary>
        /// SCON-CB-Fユニット
        /// </summary>
        SCON_CB_F,

        /// <summary>
        /// SCON-LC-Fユニット
        /// </summary>
        SCON_LC_F,

        /// <summary>
        /// SCON-C-POS-SPユニット
        /// </summary>
        SCON_C_POS_SP = 16,

        /// <summary>
        /// SCON-C-PLS-SPユニット
        /// </summary>
        SCON_C_PLS_SP,

        /// <summary>
        /// SCON-CA-POS-SPユニット
        /// </summary>
        SCON_CA_POS_SP,

        /// <summary>
        /// SCON-CA-PLS-SPユニット
        /// </summary>
        SCON_CA_PLS_SP,

        /// <summary>
        /// SCON-CB-RCユニット
        /// </summary>
        SCON_CB_RC,

        /// <summary>
        /// SCON-CB-RC-MDユニット
        /// </summary>
        SCON_CB_RC_MD,

        /// <summary>
        /// RCON-SCユニット
        /// </summary>
        RCON_SC,

        /// <summary>
        /// RCON-SC-MDユニット
        /// </summary>
        RCON_SC_MD,

        /// <summary>
        /// SCON2-CG-POS
        /// </summary>
        SCON2_CG_POS = 24,

        /// <summary>
        /// SCON2-CG-PLS
        /// </summary>
        SCON2_CG_PLS,

        /// <summary>
        /// SCON2-CG-M
        /// </summary>
        SCON2_CG_M,

        /// <summary>
        /// SCON2-CG-F
        /// </summary>
        SCON2_CG_F,

        /// <summary>
        /// SCON2-CG-RC
        /// </summary>
        SCON2_CG_RC,

        /// <summary>
        /// SCON2-CG-RC-MD
        /// </summary>
        SCON2_CG_RC_MD,
    }

    /// <summary>
    /// 接触検出値(ACサーボモータ)
    /// </summary>
    public enum CollisionDetectionAcServo
    {
        /// <summary>
        /// 無効
        /// </summary>
        Disabled,

        /// <summary>
        /// 有効
        /// </summary>
        Enabled,
    }

    /// <summary>
    /// コントローラ種別
    /// </summary>
    public enum ControllerType
    {
        /// <summary>
        /// 対象なし
        /// </summary>
        None = 0,

        /// <summary>
        /// SCON
        /// </summary>
        SCON,

        /// <summary>
        /// DCON
        /// </summary>
        DCON,

        /// <summary>
        /// ACON
        /// </summary>
        ACON,

        /// <summary>
        /// PCON
        /// </summary>
        PCON,

        /// <summary>
        /// [E-C]Xシステムタイプ
        /// </summary>
        EC,

        /// <summary>
        /// [C-C/C-D/C-E]X_Controller Module(CCM)システムタイプ
        /// </summary>
        CCM,

        /// <summary>
        /// [E-C]200Xシステムタイプ
        /// </summary>
        EC200,

        /// <summary>
        /// 制御装置RoboPump(ROBOPUMP)
        /// </summary>
        ROBOPUMP
    }

    /// <summary>
    /// 座標系
    /// </summary>
    internal enum CoordinateSystem
    {
        /// <summary>
        /// 絶対
        /// </summary>
        Absolute = 0x00,

        /// <summary>
        /// 相対
        /// </summary>
        Relative = 0x01
    }

    /// <summary>
    /// RCON-EWSオプションユニットI/O外部機器モニタサイズ
    /// </summary>
    public enum EnumFunctionTopControllerMonitorIOSize
    {
        /// <summary>
        /// 等倍(4scale/1sec)
        /// </summary>
        EqualMagnification = 32,

        /// <summary>
        /// 4倍(16scale/1sec)
        /// </summary>
        FourTimes = 64,

        /// <summary>
        /// 8倍(32scale/1sec)
        /// </summary>
        EightTimes = 128,
    }
}
