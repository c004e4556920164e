using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 機能プロファイル管理監視機能層クラス
    /// </summary>
    public partial class FunctionMaintenanceInformationMonitor : FunctionProfileSlaveMachine
    {
        #region 列挙型

        /// <summary>
        /// 処理状態列挙型
        /// </summary>
        private enum StatusProcessingSource
        {
            None,                                   // 無し

            GettingMaintenancePeriodic,             // メンテ情報の取得_定期
            GettingDiagnosisPeriodic,               // 診断情報の取得_定期
            GettingEncoderMaintenance,              // アクチュエータメンテ情報の取得

            ReadingMaintenanceNormal,               // メンテナンス情報の読込_初回・定周期
            ReadingMaintenanceRegister,             // メンテナンス情報の読込_レジスタ
            ReadingEncoderMaintenanceNormal,        // アクチュエータメンテ情報の読込_初回・定周期
            ReadingEncoderMaintenanceRegister,      // アクチュエータメンテ情報の読込_レジスタ

            UpdatingMaintenance,                    // メンテ情報の更新
            ChangingMaintenance,                    // メンテ情報Mode変更
            UpdatingEncoderMaintenance,             // アクチュエータメンテ情報の更新
            PreparingSoftwareResetEncoderMaintenanceUpdate, // アクチュエータメンテ情報変更完了通知待ち
            ResettingSoftwareEncoderMaintenanceUpdate, // 位置決めコントローラのソフトウェアリセット中

            TransferingDiagnosis,                   // 診断情報の転送

            ResettingMaintenance,                   // メンテ情報の初期化
            ResettingMaintenanceReset,              // メンテ情報の初期化_特異
            ResettingEncoderMaintenance,            // アクチュエータメンテ情報の初期化
            PreparingSoftwareResetEncoderMaintenanceReset,   // アクチュエータメンテ情報変更完了通知待ち_特異
            ResettingSoftwareEncoderMaintenanceReset,        // 位置決めコントローラのソフトウェアリセット中_特異
            ResettingDiagnosis,                     // 診断情報のリセット

            UpdateRefuelingTime,                    // 給油時間の更新
            InitializeTravelDistanceAfterRefueling, //給油後の移動距離の初期化
        }

        #endregion

        #region 定数

        /// <summary>
        /// アドレス開始番号_アクチュエータメンテ情報ページ列挙型
        /// </summary>
        private enum AddressStartNumberPageEncoderMaintenance
        {
            /// <summary>
            /// Start addresses of the three encoder maintenance pages; the display rows add the
            /// byte offset within the page to these, so page A1 byte 4 is shown at 0x504.
            /// </summary>
            A1 = 0x00000500,
            B1 = 0x00000600,
            B2 = 0x00000680,
        }

        /// <summary>
        /// 判定結果コード列挙型
        /// </summary>
        private enum CodeResultCheckRange
        {
            Ok = 0x0000,                            // Ok
            ErrorFormat = 0x0001,                   // 書式不正
            BelowingMinimumValue = 0x0010,          // 最小値下回り
            ExceedingMaximumValue = 0x0020,         // 最大値超過
        }

        /// <summary>
        /// 要求データ設定分割添字列挙型
        /// </summary>
        private enum IndexMessageRequestDataSetDivided
        {
            Symbol = 0,
            Data = 1,
        }

        /// <summary>
        /// 進捗率_アクチュエータメンテ情報列挙型
        /// </summary>
        private enum RateProgressGettingMaintenanceEncoder
        {
            /// <summary>
            /// Progress percentages reported after the first and second of three page reads; the
            /// third read ends the sequence with the full data instead of a percentage.
            /// </summary>
            A1Got = 33,
            B1Got = 66,
        }

        /// <summary>
        /// シンボル名ビット読込制御ゲートウェイ列挙型
        /// </summary>
        private enum SymbolBitRegisterControlGateway
        {
            /// <summary>
            /// The reset of diagnostic counters walks these symbols in the order Terc, Cerc, Rtec,
            /// one bit transfer per progress event.
            /// </summary>
            Cerc = 0,
            Terc = 1,
            Rtec = 2,
        }

        /// <summary>
        /// シンボル名メンテ情報列挙型
        /// </summary>
        private enum SymbolMonitorMaintenance
        {
            Tlmc = 0,
            Odom,
            Odom_r,
            Fmax,
            Vmax,
            Mmax,
            Cmax,
            Ttim,
            Emgc,
            Temp,
            Ttpm,
            Admx,
            Tarm,
            Tacm,
            Olmx,
            Tolm,
            Tlm2,
            Odo2,
            Odo2_r,
            Timn,
            Tfmx,
            Tvmx,
            Tmmx,
            Tcmx,
            Tlm3,
            Odo3,
            Odo3_r,
            Acht,
            Tfan,
            Caoc,
            Caoh,
            Camv,
            Tmp2,
            Ttp2,
            Tmp3,
            Cets,
            Mntf,
            Ldmx,
            Tldm,
            Cpst,
            Cprs,
            Cped,
            Cpjo,
            Cpjn,
            Cljo,
            Cljn,
            Vomx,
            Iomx,
            Lomx,
            Eclf,
            Ecl2,
            Powc,
            Sdrc,
            Rcrc,
            Dohc,
            Dbrc,
            Tlmx,
            Ttlm,
            Tlmt,
        }

        /// <summary>
        /// シンボル名診断情報列挙型
        /// </summary>
        private enum SymbolMonitorDiagnosis
        {
            Scan = 0,
            Tecn,
            Cecn,
            Emgcn,
            Rtcn,
            Oscn,
            Oecn,
            Rcto,
        }

        /// <summary>
        /// メンテ情報更新モジュール_共通メモリ出力領域シンボル名アクチュエータメンテ情報
        /// </summary>
        private enum SymbolMonitorEncoderMaintenance
        {
            /// <summary>
            /// Starts at 1, not 0, so these values do not line up with the zero-based symbol enums
            /// above.
            /// </summary>
            Tfmc = 1,
            Trmc,
            Fadm,
            Facm,
            Tfar,
            Radf,
            Racf,
            Trar,
            Fmlm,
            Tfml,
            Rmlm,
            Trml,
            Acht,
            Tmgu,
            Guod,
            Fcmx,
            Mboc,
            Lveb,
            Csum,
        }

        #endregion

        /// <summary>
        /// 情報連鎖機能プロファイル管理監視機能クラス
        /// </summary>
        private class InformationSequenceMaintenanceInformationMonitor : InformationSequence
        {
            #region アクセス子メソッド

            /// <summary>
            /// 処理状態プロパティ
            /// </summary>
            public StatusProcessingSource StatusProcessingSource
            {
                get
                {
                    return statusProcessingSource;
                }

                set
                {
                    statusProcessingSource = value;

                    // Entering any of these write or reset states marks the sequence as moving the
                    // target, any other non-None state as an inquiry, and None as active, so the
                    // order of the enum values does not matter here, only membership in this list.
                    if (StatusProcessingSource.UpdatingMaintenance == statusProcessingSource ||
                        StatusProcessingSource.ChangingMaintenance == statusProcessingSource ||
                        StatusProcessingSource.UpdatingEncoderMaintenance == statusProcessingSource ||
                        StatusProcessingSource.TransferingDiagnosis == statusProcessingSource ||
                        StatusProcessingSource.ResettingMaintenance == statusProcessingSource ||
                        StatusProcessingSource.ResettingMaintenanceReset == statusProcessingSource ||
                        StatusProcessingSource.ResettingEncoderMaintenance == statusProcessingSource ||
                        StatusProcessingSource.ResettingDiagnosis == statusProcessingSource)
                    {
                        // Adding a new write or reset state to the enum without listing it here
                        // would leave it reported as an inquiry instead of a move.
                        StatusFunctionMovingControl = StatusFunctionCheck.Move;
                    }
                    else
                    {
                        // None is the only state reported as active; every reading, waiting or
                        // software-reset state falls through to inquiry.
                        if (StatusProcessingSource.None != statusProcessingSource)
                        {
                            StatusFunctionMovingControl = StatusFunctionCheck.Inquiry;
                        }
                        else
                        {
                            StatusFunctionMovingControl = StatusFunctionCheck.Active;
                        }
                    }
                }
            }

            /// <summary>
            /// IDTARGETプロパティ_送信元
            /// </summary>
            public ushort? IdTargetSource
            {
                get
                {
                    return idTargetSource;
                }
            }

            /// <summary>
            /// IDFUNCTIONプロパティ_送信元
            /// </summary>
            public string IdFunctionSource
            {
                get
                {
                    return idFunctionSource;
                }
            }

            /// <summary>
            /// IDSEQUENCEプロパティ_送信元
            /// </summary>
            public string IdSequenceSource
            {
                get
                {
                    return idSequenceSource;
                }
            }

            /// <summary>
            /// エリア情報アクチュエータArege最終処理対象プロパティ
            /// </summary>
            public AreaInformationActuatorAreg AreaInformationActuatorAregLastProcessingTarget
            {
                get
                {
                    return areaInformationActuatorAregLastProcessingTarget;
                }

                set
                {
                    areaInformationActuatorAregLastProcessingTarget = value;
                }
            }

            /// <summary>
            /// メンテ情報種類リセット最終対象プロパティ
            /// </summary>
            public TypeMaintenanceInformation TypeMaintenanceLastReset
            {
                get
                {
                    return typeMaintenanceLastReset;
                }

                set
                {
                    typeMaintenanceLastReset = value;
                }
            }

            /// <summary>
            /// シンボル名ビット最終リセットプロパティ
            /// </summary>
            public string SymbolBitLastReset
            {
                get
                {
                    return symbolBitLastReset;
                }

                set
                {
                    symbolBitLastReset = value;
                }
            }

            /// <summary>
            /// 送信対象として保管しているメンテ情報種類リストプロパティ
            /// </summary>
            public List<SymbolMonitorMaintenance> ListTypeMaintenanceNotSend
            {
                get
                {
                    return listTypeMaintenanceNotSend;
                }
            }

            /// <summary>
            /// 送信対象として保管しているアクチュエータメンテ情報種類リストプロパティ
            /// </summary>
            public List<TypeMaintenanceInformationAreg> ListTypeEncoderMaintenanceNotSend
            {
                get
                {
                    return listTypeEncoderMaintenanceNotSend;
                }
            }

            /// <summary>
            /// メンテ情報離散値データ転送内容プロパティ
            /// </summary>
            public Dictionary<SymbolMonitorMaintenance, List<uint>> InformationDataTransferMaintenance
            {
                get
                {
                    return informationDataTransferMaintenance;
                }
            }

            /// <summary>
            /// アクチュエータメンテ情報離散値データ転送内容プロパティ
            /// </summary>
            public Dictionary<TypeMaintenanceInformationAreg, uint> InformationDataTransferEncoderMaintenance
            {
                get
                {
                    return informationDataTransferEncoderMaintenance;
                }
            }

            /// <summary>
            /// アクチュエータメンテ情報表示領域プロパティ
            /// </summary>
            public List<string> InformationAreaEncoderMaintenance
            {
                get
                {
                    return informationAreaEncoderMaintenance;
                }
            }

            /// <summary>
            /// 最終伝送日時_メンテ情報プロパティ
            /// </summary>
            public DateTime TimeLastSendingMessageMaintenance
            {
                get
                {
                    return timeLastSendingMessageMaintenance;
                }

                set
                {
                    timeLastSendingMessageMaintenance = value;
                }
            }

            /// <summary>
            /// 最終伝送日時_診断情報プロパティ
            /// </summary>
            public DateTime TimeLastSendingMessageDiagnosis
            {
                get
                {
                    return timeLastSendingMessageDiagnosis;
                }

                set
                {
                    timeLastSendingMessageDiagnosis = value;
                }
            }

            /// <summary>
            /// 最終伝送日時_アクチュエータメンテ情報プロパティ
            /// </summary>
            public DateTime TimeLastSendingMessageEncorderMaintenance
            {
                get
                {
                    return timeLastSendingMessageEncorderMaintenance;
                }

                set
                {
                    timeLastSendingMessageEncorderMaintenance = value;
                }
            }

            /// <summary>
            /// ID種別Modbus転送先診断プロパティ
            /// </summary>
            public IdCategoryModbus IdCategoryTargetDiagnosis
            {
                get
                {
                    return idCategoryTargetDiagnosis;
                }

                set
                {
                    idCategoryTargetDiagnosis = value;
                }
            }

            /// <summary>
            /// 送信先として保管しているシンボルリストプロパティ
            /// </summary>
            public List<string> ListSymbolDiagnosis
            {
                get
                {
                    return listSymbolDiagnosis;
                }
            }

            /// <summary>
            /// アクチュエータメンテ情報種類リセット対象保管プロパティ
            /// </summary>
            public TypeResetMaintenanceInformationEncoder TypeResetMaintenanceInformationEncoder
            {
                get
                {
                    return typeResetMaintenanceInformationEncoder;
                }

                set
                {
                    typeResetMaintenanceInformationEncoder = value;
                }
            }

            /// <summary>
            /// メンテ情報コード指令値Modeプロパティ
            /// </summary>
            public CodeCommandChangeUpdateModeMaintenanceInformation CodeCommandChangeUpdateModeMaintenanceInformation
            {
                get;
                set;
            }

            /// <summary>
            /// 変更種類Modeプロパティ
            /// </summary>
            public ushort TypeChangeMode
            {
                get;
                set;
            }

            /// <summary>
            /// アクチュエータ認識制御実施フラグプロパティ
            /// </summary>
            public bool IsControllerMaintenanceActuatorRecognition
            {
                get;
                set;
            }

            #endregion

            #region フィールド

            /// <summary>
            /// 要求元ID_装置アドレス
            /// </summary>
            private ushort? idTargetSource = null;

            /// <summary>
            /// ID機能名要求元
            /// </summary>
            private string idFunctionSource = string.Empty;

            /// <summary>
            /// ID連鎖名要求元
            /// </summary>
            private string idSequenceSource = string.Empty;

            /// <summary>
            /// 処理状態
            /// </summary>
            private StatusProcessingSource statusProcessingSource = StatusProcessingSource.None;

            /// <summary>
            /// エリア情報アクチュエータArege最終対象
            /// </summary>
            private AreaInformationActuatorAreg areaInformationActuatorAregLastProcessingTarget = 0x00;

            /// <summary>
            /// メンテ情報種類リセット最終対象
            /// </summary>
            private TypeMaintenanceInformation typeMaintenanceLastReset = 0x00;

            /// <summary>
            /// シンボル名ビット最終リセット
            /// </summary>
            private string symbolBitLastReset = string.Empty;

            /// <summary>
            /// 送信対象として保管しているメンテ情報種類リスト
            /// </summary>
            private List<SymbolMonitorMaintenance> listTypeMaintenanceNotSend = null;

            /// <summary>
            /// 送信対象として保管しているアクチュエータメンテ情報種類リスト
            /// </summary>
            private List<TypeMaintenanceInformationAreg> listTypeEncoderMaintenanceNotSend = null;

            /// <summary>
            /// メンテ情報離散値データ転送内容
            /// </summary>
            private Dictionary<SymbolMonitorMaintenance, List<uint>> informationDataTransferMaintenance = null;

            /// <summary>
            /// アクチュエータメンテ情報離散値データ転送内容
            /// </summary>
            private Dictionary<TypeMaintenanceInformationAreg, uint> informationDataTransferEncoderMaintenance = null;

            /// <summary>
            /// アクチュエータメンテ情報表示領域
            /// </summary>
            private List<string> informationAreaEncoderMaintenance = null;

            /// <summary>
            /// 最終伝送日時_メンテ情報
            /// </summary>
            private DateTime timeLastSendingMessageMaintenance = DateTime.MinValue;

            /// <summary>
            /// 最終伝送日時_診断情報
            /// </summary>
            private DateTime timeLastSendingMessageDiagnosis = DateTime.MinValue;

            /// <summary>
            /// 最終伝送日時_アクチュエータエンコーダ情報
            /// </summary>
            private DateTime timeLastSendingMessageEncorderMaintenance = DateTime.MinValue;

            /// <summary>
            /// ID種別Modbus転送先診断
            /// </summary>
            private IdCategoryModbus idCategoryTargetDiagnosis = IdCategoryModbus.None;

            /// <summary>
            /// 送信先として保管しているシンボルリスト
            /// </summary>
            private List<string> listSymbolDiagnosis = null;

            /// <summary>
            /// アクチュエータメンテ情報種類リセット対象保管
            /// </summary>
            private TypeResetMaintenanceInformationEncoder typeResetMaintenanceInformationEncoder = 0x0000;

            #endregion

            #region コンストラクタ／デストラクタ

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="idSequence">IDSEQUENCE</param>
            /// <param name="idTargetSource">要求元ID_装置アドレス</param>
            /// <param name="idFunctionSource">ID機能名要求元</param>
            /// <param name="informationMessageTriggerProcessing">情報メッセージトリガ処理リスト</param>
            public InformationSequenceMaintenanceInformationMonitor(string idSequence, ushort? idTargetSource, string idFunctionSource, List<InformationMessageTriggerProcessing> informationMessageTriggerProcessing)
                : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing)
            {
                // The source identifiers are kept separately because the final encoder maintenance
                // reply is addressed to them rather than to the communication start target.
                this.idTargetSource = idTargetSource;
                this.idFunctionSource = idFunctionSource;
                this.idSequenceSource = idSequence;
                // Every collection is created here, so the properties never return null after
                // construction.
                listTypeMaintenanceNotSend = new List<SymbolMonitorMaintenance>();
                listTypeMaintenanceNotSend.Clear();
                listTypeEncoderMaintenanceNotSend = new List<TypeMaintenanceInformationAreg>();
                listTypeEncoderMaintenanceNotSend.Clear();
                informationDataTransferMaintenance = new Dictionary<SymbolMonitorMaintenance, List<uint>>();
                informationDataTransferMaintenance.Clear();
                informationDataTransferEncoderMaintenance = new Dictionary<TypeMaintenanceInformationAreg, uint>();
                informationDataTransferEncoderMaintenance.Clear();
                informationAreaEncoderMaintenance = new List<string>();
                informationAreaEncoderMaintenance.Clear();
                listSymbolDiagnosis = new List<string>();
                listSymbolDiagnosis.Clear();
                // Cleared so a new sequence never inherits the actuator recognition flag.
                IsControllerMaintenanceActuatorRecognition = false;
            }

            #endregion

            #region メソッド

            /// <summary>
            /// アクチュエータメンテ情報離散値データ転送内容追加処理
            /// </summary>
            /// <param name="type">アクチュエータメンテ情報種類列挙(90,91,93,94)</param>
            /// <param name="data">エンコードデータ</param>
            public void AddInformationDataTransferEncoderMaintenance(TypeMaintenanceInformationAreg type, uint data)
            {
                // Dictionary.Add throws ArgumentException if the same type is added twice within
                // one sequence.
                informationDataTransferEncoderMaintenance.Add(type, data);
            }

            #endregion
        }

        #region イベント

        /// <summary>
        /// 転送レジスタ進捗イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void TransmissionRegistersProgressEventHandler(object sender, TransmissionRegistersProgressEventArgs e)
        {
            // 実行対象判定
            var idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);
            // Events whose route does not map to a sequence of this class are ignored, so other
            // functions sharing the gateway pass through untouched.
            var sequence = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            if (null == sequence)
            {
                return;
            }
            else
            {
                var route = GenerateInformationRouteCommunication(sequence);

                // A transfer progress event while transferring diagnosis only reports that the
                // data was set; the sequence stays registered.
                if (StatusProcessingSource.TransferingDiagnosis == sequence.StatusProcessingSource)
                {
                    // 診断情報の読込である場合
                    ExchangeMessage(this, new MessageExchangeEventArgs(sequence.InformationMessageCommunicationStart.IdTarget, sequence.InformationMessageCommunicationStart.IdFunction, idSequence, Resource_fll.MessageResponseSeted, Resource_fll.MessageRequestDiagnosis, Resource_fll.MessageRequestData));

                }
                else if (StatusProcessingSource.ResettingDiagnosis == sequence.StatusProcessingSource)
                {
                    // 診断情報のリセットである場合

                    if (SymbolBitRegisterControlGateway.Terc.ToString() == sequence.SymbolBitLastReset)
                    {
                        // The last reset symbol is advanced before the transfer is started, so a
                        // failing transfer still moves the chain on to the next bit on the next
                        // progress event.
                        sequence.SymbolBitLastReset = SymbolBitRegisterControlGateway.Cerc.ToString();
                        try
                        {
                            // Each counter bit is written to the same register address; the
                            // completion of this write raises the next progress event, which
                            // drives the following step.
                            VirtualSlaveMachine.TransferBit(route, SymbolBitRegisterControlGateway.Cerc.ToString().ToUpper(), 0x00001005, 0x0000, true, false, PatternPause.None);
                        }
                        catch (Exception er)
                        {
                            // The error is reported but the sequence is not removed, so it stays
                            // registered in the resetting state.
                            ExchangeMessage(this, CreateErrorMessage(er, sequence.InformationMessageCommunicationStart.IdTarget, sequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)0xCB41).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)));
                        }
                    }
                    else if (SymbolBitRegisterControlGateway.Cerc.ToString() == sequence.SymbolBitLastReset)
                    {
                        sequence.SymbolBitLastReset = SymbolBitRegisterControlGateway.Rtec.ToString();
                        try
                        {
                            VirtualSlaveMachine.TransferBit(route, SymbolBitRegisterControlGateway.Rtec.ToString().ToUpper(), 0x00001005, 0x0000, true, false, PatternPause.None);
                        }
                        catch (Exception er)
                        {
                            ExchangeMessage(this, CreateErrorMessage(er, sequence.InformationMessageCommunicationStart.IdTarget, sequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)0xCB41).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)));
                        }
                    }
                    else if (SymbolBitRegisterControlGateway.Rtec.ToString() == sequence.SymbolBitLastReset || string.Empty == sequence.SymbolBitLastReset)
                    {
                        // The sequence is removed before the reply is sent, so a late event for
                        // the same route finds no sequence and returns early.
                        RemoveInformationSequence(idSequence);
                        ExchangeMessage(this, new MessageExchangeEventArgs(sequence.InformationMessageCommunicationStart.IdTarget, sequence.InformationMessageCommunicationStart.IdFunction, idSequence, Resource_fll.MessageResponseReseted, Resource_fll.MessageRequestDiagnosis, Resource_fll.MessageRequestData));
                    }
                }
            }
        }

        /// <summary>
        /// エンコーダ制御要求受信結果通知イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void EncoderAregParameterControlResultNoticeEventHandler(object sender, EncoderAregParameterControlReceivedEventArgs e)
        {
            // 実行対象判定
            var idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);
            var sequence = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            if (null == sequence)
            {
                return;
            }
            else
            {
                var route = GenerateInformationRouteCommunication(sequence);

                // Encoder maintenance is read page by page: each reply for A1 triggers the B1
                // read, B1 triggers B2, and B2 completes the sequence.
                if (StatusProcessingSource.GettingEncoderMaintenance == sequence.StatusProcessingSource)
                {
                    // アクチュエータメンテ情報の取得である場合

                    if (AreaInformationActuatorAreg.A1Processing == sequence.AreaInformationActuatorAregLastProcessingTarget)
                    {
                        // Only the first page clears the display area, so B1 and B2 rows
                        // accumulate after the A1 rows.
                        sequence.InformationAreaEncoderMaintenance.Clear();

                        // [中項目1.1]
                        for (var i = 0; e.Data.GetLength(0) > i; i += 2)
                        {
                            // データの取得
                            var data2byte = (ushort)(e.Data[i] << 8 | e.Data[i + 1]);

                            // 表示領域へのデータ設定
                            sequence.InformationAreaEncoderMaintenance.Add(string.Join(Resource_fll.StringComma,
                                ((ushort)AreaInformationActuatorAreg.A1Processing).ToString(),
                                ((int)AddressStartNumberPageEncoderMaintenance.A1 + i).ToString(Resource_fll.HexadecimalFormatString003),
                                data2byte.ToString(Resource_fll.HexadecimalFormatString003)));
                        }

                        // The area is advanced before the B1 read is requested so that the reply
                        // to that read is handled by the B1 branch.
                        sequence.AreaInformationActuatorAregLastProcessingTarget = AreaInformationActuatorAreg.B1Processing;

                        // [中項目1.2]
                        try
                        {
                            VirtualSlaveMachine.ReadEncoderInformationMaintenanceAreg(route, AreaInformationActuatorAreg.B1Processing, false);
                            ExchangeMessage(this, new MessageExchangeEventArgs(sequence.InformationMessageCommunicationStart.IdTarget, sequence.InformationMessageCommunicationStart.IdFunction, idSequence, Resource_fll.MessageRequestGetting, Resource_fll.MessageRequestMaintenance, Resource_fll.MessageRequestData, RoundMaximumRateProgress((ushort)RateProgressGettingMaintenanceEncoder.A1Got)));
                        }
                        catch (Exception er)
                        {
                            // On a failed read the area has already been advanced, so a later
                            // reply would be treated as B1 data.
                            ExchangeMessage(this, CreateErrorMessage(er, sequence.InformationMessageCommunicationStart.IdTarget, sequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)0xCB40).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)));
                        }
                    }
                    else if (AreaInformationActuatorAreg.B1Processing == sequence.AreaInformationActuatorAregLastProcessingTarget)
                    {
                        // Here the area is advanced before the rows are added, unlike the A1
                        // branch; only the order of the B2 request matters for the next reply.
                        sequence.AreaInformationActuatorAregLastProcessingTarget = AreaInformationActuatorAreg.B2Processing;

                        // [中項目1.3]
                        for (var i = 0; e.Data.GetLength(0) > i; i += 2)
                        {
                            // データの取得
                            var data2byte = (ushort)(e.Data[i] << 8 | e.Data[i + 1]);

                            // 表示領域へのデータ設定
                            sequence.InformationAreaEncoderMaintenance.Add(string.Join(Resource_fll.StringComma,
                                ((ushort)AreaInformationActuatorAreg.B1Processing).ToString(),
                                ((int)AddressStartNumberPageEncoderMaintenance.B1 + i).ToString(Resource_fll.HexadecimalFormatString003),
                                data2byte.ToString(Resource_fll.HexadecimalFormatString003)));
                        }

                        // [中項目1.4]
                        try
                        {
                            VirtualSlaveMachine.ReadEncoderInformationMaintenanceAreg(route, AreaInformationActuatorAreg.B2Processing, false);
                            ExchangeMessage(this, new MessageExchangeEventArgs(sequence.InformationMessageCommunicationStart.IdTarget, sequence.InformationMessageCommunicationStart.IdFunction, idSequence, Resource_fll.MessageRequestGetting, Resource_fll.MessageRequestMaintenance, Resource_fll.MessageRequestData, RoundMaximumRateProgress((ushort)RateProgressGettingMaintenanceEncoder.B1Got)));
                        }
                        catch (Exception er)
                        {
                            ExchangeMessage(this, CreateErrorMessage(er, sequence.InformationMessageCommunicationStart.IdTarget, sequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)0xCB40).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)));
                        }
                    }
                    else if (AreaInformationActuatorAreg.B2Processing == sequence.AreaInformationActuatorAregLastProcessingTarget)
                    {
                        // [中項目1.5]
                        for (var i = 0; e.Data.GetLength(0) > i; i += 2)
                        {
                            // データの取得
                            var data2byte = (ushort)(e.Data[i] << 8 | e.Data[i + 1]);

                            // 表示領域へのデータ設定
                            sequence.InformationAreaEncoderMaintenance.Add(string.Join(Resource_fll.StringComma,
                                ((ushort)AreaInformationActuatorAreg.B2Processing).ToString(),
                                ((int)AddressStartNumberPageEncoderMaintenance.B2 + i).ToString(Resource_fll.HexadecimalFormatString003),
                                data2byte.ToString(Resource_fll.HexadecimalFormatString003)));
                        }

                        // [中項目1.6]
                        var list = new List<string>();
                        // The reply starts with the three message words, followed by one
                        // "area,address,value" row per register of all three pages.
                        list.Clear();
                        list.Add(Resource_fll.MessageRequestGot);
                        list.Add(Resource_fll.MessageRequestMaintenance);
                        list.Add(Resource_fll.MessageRequestData);
                        list.AddRange(sequence.InformationAreaEncoderMaintenance);

                        // The final reply goes to the original requester identifiers rather than
                        // the communication start target.
                        RemoveInformationSequence(idSequence);
                        ExchangeMessage(this, new MessageExchangeEventArgs(sequence.IdTargetSource, sequence.IdFunctionSource, sequence.IdSequenceSource, list.ToArray()));
                    }
                }
                else if (StatusProcessingSource.ResettingEncoderMaintenance == sequence.StatusProcessingSource)
                {
                    // アクチュエータメンテ情報の初期化である場合

                    if (0 == (int)sequence.TypeResetMaintenanceInformationEncoder)
                    {
                        // 通常初期化

                        // 情報メッセージ通信の作成_情報メッセージトリガ処理
                        var informationMessageCommunication = new InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.ActuatorRecognition.ToString(), new List<InformationMessageTriggerProcessing>());
                        // The waited encoder status reply is routed to ExecuteWaitedEncoderStatus
                        // through this trigger registered on the sequence.
                        AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Resource_fll.MessageResponseWaited, Resource_fll.MessageResponseEncoder, Resource_fll.MessageResponseStatus, null, ExecuteWaitedEncoderStatus);
                        sequence.AddInformationMessageCommunication(informationMessageCommunication);

                        // アクチュエータメンテ情報変更完了通知未受信である場合
                        sequence.StatusProcessingSource = StatusProcessingSource.ResettingSoftwareEncoderMaintenanceReset;

                        // 基本メッセージ交換イベントの作成
                        var messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorRecognition.ToString(), idSequence, Resource_fll.MessageRequestWait, Resource_fll.MessageRequestEncoder, Resource_fll.MessageRequestStatus, Resource_fll.MessageRequestIdle);
                        ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Resource_fll.MessageResponseProcessing);
                        // Returns at once so nothing else runs for this event after the wait
                        // request.
                        return;
                    }
                    else
                    {
                        // 特異初期化

                        // アクチュエータメンテナンス情報のソフトウェアリセット_初期化終了を試みる
                        var doSoftwareReset = false;
                        try
                        {
                            // If the check throws, the error is reported and doSoftwareReset stays
                            // false, so the requester is told the reset is needed but was not
                            // executed.
                            doSoftwareReset = CheckExecutabilitySoftwareReset(idSequence);
                        }
                        catch (MessageTriggerProcessingException er)
                        {
                            ExchangeMessage(this, CreateErrorMessage(IdTarget, IdFunction, idSequence, er));
                        }

                        if (doSoftwareReset)
                        {
                            // アクチュエータメンテナンス情報のソフトウェアリセット_初期化を指令できる場合
                            WaitProcessingAsync(TimeWaitWriteCompletionEncoderFram).ConfigureAwait(true).GetAwaiter().GetResult();

                            // 情報メッセージ通信の作成_情報メッセージトリガ処理
                            var informationMessageCommunication = new InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), new List<InformationMessageTriggerProcessing>());
                            // The software reset reply is routed to
                            // ExecuteResetedSoftwareresetMachine through this trigger.
                            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Resource_fll.MessageResponseReseted, Resource_fll.MessageResponseSoftwareReset, Resource_fll.MessageResponseMachine, null, ExecuteResetedSoftwareresetMachine);
                            sequence.AddInformationMessageCommunication(informationMessageCommunication);

                            // アクチュエータメンテ情報変更完了通知未受信である場合
                            sequence.StatusProcessingSource = StatusProcessingSource.ResettingSoftwareEncoderMaintenanceReset;

                            // 基本メッセージ交換イベントの作成
                            var messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), sequence.IdSequenceSource, Resource_fll.MessageRequestReset, Resource_fll.MessageRequestSoftwareReset,
                                Resource_fll.MessageRequestMachine, false.ToString().ToLower(), false.ToString().ToLower(), true.ToString().ToLower());
                            try
                            {

                                ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Resource_fll.MessageResponseProcessing);
                            }
                            catch (MessageTriggerProcessingException er)
                            {
                                ExchangeMessage(this, CreateErrorMessage(messageExchangeEventArgs.IdTarget, messageExchangeEventArgs.IdFunction, idSequence, er));
                            }
                        }
                        else
                        {
                            // アクチュエータメンテナンス情報のソフトウェアリセット_初期化を指令できない場合
                            RemoveInformationSequence(idSequence);
                            ExchangeMessage(this, new MessageExchangeEventArgs(sequence.InformationMessageCommunicationStart.IdTarget, sequence.InformationMessageCommunicationStart.IdFunction, idSequence, Resource_fll.MessageResponseReseted, Resource_fll.MessageRequestMaintenance, Resource_fll.MessageRequestData, false.ToString().ToLower(), LowercaseFirstLetter(StatusSoftwareResetExecute.NecessaryUnexecuted.ToString())));
                        }
                    }
                }
            }
        }

        #endregion
    }
}
