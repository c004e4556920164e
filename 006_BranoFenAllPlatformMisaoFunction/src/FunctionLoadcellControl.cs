using System;
using System.Collections.Generic;
using System.Threading;
using System.Text.RegularExpressions;

using static BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.FunctionProfile;
using static BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.FunctionProfileSlaveMachine;
using Properties = global::FunctionsLayerLibrary.Properties;
using TypeSlaveMachine = global::BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine;
using ValueRegister = global::BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.ValueRegister;
using IdCategoryModbus = global::BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.IdCategoryModbus;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// ロードセル制御管理クラス
    /// </summary>
    public class FunctionLoadcellControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// ロードセル制御モニタリング周期同期 [ms] 
        /// </summary>
        private ushort periodSynchronizationLoadcellMonitor;

        /// <summary>
        /// トリガ処理情報メッセージリスト
        /// </summary>
        private List<InformationMessageTriggerProcessing> informationMessageTriggerProcessingList;

        /// <summary>
        /// ロードセル状態変化時間チェック用タイマー準備
        /// </summary>
        private Timer? timerGetLoadcellStatusPeriodic;

        /// <summary>
        /// ソフトウェアリセット待ち合わせ用タイマー準備
        /// </summary>
        private Timer? timerWaitResetSoftware;

        /// <summary>
        /// モニタリング周期同期 識別子
        /// </summary>
        private object identifierSynchronization;

        /// <summary>
        /// 内部処理状態
        /// </summary>
        private enum StatusProcessingSource
        {
            None,                                           // なし
            InquiryDataEstablishementCommunication,         // データ確立通信応答問い合わせ
            MonitorLoadcellStatusPeriodic,                  // ロードセル状態周期取得監視
            RequestServoOff,                                // Servo Off 要求
            CommandInvalidate,                              // ロードセル値無効化，即時応答コマンド
            CommandCalibrate,                               // ロードセル値ゼロ点校正，励磁時間指定即時応答コマンド
            WaitResetSoftware,                              // ソフトウェアリセット待ち合わせ
        }

        /// <summary>
        /// 機能パラメータ デフォルト値 ロードセル制御モニタリング周期同期 [ms]
        /// </summary>
        private const int PeriodSynchronizationLoadcellMonitorDefault = 100;

        /// <summary>
        /// 制御状態トピック ロードセル値 小数部 サイズ
        /// </summary>
        private const int NumberDecimalPlacesLoadNow = 2;

        /// <summary>
        /// 情報シーケンス取得用オーバーライド （ロードセル制御）
        /// </summary>
        private class InformationSequenceLoadcellControl : InformationSequence
        {
            /// <summary>
            /// 内部処理状態
            /// </summary>
            private StatusProcessingSource statusProcessingSource;

            /// <summary>
            /// ソフトウェアリセット待ち合わせ時間 [ms]
            /// </summary>
            private int timeWaitSoftwarereset;

            /// <summary>
            /// ロードセル状態最終通知時刻
            /// </summary>
            private DateTime timeStampLoadcellStatusLastNotice = DateTime.MinValue;

            /// <summary>
            /// 内部処理状態
            /// </summary>
            public StatusProcessingSource StatusProcessingSource
            {
                set
                {
                    statusProcessingSource = value;
                    // Invalidate and calibrate count as moving, every other non-None state counts
                    // as inquiry, and None counts as active; state changes must go through this
                    // setter to keep StatusFunctionMovingControl in step.
                    if (StatusProcessingSource.CommandInvalidate == statusProcessingSource ||
                        StatusProcessingSource.CommandCalibrate == statusProcessingSource)
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Move;
                    }
                    else if (StatusProcessingSource.None != statusProcessingSource)
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Inquiry;
                    }
                    else
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Active;
                    }
                }
                get
                {
                    return statusProcessingSource;
                }
            }

            /// <summary>
            /// ソフトウェアリセット待ち合わせ時間 [ms]
            /// </summary>
            public int TimeWaitSoftwarereset
            {
                set
                {
                    timeWaitSoftwarereset = value;
                }
                get
                {
                    return timeWaitSoftwarereset;
                }
            }

            /// <summary>
            /// ロードセル状態最終通知時刻
            /// </summary>
            public DateTime TimeStampLoadcellStatusLastNotice
            {
                set
                {
                    timeStampLoadcellStatusLastNotice = value;
                }
                get
                {
                    return timeStampLoadcellStatusLastNotice;
                }
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="idSequence">対象シーケンス ID</param>
            /// <param name="idTargetSource">送信元 ターゲット識別子値</param>
            /// <param name="idFunctionSource">送信元 機能識別名</param>
            /// <param name="informationMessageTriggerProcessingList">情報メッセージトリガ処理リスト</param>
            public InformationSequenceLoadcellControl(string idSequence,
                                                      ushort? idTargetSource,               // nullを許容
                                                      string idFunctionSource,
                                                      List<InformationMessageTriggerProcessing>? informationMessageTriggerProcessingList)
                : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList)
            {
                // 処理なし
            }
        }

        public override string IdFunction { get => idFunction; }
        private string idFunction = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="VirtualSlaveMachine">仮想スレーブ</param>
        /// <param name="virtualFile">仮想ファイル</param>
        /// <param name="virtualDb">仮想データベース</param>
        /// <param name="parametersStartup">起動時機能パラメータ（<引数情報> リスト）</param>
        /// <param name="parametersNormal">通常処理機能パラメータ（<引数情報> リスト）</param>
        /// <param name="pathDirectoryApplicationAssembly">パス情報アプリケーションアセンブリディレクトリ</param>
        /// <param name="pathDirectoryApplicationArea">パス情報アプリケーション領域ディレクトリ</param>
        public FunctionLoadcellControl(ushort? idTarget,
                                       global::BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.VirtualSlaveMachine? VirtualSlaveMachine,
                                       global::BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.VirtualFile virtualFile,
                                       global::BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.VirtualDb virtualDb,
                                       Dictionary<string, string> parametersStartup,
                                       Dictionary<string, string> parametersNormal,
                                       string pathDirectoryApplicationAssembly,
                                       string pathDirectoryApplicationArea)
            : base(idTarget,
                   VirtualSlaveMachine,
                   virtualFile,
                   virtualDb,
                   parametersStartup,
                   parametersNormal,                        // Dictionary
                   pathDirectoryApplicationAssembly,        // string
                   pathDirectoryApplicationArea)            // string
        {
            // 機能パラメータ 引数チェック
            // ・引数が不足していないか
            // ・引数が生成対象外となっていないか
            if (virtualFile == null ||
                virtualDb == null)
            {
                // スロー例外 (必要な引数が不足または生成対象外)
                throw new ArgumentNullException();
            }

            // 機能パラメータ取得・設定
            if (!ParametersNormal.ContainsKey(Properties.Resource_fll.MessageRequestLoadcell) ||
                !UInt16.TryParse(ParametersNormal[Properties.Resource_fll.MessageRequestLoadcell],
                                                  out periodSynchronizationLoadcellMonitor))
            {
                // A missing or non-numeric period, or one outside the ushort range, falls back to
                // 100 ms; a configured 0 is accepted as it stands.
                periodSynchronizationLoadcellMonitor = PeriodSynchronizationLoadcellMonitorDefault;
            }

            // 機能識別名 取得・設定
            idFunction = IdFunctionFunctionLayer.LoadcellControl.ToString();

            // ハンドラ登録
            if (VirtualSlaveMachine != null)
            {
                // Both command-result events lead to CommandResultNotice, which moves the
                // invalidate and calibrate sequences forward.
                VirtualSlaveMachine.CommandResultNotice += new EventHandler<BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.ControlCommandReceivedEventArgs>(CommandResultNoticeEventHandler);
                VirtualSlaveMachine.Command2ResultNotice += new EventHandler<BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.ControlCommand2ReceivedEventArgs>(Command2ResultNoticeEventHandler);
            }

            // 準備
            identifierSynchronization = new object();

            // 情報メッセージトリガ処理リストクリア
            informationMessageTriggerProcessingList = new List<InformationMessageTriggerProcessing>();
            // The list is rebuilt on each construction; the registrations below map each request,
            // operation type and data type to its validity check and main process, and requests
            // without a check delegate skip the validity step.
            informationMessageTriggerProcessingList.Clear();

            // メッセージ要求文字列取得・要求処理分類・情報メッセージトリガ処理リスト生成・追加
            // 機能の状態取得_ロードセル
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                                                                           Properties.Resource_fll.MessageRequestGet,               // request
                                                                           Properties.Resource_fll.MessageRequestFunction,          // typeOperation
                                                                           Properties.Resource_fll.MessageRequestStatus,            // typeData
                                                                           null,
                                                                           new MainProcessExecuteDelegate(GetFunctionStatus));
            // 開始要求_ロードセルデータ
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                                                                           Properties.Resource_fll.MessageRequestStart,             // request
                                                                           Properties.Resource_fll.MessageRequestLoadcell,          // typeOperation
                                                                           Properties.Resource_fll.MessageRequestData,              // typeData
                                                                           new FunctionValidityCheckDelegate(ProcessCheckLoadcellStatus),
                                                                           new MainProcessExecuteDelegate(ExecuteStartLoadcellData));
            // 停止要求_ロードセルデータ
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                                                                           Properties.Resource_fll.MessageRequestStop,              // request
                                                                           Properties.Resource_fll.MessageRequestLoadcell,          // typeOperation
                                                                           Properties.Resource_fll.MessageRequestData,              // typeData
                                                                           new FunctionValidityCheckDelegate(ProcessCheckLoadcellStatus),
                                                                           new MainProcessExecuteDelegate(ExecuteStopLoadcellData));
            // 取得要求_ロードセルパラメータ
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                                                                           Properties.Resource_fll.MessageRequestGet,               // request
                                                                           Properties.Resource_fll.MessageRequestLoadcell,          // typeOperation
                                                                           Properties.Resource_fll.MessageRequestParameter,         // typeData
                                                                           new FunctionValidityCheckDelegate(ProcessCheckLoadcellStatus),
                                                                           new MainProcessExecuteDelegate(ExecuteGetLoadcellParameter));
            // 取得要求_ロードセル状態
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                                                                           Properties.Resource_fll.MessageRequestGet,               // request
                                                                           Properties.Resource_fll.MessageRequestLoadcell,          // typeOperation
                                                                           Properties.Resource_fll.MessageRequestStatus,            // typeData
                                                                           new FunctionValidityCheckDelegate(ProcessCheckLoadcellStatus),
                                                                           new MainProcessExecuteDelegate(ExecuteGetLoadcellStatus));
            // 取得要求_ロードセルデータ
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                                                                           Properties.Resource_fll.MessageRequestGet,               // request
                                                                           Properties.Resource_fll.MessageRequestLoadcell,          // typeOperation
                                                                           Properties.Resource_fll.MessageRequestData,              // typeData
                                                                           new FunctionValidityCheckDelegate(ProcessCheckLoadcellStatus),
                                                                           new MainProcessExecuteDelegate(ExecuteGetLoadcellData));
            // 機能の状態確認_ロードセル
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                                                                           Properties.Resource_fll.MessageRequestCheck,             // request
                                                                           Properties.Resource_fll.MessageRequestLoadcell,          // typeOperation
                                                                           Properties.Resource_fll.MessageRequestStatus,            // typeData
                                                                           null,
                                                                           new MainProcessExecuteDelegate(ExecuteCheckLoadcellStatus));
            // 無効化要求_ロードセルデータ
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                                                                           Properties.Resource_fll.MessageRequestInvalidate,        // request
                                                                           Properties.Resource_fll.MessageRequestLoadcell,          // typeOperation
                                                                           Properties.Resource_fll.MessageRequestData,              // typeData
                                                                           new FunctionValidityCheckDelegate(ProcessCheckLoadcellStatus),
                                                                           new MainProcessExecuteDelegate(ExecuteInvalidateLoadcellData));
            // ゼロ点校正要求_ロードセルデータ
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList,
                                                                           Properties.Resource_fll.MessageRequestCalibrate,         // request
                                                                           Properties.Resource_fll.MessageRequestLoadcell,          // typeOperation
                                                                           Properties.Resource_fll.MessageRequestData,              // typeData
                                                                           new FunctionValidityCheckDelegate(ProcessCheckLoadcellStatus),
                                                                           new MainProcessExecuteDelegate(ExecuteCalibrateLoadcellData));
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~FunctionLoadcellControl()
        {
            // 処理中止
            Abort();

            // ハンドラ解除
            try
            {
                // Unsubscribing can fail in a finalizer because the slave machine may already be
                // gone; errors are ignored so finalization always finishes.
                VirtualSlaveMachine.CommandResultNotice -= CommandResultNoticeEventHandler;
                VirtualSlaveMachine.Command2ResultNotice -= Command2ResultNoticeEventHandler;
            }
            catch
            {
                // 処理なし
            }
        }

        /// <summary>
        /// 処理中止
        /// </summary>
        /// <remarks>
        /// 強制中止等でリソースの開放が必要な場合にオーバーライドする。
        /// </remarks>
        public override void Abort()
        {
            // ロードセル状態監視中断
            try
            {
                // Stopping monitoring comes first so the periodic timer cannot fire against
                // sequences that the loop below aborts.
                ProcessStopLoadcellData();
            }
            catch
            {
                // 処理なし
            }

            // 監視周期動作タイマ情報 ステータスに関わらず、停止
            try
            {
                Dictionary<string, InformationSequence> informationSequences
                    = GetInformationSequence<InformationSequence>();

                // Every sequence is aborted whatever its state, including pending invalidate or
                // calibrate work.
                foreach (string j in informationSequences.Keys)
                {
                    Abort(j);
                }
            }
            catch
            {
                // 処理なし
            }
        }

        /// <summary>
        /// 実行指示
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲット識別子値</param>
        /// <param name="idFunctionSource">送信元機能識別名</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="messageRequest">要求引数リスト</param>
        /// <returns>応答実行結果</returns>
        public override string[] Execute(ushort? idTargetSource,            // nullを許容
                                         string idFunctionSource,
                                         string idSequence,
                                         string[] messageRequest)
        {
            // 情報シーケンス準備
            AddInformationSequence(idSequence, new InformationSequenceLoadcellControl(idSequence,
                                                                                      idTargetSource,      // nullを許容
                                                                                      idFunctionSource,
                                                                                      informationMessageTriggerProcessingList));

            // 情報メッセージトリガ処理取得・実行
            return ExecuteMessageCommunicationProcess(idTargetSource,           // nullを許容
                                                      idFunctionSource,
                                                      idSequence,
                                                      messageRequest);
        }

        /// <summary>
        /// 機能有効性確認 ロードセル状態
        /// </summary>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <returns>判定処理結果</returns>
        private ResultCheckCommand ProcessCheckLoadcellStatus(string idSequence)
        {
            // ロードセル状態
            StatusResultCheck Status = StatusResultCheck.False;
            ErrorApplication CodeErrorApplication = ErrorApplication.Non;
            string HistoryTargetProcess = Properties.Resource_fll.MessageRequestLoadcell;
            List<string> Debugs = new List<string>();
            Debugs.Clear();
            List<string> Details = new List<string>();
            Details.Clear();

            // 以下の機器の場合
            if (TypeSlaveMachine.HelperNil == VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.ControlServo == VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.ControlInvalid == VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.ActuatorServoUnbuilt == VirtualSlaveMachine.TypeSlaveMachine)
            {
                // ロードセル状態
                Status = StatusResultCheck.True;
            }
            // 上記以外の場合
            else
            {
                // ロードセル状態
                Status = StatusResultCheck.False;
                CodeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                Details.Add(string.Empty);
                Details.Add(string.Empty);
                Details.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));   // 対象スレーブアドレス
                Details.Add(GetCodeMachine(VirtualSlaveMachine));    // 機種
                Details.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }

            // 関数処理結果値返却
            return new ResultCheckCommand(Status,
                                          CodeErrorApplication,
                                          HistoryTargetProcess,
                                          Details.ToArray(),
                                          Debugs.ToArray());
        }

        /// <summary>
        /// 主処理実行 ロードセルデータ取得開始要求
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲット識別子値</param>
        /// <param name="idFunctionSource">送信元機能識別名</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="messageRequest">要求引数リスト</param>
        /// <returns>応答実行結果</returns>
        private string[] ExecuteStartLoadcellData(ushort? idTargetSource,       // nullを許容
                                                  string idFunctionSource,
                                                  string idSequence,
                                                  string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            // 要求書式チェック 要求引数
            if (!CheckMessageFillLength(messageRequest,
                                        OffsetIndexMessageRequest.Option1,
                                        true))
            {
                // スロー例外 メッセージ書式不正 引数リスト（要求）フィールド数不正
                IssueErrorFormatMessageImpropriety(idTargetSource,      // nullを許容
                                                   idFunctionSource,
                                                   IdTarget,            // nullを許容
                                                   IdFunction,
                                                   messageRequest);
            }

            // 要求妥当性最終チェック
            // ロードセルデータ取得開始処理準備
            FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckLoadcellStatusStart(idSequence, Properties.Resource_fll.MessageRequestData);

            // チェック結果判定
            CheckResultCheckCommand(resultCheck,
                                    messageRequest[1],
                                    true);

            // ロードセルデータ取得開始処理
            try
            {
                // 監視用シーケンスIDの取得
                string id = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                // フック登録して、
                TimerCallback timerCallBackDelegate = new TimerCallback(GetLoadcellStatusPeriodicHandler);

                // 周期動作タイマ(停止中)
                timerGetLoadcellStatusPeriodic = new System.Threading.Timer(
                    timerCallBackDelegate,
                    id,                                 // シーケンス
                    Timeout.Infinite,                   // 呼び出し間隔 初期値指定（指定不要）
                    Timeout.Infinite);                  // 次の時間呼出しを行わない

                // メッセージ応答内容の準備
                messageResponse.Add(Properties.Resource_fll.MessageResponseStarted);      // 開始したを準備
                messageResponse.Add(Properties.Resource_fll.MessageResponseLoadcell);    // ロードセルを準備
                messageResponse.Add(Properties.Resource_fll.MessageResponseData);        // データを準備

                try
                {
                    // モニタリング周期同期設定機能を呼び出す
                    VirtualSlaveMachine.SetPeriodSynchronization(identifierSynchronization,
                                                                 (uint)GetIdCategoryMirrorMonitor(),
                                                                 periodSynchronizationLoadcellMonitor);
                }
                catch (Exception eCallFunction)
                {
                    // スロー例外
                    throw new MessageTriggerProcessingException(
                        eCallFunction,
                        (ushort)0xCB00,                                   // コード判定部
                        Properties.Resource_fll.MessageRequestIo,
                        new string[]
                        {
                            string.Join(Properties.Resource_fll.StringInputRangeJoin,
                                        new string[]
                                        {
                                            IdFunction,     // 機能識別名
                                            messageRequest[1]
                                        })
                        });
                }

                try
                {
                    // 監視用の情報シーケンスを登録
                    InformationSequenceLoadcellControl t
                        = new InformationSequenceLoadcellControl(id, idTargetSource, idFunctionSource, null);
                    // The monitor sequence is keyed by the ID taken from the request option field
                    // and lives on after the request sequence is removed below.
                    SetInformationSequenceMonitor(id, t, messageRequest[1]);
                    t.StatusProcessingSource = StatusProcessingSource.MonitorLoadcellStatusPeriodic;
                    // Stamping the start time makes the first notice report the time since
                    // monitoring began.
                    t.TimeStampLoadcellStatusLastNotice = DateTime.Now;

                    // ロードセル状態監視開始
                    timerGetLoadcellStatusPeriodic.Change(periodSynchronizationLoadcellMonitor, Timeout.Infinite);
                }
                // 例外
                catch (Exception eCatchSet)
                {
                    // 登録した情報シーケンスを削除
                    RemoveInformationSequence(id);

                    // スロー例外
                    throw new MessageTriggerProcessingException(
                        eCatchSet,
                        (ushort)0xCB00,                                   // コード判定部
                        messageRequest[1],
                        new string[]
                        {
                            string.Join(Properties.Resource_fll.StringInputRangeJoin,
                                        new string[]
                                        {
                                            IdFunction,     // 機能識別名
                                            messageRequest[1]
                                        })
                        });
                }
            }
            catch (MessageTriggerProcessingException ex)
            {
                // 周期動作タイマ停止
                if (timerGetLoadcellStatusPeriodic != null)
                {
                    // The timer is disarmed and dropped so that a later start request passes the
                    // parallel-running check.
                    timerGetLoadcellStatusPeriodic.Change(Timeout.Infinite, Timeout.Infinite);
                }
                timerGetLoadcellStatusPeriodic = null;


                // Rethrowing with "throw ex" resets the stack trace to this line.
                throw ex;
            }

            // 情報シーケンス削除
            RemoveInformationSequence(idSequence);

            // メッセージ応答内容の準備
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 主処理実行 ロードセルデータ取得停止要求
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲット識別子値</param>
        /// <param name="idFunctionSource">送信元機能識別名</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="messageRequest">要求引数リスト</param>
        /// <returns>応答実行結果</returns>
        private string[] ExecuteStopLoadcellData(ushort? idTargetSource,        // nullを許容
                                                 string idFunctionSource,
                                                 string idSequence,
                                                 string[] messageRequest)
        {
            // ロードセル状態監視中断
            ProcessStopLoadcellData();

            // 情報シーケンス削除
            RemoveInformationSequence(idSequence);

            // メッセージ応答内容の準備
            return new string[]
            {
                Properties.Resource_fll.MessageResponseStopped,          // 停止したを準備
                Properties.Resource_fll.MessageResponseLoadcell,        // ロードセルを準備
                Properties.Resource_fll.MessageResponseData             // データを準備
            };
        }

        /// <summary>
        /// 主処理実行 ロードセルパラメータ取得要求
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲット識別子値</param>
        /// <param name="idFunctionSource">送信元機能識別名</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="messageRequest">要求引数リスト</param>
        /// <returns>応答実行結果</returns>
        private string[] ExecuteGetLoadcellParameter(ushort? idTargetSource,    // nullを許容
                                                     string idFunctionSource,
                                                     string idSequence,
                                                     string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            // 成功した場合、
            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageResponseLoadcell);
            messageResponse.Add(Properties.Resource_fll.MessageResponseParameter);
            messageResponse.Add(periodSynchronizationLoadcellMonitor.ToString());

            // 情報シーケンス削除
            RemoveInformationSequence(idSequence);

            // メッセージ応答内容の準備
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 主処理実行 ロードセル状態取得要求
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲット識別子値</param>
        /// <param name="idFunctionSource">送信元機能識別名</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="messageRequest">要求引数リスト</param>
        /// <returns>応答実行結果</returns>
        private string[] ExecuteGetLoadcellStatus(ushort? idTargetSource,       // nullを許容
                                                  string idFunctionSource,
                                                  string idSequence,
                                                  string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            // “状態”を取得し、
            bool funcworking = false;
            Dictionary<string, InformationSequenceLoadcellControl> informationSequencesLoadcellControl
                    = GetInformationSequence<InformationSequenceLoadcellControl>();
            foreach (string informationSequencesLoadcellControlKey in informationSequencesLoadcellControl.Keys)
            {
                if (StatusProcessingSource.MonitorLoadcellStatusPeriodic
                        == informationSequencesLoadcellControl[informationSequencesLoadcellControlKey].StatusProcessingSource)
                {
                    // 監視中の場合
                    funcworking = true;
                    break;
                }
            }

            // 成功した場合、
            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageResponseLoadcell);
            messageResponse.Add(Properties.Resource_fll.MessageResponseStatus);
            // The status reply is lowercase "true" while any sequence is in the periodic monitor
            // state, and "false" otherwise.
            messageResponse.Add(funcworking.ToString().ToLower());

            // 情報シーケンス削除
            RemoveInformationSequence(idSequence);

            // メッセージ応答内容の準備
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 主処理実行 ロードセルデータ取得要求
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲット識別子値</param>
        /// <param name="idFunctionSource">送信元機能識別名</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="messageRequest">要求引数リスト</param>
        /// <returns>応答実行結果</returns>
        private string[] ExecuteGetLoadcellData(ushort? idTargetSource,         // nullを許容
                                                string idFunctionSource,
                                                string idSequence,
                                                string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            // 成功した場合、
            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageResponseLoadcell);
            messageResponse.Add(Properties.Resource_fll.MessageResponseData);

            // 要求妥当性最終チェック
            ResultCheckCommand resultCheckGet = ProcessCheckLoadcellStatusGet(idSequence, messageRequest[2]);

            // チェック結果判定
            CheckResultCheckCommand(resultCheckGet,
                                    messageRequest[1],
                                    true);

            // ロードセルデータ取得
            GetLoadcellDataResult getLoadcellDataResult = GetLoadcellData();
            // A null Value means a bit read failed, and its stored exception details are passed on
            // unchanged.
            if (getLoadcellDataResult.Value == null)
            {
                // 例外送出
                throw new MessageTriggerProcessingException(
                        getLoadcellDataResult.Exception.CodeDecision,                       // コード判定部
                        getLoadcellDataResult.Exception.HistoryTargetProcess,               // 発生元
                        getLoadcellDataResult.Exception.Details);
            }
            messageResponse.AddRange(getLoadcellDataResult.Value);

            // 情報シーケンス削除
            RemoveInformationSequence(idSequence);

            // メッセージ応答内容の準備
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 主処理実行 機能の状態確認_ロードセル
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲット識別子値</param>
        /// <param name="idFunctionSource">送信元機能識別名</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="messageRequest">要求引数リスト</param>
        /// <returns>応答実行結果</returns>
        private string[] ExecuteCheckLoadcellStatus(ushort? idTargetSource,     // nullを許容
                                                    string idFunctionSource,
                                                    string idSequence,
                                                    string[] messageRequest)
        {
            // 要求書式チェック 要求引数
            if (CheckMessageFillLength(messageRequest,
                                       OffsetIndexMessageRequest.Option2,
                                       false))
            {
                // スロー例外 メッセージ書式不正 引数リスト（要求）フィールド数不正
                IssueErrorFormatMessageImpropriety(idTargetSource,      // nullを許容
                                                   idFunctionSource,
                                                   IdTarget,            // nullを許容
                                                   IdFunction,
                                                   messageRequest);
            }

            // オプション準備
            string option = string.Empty;

            // 要求妥当性最終チェック準備、実施、結果取得
            FunctionProfile.ResultCheckCommand? resultCheck = null;
            // オプション指定なし
            if (!CheckMessageFillLength(messageRequest,
                                        OffsetIndexMessageRequest.Option1,
                                        false))
            {
                // ロードセル状態
                resultCheck = ProcessCheckLoadcellStatus(idSequence);
            }
            // 判定対象機能指定
            else
            {
                // オプション取得
                option = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                // ロードセルデータ取得開始処理
                if (CheckMessageOption(messageRequest,
                                       OffsetIndexMessageRequest.Option1,
                                       Properties.Resource_fll.MessageRequestStart))
                {
                    // Option checks pass an empty data type, so any detail strings they build
                    // carry no data type.
                    resultCheck = ProcessCheckLoadcellStatusStart(idSequence, string.Empty);
                }
                // ロードセルデータ取得要求
                else if (CheckMessageOption(messageRequest,
                                            OffsetIndexMessageRequest.Option1,
                                            Properties.Resource_fll.MessageRequestGet))
                {
                    resultCheck = ProcessCheckLoadcellStatusGet(idSequence, string.Empty);
                }
                // ゼロ点校正要求_ロードセルデータ
                else if (CheckMessageOption(messageRequest,
                                            OffsetIndexMessageRequest.Option1,
                                            Properties.Resource_fll.MessageRequestCalibrate))
                {
                    resultCheck = ProcessCheckLoadcellStatusCalibrate(idTargetSource, idSequence, string.Empty);
                }
                // 無効化要求_ロードセルデータ
                else if (CheckMessageOption(messageRequest,
                                            OffsetIndexMessageRequest.Option1,
                                            Properties.Resource_fll.MessageRequestInvalidate))
                {
                    resultCheck = ProcessCheckLoadcellStatusInvalidate(idSequence, string.Empty);
                }
                // 指定内容不正
                else
                {
                    // スロー例外 メッセージ書式不正 オプション内容不正
                    IssueErrorFormatMessageImpropriety(idTargetSource,      // nullを許容
                                                       idFunctionSource,
                                                       IdTarget,            // nullを許容
                                                       IdFunction,
                                                       messageRequest);
                }
            }

            // 情報シーケンス削除
            RemoveInformationSequence(idSequence);

            // メッセージ応答内容の作成と返却
            return CreateMessageResponseCommandCheckStatus(resultCheck,
                                                           messageRequest[1],
                                                           option,
                                                           idTargetSource,
                                                           idFunctionSource,
                                                           messageRequest);
        }

        /// <summary>
        /// 主処理実行 無効化要求_ロードセルデータ
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲット識別子値</param>
        /// <param name="idFunctionSource">送信元機能識別名</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="messageRequest">要求引数リスト</param>
        /// <returns>応答実行結果</returns>
        private string[] ExecuteInvalidateLoadcellData(ushort? idTargetSource,  // nullを許容
                                                       string idFunctionSource,
                                                       string idSequence,
                                                       string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            // メッセージ応答内容の準備
            messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(Properties.Resource_fll.MessageResponseLoadcell);
            messageResponse.Add(Properties.Resource_fll.MessageResponseData);

            // 要求妥当性最終チェック
            FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckLoadcellStatusInvalidate(idSequence, Properties.Resource_fll.MessageRequestData);

            // チェック結果判定
            CheckResultCheckCommand(resultCheck,
                                    messageRequest[1],
                                    true);

            // 作業用情報シーケンスの取得
            InformationSequenceLoadcellControl? w
                    = GetInformationSequence<InformationSequenceLoadcellControl>(idSequence);

            // 存在する場合
            if (w != null)
            {
                // ソフトウェアリセット属性取得
                MessageExchangeEventArgs messageExchange
                    = new MessageExchangeEventArgs(IdTarget,            // nullを許容
                                                   IdFunctionFunctionLayer.SoftwareReset.ToString(),
                                                   idSequence,
                                                   new string[]
                                                   {
                                                       Properties.Resource_fll.MessageRequestGet,          // 取得
                                                       Properties.Resource_fll.MessageRequestSoftwareReset,     // ソフトウェアリセット
                                                       Properties.Resource_fll.MessageRequestAttribute     // 属性
                                                   });

                // メッセージやり取り
                // 取得
                ExchangeMessageHasResponseCheck(this, messageExchange, Properties.Resource_fll.MessageResponseGot);

                // ソフトウェアリセット時間
                int resetTime = 0;
                // The reply must hold exactly the common header fields plus one reset time field
                // plus one more, and the reset time field must parse as an Int32; otherwise the
                // format error is raised before any servo or invalidate step runs.
                if (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)
                    + 1                             // ソフトウェアリセット時間
                    + 1 != messageExchange.MessageResponse.GetLength(0)
                    || !Int32.TryParse(messageExchange.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)],
                                       out resetTime))
                {
                    // スロー例外 メッセージ書式不正
                    IssueErrorFormatMessageImpropriety(idTargetSource,      // nullを許容
                                                       idFunctionSource,
                                                       IdTarget,            // nullを許容
                                                       IdFunction,
                                                       messageRequest);
                }

                // Servo Off 対象
                ushort? controlStopTargetSource = null;
                bool isControlStopTargetBord = false;

                // 自軸が励磁中の場合
                if (GetSingleActuatorCotrolServoStatus(IdTarget, idSequence))
                {
                    controlStopTargetSource = IdTarget;
                }

                // "IdTarget"の属性取得
                byte[] attributes = GetAttributeSlaveMachine(idSequence, IdTarget.Value);
                // ブリッジ経由のボードの場合
                if (attributes[0] == 2)
                {
                    isControlStopTargetBord = true;

                    // 同一ボード内の別軸が接続されている場合
                    if (GetListAddressSlaveConnected(idSequence).Contains(attributes[1].ToString(Properties.Resource_fll.HexadecimalFormatString001)))
                    {
                        // 別軸のソフトウェアリセット時間の長い方を採用
                        ushort resetTimeAnother = GetWaitTimeSoftwareresetAnotherAxisSameBord((ushort)((IdTarget.Value & 0xFF00) | attributes[1]), idSequence);
                        // The longer of the two reset times is kept so the wait covers both axes
                        // on the board; for example an own time of 300 and another-axis time of
                        // 500 gives 500.
                        if (resetTime < resetTimeAnother)
                        {
                            resetTime = resetTimeAnother;
                        }

                        // 別軸が励磁中の場合
                        if (GetSingleActuatorCotrolServoStatus((ushort)((IdTarget.Value & 0xFF00) | attributes[1]), idSequence))
                        {
                            // The other axis on the same board keeps the upper byte of IdTarget
                            // and takes attributes[1] as its lower byte; for example IdTarget
                            // 0x0305 with attributes[1] 0x06 gives 0x0306. If both axes are
                            // excited, only the other axis is switched off, because this
                            // assignment overwrites the own-axis target.
                            controlStopTargetSource = (ushort)((IdTarget.Value & 0xFF00) | attributes[1]);
                        }
                    }
                }

                // ソフトウェアリセット待ち合わせ時間設定
                w.TimeWaitSoftwarereset = resetTime;

                // Servo Off が必要な場合
                if (controlStopTargetSource.HasValue)
                {
                    // 情報シーケンス準備
                    w.StatusProcessingSource = StatusProcessingSource.RequestServoOff;

                    FunctionProfile.InformationMessageCommunication adjustcheckStart
                        = new FunctionProfile.InformationMessageCommunication(
                                controlStopTargetSource,
                                IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                                new List<FunctionProfile.InformationMessageTriggerProcessing>());

                    // 情報メッセージトリガ処理登録
                    AddTriggerProcessingInformationMessageCommunication(
                                 adjustcheckStart,
                                 Properties.Resource_fll.MessageRequestOperated,                                             // request
                                 Properties.Resource_fll.MessageRequestActuator,                                             // typeOperation
                                 Properties.Resource_fll.MessageRequestServo,                                                // typeData
                                 null,
                                 new MainProcessExecuteDelegate(ExecuteOperatedActuatorServo));

                    // 情報シーケンスに情報メッセージコミュニケーションを登録
                    w.AddInformationMessageCommunication(adjustcheckStart);

                    // メッセージやり取り_応答チェック
                    MessageExchangeEventArgs messageExchangeServo
                        = new MessageExchangeEventArgs(controlStopTargetSource,
                                                       IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                                                       idSequence,
                                                       new string[]
                                                       {
                                                           Properties.Resource_fll.MessageRequestOperate,
                                                           Properties.Resource_fll.MessageRequestActuator,
                                                           LowercaseFirstLetter(FunctionProfileSlaveMachine.ActuatorOperateStatus.Servo.ToString()),
                                                           isControlStopTargetBord.ToString().ToLower(),
                                                           Properties.Resource_fll.MessageRequestOff
                                                       });

                    ExchangeMessageHasResponseCheck(this, messageExchangeServo, Properties.Resource_fll.MessageResponseProcessing);
                }
                // 上記以外の場合
                else
                {
                    // 情報シーケンス準備
                    w.StatusProcessingSource = StatusProcessingSource.CommandInvalidate;

                    // 子機にコマンド発動
                    try
                    {
                        VirtualSlaveMachine.CommandDisableLoadcell(GenerateInformationRouteCommunication(w),
                                                                   0,
                                                                   false);
                    }
                    catch (Exception eCallFunction)
                    {
                        // スロー例外
                        throw new MessageTriggerProcessingException(
                                    eCallFunction,
                                    (ushort)0xC8B4,                                 // コード判定部
                                    messageRequest[1],
                                    new string[]
                                    {
                                        VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                                    });
                    }
                }
            }
            // 存在しない場合
            else
            {
                // スロー例外 情報トリガ処理登録不備 対象シーケンス
                throw new MessageTriggerProcessingException((ushort)0xCD00,        // コード判定部
                                                            messageRequest[1],
                                                            new string[]
                                                            {
                                                                idSequence                  // シーケンスID
                                                            });
            }

            // メッセージ応答内容の準備
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 主処理実行 ゼロ点校正要求_ロードセルデータ
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲット識別子値</param>
        /// <param name="idFunctionSource">送信元機能識別名</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="messageRequest">要求引数リスト</param>
        /// <returns>応答実行結果</returns>
        private string[] ExecuteCalibrateLoadcellData(ushort? idTargetSource,   // nullを許容
                                                      string idFunctionSource,
                                                      string idSequence,
                                                      string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            // 処理中状態を応答
            messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(Properties.Resource_fll.MessageResponseLoadcell);
            messageResponse.Add(Properties.Resource_fll.MessageResponseData);

            // 要求妥当性最終チェック
            FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckLoadcellStatusCalibrate(
                                                                        idTargetSource,
                                                                        idSequence,
                                                                        Properties.Resource_fll.MessageRequestData);

            // チェック結果判定
            CheckResultCheckCommand(resultCheck,
                                    messageRequest[1],
                                    true);

            // ゼロ点校正処理未実行か、
            Dictionary<string, InformationSequenceLoadcellControl> informationSequenceLoadcellControl
                                                    = GetInformationSequence<InformationSequenceLoadcellControl>();

            foreach (string j in informationSequenceLoadcellControl.Keys)
            {
                // Only one zero-point calibration may run in this function; any sequence already
                // in CommandCalibrate makes the new request fail with 0xC819 before any command is
                // sent.
                if (StatusProcessingSource.CommandCalibrate
                       == informationSequenceLoadcellControl[j].StatusProcessingSource)
                {
                    // スロー例外 内部処理失敗 内部処理状態構成不正 同機能内処理衝突
                    throw new MessageTriggerProcessingException((ushort)0xC819,    // コード判定部
                                                                messageRequest[1],
                                                                new string[]
                                                                {
                                                                    GetTypeProcessing(Properties.Resource_fll.MessageRequestLoadcell,
                                                                                      Properties.Resource_fll.MessageRequestCalibrate,
                                                                                      Properties.Resource_fll.MessageRequestData),
                                                                    GetTypeProcessing(messageRequest[1],
                                                                                      messageRequest[0],
                                                                                      messageRequest[2])
                                                                });
                }
            }

            // ゼロ点校正処理中情報 情報シーケンス準備
            {
                // 作業用情報シーケンス取得
                InformationSequenceLoadcellControl? w
                        = GetInformationSequence<InformationSequenceLoadcellControl>(idSequence);

                if (w != null)
                {
                    // 情報シーケンス準備
                    w.StatusProcessingSource = StatusProcessingSource.CommandCalibrate;

                    // 子機にコマンド発動
                    try
                    {
                        VirtualSlaveMachine.CommandCalibrateLoadcell(GenerateInformationRouteCommunication(w),
                                                                     0,
                                                                     false);
                    }
                    catch (Exception eCallFunction)
                    {
                        // スロー例外
                        throw new MessageTriggerProcessingException(
                                    eCallFunction,
                                    (ushort)0xC8B5,                             // コード判定部
                                    messageRequest[1],
                                    new string[]
                                    {
                                        VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                                    });
                    }
                }
                // 存在しない場合
                else
                {
                    // スロー例外 情報トリガ処理登録不備 対象シーケンス
                    throw new MessageTriggerProcessingException((ushort)0xCD00,    // コード判定部
                                                                messageRequest[1],
                                                                new string[]
                                                                {
                                                                    idSequence                  // シーケンスID
                                                                });
                }
            }

            // メッセージ応答内容の準備
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 主処理実行 モータ励磁状態指定要求
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲット識別子値</param>
        /// <param name="idFunctionSource">送信元機能識別名</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="messageRequest">要求引数リスト</param>
        /// <returns>応答実行結果</returns>
        private string[] ExecuteOperatedActuatorServo(ushort? idTargetSource,  // nullを許容
                                                      string idFunctionSource,
                                                      string idSequence,
                                                      string[] messageRequest)
        {
            // 情報シーケンス取得
            InformationSequenceLoadcellControl? w
                    = GetInformationSequence<InformationSequenceLoadcellControl>(idSequence);

            // 存在する場合
            if (w != null &&
                StatusProcessingSource.RequestServoOff == w.StatusProcessingSource)
            {
                // Servo Off 要求後の動作
                w.StatusProcessingSource = StatusProcessingSource.CommandInvalidate;

                // 子機にコマンド発動
                try
                {
                    // If this command fails, no exception reaches the caller; the error goes to
                    // the requester as a message, and the sequence stays in CommandInvalidate.
                    VirtualSlaveMachine.CommandDisableLoadcell(GenerateInformationRouteCommunication(w),
                                                               0,
                                                               false);
                }
                catch (Exception eCallFunction)
                {
                    // エラー状態送信
                    ExchangeMessage(this,
                                    CreateErrorMessage(eCallFunction,
                                                       w.InformationMessageCommunicationStart.IdTarget,
                                                       w.InformationMessageCommunicationStart.IdFunction,
                                                       idSequence,
                                                       ((ushort)0xC8B4).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                                       string.Empty,
                                                       new string[]
                                                       {
                                                           VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                                                       }));
                }
            }

            // メッセージ応答内容の準備
            return new string[] { };
        }

        /// <summary>
        /// 主処理実行 受領_通信制御_データ
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲット識別子値</param>
        /// <param name="idFunctionSource">送信元機能識別名</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="messageRequest">要求引数リスト</param>
        /// <returns>応答実行結果</returns>
        private string[] ExecuteGotConnectionData(ushort? idTargetSource,       // nullを許容
                                                  string idFunctionSource,
                                                  string idSequence,
                                                  string[] messageRequest)
        {
            // 情報シーケンス取得
            InformationSequenceLoadcellControl? w
                    = GetInformationSequence<InformationSequenceLoadcellControl>(idSequence);

            // 存在する場合
            if (w != null &&
                StatusProcessingSource.InquiryDataEstablishementCommunication == w.StatusProcessingSource)
            {
                // 情報シーケンス削除
                RemoveInformationSequence(idSequence);

                // 要求元へ送信
                ExchangeMessage(this,
                                new MessageExchangeEventArgs(
                                    w.InformationMessageCommunicationStart.IdTarget,
                                    w.InformationMessageCommunicationStart.IdFunction,
                                    idSequence,
                                    new string[]
                                    {
                                        Properties.Resource_fll.MessageRequestInvalidated, // "無効化済み"
                                        Properties.Resource_fll.MessageRequestLoadcell,   // "ロードセル"
                                        Properties.Resource_fll.MessageRequestData         // "データ"
                                    }));
            }

            // メッセージ応答内容の準備
            return new string[] { };
        }

        /// <summary>
        /// ロードセル状態監視中断
        /// </summary>
        private void ProcessStopLoadcellData()
        {
            // 周期動作タイマ停止
            if (timerGetLoadcellStatusPeriodic != null)
            {
                // The timer is stopped before the reference is dropped, so a callback already
                // queued does not re-arm the timer; GetLoadcellStatusPeriodicHandler re-arms only
                // while the field is non-null.
                timerGetLoadcellStatusPeriodic.Change(Timeout.Infinite, Timeout.Infinite);
                timerGetLoadcellStatusPeriodic = null;
            }

            // 監視中の情報シーケンスを中止
            Dictionary<string, InformationSequenceLoadcellControl> informationSequencesLoadcellControl
                    = GetInformationSequence<InformationSequenceLoadcellControl>();
            foreach (string key in informationSequencesLoadcellControl.Keys)
            {
                if (StatusProcessingSource.MonitorLoadcellStatusPeriodic
                        == informationSequencesLoadcellControl[key].StatusProcessingSource)
                {
                    Abort(key);
                    // Only the first monitoring sequence is aborted, since the start path allows
                    // only one monitor at a time.
                    break;
                }
            }

            // モニタリング周期同期解除
            try
            {
                // A period of 0 releases the monitoring period synchronization;
                // ProcessCheckLoadcellStatusGet then reports the setting as missing for get
                // requests.
                VirtualSlaveMachine.SetPeriodSynchronization(identifierSynchronization,
                                                             (uint)GetIdCategoryMirrorMonitor(),
                                                             0);
            }
            catch (Exception eCallFunction)
            {
                // スロー例外
                throw new MessageTriggerProcessingException(
                    eCallFunction,
                    (ushort)0xCB02,                                       // コード判定部
                    Properties.Resource_fll.MessageRequestLoadcell,
                    new string[]
                    {
                        string.Join(Properties.Resource_fll.StringInputRangeJoin,
                                    new string[]
                                    {
                                        IdFunction,                                 // 機能識別名
                                        Properties.Resource_fll.MessageRequestIo
                                    })
                    });
            }
        }

        /// <summary>
        /// 機能有効性確認 ロードセルデータ取得開始
        /// </summary>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="typeData">データ種別</param>
        /// <returns>判定処理結果</returns>
        private ResultCheckCommand ProcessCheckLoadcellStatusStart(string idSequence, string typeData)
        {
            StatusResultCheck Status = StatusResultCheck.False;
            ErrorApplication CodeErrorApplication = ErrorApplication.Non;
            string HistoryTargetProcess = Properties.Resource_fll.MessageRequestLoadcell;
            List<string> Debugs = new List<string>();
            Debugs.Clear();
            List<string> Details = new List<string>();
            Details.Clear();

            // ロードセル状態
            ResultCheckCommand resultCheckLoadcell = ProcessCheckLoadcellStatus(idSequence);
            if (StatusResultCheck.True != resultCheckLoadcell.Status)
            {
                Status = resultCheckLoadcell.Status;
                CodeErrorApplication = resultCheckLoadcell.CodeErrorApplication;
                Details.AddRange(resultCheckLoadcell.Details);
            }
            else
            {
                // 機能サポート状態取得
                bool isSupport = false;
                try
                {
                    isSupport = GetSupportFunctionStatus(idSequence, ObjectSupport.ForceControl);
                }
                catch (MessageTriggerProcessingException eSupport)
                {
                    Status = StatusResultCheck.Failure;
                    CodeErrorApplication = (ErrorApplication)eSupport.CodeDecision;
                    HistoryTargetProcess = eSupport.HistoryTargetProcess;
                    Details.AddRange(eSupport.Details);
                }

                // A failed support query keeps Failure and its cause; the support and
                // parallel-running checks are skipped.
                if (StatusResultCheck.Failure != Status)
                {
                    // サポート外の場合
                    if (!isSupport)
                    {
                        Status = StatusResultCheck.False;
                        CodeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                        Details.Add(string.Empty);
                        Details.Add(string.Empty);
                        Details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestLoadcell,
                                                      Properties.Resource_fll.MessageRequestStart,
                                                      typeData));
                    }
                    // 監視中の場合
                    else if (timerGetLoadcellStatusPeriodic != null)
                    {
                        Status = StatusResultCheck.False;
                        CodeErrorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;
                        Details.Add(string.Empty);
                        Details.Add(string.Empty);
                        Details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestActuator,
                                                      Properties.Resource_fll.MessageRequestStart,
                                                      Properties.Resource_fll.MessageRequestData));
                        Details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestActuator,
                                                      Properties.Resource_fll.MessageRequestStart,
                                                      typeData));
                    }
                    else
                    {
                        Status = StatusResultCheck.True;
                    }
                }
            }

            // 関数処理結果値返却
            return new ResultCheckCommand(Status,
                                          CodeErrorApplication,
                                          HistoryTargetProcess,
                                          Details.ToArray(),
                                          Debugs.ToArray());
        }

        /// <summary>
        /// 機能有効性確認 ロードセルデータ取得
        /// </summary>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="typeData">データ種別</param>
        /// <returns>判定処理結果</returns>
        private ResultCheckCommand ProcessCheckLoadcellStatusGet(string idSequence, string typeData)
        {
            StatusResultCheck Status = StatusResultCheck.False;
            ErrorApplication CodeErrorApplication = ErrorApplication.Non;
            string HistoryTargetProcess = Properties.Resource_fll.MessageRequestLoadcell;
            List<string> Debugs = new List<string>();
            Debugs.Clear();
            List<string> Details = new List<string>();
            Details.Clear();

            // ロードセル状態
            ResultCheckCommand resultCheckLoadcell = ProcessCheckLoadcellStatus(idSequence);
            if (StatusResultCheck.True != resultCheckLoadcell.Status)
            {
                Status = resultCheckLoadcell.Status;
                CodeErrorApplication = resultCheckLoadcell.CodeErrorApplication;
                Details.AddRange(resultCheckLoadcell.Details);
            }
            else
            {
                // 機能サポート状態取得
                bool isSupport = false;
                try
                {
                    isSupport = GetSupportFunctionStatus(idSequence, ObjectSupport.ForceControl);
                }
                catch (MessageTriggerProcessingException eSupport)
                {
                    Status = StatusResultCheck.Failure;
                    CodeErrorApplication = (ErrorApplication)eSupport.CodeDecision;
                    HistoryTargetProcess = eSupport.HistoryTargetProcess;
                    Details.AddRange(eSupport.Details);
                }

                if (StatusResultCheck.Failure != Status)
                {
                    // サポート外の場合
                    if (!isSupport)
                    {
                        Status = StatusResultCheck.False;
                        CodeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                        Details.Add(string.Empty);
                        Details.Add(string.Empty);
                        Details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestLoadcell,
                                                      Properties.Resource_fll.MessageRequestGet,
                                                      typeData));
                    }
                    else
                    {
                        // 管理ミラー監視カテゴリ取得
                        IdCategoryModbus idCategoryMirrorMonitor = GetIdCategoryMirrorMonitor();
                        if (CheckExistenceIdCategory(idCategoryMirrorMonitor))
                        {
                            // モニタリング周期同期設定済みか
                            ushort periodSynchronization = VirtualSlaveMachine.GetPeriodSynchronization((uint)idCategoryMirrorMonitor);
                            // A data get is allowed only while a monitoring period above 0 is set,
                            // which is done only by the start request.
                            if (0 < periodSynchronization)
                            {
                                Status = StatusResultCheck.True;
                            }
                            else
                            {
                                Status = StatusResultCheck.False;
                                CodeErrorApplication = ErrorApplication.NotSettingPeriodSynchronization;
                                Details.Add(string.Empty);
                                Details.Add(string.Empty);
                                Details.Add(((uint)idCategoryMirrorMonitor).ToString(Properties.Resource_fll.HexadecimalFormatString004));
                            }
                        }
                        // カテゴリが存在しない場合
                        else
                        {
                            Status = StatusResultCheck.False;
                            CodeErrorApplication = ErrorApplication.NothingCategoryTarget;
                            Details.Add(string.Empty);
                            Details.Add(string.Empty);
                            Details.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                            Details.Add(((uint)idCategoryMirrorMonitor).ToString(Properties.Resource_fll.HexadecimalFormatString004));
                        }
                    }
                }
            }

            // 関数処理結果値返却
            return new ResultCheckCommand(Status,
                                          CodeErrorApplication,
                                          HistoryTargetProcess,
                                          Details.ToArray(),
                                          Debugs.ToArray());
        }

        /// <summary>
        /// 機能有効性確認 ロードセルゼロ点校正
        /// </summary>
        /// <param name="idTarget">対象ターゲット識別子値</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="typeData">データ種別</param>
        /// <returns>判定処理結果</returns>
        private ResultCheckCommand ProcessCheckLoadcellStatusCalibrate(ushort? idTarget,      // nullを許容
                                                                       string idSequence,
                                                                       string typeData)
        {
            StatusResultCheck Status = StatusResultCheck.False;
            ErrorApplication CodeErrorApplication = ErrorApplication.Non;
            string HistoryTargetProcess = Properties.Resource_fll.MessageRequestLoadcell;
            List<string> Debugs = new List<string>();
            Debugs.Clear();
            List<string> Details = new List<string>();
            Details.Clear();

            // ロードセル状態
            ResultCheckCommand resultCheckLoadcell = ProcessCheckLoadcellStatus(idSequence);
            if (StatusResultCheck.True != resultCheckLoadcell.Status)
            {
                Status = resultCheckLoadcell.Status;
                CodeErrorApplication = resultCheckLoadcell.CodeErrorApplication;
                Details.AddRange(resultCheckLoadcell.Details);
            }
            else
            {
                // 機能サポート状態取得
                bool isSupport = false;
                try
                {
                    isSupport = GetSupportFunctionStatus(idSequence, ObjectSupport.ForceControl);
                }
                catch (MessageTriggerProcessingException eSupport)
                {
                    Status = StatusResultCheck.Failure;
                    CodeErrorApplication = (ErrorApplication)eSupport.CodeDecision;
                    HistoryTargetProcess = eSupport.HistoryTargetProcess;
                    Details.AddRange(eSupport.Details);
                }

                if (StatusResultCheck.Failure != Status)
                {
                    // サポート外の場合
                    if (!isSupport)
                    {
                        Status = StatusResultCheck.False;
                        CodeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                        Details.Add(string.Empty);
                        Details.Add(string.Empty);
                        Details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestLoadcell,
                                                      Properties.Resource_fll.MessageRequestCalibrate,
                                                      typeData));
                    }
                    else
                    {
                        // 機能動作状態確認
                        ResultCheckCommand resultCheckOperation
                            = GetResultCheckFunctionOperationStatusFunctionLoadcellControl(IdTarget,
                                                                                           idSequence,
                                                                                           Properties.Resource_fll.MessageRequestCalibrate,
                                                                                           typeData);
                        // The operation status result is taken as it stands, so any sequence of
                        // this function already busy on the target can refuse the calibration.
                        Status = resultCheckOperation.Status;
                        if (StatusResultCheck.True != Status)
                        {
                            CodeErrorApplication = resultCheckOperation.CodeErrorApplication;
                            HistoryTargetProcess = resultCheckOperation.HistoryTargetProcess;
                            Details.AddRange(resultCheckOperation.Details);
                        }
                    }
                }
            }

            // 関数処理結果値返却
            return new ResultCheckCommand(Status,
                                          CodeErrorApplication,
                                          HistoryTargetProcess,
                                          Details.ToArray(),
                                          Debugs.ToArray());
        }

        /// <summary>
        /// 機能有効性確認 ロードセル値無効化
        /// </summary>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="typeData">データ種別</param>
        /// <returns>判定処理結果</returns>
        private ResultCheckCommand ProcessCheckLoadcellStatusInvalidate(string idSequence, string typeData)
        {
            // This check starts from True, unlike the others, so each later step runs only while
            // no earlier step has set a non-True status.
            StatusResultCheck Status = StatusResultCheck.True;
            ErrorApplication CodeErrorApplication = ErrorApplication.Non;
            string HistoryTargetProcess = Properties.Resource_fll.MessageRequestLoadcell;
            List<string> Debugs = new List<string>();
            Debugs.Clear();
            List<string> Details = new List<string>();
            Details.Clear();

            // ロードセル状態
            ResultCheckCommand resultCheckLoadcell = ProcessCheckLoadcellStatus(idSequence);
            if (StatusResultCheck.True != resultCheckLoadcell.Status)
            {
                Status = resultCheckLoadcell.Status;
                CodeErrorApplication = resultCheckLoadcell.CodeErrorApplication;
                Details.AddRange(resultCheckLoadcell.Details);
            }
            else
            {
                // 接続アドレスリスト取得
                List<string> listAddressSlaveConnected = new List<string>();
                listAddressSlaveConnected.Clear();
                try
                {
                    listAddressSlaveConnected = GetListAddressSlaveConnected(idSequence);
                }
                catch (MessageTriggerProcessingException eConnected)
                {
                    Status = StatusResultCheck.Failure;
                    CodeErrorApplication = (ErrorApplication)eConnected.CodeDecision;
                    HistoryTargetProcess = eConnected.HistoryTargetProcess;
                    Details.AddRange(eConnected.Details);
                }

                // 機能サポート状態確認
                if (StatusResultCheck.True == Status)
                {
                    try
                    {
                        if (!GetSupportFunctionStatus(idSequence, ObjectSupport.LoadcellInvalidation))
                        {
                            Status = StatusResultCheck.False;
                            CodeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                            Details.Add(string.Empty);
                            Details.Add(string.Empty);
                            Details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestLoadcell,
                                                          Properties.Resource_fll.MessageRequestInvalidate,
                                                          typeData));
                        }
                    }
                    catch (MessageTriggerProcessingException eSupport)
                    {
                        Status = StatusResultCheck.Failure;
                        CodeErrorApplication = (ErrorApplication)eSupport.CodeDecision;
                        HistoryTargetProcess = eSupport.HistoryTargetProcess;
                        Details.AddRange(eSupport.Details);
                    }
                }

                // 自軸の機能動作状態確認
                if (StatusResultCheck.True == Status)
                {
                    try
                    {
                        ResultCheckCommand resultCheckOperation
                            = GetResultCheckFunctionOperationStatusFunctionLoadcellControl(IdTarget,
                                                                                           idSequence,
                                                                                           Properties.Resource_fll.MessageRequestInvalidate,
                                                                                           typeData);
                        Status = resultCheckOperation.Status;
                        if (StatusResultCheck.True != Status)
                        {
                            CodeErrorApplication = resultCheckOperation.CodeErrorApplication;
                            HistoryTargetProcess = resultCheckOperation.HistoryTargetProcess;
                            Details.AddRange(resultCheckOperation.Details);
                        }
                    }
                    catch (MessageTriggerProcessingException eOperation)
                    {
                        Status = StatusResultCheck.Failure;
                        CodeErrorApplication = (ErrorApplication)eOperation.CodeDecision;
                        // The source history joins both sources with a comma so the error shows
                        // which check failed.
                        HistoryTargetProcess = string.Join(Properties.Resource_fll.StringComma,
                                                           new string[] { HistoryTargetProcess, eOperation.HistoryTargetProcess });
                        Details.AddRange(eOperation.Details);
                    }
                }

                // 同一ボード内別軸の機能動作状態確認
                if (StatusResultCheck.True == Status)
                {
                    // On a bridged board the other axis must also be idle before invalidation,
                    // because invalidation can switch that axis off and reset the board.
                    byte[] attributes = GetAttributeSlaveMachine(idSequence, IdTarget.Value);
                    // ブリッジ経由のボードの場合
                    if (attributes[0] == 2)
                    {
                        try
                        {
                            if (listAddressSlaveConnected.Contains(attributes[1].ToString(Properties.Resource_fll.HexadecimalFormatString001)))
                            {
                                ResultCheckCommand resultCheckOperationAnother
                                    = GetResultCheckFunctionOperationStatusFunctionLoadcellControl((ushort)((IdTarget.Value & 0xFF00) | attributes[1]),
                                                                                                   idSequence,
                                                                                                   Properties.Resource_fll.MessageRequestInvalidate,
                                                                                                   typeData);
                                Status = resultCheckOperationAnother.Status;
                                if (StatusResultCheck.True != Status)
                                {
                                    CodeErrorApplication = resultCheckOperationAnother.CodeErrorApplication;
                                    HistoryTargetProcess = resultCheckOperationAnother.HistoryTargetProcess;
                                    Details.AddRange(resultCheckOperationAnother.Details);
                                }
                            }
                            else
                            {
                                // An other axis that is not connected does not block invalidation.
                                Status = StatusResultCheck.True;
                            }
                        }
                        catch (MessageTriggerProcessingException eOperationAnother)
                        {
                            Status = StatusResultCheck.Failure;
                            CodeErrorApplication = (ErrorApplication)eOperationAnother.CodeDecision;
                            HistoryTargetProcess = string.Join(Properties.Resource_fll.StringComma,
                                                               new string[] { HistoryTargetProcess, eOperationAnother.HistoryTargetProcess });
                            Details.AddRange(eOperationAnother.Details);
                        }
                    }
                }
            }

            // 関数処理結果値返却
            return new ResultCheckCommand(Status,
                                          CodeErrorApplication,
                                          HistoryTargetProcess,
                                          Details.ToArray(),
                                          Debugs.ToArray());
        }

        /// <summary>
        /// 機能動作状態確認 ロードセル制御
        /// </summary>
        /// <param name="idTarget">対象ターゲット識別子値</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <param name="command">要求</param>
        /// <param name="typeData">データ種別</param>
        /// <returns>判定処理結果</returns>
        private ResultCheckCommand GetResultCheckFunctionOperationStatusFunctionLoadcellControl(ushort? idTarget,     // nullを許容
                                                                                                string idSequence,
                                                                                                string command,
                                                                                                string typeData)
        {
            ResultCheckCommand resultCheck
                = GetResultCheckFunctionOperationStatus<InformationSequenceLoadcellControl>(
                        idTarget,
                        idSequence,
                        Properties.Resource_fll.MessageRequestLoadcell,
                        GetTypeProcessing(Properties.Resource_fll.MessageRequestLoadcell, command, typeData),
                        true,
                        false,
                        true);
            return resultCheck;
        }

        /// <summary>
        /// モータ励磁状態取得
        /// </summary>
        /// <param name="idTargetSource">対象ターゲット識別子値</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <returns>判定結果</returns>
        private bool GetSingleActuatorCotrolServoStatus(ushort? idTargetSource,         // nullを許容
                                                        string idSequence)
        {
            // 応答準備
            bool result = false;

            // メッセージやり取り
            // “取得”の応答を取得
            MessageExchangeEventArgs messageExchange
                = new MessageExchangeEventArgs(idTargetSource,    // nullを許容
                                               IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                                               idSequence,
                                               new string[]
                                               {
                                                   Properties.Resource_fll.MessageRequestGet,
                                                   Properties.Resource_fll.MessageRequestActuator,
                                                   Properties.Resource_fll.MessageRequestData,
                                                   bool.FalseString.ToLower()
                                               });

            // “取得”の応答チェック
            ExchangeMessageHasResponseCheck(this, messageExchange, Properties.Resource_fll.MessageResponseGot);

            // 応答内容取得
            if (Properties.Resource_fll.MessageResponseOff
                == messageExchange.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)
                                                        + 2])
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// ソフトウェアリセットの間隔時間取得処理
        /// </summary>
        /// <param name="idTarget">対象ターゲット識別子値</param>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <returns>ソフトウェアリセットの間隔時間</returns>
        private ushort GetWaitTimeSoftwareresetAnotherAxisSameBord(ushort? idTarget,                 // nullを許容
                                                                   string idSequence)
        {
            // 応答準備
            ushort softwareResetTime = (ushort)0;

            // メッセージやり取り
            // ソフトウェアリセットパラメータ取得
            MessageExchangeEventArgs messageExchange
                = new MessageExchangeEventArgs(idTarget,    // nullを許容
                                               IdFunctionFunctionLayer.SoftwareReset.ToString(),
                                               idSequence,
                                               new string[]
                                               {
                                                   Properties.Resource_fll.MessageRequestGet, // "取得"を設定
                                                   Properties.Resource_fll.MessageRequestSoftwareReset, // "ソフトウェアリセット"を設定
                                                   Properties.Resource_fll.MessageRequestParameter // "パラメータ"を設定
                                               });

            // "取得した"の応答チェック
            ExchangeMessageHasResponseCheck(this, messageExchange, Properties.Resource_fll.MessageResponseGot);

            // 応答内容取得
            if (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)
                + 1                                                 // "ソフトウェアリセット時間" フィールド
                + 1 == messageExchange.MessageResponse.GetLength(0)
                && Regex.IsMatch(messageExchange.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)],
                                 Properties.Resource_fll.RegexPatternStringDecimalUnsigned))
            {
                // The field must match an unsigned decimal pattern before parsing; a value above
                // 65535 would still make ushort.Parse throw.
                softwareResetTime = ushort.Parse(messageExchange.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
            }
            // 上記以外の場合
            else
            {
                {
                    // スロー例外 内部処理失敗 メッセージやり取り結果不正
                    IssueErrorFormatMessageImpropriety(IdTarget,    // nullを許容
                                                       IdFunction,
                                                       idTarget,
                                                       IdFunctionFunctionLayer.SoftwareReset.ToString(),
                                                       messageExchange.MessageResponse);
                }
            }
            return softwareResetTime;
        }

        /// <summary>
        /// ロードセルデータ取得
        /// </summary>
        /// <returns>ロードセルデータ取得結果</returns>
        private GetLoadcellDataResult GetLoadcellData()
        {
            // ロードセルデータ実行結果
            GetLoadcellDataResult result = new GetLoadcellDataResult();
            
            // 応答準備
            List<string> response = new List<string>();
            response.Clear();

            // 管理ミラー監視カテゴリ取得
            IdCategoryModbus idCategoryMirrorMonitor
                            = GetIdCategoryMirrorMonitor();

            // ロードセル未接続状態取得
            {
                FunctionProfile.GetValueBitResult getValueBitCheckIo
                                    = GetValueBit(
                                                idCategoryMirrorMonitor,
                                                Properties.Resource_fll.SymbolStat,
                                                Properties.Resource_fll.BitSymbolCldc,
                                                0,
                                                Properties.Resource_fll.MessageRequestLoadcell);
                // Each bit read returns at its first failure with only Exception set, leaving
                // Value null; callers treat a null Value as the failure signal.
                if (getValueBitCheckIo.Result == false)
                {
                    // ロードセルデータ実行結果
                    result.Exception = getValueBitCheckIo.Exception;
                    return result;
                }
                bool isCldc = getValueBitCheckIo.Value;
                response.Add(isCldc.ToString().ToLower());
            }

            // 定格容量状態取得
            {
                FunctionProfile.GetValueBitResult getValueBitCheckIo
                                    = GetValueBit(
                                                idCategoryMirrorMonitor,
                                                Properties.Resource_fll.SymbolStat,
                                                Properties.Resource_fll.BitSymbolDslc,
                                                0,
                                                Properties.Resource_fll.MessageRequestLoadcell);
                if (getValueBitCheckIo.Result == false)
                {
                    // ロードセルデータ実行結果
                    result.Exception = getValueBitCheckIo.Exception;
                    return result;
                }
                bool isDslc = getValueBitCheckIo.Value;
                // The rated-capacity bit is reported inverted, so a set bit is sent as false.
                response.Add((!isDslc).ToString().ToLower());
            }

            // 校正中状態取得
            {
                FunctionProfile.GetValueBitResult getValueBitCheckIo
                                    = GetValueBit(
                                                idCategoryMirrorMonitor,
                                                Properties.Resource_fll.SymbolDss1,
                                                Properties.Resource_fll.BitSymbolClbs,
                                                0,
                                                Properties.Resource_fll.MessageRequestLoadcell);
                if (getValueBitCheckIo.Result == false)
                {
                    // ロードセルデータ実行結果
                    result.Exception = getValueBitCheckIo.Exception;
                    return result;
                }
                bool isClbs = getValueBitCheckIo.Value;
                response.Add(isClbs.ToString().ToLower());
            }

            // レジスタ情報一覧を取得する。
            Dictionary<string, ValueRegister[]> registers1
                = GetInformationsRegister(idCategoryMirrorMonitor,
                                          new string[] { Properties.Resource_fll.SymbolFbfc },
                                          Properties.Resource_fll.MessageRequestLoadcell);

            // ロードセル値
            response.Add(GetStringValueCalculatedDigitsDecimalPlaces(
                            (int)GetValueRegister(registers1,
                                            VirtualSlaveMachine.AddressSlave,
                                            (uint)idCategoryMirrorMonitor,
                                            Properties.Resource_fll.SymbolFbfc,
                                            0,
                                            Properties.Resource_fll.MessageRequestLoadcell).Value,
                            NumberDecimalPlacesLoadNow));

            // ロードセルデータ実行結果
            result.Value = response.ToArray();

            return result;
        }

        /// <summary>
        /// 周期動作タイマハンドラ ロードセル状態周期取得
        /// </summary>
        /// <param name="idSequence">対象シーケンスID</param>
        private void GetLoadcellStatusPeriodicHandler(object? idSequence)
        {
            // 作業用情報シーケンスの取得
            InformationSequenceLoadcellControl? w
                = GetInformationSequenceStartProcessingTimerHandler
                            <InformationSequenceLoadcellControl>(
                                    timerGetLoadcellStatusPeriodic,
                                    (string)idSequence);

            // 存在する場合
            if (w != null)
            {
                try
                {
                    // 経過時間
                    int elapsedTime = (int)(DateTime.Now - w.TimeStampLoadcellStatusLastNotice).TotalMilliseconds;

                    // ロードセルデータ取得
                    GetLoadcellDataResult getLoadcellDataResult = GetLoadcellData();
                    if (getLoadcellDataResult.Value == null)
                    {
                        // 例外送出
                        throw new MessageTriggerProcessingException(
                            getLoadcellDataResult.Exception.CodeDecision,                       // コード判定部
                            getLoadcellDataResult.Exception.HistoryTargetProcess,               // 発生元
                            getLoadcellDataResult.Exception.Details);
                    }
                    string[] loadcellDatas = getLoadcellDataResult.Value;

                    // ロードセルデータ通知
                    {
                        List<string> loadcellDataNotice = new List<string>();
                        loadcellDataNotice.Clear();

                        // 通知の準備
                        loadcellDataNotice.Add(Properties.Resource_fll.MessageRequestNotice);                        // 通知
                        loadcellDataNotice.Add(Properties.Resource_fll.MessageRequestLoadcell);                      // ロードセル
                        loadcellDataNotice.Add(Properties.Resource_fll.MessageRequestData);                          // データ
                        loadcellDataNotice.Add(elapsedTime.ToString());                                             // 経過時間

                        // ロードセルデータ
                        loadcellDataNotice.AddRange(loadcellDatas);

                        ExchangeMessage(
                            this,
                            new MessageExchangeEventArgs(
                                    w.InformationMessageCommunicationStart.IdTarget,
                                    w.InformationMessageCommunicationStart.IdFunction,
                                    (string)idSequence,
                                    loadcellDataNotice.ToArray()));
                    }

                    // ロードセル状態最終通知時刻記録
                    w.TimeStampLoadcellStatusLastNotice = DateTime.Now;

                    // 監視継続
                    if (timerGetLoadcellStatusPeriodic != null)
                    {
                        // The timer is one-shot and re-armed only after a successful notice, so
                        // callbacks never overlap and the next one comes one monitoring period
                        // after this notice finishes.
                        timerGetLoadcellStatusPeriodic.Change(periodSynchronizationLoadcellMonitor, Timeout.Infinite);
                    }
                }
                catch (Exception er)
                {
                    // エラー状態送信
                    ExchangeMessage(this,
                                    CreateErrorMessage(er,
                                                        w.InformationMessageCommunicationStart.IdTarget,
                                                        w.InformationMessageCommunicationStart.IdFunction,
                                                        (string)idSequence,
                                                        ((ushort)0xCB03).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                                        string.Empty,
                                                        new string[]
                                                        {
                                                            string.Join(
                                                                Properties.Resource_fll.StringInputRangeJoin,
                                                                new string[]
                                                                {
                                                                   IdFunction,                          // 機能識別名
                                                                   Properties.Resource_fll.MessageRequestIo
                                                                })
                                                        }));

                    // 監視停止
                    timerGetLoadcellStatusPeriodic = null;
                }
            }
        }

        /// <summary>
        /// 周期動作タイマハンドラ ソフトウェアリセット待ち合わせ
        /// </summary>
        /// <param name="idSequence">対象シーケンスID</param>
        private void WaitResetSoftwareHandler(object? idSequence)
        {
            // 作業用情報シーケンスの取得
            InformationSequenceLoadcellControl? w
                = GetInformationSequenceStartProcessingTimerHandler
                            <InformationSequenceLoadcellControl>(
                                    timerWaitResetSoftware,
                                    (string)idSequence);

            // タイマを利用しない状態にする。
            timerWaitResetSoftware = null;

            // 存在する場合
            if (w != null)
            {
                // 対象制御ボード接続アドレスリスト準備、対象を追加
                List<string> addressSlave = new List<string>();
                addressSlave.Clear();
                // The own board address is the lower byte of IdTarget; for example 0x0305 gives
                // 0x05.
                addressSlave.Add((IdTarget.Value & 0xFF).ToString(Properties.Resource_fll.HexadecimalFormatString001));

                // "対象制御ボードのアドレス"の"属性"を取得、ブリッジ経由のボードの場合
                byte[] attributes = GetAttributeSlaveMachine((string)idSequence, IdTarget.Value);
                if (attributes[0] == 2)
                {
                    string addressToBoard
                        = attributes[1].ToString(Properties.Resource_fll.HexadecimalFormatString001);
                    // 接続アドレスリスト一覧にあるとき
                    if (GetListAddressSlaveConnected((string)idSequence)
                        .Contains(addressToBoard))
                    {
                        // 対象制御ボード接続アドレスリストに追加
                        addressSlave.Add(addressToBoard);
                    }
                }

                // 情報シーケンス準備
                w.StatusProcessingSource = StatusProcessingSource.InquiryDataEstablishementCommunication;

                // 通信制御への要求メッセージを生成
                FunctionProfile.InformationMessageCommunication confiactor
                    = new FunctionProfile.InformationMessageCommunication(
                                    (ushort)(IdTarget.Value & 0xFF00),                  // 上位バイト
                                    IdFunctionFunctionLayer.CommunicationControl.ToString(),
                                    new List<FunctionProfile.InformationMessageTriggerProcessing>());

                // 情報メッセージトリガ処理登録
                // 受領_通信制御_データ
                AddTriggerProcessingInformationMessageCommunication(
                                               confiactor,
                                               Properties.Resource_fll.MessageRequestGot,                        // request
                                               Properties.Resource_fll.MessageRequestConnection,                // typeOperation
                                               Properties.Resource_fll.MessageRequestData,                       // typeData
                                               null,
                                               new MainProcessExecuteDelegate(ExecuteGotConnectionData));

                // 情報シーケンスに情報メッセージコミュニケーションを登録
                w.AddInformationMessageCommunication(confiactor);

                // メッセージやり取り_応答チェック
                MessageExchangeEventArgs messageExchange
                    = new MessageExchangeEventArgs(
                                (ushort)(IdTarget.Value & 0xFF00),                  // 上位バイト
                                IdFunctionFunctionLayer.CommunicationControl.ToString(),      // "通信制御"を設定
                                (string)idSequence,
                                new string[]
                                {
                                    Properties.Resource_fll.MessageRequestGet,     // "取得"を設定
                                    Properties.Resource_fll.MessageRequestConnection,      // "接続"を設定
                                    Properties.Resource_fll.MessageRequestData,   // "データ"を設定
                                    string.Join(Properties.Resource_fll.StringComma, addressSlave.ToArray())
                                });

                // A failed exchange is reported as an error message to the original requester
                // rather than thrown, because this runs on a timer thread with no caller to catch
                // it.
                try
                {
                    // "処理中"の応答チェック
                    ExchangeMessageHasResponseCheck(this, messageExchange, Properties.Resource_fll.MessageResponseProcessing);
                }
                catch (MessageTriggerProcessingException eExchange)
                {
                    // エラー状態送信
                    ExchangeMessage(this,
                                    CreateErrorMessage(w.InformationMessageCommunicationStart.IdTarget,
                                                       w.InformationMessageCommunicationStart.IdFunction,
                                                       (string)idSequence,
                                                       eExchange));
                }
            }
        }


        /// <summary>
        /// コマンド応答 メッセージ応答（コマンドの応答を受信）(システム)
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">ルート情報コマンド</param>
        /// <remarks>
        /// イベント登録処理での拡張デリゲートメソッドとして処理
        /// ・メッセージ応答（コマンドの応答を受信）
        /// </remarks>
        private void CommandResultNoticeEventHandler(object? sender,
                                                     BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.ControlCommandReceivedEventArgs e)
        {
            // システムルート情報から、シーケンスIDを取得
            string idSequence
                = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);

            // 本処理を呼出す
            CommandResultNotice(idSequence);
        }

        /// <summary>
        /// コマンド応答 メッセージ応答（コマンドの応答を受信）(システム)
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">ルート情報コマンド</param>
        /// <remarks>
        /// イベント登録処理での拡張デリゲートメソッドとして処理
        /// ・メッセージ応答（コマンドの応答を受信）
        /// </remarks>
        private void Command2ResultNoticeEventHandler(object? sender,
                                                      BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.ControlCommand2ReceivedEventArgs e)
        {
            // システムルート情報から、シーケンスIDを取得
            string idSequence
                = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);

            // 本処理を呼出す
            CommandResultNotice(idSequence);
        }

        /// <summary>
        /// コマンド応答 メッセージ応答（コマンドの応答を受信）
        /// </summary>
        /// <param name="idSequence">対象シーケンスID</param>
        /// <remarks>
        /// イベント登録処理での拡張デリゲートメソッドから処理
        /// ・メッセージ応答（コマンドの応答を受信）
        /// </remarks>
        private void CommandResultNotice(string idSequence)
        {
            // 作業用情報シーケンスの取得
            InformationSequenceLoadcellControl? w
                = GetInformationSequence<InformationSequenceLoadcellControl>(idSequence);

            // 存在する場合
            if (w != null)
            {
                // ソフトウェアリセットまで待ち合わせる場合
                if (StatusProcessingSource.CommandInvalidate == w.StatusProcessingSource)
                {
                    // Only one software-reset wait timer can exist at a time; a second command
                    // response while a wait is pending does not restart or extend it.
                    if (timerWaitResetSoftware == null)
                    {
                        // ソフトウェアリセットまで待ち合わせるための
                        // フック登録して、
                        TimerCallback timerCallBackDelegate = new TimerCallback(WaitResetSoftwareHandler);

                        // 周期動作タイマ(停止中)
                        timerWaitResetSoftware = new System.Threading.Timer(
                            timerCallBackDelegate,
                            idSequence,                         // シーケンス
                            Timeout.Infinite,                   // 呼び出し間隔 初期値指定（指定不要）
                            Timeout.Infinite);                  // 次の時間呼出しを行わない
                        // The wait is a single shot after TimeWaitSoftwarereset milliseconds;
                        // WaitResetSoftwareHandler then asks communication control to re-establish
                        // the connection to the reset board addresses.
                        timerWaitResetSoftware.Change(w.TimeWaitSoftwarereset, Timeout.Infinite);
                    }
                }
                // ロードセル校正処理が終了する場合
                else if (StatusProcessingSource.CommandCalibrate == w.StatusProcessingSource)
                {
                    // 情報シーケンス削除
                    RemoveInformationSequence(idSequence);

                    // 要求元へ送信
                    ExchangeMessage(this,
                                    new MessageExchangeEventArgs(
                                        w.InformationMessageCommunicationStart.IdTarget,
                                        w.InformationMessageCommunicationStart.IdFunction,
                                        idSequence,
                                        new string[]
                                        {
                                            Properties.Resource_fll.MessageRequestCalibrated, // "校正済み"
                                            Properties.Resource_fll.MessageRequestLoadcell, // "ロードセル"
                                            Properties.Resource_fll.MessageRequestData   // "データ"
                                        }));
                }
            }
        }
    }
}
