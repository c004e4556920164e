using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 機能レイヤ ‐ パラメータ制御 の定義(中核)
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
        // メッセージリクエスト登録情報リスト
        List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessingList;

        // KC3以前のコントローラ用VSM（ファイルモード向けに使用＝常時オフライン）
        private VirtualSlaveMachine virtualSlaveMachineFileMode;

        // ファイルモード情報記憶領域：<整数記憶領域アドレス値, 整数記憶領域情報記憶変数>
        Dictionary<ushort, ushort> informationFileDataFileMode;

        // ユーザパラメータ属性情報記憶領域：<ユーザパラメータ番号, ユーザパラメータ属性情報に格納された情報変数>
        private Dictionary<ushort, AttributeParameterUser> informationAttributeParameterUser;
        /// <summary>
        /// Holds the user parameter attributes read from the database; access is meant to go
        /// through lockGettingAttributeParameterUserDatabase.
        /// </summary>
        private List<AttributeParameterUser> attributeParameterUserGettingDatabase;

        // サポートネットワーク情報記憶領域
        InformationSuportNetwork informationSuportNetwork;

        // メンテナンスレジスタ情報記憶領域：<レジスタ番号, レジスタ番号情報記憶変数>
        Dictionary<ushort, ushort> informationMaintenanceRegister;

        // エンコーダメンテナンスレジスタ情報記憶領域：<レジスタ番号, レジスタ番号情報記憶変数>
        Dictionary<ushort, ushort> informationEncoderMaintenanceRegister;

        // 設定スタンバイパワーセービング情報記憶領域
        Dictionary<bool, uint> informationStn1SettingPowerSaving;

        // 取得可否パラメータユーザ情報記憶領域
        Dictionary<ushort, bool> dictionaryCanGetParameterUser;

        // 各拡張パラメータファイル情報記憶領域
        private ExtensionParameterFile[] informationExtensionParameterFileAll;

        // 目標エリアエンコーダ数(リトライ計算用)
        private double countTargetAreaEncoder;

        // 読み込み要求読み込みパラメータ
        List<AreaInformationActuatorAreg> listReadAreaInformationActuatorAreg;

        // 読み込み要求パラメータ
        List<AreaInformationActuatorAreg> listCreateResponseAreaInformationActuatorAreg;

        // 書き込み要求パラメータ
        List<AreaInformationActuatorAreg> listWriteAreaInformationActuatorAreg;

        // 転送要求パラメータ
        List<AreaInformationActuatorAreg> listTransferAreaInformationActuatorAreg;

        // バックアップ情報取得中フラグ
        private bool isGettingInformationBackup;

        // 拡張パラメータから移動した要求拡張情報
        ExtensionParameterFile informationExtensionRead;

        // 50データ一度獲得もしくは設定用ロックオブジェクト
        object lockGettingAttributeParameterUserDatabase;
        // 設定、パラメータ取得要求時の排他処理用ロックオブジェクト
        object lockCheckRegisterCorrespondVirtualSlaveMachine;
        // メンテナンス機能利用中チェック用ロックオブジェクト
        private object lockGetInformationMaintenace;
        // エンコーダメンテナンス機能利用中チェック用ロックオブジェクト
        private object lockGetInformationMaintenaceEncoder;

        /// <summary>
        /// 識別子(プロトコル-機能)の取得
        /// </summary>
        public override string IdFunction { get => idFunction; }
        /// <summary>
        /// Set once in the constructor from IdFunctionFunctionLayer.ParameterControl and never
        /// changed afterwards.
        /// </summary>
        private string idFunction = string.Empty;

        /// <summary>
        /// 仕掛情報記憶領域
        /// </summary>
        private Dictionary<string, string> dictionaryTempSequence = new Dictionary<string, string>();

        /// <summary>
        /// エリアインフォメーションアクチュエータアラーグ対象 エンコーダパラメータ リストバーション アドレス辞書
        /// </summary>
        private Dictionary<AreaInformationActuatorAreg, ushort> dictionaryAddressEncoderParameterListVersion = new Dictionary<AreaInformationActuatorAreg, ushort>();

        // 有効値ソレノイドバルブ形式リセット決定辞書
        private readonly Dictionary<int, List<int>> dictionaryValidValueSolenoidValveOperationMethodSelectionSlaveMachine = new Dictionary<int, List<int>>()
        {
            { (int)1, new List<int>() },
            { (int)3, new List<int>() { 0, 3 } },
            { (int)4, new List<int>() { 0, 3, 4 } },
            { (int)5, new List<int>() { 0, 3, 4, 5 } }
        };

        // 有効値ソレノイドバルブ形式リセット決定辞書
        private readonly Dictionary<int, List<int>> dictionaryValidValueSolenoidValveOperationMethodSelectionFile = new Dictionary<int, List<int>>()
        {
            { (int)0, new List<int>() { 0, 3 } },
            { (int)1, new List<int>() { 0, 3, 4 } },
            { (int)2, new List<int>() { 0, 3, 4, 5 } }
        };

        // 機能拡張IO使用ポート割当辞書
        private readonly Dictionary<byte, Dictionary<byte, uint>> dictionaryValueConversionMultiIo = new Dictionary<byte, Dictionary<byte, uint>>()
        {
            { (byte)0x00, new Dictionary<byte, uint> { {(byte)0x00, (uint)0x00 },  { (byte)0x12, (uint)0x03 },  { (byte)0x20, (uint)0x04 }, { (byte)0x57, (uint)0x05 } } },
            { (byte)0x0F, new Dictionary<byte, uint> { { (byte)0x0F, (uint)0x01 } } },
            { (byte)0x0D, new Dictionary<byte, uint> { { (byte)0x00, (uint)0x02 } } },
            { (byte)0x16, new Dictionary<byte, uint> { { (byte)0x1C, (uint)0x06 } } }
        };

        // ビットシンボル 衝突判定時間随意
        private string[] arrayBitSymbolCollisionJudgmentTime = new string[]
        {
            Resource_fll.BitSymbolCdt0,
            Resource_fll.BitSymbolCdt1,
            Resource_fll.BitSymbolCdt2,
            Resource_fll.BitSymbolCdt3,
            Resource_fll.BitSymbolCdt4,
            Resource_fll.BitSymbolCdt5,
            Resource_fll.BitSymbolCdt6,
            Resource_fll.BitSymbolCdt7,
            Resource_fll.BitSymbolCdt8,
            Resource_fll.BitSymbolCdt9,
            Resource_fll.BitSymbolCdt10,
            Resource_fll.BitSymbolCdt11,
            Resource_fll.BitSymbolCdt12,
            Resource_fll.BitSymbolCdt13,
            Resource_fll.BitSymbolCdt14,
            Resource_fll.BitSymbolCdt15
        };

        // ビットシンボル 衝突判定反転動作位置番号随意
        private string[] arrayBitSymbolCollisionDetectionReverseOperationPositionNo = new string[]
        {
            Resource_fll.BitSymbolCdr0,
            Resource_fll.BitSymbolCdr1,
            Resource_fll.BitSymbolCdr2,
            Resource_fll.BitSymbolCdr3,
            Resource_fll.BitSymbolCdr4,
            Resource_fll.BitSymbolCdr5,
            Resource_fll.BitSymbolCdr6,
            Resource_fll.BitSymbolCdr7,
            Resource_fll.BitSymbolCdr8,
            Resource_fll.BitSymbolCdr9,
            Resource_fll.BitSymbolCdr10,
            Resource_fll.BitSymbolCdr11,
            Resource_fll.BitSymbolCdr12,
            Resource_fll.BitSymbolCdr13,
            Resource_fll.BitSymbolCdr14,
            Resource_fll.BitSymbolCdr15
        };

        /// <summary>
        /// 機能レイヤ ‐ パラメータ制御（スレーブ装置）のコンストラクタ
        /// </summary>
        /// <param name="idTarget">対象スレーブ装置のID</param>
        /// <param name="virtualSlaveMachine">物理対象仮想化レイヤのスレーブ装置</param>
        /// <param name="virtualFile">ファイル</param>
        /// <param name="virtualDb">ＤＢ接続</param>
        /// <param name="parametersStartup">機器立ち上げパラメータ</param>
        /// <param name="parametersNormal">通常パラメータ</param>
        /// <param name="pathDirectoryApplicationAssembly">パス フォルダー アプリケーション アセンブリ</param>
        /// <param name="pathDirectoryApplicationArea">パス フォルダー アプリケーション エリア</param>
        public FunctionParameterControl(
            ushort? idTarget,
            VirtualSlaveMachine VirtualSlaveMachine,
            VirtualFile virtualFile,
            VirtualDb virtualDb,
            Dictionary<string, string> parametersStartup,
            Dictionary<string, string> parametersNormal,
            string pathDirectoryApplicationAssembly,
            string pathDirectoryApplicationArea)
            : base(idTarget, VirtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {

            // A null slave machine is allowed and only skips event wiring and device codes, but a
            // missing file or database access makes the control unusable, so construction fails
            // here.
            if (virtualFile == null || virtualDb == null)
            {
                // No parameter name is given, so the exception does not say whether the file or
                // the database argument was null.
                throw new ArgumentNullException();
            }

            // 識別子(プロトコル-機能)を取得
            idFunction = IdFunctionFunctionLayer.ParameterControl.ToString();

            // Without a slave machine, codeSystem, codeUnit, version and numberAxis keep whatever
            // the base class set, and no command or progress notices will ever reach this control.
            if (VirtualSlaveMachine != null)
            {
                VirtualSlaveMachine.CommandResultNotice += CommandResultNoticeEventHandler;
                VirtualSlaveMachine.Command2ResultNotice += Command2ResultNoticeEventHandler;
                VirtualSlaveMachine.ReadingRegistersProgress += ReadingRegistersProgressEventHandler;
                VirtualSlaveMachine.TransmissionRegistersProgress += TransmissionRegistersProgressEventHandler;
                VirtualSlaveMachine.EncoderAregParameterControlResultNotice += EncoderAregParameterControlResultNoticeEventHandler;
                this.codeSystem = VirtualSlaveMachine.CodeSystem.ToString(Resource_fll.HexadecimalFormatString001);
                this.codeUnit = VirtualSlaveMachine.CodeUnit.ToString(Resource_fll.HexadecimalFormatString001);
                this.version = VirtualSlaveMachine.Version.ToString(Resource_fll.HexadecimalFormatString003);
                // The axis number is one less than the slave address, so slave address 1 is
                // reported as axis 0; formatting uses the same hexadecimal format string as the
                // system and unit codes.
                this.numberAxis = (VirtualSlaveMachine.AddressSlave - 1).ToString(Resource_fll.HexadecimalFormatString001);
            }

            // メッセージリクエスト登録情報リスト初期化
            informationMessageTriggerProcessingList = new List<FunctionProfile.InformationMessageTriggerProcessing>();
            // Clearing a list that was just created has no effect; the same pattern repeats for
            // the dictionaries and lists below.
            informationMessageTriggerProcessingList.Clear();

            // ユーザパラメータ情報ロックオブジェクト初期化
            lockGettingAttributeParameterUserDatabase = new object();
            // 実行前排他チェックロックオブジェクト初期化
            lockCheckRegisterCorrespondVirtualSlaveMachine = new object();
            // メンテナンス情報ロックオブジェクト初期化
            lockGetInformationMaintenace = new object();
            // エンコーダメンテナンス情報ロックオブジェクト初期化
            lockGetInformationMaintenaceEncoder = new object();

            // 各拡張パラメータファイル情報記憶領域を取得
            try
            {
                // A failure while reading the extension parameter files is swallowed and leaves an
                // empty array, so later lookups see zero extension files rather than a null field.
                this.informationExtensionParameterFileAll = this.GetFileExtension();
            }
            catch
            {
                // 取得失敗
                this.informationExtensionParameterFileAll = new ExtensionParameterFile[0];
            }

            // 機器情報読出し
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestFunction, Resource_fll.MessageRequestStatus,
                null,
                GetFunctionStatus);

            // パラメータステータス読出し
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestStatus,
                ProcessCheckParameterStatus,
                new FunctionProfile.MainProcessExecuteDelegate(ExecuteGetParameterStatus));

            // ユーザパラメータ属性情報読出し
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestAttribute,
                ProcessCheckParameterStatus,
                ExecuteGetParameterAttribute);

            // 各拡張パラメータファイル情報読出し
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestExtension,
                ProcessCheckParameterStatus,
                ExecuteGetParameterExtension);

            // パラメータデータ読み込み
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestData,
                ProcessCheckParameterStatus,
                new FunctionProfile.MainProcessExecuteDelegate(ExecuteGetParameterData));

            // 再計算
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestStatus, null, new FunctionProfile.MainProcessExecuteDelegate(ExecuteCheckParameterStatus));
            // Both recalculation triggers pass no check delegate, unlike the get, set and
            // initialize triggers, which all pass ProcessCheckParameterStatus.
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestData, null, new FunctionProfile.MainProcessExecuteDelegate(ExecuteCheckParameterData));

            // パラメータデータ設定
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                Resource_fll.MessageRequestSet,
                Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestData,
                ProcessCheckParameterStatus,
                new FunctionProfile.MainProcessExecuteDelegate(ExecuteSetParameterData));

            // パラメータデータ初期化
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                Resource_fll.MessageRequestInitialize,
                Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestData,
                ProcessCheckParameterStatus,
                new FunctionProfile.MainProcessExecuteDelegate(ExecuteInitializeParameterData));

            // These stores start empty on every construction; entries are only added by the
            // request handlers, so a lookup before the matching read finds nothing.
            informationMaintenanceRegister = new Dictionary<ushort, ushort>();
            informationMaintenanceRegister.Clear();

            informationEncoderMaintenanceRegister = new Dictionary<ushort, ushort>();
            informationEncoderMaintenanceRegister.Clear();

            informationStn1SettingPowerSaving = new Dictionary<bool, uint>();
            informationStn1SettingPowerSaving.Clear();

            dictionaryCanGetParameterUser = new Dictionary<ushort, bool>();
            dictionaryCanGetParameterUser.Clear();

            listReadAreaInformationActuatorAreg = new List<AreaInformationActuatorAreg>();
            listReadAreaInformationActuatorAreg.Clear();

            listCreateResponseAreaInformationActuatorAreg = new List<AreaInformationActuatorAreg>();
            listCreateResponseAreaInformationActuatorAreg.Clear();

            listWriteAreaInformationActuatorAreg = new List<AreaInformationActuatorAreg>();
            listWriteAreaInformationActuatorAreg.Clear();

            listTransferAreaInformationActuatorAreg = new List<AreaInformationActuatorAreg>();
            listTransferAreaInformationActuatorAreg.Clear();

            // アラーグ対象エンコーダパラメータリストバーションアドレス情報
            dictionaryAddressEncoderParameterListVersion.Add(AreaInformationActuatorAreg.AbsoluteEncoder, 0x027C);
            // Each encoder type's list-version address is 0x80 above the previous one, for example
            // 0x027C then 0x02FC then 0x037C, except that the step from MagneticSensor-family
            // 0x057C to ExternalInputMagneticSensor is 0x100, skipping 0x05FC.
            dictionaryAddressEncoderParameterListVersion.Add(AreaInformationActuatorAreg.IncrementalEncoder, 0x02fC);
            dictionaryAddressEncoderParameterListVersion.Add(AreaInformationActuatorAreg.MagneticSensor, 0x037C);
            dictionaryAddressEncoderParameterListVersion.Add(AreaInformationActuatorAreg.OutputPulseEncoder, 0x03fC);
            dictionaryAddressEncoderParameterListVersion.Add(AreaInformationActuatorAreg.ExternalEncoder, 0x047C);
            dictionaryAddressEncoderParameterListVersion.Add(AreaInformationActuatorAreg.ExtensionAbsoluteEncoder, 0x04fC);
            dictionaryAddressEncoderParameterListVersion.Add(AreaInformationActuatorAreg.ExtensionMagneticSensor, 0x057C);
            dictionaryAddressEncoderParameterListVersion.Add(AreaInformationActuatorAreg.ExternalInputMagneticSensor, 0x067C);
            dictionaryAddressEncoderParameterListVersion.Add(AreaInformationActuatorAreg.ExternalInputPulseEncoder, 0x06fC);
            // Dictionary.Add throws on a duplicate key, so adding the same encoder type twice here
            // would make the constructor fail.
            dictionaryAddressEncoderParameterListVersion.Add(AreaInformationActuatorAreg.ExternalInputAbsoluteEncoder, 0x077C);
        }

        /// <summary>
        /// 機能レイヤ ‐ パラメータ制御（スレーブ装置）のデストラクタ
        /// </summary>
        ~FunctionParameterControl()
        {
            // Abort runs before the event handlers are detached, so every pending sequence is
            // cancelled while notices can still arrive; the whole detach is wrapped so a finalizer
            // never throws.
            Abort();
            try
            {
                // This reads the base-class property, not a constructor argument; it is null when
                // the control was built without a slave machine, in which case no handlers were
                // attached and none are removed.
                if (VirtualSlaveMachine != null)
                {
                    VirtualSlaveMachine.CommandResultNotice -= CommandResultNoticeEventHandler;
                    VirtualSlaveMachine.Command2ResultNotice -= Command2ResultNoticeEventHandler;
                    VirtualSlaveMachine.ReadingRegistersProgress -= ReadingRegistersProgressEventHandler;
                    VirtualSlaveMachine.TransmissionRegistersProgress -= TransmissionRegistersProgressEventHandler;
                    VirtualSlaveMachine.EncoderAregParameterControlResultNotice -= EncoderAregParameterControlResultNoticeEventHandler;
                }
            }
            catch
            {
                // 何も処理しない
            }
        }

        // 定義書に記載した定数
        #region
        // 有効値・無効値
        private const int ParameterValidity = 1;    // パラメータ:有効値
        /// <summary>
        /// Together with ParameterValidity this gives the 1/0 encoding used for valid and invalid
        /// parameter flags.
        /// </summary>
        private const int ParameterInvalidity = 0;    // パラメータ:無効値
        #region パラメータ書き込み要求
        private const uint ValueSettingNormalPatternHomePosition = 0x00000007;   // 設定値_機能選択_通常パターン スタートアップ現在位置
        /// <summary>
        /// Number of stations occupied under CC-Link version 1.
        /// </summary>
        private const uint CountStationOccupiedCCLinkV1 = 4;                     // CC-Link Ver1占有ステーション数
        private const int ValueMaximumSpeedCommunicationCcLinkV1V2 = 4;          // 通信速度最大値_CC-Linkver1,2
        private const int ValueMaximumSpeedCommunicationCcLinkIeTsn = 1;         // 通信速度最大値_CCLink_IETSN
        private const int LimitPositioningStopCurrentPercentage = 180;           // 位置決め停止電流百分率制限値
        #endregion
        #region 拡張主要パラメータ読み出し
        /// <summary>
        /// Raw 32-bit marker value compared against device data when multidrop is checked.
        /// </summary>
        private const uint ParameterMultidropAllowed = 0x44524F50;
        /// <summary>
        /// Encoder parameter reads return this many data items per request.
        /// </summary>
        private const int CountEncoderParametersReadingResultData = 128;   // エンコーダパラメータ読み出し結果データ数
        #endregion
        #region 拡張制限パラメータ読み出し
        private const uint CodeSupport91000001 = 0x91000001; // 標準制御指令による回生制限緩和対応
        private const int ValuePioPatternSelectionLowPriceVersionController = 5; // PIOパターン選択_低価格版コントローラ
        private const int ValuePioPatternNormalPriceVersionController = 97;      // PIOパターン選択_通常価格版コントローラ
        /// <summary>
        /// Upper limit for the first electronic gear term; the second term is limited by
        /// ValueElectronicGearMaximum2.
        /// </summary>
        private const int ValueElectronicGearMaximum1 = 99999999;                // 99999999
        private const int ValueElectronicGearMaximum2 = 4096;                    // 4096
        #endregion
        #region 拡張バックアップ条件判定読み出し
        private const int InformtaionCheckSoftwareVersion = 0x01010100; // SWバージョン
        #endregion
        #region IP設定値変更応答
        private const byte CountValueAddressIpDividedPeriod = 4; // 値_アドレス_ip_区切り_数
        private const uint ValueCorrectionTypeNetwork = 0x01000000; // 補正値_種別_ネットワーク
        #endregion
        /// <summary>
        /// The low word of a two-register value sits one register after the high word.
        /// </summary>
        private const int OffsetValueRegisterLow = 1; // オフセット値_レジスタ_低位
        /// <summary>
        /// Returned by index lookups when no match is found, so valid indices are always zero or
        /// greater.
        /// </summary>
        private const int ValueFailureGettingIndex = -1;      // 取得_失敗_インデックス
        /// <summary>
        /// Standard fieldbus header is four entries of four bytes, 16 bytes in all.
        /// </summary>
        private const int SizeHeaderAreaInputOutputFieldBusStandard = 4 * 4; // IO情報_サイズ_ヘッダー_フィールドバス_標準
        /// <summary>
        /// Category 4 CC-Link header is 4 bytes; other category 4 buses use 2 bytes.
        /// </summary>
        private const int SizeHeaderAreaInputOutputFieldBusCategory4CCLink = 2 * 2; // IO情報_サイズ_ヘッダー_フィールドバス_カテゴリ4_CCLink
        private const int SizeHeaderAreaInputOutputFieldBusCategory4NotCCLink = 1 * 2; // IO情報_サイズ_ヘッダー_フィールドバス_カテゴリ4_以外
        #region パラメータ記憶領域読み出し
        /// <summary>
        /// Stands for no mode action; compared against the 15-bit mode field.
        /// </summary>
        private const uint ValueModeActioNone = 0x7fff; // モード_アクション_リリース_なし
