using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    ///  リアルタイムデータモニタ／バッファリングデータモニタ／ドライブレコーダ機能クラス
    ///  アクチュエータのリアルタイム、バッファリング、ドライブレコーダに関する
    ///  各種処理を実行するクラス
    /// </summary>
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        /// <summary>
        ///  開始要求通信要求を処理するために使用する情報のリスト
        /// </summary>
        private List<FunctionProfile.InformationMessageTriggerProcessing>
            informationMessageTriggerProcessing;

        /// <summary>
        ///  リアルタイム定周期データ取得間隔（ms）
        /// </summary>
        private readonly ushort periodGettingData;

        /// <summary>
        ///  保持最大記録数
        /// </summary>
        private readonly int countMaxRecord;

        /// <summary>
        ///  リアルタイム保存リスト
        /// </summary>
        private Dictionary<ItemsSaveRealtime, List<string>> recordsRealtimeMonitorInternalHolding;

        /// <summary>
        ///  IO信号割付番号リスト
        /// </summary>
        private List<int> idSignalIoAssignment;

        /// <summary>
        ///  リアルタイムタイマ
        /// </summary>
        private Timer? timerRealtimeMonitor;

        /// <summary>
        ///  バッファリング中断待ちタイマ
        /// </summary>
        private Timer? timerWaitBufferingAbort;

        /// <summary>
        ///  スレッド排他制御用識別子
        /// </summary>
        private readonly object identifierSynchronization;

        /// <summary>
        ///  最大バッファリング記録数設定ビットシンボル
        /// </summary>
        private readonly string[] symbolBitMaxBufferingMonitorRecords;

        /// <summary>
        ///  最大バッファリングチャネル数シンボル
        /// </summary>
        private readonly string[] symbolBitMaxBufferingMonitorChannel;

        /// <summary>
        ///  最大バッファリングページ数設定ビットシンボル
        /// </summary>
        private readonly string[] symbolBitMaxBufferingMonitorPages;

        /// <summary>
        ///  モニタリングモードビットシンボル
        /// </summary>
        private readonly string[] symbolBitMonitoringMode;

        /// <summary>
        ///  ヒストリアラームビットシンボル
        /// </summary>
        private readonly string[] symbolBitCountHistoryAlarm;

        /// <summary>
        /// ドライブレコーダ最大バッファリング記録数設定ビットシンボル
        /// </summary>
        private readonly string[] symbolBitDriveRecorderBufferingMonitorRecords;

        /// <summary>
        /// ドライブレコーダ最大バッファリングトリガー前記録数設定ビットシンボル
        /// </summary>
        private readonly string[] symbolBitDriveRecorderBufferingMonitorBeforeTriggerRecords;

        /// <summary>
        ///  機能ID
        /// </summary>
        private string idFunction = string.Empty;

        /// <summary>
        ///  指令値表示更新要否フラグ
        ///  true = 表示可能 / false = 表示不可能
        /// </summary>
        private bool isCommandCurrentValueValid = true;

        /// <summary>
        ///  入力信号割り付け情報
        /// </summary>
        private string informationInputSignalAllocation = string.Empty;

        /// <summary>
        ///  出力信号割り付け情報
        /// </summary>
        private string informationOutputSignalAllocation = string.Empty;

        /// <summary>
        /// 速度最大値
        /// </summary>
        private string speedMaximum = string.Empty;

        /// <summary>
        /// 最大ポート数(ビット信号数)
        /// </summary>
        private int numberMaximumPortBitsMaximum = 16;

        /// <summary>
        /// ドライブレコーダ用保持データ構造体
        /// </summary>
        private readonly
            Dictionary<uint, DataDriveRecorder> dictionaryDataDriveRecorder = new();

        /// <summary>
        /// アラームが発生したシーケンス時刻の最後尾
        /// </summary>
        private string timeAlarmOccurredLast = string.Empty;

        /// <summary>
        /// ドライブレコーダトリガー日時下限値
        /// </summary>
        private DateTime dateTimeTriggerDataMinimum = DateTime.MinValue;

        /// <summary>
        /// ドライブレコーダトリガー日時上限値
        /// </summary>
        private DateTime dateTimeTriggerDataMaximum = DateTime.MinValue;

        /// <summary>
        ///  コンストラクタ
        /// </summary>
        /// <param name="idTarget">対象機器のID番号</param>
        /// <param name="VirtualSlaveMachine">仮想スレーブ機</param>
        /// <param name="virtualFile">仮想ファイルクラス</param>
        /// <param name="virtualDb">仮想データベースクラス</param>
        /// <param name="parametersStartup">起動時パラメータ群</param>
        /// <param name="parametersNormal">通常時パラメータ群</param>
        /// <param name="pathDirectoryApplicationAssembly">
        ///  アプリケーションアセンブリのパス
        /// </param>
        /// <param name="pathDirectoryApplicationArea">アプリケーション領域のパス</param>
        public FunctionActuatorMonitor(
            ushort? idTarget,
            VirtualSlaveMachine VirtualSlaveMachine,
            VirtualFile virtualFile,
            VirtualDb virtualDb,
            Dictionary<string, string> parametersStartup,
            Dictionary<string, string> parametersNormal,
            string pathDirectoryApplicationAssembly,
            string pathDirectoryApplicationArea
        ) : base(
            idTarget,
            VirtualSlaveMachine,
            virtualFile,
            virtualDb,
            parametersStartup,
            parametersNormal,
            pathDirectoryApplicationAssembly,
            pathDirectoryApplicationArea
        )
        {
            // This check runs only after the base constructor has already received both objects. A
            // null VirtualSlaveMachine is not rejected here; it only causes the event
            // subscriptions below to be skipped.
            if (virtualFile == null || virtualDb == null)
            {
                throw new ArgumentNullException();
            }

            // A missing key and an unparsable value are treated the same way: the interval falls
            // back to 100 ms. Because the target is a ushort, text that is negative, fractional or
            // above 65535 also fails to parse and takes the fallback. A failed TryParse leaves 0
            // in the field, so the assignment below is required to keep that 0 from being used as
            // the interval.
            if (!parametersStartup.ContainsKey(Resource_fll.MessageRequestRealtime)
                || !ushort.TryParse(
                    parametersStartup[Resource_fll.MessageRequestRealtime],
                    out periodGettingData
                ))
            {
                periodGettingData = 100;
            }

            // The buffering record limit falls back to 60000 when the key is missing or the text
            // is not an int. Unlike the interval, int.TryParse accepts zero and negative values,
            // and those are kept as given. Any range check has to happen where countMaxRecord is
            // used.
            if (!parametersStartup.ContainsKey(Resource_fll.MessageRequestBuffering)
                || !int.TryParse(
                    parametersStartup[Resource_fll.MessageRequestBuffering],
                    out countMaxRecord
                ))
            {
                countMaxRecord = 60000;
            }

            // The function ID is taken from the enum member name, not from a resource string.
            idFunction = IdFunctionFunctionLayer.ActuatorMonitor.ToString();

            // All five controller notifications are routed to this instance's handlers. From this
            // point the slave machine holds delegates that reference this object.
            if (VirtualSlaveMachine != null)
            {
                VirtualSlaveMachine.CommandResultNotice +=
                    CommandResultNoticeEventHandler;
                VirtualSlaveMachine.Command2ResultNotice +=
                    Command2ResultNoticeEventHandler;
                VirtualSlaveMachine.ReadingRegistersProgress +=
                    ReadingRegistersProgressEventHandler;
                VirtualSlaveMachine.TransmissionRegistersProgress +=
                    TransmissionRegistersProgressEventHandler;
                VirtualSlaveMachine.ReadMonitorSpecialResultNotice +=
                    ReadMonitorSpecialResultNoticeEventHandler;
            }

            // These are the accepted range for drive recorder trigger timestamps. They replace the
            // DateTime.MinValue field initializers, so both bounds are fixed for the lifetime of
            // the instance.
            dateTimeTriggerDataMinimum = new(2000, 1, 1, 0, 0, 0);
            dateTimeTriggerDataMaximum = new(2136, 2, 7, 6, 28, 15);

            // The dictionary starts empty, and the loop below fills it.
            recordsRealtimeMonitorInternalHolding = new();
            recordsRealtimeMonitorInternalHolding.Clear();

            // One list is created for every defined ItemsSaveRealtime value. Indexing the
            // dictionary by any enum member therefore never throws KeyNotFoundException, and a
            // newly added member gets its list automatically.
            foreach (ItemsSaveRealtime itemsSaveRealtime in Enum.GetValues(
                typeof(ItemsSaveRealtime)))
            {
                recordsRealtimeMonitorInternalHolding.Add(
                    itemsSaveRealtime,
                    new()
                );
                recordsRealtimeMonitorInternalHolding[itemsSaveRealtime].Clear();
            }

            idSignalIoAssignment = new();
            idSignalIoAssignment.Clear();

            informationMessageTriggerProcessing = new();
            informationMessageTriggerProcessing.Clear();
            // The lock object is created once and the field is readonly, so every lock on it in
            // this class always uses the same instance.
            identifierSynchronization = new();

            // Each registration binds a request verb, a target and an item to an optional state
            // precheck and an executor. The verb order is start, get, check, set, stop, abort,
            // clear. Requests aimed at realtime, buffering or drive recorder pass the precheck for
            // that same target. The returned value is discarded.
            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestStart,
                Resource_fll.MessageRequestRealtime,
                Resource_fll.MessageRequestData,
                ProcessCheckRealtimeStatus,
                ExecuteStartRealtimeData
            );

            // Function-level requests are registered with a null precheck, so no monitor state
            // gates them.
            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestFunction,
                Resource_fll.MessageRequestStatus,
                null,
                ExecuteGetFunctionStatus
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestRealtime,
                Resource_fll.MessageRequestParameter,
                ProcessCheckRealtimeStatus,
                ExecuteGetRealtimeParameter
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestRealtime,
                Resource_fll.MessageRequestStatus,
                ProcessCheckRealtimeStatus,
                ExecuteGetRealtimeStatus
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestRealtime,
                Resource_fll.MessageRequestAttribute,
                ProcessCheckRealtimeStatus,
                ExecuteGetRealtimeAttribute
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestRealtime,
                Resource_fll.MessageRequestExtension,
                ProcessCheckRealtimeStatus,
                ExecuteGetRealtimeExtension
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestRealtime,
                Resource_fll.MessageRequestData,
                ProcessCheckRealtimeStatus,
                ExecuteGetRealtimeData
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestBuffering,
                Resource_fll.MessageRequestParameter,
                ProcessCheckBufferingStatus,
                ExecuteGetBufferingParameter
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestBuffering,
                Resource_fll.MessageRequestStatus,
                ProcessCheckBufferingStatus,
                ExecuteGetBufferingStatus
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestBuffering,
                Resource_fll.MessageRequestAttribute,
                ProcessCheckBufferingStatus,
                ExecuteGetBufferingAttribute
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestBuffering,
                Resource_fll.MessageRequestExtension,
                ProcessCheckBufferingStatus,
                ExecuteGetBufferingExtension
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestBuffering,
                Resource_fll.MessageRequestData,
                ProcessCheckBufferingStatus,
                ExecuteGetBufferingData
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestDriveRecorder,
                Resource_fll.MessageRequestStatus,
                ProcessCheckDriveRecorderStatus,
                ExecuteGetDriveRecorderStatus
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestDriveRecorder,
                Resource_fll.MessageRequestAttribute,
                ProcessCheckDriveRecorderStatus,
                ExecuteGetDriveRecorderAttribute
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestDriveRecorder,
                Resource_fll.MessageRequestExtension,
                ProcessCheckDriveRecorderStatus,
                ExecuteGetDriveRecorderExtension
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestDriveRecorder,
                Resource_fll.MessageRequestData,
                ProcessCheckDriveRecorderStatus,
                ExecuteGetDriveRecorderData
            );

            // Every check request has a null precheck. Because of this, a status query can always
            // run, even while the state it reports on would block the get and set requests.
            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestCheck,
                Resource_fll.MessageRequestFunction,
                Resource_fll.MessageRequestStatus,
                null,
                ExecuteCheckFunctionStatus
            );

            // The realtime status check has no realtime precheck, while get realtime status at the
            // earlier registration does.
            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestCheck,
                Resource_fll.MessageRequestRealtime,
                Resource_fll.MessageRequestStatus,
                null,
                ExecuteCheckRealtimeStatus
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestCheck,
                Resource_fll.MessageRequestBuffering,
                Resource_fll.MessageRequestStatus,
                null,
                ExecuteCheckBufferingStatus
            );

            // Checking buffered data is the only check request that targets an item other than
            // status.
            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestCheck,
                Resource_fll.MessageRequestBuffering,
                Resource_fll.MessageRequestData,
                null,
                ExecuteCheckBufferingData
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestCheck,
                Resource_fll.MessageRequestDriveRecorder,
                Resource_fll.MessageRequestStatus,
                null,
                ExecuteCheckDriveRecorderStatus
            );

            // Setting the function status is the only set request without a precheck.
            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestSet,
                Resource_fll.MessageRequestFunction,
                Resource_fll.MessageRequestStatus,
                null,
                ExecuteSetFunctionStatus
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestSet,
                Resource_fll.MessageRequestRealtime,
                Resource_fll.MessageRequestData,
                ProcessCheckRealtimeStatus,
                ExecuteSetRealtimeData
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestSet,
                Resource_fll.MessageRequestBuffering,
                Resource_fll.MessageRequestParameter,
                ProcessCheckBufferingStatus,
                ExecuteSetBufferingParameter
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestSet,
                Resource_fll.MessageRequestBuffering,
                Resource_fll.MessageRequestBase,
                ProcessCheckBufferingStatus,
                ExecuteSetBufferingBase
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestSet,
                Resource_fll.MessageRequestBuffering,
                Resource_fll.MessageRequestTrigger,
                ProcessCheckBufferingStatus,
                ExecuteSetBufferingTrigger
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestSet,
                Resource_fll.MessageRequestBuffering,
                Resource_fll.MessageRequestData,
                ProcessCheckBufferingStatus,
                ExecuteSetBufferingData
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestSet,
                Resource_fll.MessageRequestDriveRecorder,
                Resource_fll.MessageRequestData,
                ProcessCheckDriveRecorderStatus,
                ExecuteSetDriveRecorderData
            );

            // Realtime data is the only target with a stop request. Buffering and drive recorder
            // data are ended through the abort registrations below instead.
            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestStop,
                Resource_fll.MessageRequestRealtime,
                Resource_fll.MessageRequestData,
                ProcessCheckRealtimeStatus,
                ExecuteStopRealtimeData
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestAbort,
                Resource_fll.MessageRequestBuffering,
                Resource_fll.MessageRequestData,
                ProcessCheckBufferingStatus,
                ExecuteAbortBufferingData
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestAbort,
                Resource_fll.MessageRequestDriveRecorder,
                Resource_fll.MessageRequestData,
                ProcessCheckDriveRecorderStatus,
                ExecuteAbortDriveRecorderData
            );

            // Clear is registered only for realtime and drive recorder data. Buffering has no
            // clear entry.
            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestClear,
                Resource_fll.MessageRequestRealtime,
                Resource_fll.MessageRequestData,
                ProcessCheckRealtimeStatus,
                ExecuteClearRealtimeData
            );

            _ = AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessing,
                Resource_fll.MessageRequestClear,
                Resource_fll.MessageRequestDriveRecorder,
                Resource_fll.MessageRequestData,
                ProcessCheckDriveRecorderStatus,
                ExecuteClearDriveRecorderData
            );

            // Position i holds the symbol for bit i. Reordering the entries changes which bit each
            // symbol names. This array holds 16 record-count bits.
            symbolBitMaxBufferingMonitorRecords = new string[] {
                Resource_fll.BitSymbolRc0,
                Resource_fll.BitSymbolRc1,
                Resource_fll.BitSymbolRc2,
                Resource_fll.BitSymbolRc3,
                Resource_fll.BitSymbolRc4,
                Resource_fll.BitSymbolRc5,
                Resource_fll.BitSymbolRc6,
                Resource_fll.BitSymbolRc7,
                Resource_fll.BitSymbolRc8,
                Resource_fll.BitSymbolRc9,
                Resource_fll.BitSymbolRc10,
                Resource_fll.BitSymbolRc11,
                Resource_fll.BitSymbolRc12,
                Resource_fll.BitSymbolRc13,
                Resource_fll.BitSymbolRc14,
                Resource_fll.BitSymbolRc15
            };

            // This array holds 8 channel-count bits, with index equal to bit position.
            symbolBitMaxBufferingMonitorChannel = new string[] {
                Resource_fll.BitSymbolCh0,
                Resource_fll.BitSymbolCh1,
                Resource_fll.BitSymbolCh2,
                Resource_fll.BitSymbolCh3,
                Resource_fll.BitSymbolCh4,
                Resource_fll.BitSymbolCh5,
                Resource_fll.BitSymbolCh6,
                Resource_fll.BitSymbolCh7
            };

            // This array holds 8 page-count bits, with index equal to bit position.
            symbolBitMaxBufferingMonitorPages = new string[] {
                Resource_fll.BitSymbolPg0,
                Resource_fll.BitSymbolPg1,
                Resource_fll.BitSymbolPg2,
                Resource_fll.BitSymbolPg3,
                Resource_fll.BitSymbolPg4,
                Resource_fll.BitSymbolPg5,
                Resource_fll.BitSymbolPg6,
                Resource_fll.BitSymbolPg7
            };

            // Only 4 mode bits are defined, with index equal to bit position.
            symbolBitMonitoringMode = new string[] {
                Resource_fll.BitSymbolMode0,
                Resource_fll.BitSymbolMode1,
                Resource_fll.BitSymbolMode2,
                Resource_fll.BitSymbolMode3
            };

            // This array holds 8 alarm-history count bits, with index equal to bit position.
            symbolBitCountHistoryAlarm = new string[] {
                Resource_fll.BitSymbolHis0,
                Resource_fll.BitSymbolHis1,
                Resource_fll.BitSymbolHis2,
                Resource_fll.BitSymbolHis3,
                Resource_fll.BitSymbolHis4,
                Resource_fll.BitSymbolHis5,
                Resource_fll.BitSymbolHis6,
                Resource_fll.BitSymbolHis7
            };

            // This array holds 16 drive recorder record-count bits, with index equal to bit
            // position.
            symbolBitDriveRecorderBufferingMonitorRecords = new string[] {
                Resource_fll.BitSymbolMnrc0,
                Resource_fll.BitSymbolMnrc1,
                Resource_fll.BitSymbolMnrc2,
                Resource_fll.BitSymbolMnrc3,
                Resource_fll.BitSymbolMnrc4,
                Resource_fll.BitSymbolMnrc5,
                Resource_fll.BitSymbolMnrc6,
                Resource_fll.BitSymbolMnrc7,
                Resource_fll.BitSymbolMnrc8,
                Resource_fll.BitSymbolMnrc9,
                Resource_fll.BitSymbolMnrc10,
                Resource_fll.BitSymbolMnrc11,
                Resource_fll.BitSymbolMnrc12,
                Resource_fll.BitSymbolMnrc13,
                Resource_fll.BitSymbolMnrc14,
                Resource_fll.BitSymbolMnrc15
            };

            // This array holds 16 bits for the number of drive recorder records kept before the
            // trigger, with index equal to bit position.
            symbolBitDriveRecorderBufferingMonitorBeforeTriggerRecords = new string[] {
                Resource_fll.BitSymbolMrct0,
                Resource_fll.BitSymbolMrct1,
                Resource_fll.BitSymbolMrct2,
                Resource_fll.BitSymbolMrct3,
                Resource_fll.BitSymbolMrct4,
                Resource_fll.BitSymbolMrct5,
                Resource_fll.BitSymbolMrct6,
                Resource_fll.BitSymbolMrct7,
                Resource_fll.BitSymbolMrct8,
                Resource_fll.BitSymbolMrct9,
                Resource_fll.BitSymbolMrct10,
                Resource_fll.BitSymbolMrct11,
                Resource_fll.BitSymbolMrct12,
                Resource_fll.BitSymbolMrct13,
                Resource_fll.BitSymbolMrct14,
                Resource_fll.BitSymbolMrct15
            };
        }

        /// <summary>
        ///  デストラクタ
        /// </summary>
        ~FunctionActuatorMonitor()
        {
            // タイマストップ
            Abort();

            // This runs on the finalizer thread. Every failure is swallowed because an exception
            // that escapes a finalizer terminates the process. Abort() above already catches its
            // own exceptions, so it is kept outside this try.
            try
            {
                // The handlers are removed with the same five events and the same method groups
                // used in the constructor. Any handler added there must also be removed here, or
                // the publisher keeps a reference to it.
                if (VirtualSlaveMachine != null)
                {
                    VirtualSlaveMachine.CommandResultNotice -=
                        CommandResultNoticeEventHandler;
                    VirtualSlaveMachine.Command2ResultNotice -=
                        Command2ResultNoticeEventHandler;
                    VirtualSlaveMachine.ReadingRegistersProgress -=
                        ReadingRegistersProgressEventHandler;
                    VirtualSlaveMachine.TransmissionRegistersProgress -=
                        TransmissionRegistersProgressEventHandler;
                    VirtualSlaveMachine.ReadMonitorSpecialResultNotice -=
                        ReadMonitorSpecialResultNoticeEventHandler;
                }

                // Setting the timers to null only drops the references and does not dispose them.
                // timerWaitBufferingAbort is not stopped anywhere in this method or in Abort().
                timerRealtimeMonitor = null;
                timerWaitBufferingAbort = null;
            }
            catch
            {
            }
        }

        /// <summary>
        ///  処理中止
        /// </summary>
        public override void Abort()
        {
            // Change(Timeout.Infinite, Timeout.Infinite) stops further callbacks from being
            // scheduled. A callback that is already running still runs to completion, so the
            // realtime handler can observe the field as null after this point. The timer is only
            // dropped here, not disposed.
            try
            {
                if (timerRealtimeMonitor != null)
                {
                    // The bool result of Change is not used. Stopping is attempted whether or not
                    // it reports success.
                    _ = timerRealtimeMonitor.Change(Timeout.Infinite, Timeout.Infinite);
                    timerRealtimeMonitor = null;
                }
            }
            catch
            {
            }

            try
            {
                // Every sequence the base holds is aborted by its ID. Any exception, from
                // enumeration or from a single Abort(id), ends the whole loop silently, and the
                // remaining sequences are not aborted in that call.
                foreach (string idInformationSequence in (GetInformationSequence<FunctionProfile.InformationSequence>()).Keys)
                {
                    Abort(idInformationSequence);
                }
            }
            catch
            {
            }
        }
    }
}