#endregion

        #region ビジョン専用設定開始
        private const int UnitEvenWord = 4;     // 単位_偶数語 調整値基本設定編機_チャート算定用値
        /// <summary>
        /// Four words of two bytes each, 8 bytes.
        /// </summary>
        private const int Unit4Word = 8;        // 単位_4語 4単位分の4Word = 8byte
        // ユニット
        private const int ValueUnitAdjustmentValueRegisterDigitDecimalPlace1 = 1; // 調整値レジスタ表示桁数整数部単位
        private const int ValueUnitAdjustmentValueRegisterDigitDecimalPlace2 = 2; // 調整値レジスタ表示桁数小数部単位
        private const int NumberList1 = 1;                                       // 番号_リスト_1
        private const int ValueCorrectionAdjustmentRangeOperationBase = 3;       // 調整値_レジスタ_動作範囲_倍率基本値
        private const int DigitDecimalPlaceAdjustmentRangeOperation = 1;         // 小数点以下桁数_調整値レジスタ_動作範囲
        private const int ValueLimitLowerParameterUserDataSpeed = 1;           // 下限値_ユーザパラメータデータ_速度
        #endregion
        #region ビジョン専用入力項目条件読み出し
        /// <summary>
        /// Upper bound is one past the highest usable address, so 65 allows addresses up to 64.
        /// </summary>
        private const int ValueMaximumAddressFieldBusCcLinkBase = 65;          // フィールドバスアドレス最大値 = 64、0始まり
        /// <summary>
        /// Same one-past convention: 63 allows addresses up to 62.
        /// </summary>
        private const int ValueMaximumAddressFieldBusDeviceNetCompoNet = 63;    // フィールドバスアドレス最大値 = 62、0始まり
        private const int ValueMaximumAddressFieldBusProfibus = 125;            // フィールドバスアドレス最大値 = 125
        private const int ValueMaximumAddressFieldBusMechatrolink = 127;        // フィールドバスアドレス最大値 = 127
        private const int ValueMaximumAddressFieldBusMechatrolink3 = 239;       // フィールドバスアドレス最大値 = 239
        private const int ValueMaximumAddressFieldBusEtherCat = 65535;          // フィールドバスアドレス最大値 = 65535
        private const int ValueMaximumAddressFieldBusMotionDriverML3Io = 239;   // フィールドバスアドレス最大値 = 239
        private const int ValueMaximumAddressFieldBusCcLinkIe = 120;            // フィールドバスアドレス最大値 = 120
        private const int ValueMaximumAddressFieldBusSscNet = 64;               // フィールドバスアドレス最大値 = 64
        private const int ValueMinimumAddressFieldBusCcLink = 1;                // フィールドバスアドレス最小値 = 0、1始まり
        private const int ValueMaximumAddressOther = 65535;                    // フィールドバスアドレス最大値_その他 = 65535
        private const int ValueMinimumAddressFieldBusProfibus = 1;              // フィールドバスアドレス最小値 = 1、1始まり
        private const int ValueMinimumAddressFieldBusMechatrolink = 97;         // フィールドバスアドレス最小値 = 97
        /// <summary>
        /// Motion driver and ML3 share this minimum, so one value serves both.
        /// </summary>
        private const int ValueMinimumAddressFieldBusMotionDriverML3Io = 3;     // フィールドバスアドレス最小値 = 3 MD線ML3も同値のため読み替え不要
        private const int ValueMinimumAddressFieldBusSscNet = 1;                // フィールドバスアドレス最小値 = 1
        private const int ValueMinimumAddressOther = 0;                        // フィールドバスアドレス最小値_その他 = 0
        private const int ValueMaximumSpeedCommunicationFieldBusCcLinkEtherNetIp = 4; // 通信速度_最大値_CCLink||EtherNetIP
        private const int ValueMaximumSpeedCommunicationFieldBusDeviceNetMechatrolink = 3; // 通信速度_最大値_DevieceNet||Mechatrolink
        private const int ValueMaximumSpeedCommunicationFieldBusMotionDriver = 1; // 通信速度_最大値_MD
        private const int ValueMaximumSpeedCommunicationFieldBusML3Io = 2;       // 通信速度_最大値_ML30
        private const int ValueMaximumSpeedCommunicationFieldBusDriverOther = 65535;   // 通信速度_最大値_ドライバ_その他 = 65535
        private const int ValueMaximumSpeedCommunicationFieldBusGatewayOther = 7;    // 通信速度_最大値_ゲートウェイ_その他 = 7
        private const int OffsetAreaNextEncoderParameter = 1;                    // オフセットの次エリア エンコーダ機能パラメータ値
        /// <summary>
        /// Stored station counts are one less than the count actually used, so this offset is added
        /// on conversion.
        /// </summary>
        private const int OffsetConvertingCountStationOccupiedCCLink = 1;        // CCLink占有ステーション数 実際に使用する値に変換する際のオフセット
        private const int ValueLimitUpperCorrectingValueMtypValid = 2;
        private const int ValueLimitLowerCorrectingValueMtypInvalid = 10;
        private const int ValueLimitUpperCorrectingValueMtypInvalid = 12;
        private const int ValueCorrectionValueMtypStartupCurrentLimitExtension = 10;
        private const int ValueDcetStartupCurrentLimitExtensionValid = 50;
        #endregion
        #region 実行
        /// <summary>
        /// The retry count is the try count minus one, so three tries give two retries.
        /// </summary>
        private const int DifferenceCountTryCountRetry = 1;                 // 試行回数との差分
        #endregion
        #region 動作許可データ読み出し
        private const int LengthLeadBallScrewNoEffectHomePreset = 1; // リードボールネジ無効_ホームプリセット_数
        private const int ValueMinimumDefaultBase = 1;                             // 基本初期値
        private const int ModeStopDefaultMaximumValidOnlyAutoServoOff = 3; // 停止モード初期値_有効最大値のみ_自動サーボオフタイプの場合
        private const int ModeStopDefaultCanInputValidOnlyModeStop = 4; // 停止モード初期値_入力可能のみ_モードストップタイプの場合
        private const int ValueFixedSizePatternSizeIoAreaFieldbus3_1 = 0;   // IO情報記憶領域固定サイズパターン_フィールドバス3_1
        private const int ValueFixedSizePatternSizeIoAreaFieldbus3_2 = 8;   // IO情報記憶領域固定サイズパターン_フィールドバス3_2
        private const int ValueFixedSizePatternSizeIoAreaFieldbus3_3 = 32;  // IO情報記憶領域固定サイズパターン_フィールドバス3_3
        private const int ValueFixedSizePatternSizeIoAreaFieldbus3_4 = 12;  // IO情報記憶領域固定サイズパターン_フィールドバス3_4
        private const int ValueFixedSizePatternSizeIoAreaFieldbus3_5 = 48;  // IO情報記憶領域固定サイズパターン_フィールドバス3_5
        private const int ValueFixedSizePatternSizeIoAreaFieldbus3_6 = 8;  // IO情報記憶領域固定サイズパターン_フィールドバス3_6
        // フィールドバス_標準タイプ
        private const int ValueFixedSizePatternSizeIoAreaFieldbus4_3 = 32;  // IO情報記憶領域固定サイズパターン_フィールドバス4_3
        private const int ValueFixedSizePatternSizeIoAreaFieldbus4_4 = 8;   // IO情報記憶領域固定サイズパターン_フィールドバス4_4
        private const int ValueFixedSizePatternSizeIoAreaFieldbus4_7 = 12;  // IO情報記憶領域固定サイズパターン_フィールドバス4_7
        #endregion

        #region サイズ_入出力用エリアヘッダ
        /// <summary>
        /// Gateway area header size used when no other size applies.
        /// </summary>
        private const uint DefaultSizeAreaHeaderGateway = 16; // サイズ_エリア_ヘッダ_ゲートウェイ 既定値 16
        /// <summary>
        /// CC-Link IE gateways allow a larger input/output area than other gateway fieldbuses.
        /// </summary>
        private const uint MaximumSizeAreaInputOutputFieldBusCcLinkIeGateway = 272; // サイズ_エリア_入出力_フィールドバス_CCLinkIE_ゲートウェイ
        private const uint MaximumSizeAreaInputOutputFieldBusNotCcLinkIeGateway = 144; // サイズ_エリア_入出力_フィールドバス_CCLinkIE以外_ゲートウェイ
        /// <summary>
        /// Largest fixed pattern size for area 2-1; larger values fall outside the fixed patterns.
        /// </summary>
        private const int MaximumSizePatternSizeIoAreaFieldbus2_1 = 48;       // IO情報記憶領域固定サイズパターンの最大値 フィールドバス2-1の領域名 入出力用エリア
        #endregion

        #region ビジョン専用IO設定読み出し
        /// <summary>
        /// The fieldbus category sits in the upper byte, so it is read after an 8-bit right shift.
        /// </summary>
        private const int ValueCountShiftGetCategorySizeIoAreaFieldbus = 8; // シフト数_入出力_カテゴリ_フィールドバス 取得時

        // IO割り付け先ステーション
        private const ushort addressStartSaveDataConvert = 0xF200;     // アドレス_先頭_データ_変換情報記憶領域
        /// <summary>
        /// Together with the start address this covers 0xF200 to 0xF20B inclusive, twelve
        /// registers.
        /// </summary>
        private const ushort addressEndSaveDataConvert = 0xF20B;       // アドレス_末尾_データ_変換情報記憶領域

        // IO割り付けパラメータ
        // 編集モードの増分値　1-4-1
        private const uint MaximumThresholdTimes1Channel4DataSizeCcLink = 32;  //CCLink4占有ステーション データサイズ閾値
        // 編集モードの増分値　4-4-2
        private const uint MaximumThresholdTimes4Channel2DataSizeCcLink = 64;  // CCLink4占有ステーション データサイズ閾値
        // 編集モードの増分値　8-2-1
        private const uint MaximumThresholdTimes8Channel2DataSizeCcLink = 128; // CCLink2占有ステーション データサイズ閾値
        // 編集モードの増分値　8-4-1
        private const uint MaximumThresholdTimes8Channel4DataSizeCcLink = 256; // CCLink4占有ステーション データサイズ閾値
        #endregion

        #region ビジョン専用 補助項目閾値設定用画面のh総和簡易計算システム
        /// <summary>
        /// Noise adjustment uses this recommended change, this count of values and this speed step.
        /// </summary>
        private const int RecommendedChangeValueNoiseAdjustment = 50;       // 推奨変更値_ノイズ調整
        private const int CountValueNoiseAdjustment = 15;                  // 値_数_ノイズ調整
        private const int RangeIncrementRotationSpeed = 75;                  // 範囲_増分_回転速度
        #endregion

        #region ビジョン専用 Misao新規追加_補助項目取得
        /// <summary>
        /// Maximum and minimum pushing-unit symbol lists each hold three entries.
        /// </summary>
        private const int LengthMaximumUnitPressBitSymbols = 3;               // 長さ_最大_単位押当てモード 0, 11, 12
        private const int LengthMinimumUnitPressBitSymbols = 3;               // 長さ_最小_単位押当てモード 0, 10, 12

        /// <summary>
        /// The misconnection status has two bit symbols.
        /// </summary>
        private const int LengthMisconnectedStatusBitSymbols = 2;             // 長さ_誤接続状態
        #endregion

        #region ビジョン専用 エンコーダ・モータ特性読込を利用してブレーキ情報設定変更
        // シンボルアドレス
        private const ushort AddressLowMotorEncoderCharacteristicsWord = 45;
        // マスク ビット 取付ブレーキ  MODBUS オン
        private const ushort MaskBitAttachmentBrakeModbusOn = 0x40;
        // マスク ビット 取付ブレーキ  MODBUS オフ
        private const ushort MaskBitAttachmentBrakeModbusOff = 0xffbf;
        // マスク ビット 取付ブレーキ  エンコーダ オン
        private const ushort MaskBitAttachmentBrakeEncoderOn = 0x08;
        // マスク ビット 取付ブレーキ  エンコーダ オフ
        private const ushort MaskBitAttachmentBrakeEncoderOff = 0xfff7;

        // MULTI_IO 使用ポートビットマスク
        private const uint MaskBitPortMultiIo = 0xFF_FF_00_FF;
        #endregion

        #region Misao新規追加
        // バイト・ワード入替有無
        private const uint ValueMaskEnabledByteAndWordSwapping = 0x0C000000;
        /// <summary>
        /// Bitwise complement of the enable mask, so AND with it clears both swap bits (0x0C000000)
        /// and keeps all others.
        /// </summary>
        private const uint ValueMaskDisabledByteAndWordSwapping = 0xF3FFFFFF;

        // 押当最小単位
        private const uint ValueMaskPushingForceMinimumUnit = 0x07000000; // マスク値 押当力最小単位
        /// <summary>
        /// The pushing-force minimum unit is bits 24 to 26: mask with 0x07000000, then shift right
        /// by 24, so 0x03000000 gives 3.
        /// </summary>
        private const int BitShiftCountPushingForceMinimumUnit = 24;     // ビットシフト値 押当力最小単位

        // 現在値指定移動対応
        private const uint ValueMaskIsSupportFullDirectValue = 0x80000000;
        /// <summary>
        /// The full direct value support is signalled by either of two top bits, 0x80000000 or
        /// 0x40000000.
        /// </summary>
        private const uint ValueMaskIsSupportFullDirectValue2 = 0x40000000;

        // ホールド解除選択対応
        private const uint ValueMaskIsSupportHoldClearSelection = 0x00800000;

        // ノードドライバ対応
        private const uint ValueMaskIsSupportNoDriver = 0x00100000;

        // EWS定義
        internal const int MaxNumberOfAxisInOneFieldbusAreaOfRconEws = 4;
        /// <summary>
        /// Each EWS fieldbus area is this many bytes and holds at most four axes.
        /// </summary>
        private const int EwsOpsFieldBusSize = 16;
        #endregion

        #endregion

        #region パブリック メソッド
        #region 抽象メソッドオーバーライド
        /// <summary>
        /// 中断（全仕掛情報）
        /// </summary>
        public override void Abort()
        {
            // Any failure while enumerating or aborting is ignored so that Abort never throws,
            // including when it is called from the finalizer.
            try
            {
                foreach (string idSequence in GetInformationSequence<FunctionProfile.InformationSequence>().Keys)
                {
                    // Abort(string) is called once per key of the current sequence dictionary; any
                    // exception, including one from the collection changing during the loop, stops
                    // the remaining aborts silently.
                    Abort(idSequence);
                }
            }
            catch
            {
                // 何も処理しない
            }
        }

        /// <summary>
        /// 実行
        /// </summary>
        /// <param name="idTargetSource">最大16bit数[0-65,535]、null入力不可</param>
        /// <param name="idFunctionSource"></param>
        /// <param name="idSequence"></param>
        /// <param name="messageRequest"></param>
        /// <returns></returns>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 引数をもとに仕掛情報を作成し記憶領域に入れる
            AddInformationSequence(idSequence, new InformationSequenceParameterControl(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList));

            // プロトコル層メッセージ通信処理
            return ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }
        #endregion

        #endregion

        #region 抽象メソッドオーバーライド
        /// <summary>
        /// 実行オカレンス（識別子は仕掛情報から取得する）
        /// </summary>
        /// <param name="informationSequence"></param>
        /// <param name="idTargetSource"></param>
        /// <param name="idFunctionSource"></param>
        /// <param name="idSequence"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        protected override FunctionProfile.MainProcessExecuteDelegate ExecuteOccurData(
            FunctionProfile.InformationSequence informationSequence, ushort? idTargetSource, string idFunctionSource, string idSequence, string[] message
            )
        {
            // 仕掛情報を取得する
            idSequence = GetInformationSequence(idSequence);
            // The sequence id is first resolved through GetInformationSequence(string) and then
            // used to fetch the typed sequence record; the record's own target and function ids
            // replace the ones passed in, so callers' arguments for these are ignored.
            InformationSequenceParameterControl sequenceData = GetInformationSequence<InformationSequenceParameterControl>(idSequence);

            // 識別子を代入して、意識させなくしている
            return ExecuteOccurDataBasic(sequenceData, sequenceData.InformationMessageCommunicationStart.IdTarget, sequenceData.InformationMessageCommunicationStart.IdFunction, idSequence, message);
        }
        #endregion
        #region 内部処理
        /// <summary>
        /// 機能有効チェック
        /// </summary>
        /// <param name="idSequence"></param>
        /// <returns></returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckParameterStatus(string idSequence)
        {
            // パラメータのチェック欄は「通常パラメータの場合」と「機器立ち上げパラメータの場合」で
            // 共通化できなかったので有効チェックは常に無効にしておく
            return new FunctionProfile.ResultCheckCommand(StatusResultCheck.True, ErrorApplication.Non, string.Empty);
        }
        #endregion
    }
}
