using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Metadata;
using BranoFen.AllPlatform.Misao;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

using Properties = FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 機能（モード操作）のクラスです
    /// </summary>
    public class FunctionModeAction : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 情報（シーケンス）クラス
        /// </summary>
        class InformationSequenceModeAction : FunctionProfile.InformationSequence
        {
            /// <summary>
            /// 処理契機
            /// </summary>
            StatusProcessingSource statusProcessingSource;

            /// <summary>
            /// 処理契機プロパティ
            /// </summary>
            public StatusProcessingSource StatusProcessingSource 
            { 
                get
                { 
                    return this.statusProcessingSource; 
                }
                set
                {
                    this.statusProcessingSource = value;
                    // The StatusFunctionMovingControl state is derived from the trigger on every
                    // assignment: either Sending state maps to Move, any other non-None state maps
                    // to Inquiry, and None maps to Active. Assigning the trigger is the only way
                    // this class updates it, so a new StatusProcessingSource member falls into
                    // Inquiry unless it is added to the first test.
                    if (StatusProcessingSource.SendingChangeModeAction==this.statusProcessingSource ||
                        StatusProcessingSource.SendingChangeModeActionMonitoring == this.statusProcessingSource)
                    {
                        // Move is the state the timer handler scans for before it re-sends a mode
                        // change. A sequence that is mid-send therefore stops the monitor from
                        // issuing a second, overlapping change command.
                        this.StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Move;
                    }
                    else if (StatusProcessingSource.None != this.statusProcessingSource)
                    {
                        this.StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Inquiry;
                    }
                    else
                    {
                        this.StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Active;
                    }
                }
            }

            /// <summary>
            /// モード操作プロパティ
            /// </summary>
            public bool IsModbusActionMode { get; set; }

            /// <summary>
            /// 有効な安全速度プロパティ
            /// </summary>
            public bool IsValidSafetyeSpeed { get; set; }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="idSequence">シーケンスID</param>
            /// <param name="idTargetSource">測定ID、nullを測定以外の要求元とする</param>
            /// <param name="idFunctionSource">機能ID、null を許可しない</param>
            /// <param name="informationMessageTriggerProcessing">情報（メッセージ）を契機とした処理</param>
            public InformationSequenceModeAction(
                string idSequence,
                ushort? idTargetSource,
                string idFunctionSource,
                List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessing
                ) : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing)
            {
            }
        }

        /// <summary>
        /// 処理契機
        /// </summary>
        enum StatusProcessingSource
        {
            /// <summary>
            /// 処理なし
            /// </summary>
            None,

            /// <summary>
            /// 「モード操作」監視
            /// </summary>
            MonitoringModeAction,

            /// <summary>
            /// 「モード操作」設定要求中
            /// </summary>
            SendingChangeModeAction,

            /// <summary>
            /// 「モード操作」設定要求中（監視向け）
            /// </summary>
            SendingChangeModeActionMonitoring,

            /// <summary>
            /// 「モード操作」の取得中
            /// </summary>
            GettingModeAction,
        }

        /// <summary>
        /// 情報（メッセージ）の起動要因を処理する処理リスト
        /// </summary>
        List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessingList;


        /// <summary>
        /// 「モード操作」監視の処理周期
        /// </summary>
        ushort periodSynchronizationModeAction;


        /// <summary>
        /// 「モード操作」監視中のタイマ
        /// </summary>
#pragma warning disable CS8618
        System.Threading.Timer timerMonitoringModeAction;
#pragma warning restore CS8618


        /// <summary>
        /// 「モード操作」の状態データ
        /// </summary>
        bool? statusAutoManuSwitchImplement = null;

        
        /// <summary>
        /// モード操作中
        /// </summary>
        bool? isModbusActionMode = null;

        
        /// <summary>
        /// 有効な安全速度
        /// </summary>
        bool? isValidSafetySpeed = null;


        /// <summary>
        /// 「ドライバステータス」のアドレス（DCON-GW内部）
        /// </summary>
        byte? addressSlaveGatewayDriverStatus = null;


        /// <summary>
        /// 既定の「モード操作」監視の処理周期
        /// </summary>
        const ushort DefaultPeriodSynchronizationModeAction = 100;


        /// <summary>
        /// 機能IDプロパティ
        /// </summary>
        public override string IdFunction
        {
            get
            {
                return this.idFunction;
            }
        }


        /// <summary>
        /// 機能ID
        /// </summary>
        string idFunction = string.Empty;


        /// <summary>
        /// 測定Type単位かつ機能ID単位の監視ディクショナリ
        /// </summary>
        /// <remarks>監視中の場合にtrue、監視中でない場合にfalse</remarks>
        protected Dictionary<ushort, bool> dictionaryIsMonitorModeAction = new Dictionary<ushort, bool>();


        /// <summary>
        /// コンストラクタ(基本クラス無し)
        /// </summary>
        /// <param name="idTarget">測定ID</param>
        /// <param name="VirtualSlaveMachine">仮想スレーブ機側オブジェクト（null 不可）</param>
        /// <param name="virtualFile">仮想ファイル側オブジェクト（null 不可）</param>
        /// <param name="virtualDb">仮想データベース側オブジェクト（null 不可）</param>
        /// <param name="parametersStartup">起動時パラメータ（目標値）<br/>
        /// 「モード操作」監視の処理周期（ミリ秒）</param>
        /// <param name="parametersNormal">正常時パラメータ（目標値）</param>
        /// <param name="pathDirectoryApplicationAssembly">アプリケーション集約部のディレクトリパス（空文字不可）</param>
        /// <param name="pathDirectoryApplicationArea"> アプリケーション固有部のディレクトリパス（空文字不可）</param>
        /// <remarks>
        /// アプリケーションと結合された部分のディレクトリパスで解釈が異なるため、注意してください<br/>
        /// <br/>
        /// アプリケーションパス +<br/>
        /// ├─ ファンクションレイヤ集約<br/>
        /// ├─ アプリケーション集約部（pathDirectoryApplicationAssembly）<br/>
        /// └─ アプリケーション固有部（pathDirectoryApplicationArea）<br/>
        /// ┆<br/>
        /// ┆<br/>
        /// 機能などで利用するフォルダパス情報<br/>
        /// <br/>
        /// ┌──────────────┬──────────────────────────────────────┐<br/>
        /// │ 集約 or 固有       │ フォルダパス                                 │<br/>
        /// ├──────────────┼──────────────────────────────────────┤<br/>
        /// │共通ディレクトリ     │ アプリケーションパス                           │<br/>
        /// ├ファンクションレイヤ  ┼──────────────────────────────────────┤<br/>
        /// │                    │ アプリケーションパス + アプリケーション集約部                │<br/>
        /// └───────────────┘──────────────────────────────────────┘<br/>
        /// <br/>
        /// アプリケーションパスを連結して指定してください
        /// </remarks>
        public FunctionModeAction(
            ushort? idTarget, 
            VirtualSlaveMachine VirtualSlaveMachine, 
            VirtualFile virtualFile, 
            VirtualDb virtualDb,
            Dictionary<string, string> parametersStartup,
            Dictionary<string, string> parametersNormal, 
            string pathDirectoryApplicationAssembly, 
            string pathDirectoryApplicationArea
        ) : base(idTarget, VirtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {
            if (null == VirtualSlaveMachine)
            {
                // This is checked after the base constructor has already received the same
                // argument. Every event subscription below depends on it being non-null.
                throw new System.ArgumentNullException();
            }

            // A missing key or an unparsable value falls back to 100. Because the type is ushort,
            // negative values and values above 65535 fail TryParse and also fall back.
            if (false == parametersStartup.ContainsKey(Properties.Resource_fll.MessageRequestAction) ||
                false == ushort.TryParse(parametersStartup[Properties.Resource_fll.MessageRequestAction], out this.periodSynchronizationModeAction))
            {
                this.periodSynchronizationModeAction = DefaultPeriodSynchronizationModeAction;
            }


            this.idFunction = IdFunctionFunctionLayer.ModeAction.ToString();
            // Three device events are subscribed here and released in the finalizer. The handlers
            // are instance methods, so the device keeps this object reachable while they remain
            // subscribed.
            VirtualSlaveMachine.ReadingRegistersProgress += this.ReadingRegistersProgressEventHandler;
            VirtualSlaveMachine.CommandResultNotice += this.CommandResultNoticeEventHandler;
            VirtualSlaveMachine.Command2ResultNotice += this.Command2ResultNoticeEventHandler;
            this.informationMessageTriggerProcessingList = new List<FunctionProfile.InformationMessageTriggerProcessing>();

            // The list is shared by every request sequence created in Execute, and the dispatch
            // table built below is fixed for the lifetime of the object.
            this.informationMessageTriggerProcessingList.Clear();


            #region プロセス内処理コマンド・開始（Start）


            this.AddTriggerProcessingInformationMessageCommunicationConstructer(
                this.informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestStart, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestData,
                ProcessCheckActionStatus,
                ExecuteStartActionData
            );


            #endregion


            #region プロセス内処理コマンド・開始（Stop）

            
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(
                this.informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestStop, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestData,
                ProcessCheckActionStatus,
                ExecuteStopActionData
            );


            #endregion


            #region プロセス内処理コマンド・取得（Get_Function_Status）


            // A null check delegate means Get_Function_Status, Check_Action_Status and
            // Set_Function_Property run without the per-device command check.
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(
                this.informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestStatus,
                null,
                GetFunctionStatus
            );


            #endregion


            #region プロセス内処理コマンド・取得（Get_Action_Paramater）


            this.AddTriggerProcessingInformationMessageCommunicationConstructer(
                this.informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestParameter,
                ProcessCheckActionStatus,
                ExecuteGetActionParameter
            );


            #endregion


            #region プロセス内処理コマンド・取得（Get_Action_Status）


            this.AddTriggerProcessingInformationMessageCommunicationConstructer(
                this.informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestStatus,
                ProcessCheckActionStatus,
                ExecuteGetActionStatus
            );


            #endregion


            #region プロセス内処理コマンド・取得（Get_Action_Data）


            this.AddTriggerProcessingInformationMessageCommunicationConstructer(
                this.informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestData,
                ProcessCheckActionStatus,
                ExecuteGetActionData
            );


            #endregion


            #region プロセス内処理コマンド・確認（Check_Action_Status）


            this.AddTriggerProcessingInformationMessageCommunicationConstructer(
                this.informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestCheck, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestStatus,
                null,
                ExecuteCheckActionStatus
            );


            #endregion


            #region プロセス内処理コマンド・設定（Set_Action_Data）


            this.AddTriggerProcessingInformationMessageCommunicationConstructer(
                this.informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestSet, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestData,
                ProcessCheckActionStatus,
                ExecuteSetActionData
            );


            #endregion


            #region プロセス内処理コマンド・設定（Set_Function_Property）


            this.AddTriggerProcessingInformationMessageCommunicationConstructer(
                this.informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestSet, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestProperty,
                null,
                ExecuteSetFunctionProperty
            );


            #endregion
        }


        /// <summary>
        /// デストラクタ
        /// </summary>
        ~FunctionModeAction()
        {
            // Abort already tolerates its own failures. Detaching the handlers is wrapped as well
            // because a finalizer must not let an exception escape.
            this.Abort();
            try
            {
                VirtualSlaveMachine.ReadingRegistersProgress -= this.ReadingRegistersProgressEventHandler;
                VirtualSlaveMachine.CommandResultNotice -= CommandResultNoticeEventHandler;
                VirtualSlaveMachine.Command2ResultNotice -= Command2ResultNoticeEventHandler;
            }
            catch
            {
                return;
            }
        }


        /// <summary>
        /// 処理中止
        /// </summary>
        /// <remarks>
        /// 呼び出し側でハンドル登録したものを解除しているわけではないので、<br/>
        /// 機能終了時(Abort前)には、実施済みの登録済みハンドルを解除してください
        /// </remarks>
        public override void Abort()
        {
            /* 監視中のタイマをストップさせる */
            try
            {
                // An empty sequence ID is passed because no single request owns the shutdown. The
                // monitor sequences are still found by state inside the method.
                this.StopActionPeriodSynchronization(string.Empty);
            }
            catch 
            { 
            }
            

            /* 情報（シーケンス）を一括で中止させる */
            try
            {
                // Each sequence is aborted by key while the dictionary is being read. Any failure
                // here, including a change to the collection, is swallowed, so later sequences may
                // be left running.
                foreach (string idSequenceKey in this.GetInformationSequence<FunctionProfile.InformationSequence>().Keys)
                {
                    this.Abort(idSequenceKey);
                }
            }
            catch 
            {
            }


            /* 有効な安全速度 */
            try
            {
                // Clearing both values turns off drift correction in the timer handler until a new
                // Set has been confirmed.
                this.isModbusActionMode = null;
                this.isValidSafetySpeed = null;
            }
            catch 
            { 
            }
        }


        /// <summary>
        /// トリガー元から呼び出される処理
        /// </summary>
        /// <param name="idTargetSource">測定ID、nullを測定以外の要求元とする</param>
        /// <param name="idFunctionSource">機能ID、null を許可しない</param>
        /// <param name="idSequence">シーケンスID、null を許可しない</param> 
        /// <param name="messageRequest">要求メッセージ、null を許可しない</param>
        /// <returns>反応メッセージ、null を返却せず、必ず content 以上の項目を返却</returns>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            /* 情報（シーケンス）を新規作成 */
            this.AddInformationSequence(idSequence, new InformationSequenceModeAction(idSequence, idTargetSource, idFunctionSource, this.informationMessageTriggerProcessingList));


            /* 内部共通メッセージ（Get, Set, Start, Check, Stop）の通信処理になるため、全部委ねる */
            return this.ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }



        /// <summary>
        /// プロセス内処理コマンドよるアクションステータスの検証処理
        /// </summary>
        /// <param name="idSequence">シーケンスID</param> 
        /// <returns>結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckActionStatus(string idSequence)
        {
            // The two lists stay empty. This check always returns True with no error, so callers
            // add the device-specific rules themselves.
            List<string> details = new List<string>();
            details.Clear();

            List<string> details2 = new List<string>();
            details2.Clear();

            return new FunctionProfile.ResultCheckCommand(
                StatusResultCheck.True,
                ErrorApplication.Non,
                Properties.Resource_fll.MessageRequestAction,
                details2.ToArray(),
                details.ToArray()
            );
        }


        /// <summary>
        /// プロセス内処理コマンド・開始（Start）の処理を実行する
        /// </summary>
        /// <param name="idTargetSource">測定ID、nullを測定以外の要求元とする</param>
        /// <param name="idFunctionSource">機能ID、null を許可しない</param>
        /// <param name="idSequence">シーケンスID、null を許可しない</param>
        /// <param name="messageRequest">要求メッセージ、null を許可しない</param>
        /// <returns>反応メッセージ、null を返却せず、必ず content 以上の項目を返却</returns>
        private string[] ExecuteStartActionData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            /* 要求メッセージの書式を検証する */
            if (false == this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                // This call is expected to throw for a short message. If it returned instead,
                // messageRequest[2] below could be out of range.
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }


            /* 測定単位にコマンド実行可否を検証する */
            FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckActionStatusStart(idSequence, messageRequest[2]);
            /* 結果から判断して処理を割り愛わける */
            this.CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);



            try
            {
                /* タイマに設定する文字列リソースを生成 */
                string idSequenceStatusChange = messageRequest[System.Enum.GetNames(
                    typeof(IndexMessageCommon)).GetLength(0)];


                /* 匿名メソッドで処理するとガベージコレクタが回収対象にしてしまい、タイマーが中途で動かなくなるため、
                 * オブジェト化してタイマからの匿名メソッドから呼び出す */
                System.Threading.TimerCallback statusMonitorTimerCallbackMethod =
                    new System.Threading.TimerCallback(this.MonitorModeActionHandler);


                /* タイマのインスタンスを生成（※コンストラクタの引数 period は、未指定不可） */
                this.timerMonitoringModeAction = new System.Threading.Timer(statusMonitorTimerCallbackMethod, idSequenceStatusChange, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);


                List<IdCategoryModbus> idCategory = new List<IdCategoryModbus>();
                idCategory.Clear();


                if (TypeSlaveMachine.SlaveMachineR == this.VirtualSlaveMachine.TypeSlaveMachine
                    || TypeSlaveMachine.Gw301 == this.VirtualSlaveMachine.TypeSlaveMachine
                    || TypeSlaveMachine.Gw4n == this.VirtualSlaveMachine.TypeSlaveMachine
                    || TypeSlaveMachine.Gw411 == this.VirtualSlaveMachine.TypeSlaveMachine
                    )
                {
                    // On Gw301 with a driver-status address resolved, the mirror-monitor category
                    // is not put into periodic reads, and the auto/manual switch support is not
                    // checked at this point.
                    bool isReadNextRegister = false;
                    if (TypeSlaveMachine.Gw301 == this.VirtualSlaveMachine.TypeSlaveMachine)
                    {
                        /* 取得対象アドレスを取得する */
                        this.addressSlaveGatewayDriverStatus = this.StartDriverStatus(idSequence);
                        if (null != this.addressSlaveGatewayDriverStatus)
                        {
                            /* 取得対象アドレスがあれば */

                            /* この後の読み捨てる */
                            isReadNextRegister = true;
                        }
                    }


                    if (false == isReadNextRegister)
                    {
                        /* 「監視」読み込み要求 */
                        idCategory.Add(this.GetIdCategoryMirrorMonitor());


                        this.CheckStatusAutoManuSwitch(
                            this.GetInformationSequence<InformationSequenceModeAction>(idSequence), 
                            idSequence);
                    }
                }
                else if (TypeSlaveMachine.SlaveMachineMini == this.VirtualSlaveMachine.TypeSlaveMachine)
                {
                    /* 読み込み要求 */
                    if (true == this.CheckExistenceIdCategory(IdCategoryModbus.MirrorMonitorGateway))
                    {
                        idCategory.Add(IdCategoryModbus.MirrorMonitorGateway);
                    }
                    else
                    {
                        idCategory.Add(IdCategoryModbus.ParameterGatewayOld);
                    }
                }


                /* 周期通信ストップ | 設定 */
                try
                {

                    foreach (IdCategoryModbus id in idCategory)
                    {
                        // This starts periodic reads of each chosen category at the monitor
                        // period. If nothing matched the device type, the list is empty and no
                        // periodic read starts.
                        this.VirtualSlaveMachine.SetPeriodSynchronization(this, (uint)id, this.periodSynchronizationModeAction);
                    }
                }
                catch (System.Exception e)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(e, 51968, messageRequest[1], new string[] { string.Join(Properties.Resource_fll.StringInputRangeJoin, new string[] { this.IdFunction, messageRequest[1] }) });
                }


                /* 監視情報を作成して、タイマを開始する */
                try
                {
                    // The monitor sequence has a null trigger list and its own ID, separate from
                    // the request ID, which is removed at the end of this method.
                    InformationSequenceModeAction informationSequenceModeActionRepeatLoad = new InformationSequenceModeAction(idSequenceStatusChange, idTargetSource, idFunctionSource, null);
                    this.SetInformationSequenceMonitor(idSequenceStatusChange, informationSequenceModeActionRepeatLoad, messageRequest[1]);
                    // The state is set after registration so that the Inquiry state is stored on
                    // the sequence that is actually kept.
                    informationSequenceModeActionRepeatLoad.StatusProcessingSource = StatusProcessingSource.MonitoringModeAction;


                    /* 時間計測 ｜ 開始 指定時間後にタイマイベント発生 */
                    /* 時間計測終了はタイマイベント側での処理となる */
                    this.timerMonitoringModeAction.Change((int)this.periodSynchronizationModeAction, System.Threading.Timeout.Infinite);
                }
                catch (System.Exception e)
                {
                    this.RemoveInformationSequence(idSequenceStatusChange);
                    throw new FunctionProfile.MessageTriggerProcessingException(e, 51968, messageRequest[1], new string[] { string.Join(Properties.Resource_fll.StringInputRangeJoin, new string[] { this.IdFunction, messageRequest[1] }) });
                }
            }
            catch (FunctionProfile.MessageTriggerProcessingException e)
            {
                /* 途中で止まった場合、各処理の開始直後からだと方針に係わるため、Timerを初期化して、次回処理時の状態を最大限揃える */
                if (null != this.timerMonitoringModeAction)
                {
                    /* 時間計測 ｜ 停止 */
                    this.timerMonitoringModeAction.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                }
                // The field is cleared on every failure because ProcessCheckActionStatusStart
                // treats a non-null timer as a monitor that is already running, and would
                // otherwise reject every later Start.
                this.timerMonitoringModeAction = null;


                // Rethrowing with throw e resets the stack trace to this line.
                throw e;
            }


            /* 情報（シーケンス）を削除 リクエスト処理終了 */
            this.RemoveInformationSequence(idSequence);


            /* 伝達情報を作成して返送する */
            return new string[]
            {
                Properties.Resource_fll.MessageResponseStarted,
                Properties.Resource_fll.MessageResponseAction,
                Properties.Resource_fll.MessageResponseData
            };
        }


        /// <summary>
        /// プロセス内処理コマンド・停止（Stop）の処理を実行する
        /// </summary>
        /// <param name="idTargetSource">測定ID、nullを測定以外の要求元とする</param>
        /// <param name="idFunctionSource">機能ID、null を許可しない</param>
        /// <param name="idSequence">シーケンスID、null を許可しない</param>
        /// <param name="messageRequest">要求メッセージ、null を許可しない</param>
        /// <returns>反応メッセージ、null を返却せず、必ず content 以上の項目を返却</returns>
        private string[] ExecuteStopActionData(
            ushort? idTargetSource, 
            string idFunctionSource, 
            string idSequence,
            string[] messageRequest
        )
        {
            InformationSequenceModeAction? informationSequenceModeAction = this.GetInformationSequence<
                        InformationSequenceModeAction>(idSequence);
            if (null != informationSequenceModeAction)
            {
                try
                {
                    // This stops the monitor regardless of which sequence asked for it. The
                    // request ID only selects the sequence used for the device-type tail of that
                    // method.
                    this.StopActionPeriodSynchronization(idSequence);
                }
                catch
                {
                    /* ここでのエラーは必ず止まる、この後止める処理はない */
                    throw;
                }
                finally
                {
                    // The request entry is removed only when its state is None. A request that was
                    // moved into a send or fetch state is left for the reply handler to finish.
                    if (StatusProcessingSource.None == informationSequenceModeAction.StatusProcessingSource)
                    {
                        /* 情報（シーケンス）を削除 リクエスト処理終了 */
                        this.RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                /* シーケンスIDが存在しない場合 */
                throw new FunctionProfile.MessageTriggerProcessingException(52480, messageRequest[1], new string[] { idSequence });
            }



            /* 伝達情報を作成して返送する */
            return new string[]
            {
                Properties.Resource_fll.MessageResponseStopped,
                Properties.Resource_fll.MessageResponseAction,
                Properties.Resource_fll.MessageResponseData
            };
        }


        /// <summary>
        /// プロセス内処理コマンド・取得（Get_Action_Paramater）の処理を実行する
        /// </summary>
        /// <param name="idTargetSource">測定ID、nullを測定以外の要求元とする</param>
        /// <param name="idFunctionSource">機能ID、null を許可しない</param>
        /// <param name="idSequence">シーケンスID、null を許可しない</param>
        /// <param name="messageRequest">要求メッセージ、null を許可しない</param>
        /// <returns>反応メッセージ、null を返却せず、必ず content 以上の項目を返却</returns>
        private string[] ExecuteGetActionParameter(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            /* 情報（シーケンス）を削除 リクエスト処理終了 */
            this.RemoveInformationSequence(idSequence);


            return new string[]
            {
                Properties.Resource_fll.MessageResponseGot,
                Properties.Resource_fll.MessageResponseAction,
                Properties.Resource_fll.MessageResponseParameter,
                this.periodSynchronizationModeAction.ToString()
            };
        }


        /// <summary>
        /// プロセス内処理コマンド・取得（Get_Action_Status）の処理を実行する
        /// </summary>
        /// <param name="idTargetSource">測定ID、nullを測定以外の要求元とする</param>
        /// <param name="idFunctionSource">機能ID、null を許可しない</param>
        /// <param name="idSequence">シーケンスID、null を許可しない</param>
        /// <param name="messageRequest">要求メッセージ、null を許可しない</param>
        /// <returns>反応メッセージ、null を返却せず、必ず content 以上の項目を返却</returns>
        private string[] ExecuteGetActionStatus(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            Dictionary<string, InformationSequenceModeAction> dictionaryInformationSequenceModeAction =
                this.GetInformationSequence<InformationSequenceModeAction>();

            bool isMonitoriModeAction = false;
            foreach (string key in dictionaryInformationSequenceModeAction.Keys)
            {
                // The monitor counts as running while its sequence is in either the monitoring
                // state or the re-send state.
                if (StatusProcessingSource.MonitoringModeAction == dictionaryInformationSequenceModeAction[key].StatusProcessingSource ||
                    StatusProcessingSource.SendingChangeModeActionMonitoring == dictionaryInformationSequenceModeAction[key].StatusProcessingSource )
                {
                    isMonitoriModeAction = true;
                    break;
                }
            }


            bool isProcessingWait = false;
            string strModbusActionMode = string.Empty;
            string strValidSafetySpeed = string.Empty;
            // isProcessingWait is true when either setting has been confirmed. Each value is
            // reported as "true" or "false", or as an empty string when it is unknown.
            if (null != this.isModbusActionMode)
            {
                isProcessingWait = true;
                strModbusActionMode = this.isModbusActionMode.ToString().ToLower();
            }


            if (null != this.isValidSafetySpeed)
            {
                isProcessingWait = true;
                strValidSafetySpeed = this.isValidSafetySpeed.ToString().ToLower();
            }

            
            /* 情報（シーケンス）を削除 リクエスト処理終了 */
            this.RemoveInformationSequence(idSequence);
            return new string[]
            {
                Properties.Resource_fll.MessageResponseGot,
                Properties.Resource_fll.MessageResponseAction,
                Properties.Resource_fll.MessageResponseStatus,
                isMonitoriModeAction.ToString().ToLower(),
                isProcessingWait.ToString().ToLower(),
                strModbusActionMode,
                strValidSafetySpeed,
            };
        }


        /// <summary>
        /// プロセス内処理コマンド・取得（Get_Action_Data）の処理を実行する
        /// </summary>
        /// <param name="idTargetSource">測定ID、nullを測定以外の要求元とする</param>
        /// <param name="idFunctionSource">機能ID、null を許可しない</param>
        /// <param name="idSequence">シーケンスID、null を許可しない</param>
        /// <param name="messageRequest">要求メッセージ、null を許可しない</param>
        /// <returns>反応メッセージ、null を返却せず、必ず content 以上の項目を返却</returns>
        private string[] ExecuteGetActionData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            List<string> details = new List<string>();
            details.Clear();


            /* 認識済み情報（受信シーケンスでない限りnullとなる） */
            InformationSequenceModeAction? informationSequenceModeAction = this.GetInformationSequence<
                        InformationSequenceModeAction>(idSequence);


            if (null != informationSequenceModeAction)
            {
                try
                {
                    /* 要求メッセージの書式を検証する */
                    if (false == this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                    {
                        this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource,
                            this.IdTarget, this.IdFunction, messageRequest);
                    }


                    bool isInquiry = false;
                    try
                    {
                        // A missing or non-boolean option is reported as a format error. If
                        // reporting returns, isInquiry stays false.
                        isInquiry = bool.Parse(messageRequest[System.Enum.GetNames(
                            typeof(IndexMessageCommon)).GetLength(0)]);
                    }
                    catch (System.Exception e)
                    {
                        this.IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource,
                            this.IdTarget, this.IdFunction, messageRequest);
                    }


                    if (true == isInquiry)
                    {
                        // An inquiry answers with a "processing" header, and the actual data
                        // arrives later as an ExchangeMessage from SendMessageGetModeAction.
                        details.Add(Properties.Resource_fll.MessageResponseProcessing);
                    }
                    else
                    {
                        details.Add(Properties.Resource_fll.MessageResponseGot);
                    }

                    details.Add(Properties.Resource_fll.MessageResponseAction);
                    details.Add(Properties.Resource_fll.MessageResponseData);
                    details.AddRange(this.ProcessGetActionData(informationSequenceModeAction, idSequence, isInquiry));
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // After an inquiry the state is GettingModeAction, so the entry survives until
                    // the read or driver-status reply arrives.
                    if (StatusProcessingSource.None == informationSequenceModeAction.StatusProcessingSource)
                    {
                        /* 情報（シーケンス）を削除 リクエスト処理終了 */
                        this.RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException(52480, messageRequest[1], new string[] { idSequence });
            }


            return details.ToArray();
        }


        /// <summary>
        /// プロセス内処理コマンド・確認（Check_Action_Status）の処理を実行する
        /// </summary>
        /// <param name="idTargetSource">測定ID、nullを測定以外の要求元とする</param>
        /// <param name="idFunctionSource">機能ID、null を許可しない</param>
        /// <param name="idSequence">シーケンスID、null を許可しない</param>
        /// <param name="messageRequest">要求メッセージ、null を許可しない</param>
        /// <returns>反応メッセージ、null を返却せず、必ず content 以上の項目を返却</returns>
        private string[] ExecuteCheckActionStatus(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            /* 要求メッセージの書式を検証する */
            if (true == this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }


            string idSequenceToCheck = string.Empty;
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;

            // With no option, only the base check runs. With an option, Start, Get or Set chooses
            // the check, and any other value is a format error.
            if (false == this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                resultCheckCommand = this.ProcessCheckActionStatus(idSequence);
            }
            else
            {
                idSequenceToCheck = messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (true == this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestStart))
                {
                    // An empty typeData is passed, so any rejection details for Start carry an
                    // empty data type.
                    resultCheckCommand = this.ProcessCheckActionStatusStart(idSequence, string.Empty);
                }
                else if (true == this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestGet))
                {
                    resultCheckCommand = this.ProcessCheckActionStatusGet(idSequence);
                }
                else if (true == this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestSet))
                {
                    resultCheckCommand = this.ProcessCheckActionStatusSet(idSequence, string.Empty);
                }
                else
                {
                    this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }
            }


            /* 情報（シーケンス）を削除 リクエスト処理終了 */
            this.RemoveInformationSequence(idSequence);


            /* 伝達情報を作成して返送する */
            return this.CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[1], idSequenceToCheck, idTargetSource, idFunctionSource, messageRequest);
        }


        /// <summary>
        /// プロセス内処理コマンド・設定（Set_Action_Data）の処理を実行する
        /// </summary>
        /// <param name="idTargetSource">測定ID、nullを測定以外の要求元とする</param>
        /// <param name="idFunctionSource">機能ID、null を許可しない</param>
        /// <param name="idSequence">シーケンスID、null を許可しない</param>
        /// <param name="messageRequest">要求メッセージ、null を許可しない</param>
        /// <returns>反応メッセージ、null を返却せず、必ず content 以上の項目を返却</returns>
        private string[] ExecuteSetActionData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            /* 認識済み情報（受信シーケンスでない限りnullとなる） */
            InformationSequenceModeAction? informationSequenceModeAction = this.GetInformationSequence<
                        InformationSequenceModeAction>(idSequence);


            if (null != informationSequenceModeAction)
            {
                try
                {
                    /* 要求メッセージの書式を検証する */
                    if (false == this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                    {
                        this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource,
                            this.IdTarget, this.IdFunction, messageRequest);
                    }


                    /* 測定単位にコマンド実行可否を検証する */
                    FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckActionStatusSet(
                        idSequence, Properties.Resource_fll.MessageRequestData);
                    /* 結果から判断して処理を割り愛わける */
                    this.CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);


                    /* データの事前処理を実施 */
                    try
                    {
                        // Both flags must parse as booleans. A parse failure is reported as a
                        // format error before any command is sent.
                        informationSequenceModeAction.IsModbusActionMode = bool.Parse(messageRequest[System.Enum.GetNames(
                            typeof(IndexMessageCommon)).GetLength(0)]);
                    }
                    catch (System.Exception e)
                    {
                        this.IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource,
                            this.IdTarget, this.IdFunction, messageRequest);
                    }
                    try
                    {
                        informationSequenceModeAction.IsValidSafetyeSpeed = bool.Parse(messageRequest[System.Enum.GetNames(
                            typeof(IndexMessageCommon)).GetLength(0) + 1]);
                    }
                    catch (System.Exception e)
                    {
                        this.IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource,
                            this.IdTarget, this.IdFunction, messageRequest);
                    }


                    /* 要求を投げる */
                    informationSequenceModeAction.StatusProcessingSource = StatusProcessingSource.SendingChangeModeAction;
                    try
                    {
                        // The mode flag is sent negated. The device is expected to report back
                        // through register reads, and the stored values are set only when that
                        // read arrives.
                        this.VirtualSlaveMachine.CommandChangeModeAction(this.GenerateInformationRouteCommunication(informationSequenceModeAction), 0, !informationSequenceModeAction.IsModbusActionMode, informationSequenceModeAction.IsValidSafetyeSpeed, false);
                    }
                    catch (System.Exception e)
                    {
                        // Resetting the state to None makes the finally block below remove the
                        // request sequence when the send fails.
                        informationSequenceModeAction.StatusProcessingSource = StatusProcessingSource.None;
                        // The slave address is formatted with the resource hex format for the
                        // error details.
                        throw new FunctionProfile.MessageTriggerProcessingException(e, 51363, messageRequest[1], new string[] { this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    if (StatusProcessingSource.None == informationSequenceModeAction.StatusProcessingSource)
                    {
                        /* 情報（シーケンス）を削除 リクエスト処理終了 */
                        this.RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException(52480, messageRequest[1], new string[] { idSequence });
            }

            

            /* 伝達情報を作成して返送する */
            return new string[]
            {
                Properties.Resource_fll.MessageResponseProcessing,
                Properties.Resource_fll.MessageResponseAction,
                Properties.Resource_fll.MessageResponseData
            };
        }


        /// <summary>
        /// プロセス内処理コマンド・設定（Set_Function_Property）の処理を実行する
        /// </summary>
        /// <param name="idTargetSource">測定ID、nullを測定以外の要求元とする</param>
        /// <param name="idFunctionSource">機能ID、null を許可しない</param>
        /// <param name="idSequence">シーケンスID、null を許可しない</param>
        /// <param name="messageRequest">要求メッセージ、null を許可しない</param>
        /// <returns>反応メッセージ、null を返却せず、必ず content 以上の項目を返却</returns>
        private string[] ExecuteSetFunctionProperty(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            List<string> details = new List<string>();
            details.Clear();


            /* 要求メッセージの書式を検証する */
            if (false == this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource,
                    this.IdTarget, this.IdFunction, messageRequest);
            }


            /* 認識済み情報（受信シーケンスでない限りnullとなる） */
            InformationSequenceModeAction? informationSequenceModeAction = this.GetInformationSequence<
                        InformationSequenceModeAction>(idSequence);
            if (null == informationSequenceModeAction)
            {
                throw new FunctionProfile.MessageTriggerProcessingException(52480, messageRequest[1], new string[] { idSequence });
            }


            try
            {
                // Only the MonitorModeAction property is accepted. Its boolean is the second
                // option, at the header count + 1.
                if (true == this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestMonitorModeAction))
                {
                    bool value = bool.Parse(messageRequest[System.Enum.GetNames(
                        typeof(IndexMessageCommon)).GetLength(0) + 1]);

                    // The flag is stored per IdTarget. A value of false makes non-inquiry reads
                    // report manual and mode as true whenever either flag is false.
                    if(true==this.dictionaryIsMonitorModeAction.ContainsKey(this.IdTarget.Value))
                    {
                        this.dictionaryIsMonitorModeAction[this.IdTarget.Value] = value;
                    }
                    else
                    {
                        this.dictionaryIsMonitorModeAction.Add(this.IdTarget.Value, value);
                    }
                }
                else
                {
                    this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }


                details.Add(Properties.Resource_fll.MessageResponseSeted);
                details.Add(Properties.Resource_fll.MessageResponseFunction);
                details.Add(Properties.Resource_fll.MessageResponseProperty);
            }
            catch (System.Exception e)
            {
                // Any failure here, including a null IdTarget or a parse error, is reported as a
                // format error. The finally block always removes the request sequence.
                this.IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }
            finally
            {
                this.RemoveInformationSequence(idSequence);
            }


            return details.ToArray();
        }


        /// <summary>
        /// ドライバステータス用のプロセス内処理コマンド・取得（Get_Action_Data）の処理を実行する
        /// </summary>
        /// <param name="idTargetSource">測定ID、nullを測定以外の要求元とする</param>
        /// <param name="idFunctionSource">機能ID、null を許可しない</param>
        /// <param name="idSequence">シーケンスID、null を許可しない</param>
        /// <param name="messageRequest">要求メッセージ、null を許可しない</param>
        /// <returns>反応メッセージ、null を返却せず、必ず content 以上の項目を返却</returns>
        private string[] ExecuteGotDriverStatusData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            /* 認識済み情報（受信シーケンスでない限りnullとなる） */
            InformationSequenceModeAction? informationSequenceModeAction = this.GetInformationSequence<
                        InformationSequenceModeAction>(idSequence);


            if (null != informationSequenceModeAction)
            {
                /* 情報（シーケンス）の処理契機は、SendingChangeModeAction | GettingModeAction が判断材料 */
                if (StatusProcessingSource.GettingModeAction == informationSequenceModeAction.StatusProcessingSource)
                {
                    /* モード操作を送信する */
                    this.SendMessageGetModeAction(informationSequenceModeAction, idSequence);
                }
                else if (StatusProcessingSource.SendingChangeModeAction == informationSequenceModeAction.StatusProcessingSource)
                {
                    /* 情報（シーケンス）を削除 リクエスト処理終了 */
                    this.RemoveInformationSequence(idSequence);


                    // The stored values are updated only after the device confirms. From this
                    // point on, the monitor corrects drift toward these values.
                    this.isModbusActionMode = informationSequenceModeAction.IsModbusActionMode;
                    this.isValidSafetySpeed = informationSequenceModeAction.IsValidSafetyeSpeed;



                    /* 結果を通知する ⇒ 設定（モード操作）のみ 次に繋がる設定は発生しない */
                    this.ExchangeMessage(this, new MessageExchangeEventArgs(
                        informationSequenceModeAction.InformationMessageCommunicationStart.IdTarget,
                        informationSequenceModeAction.InformationMessageCommunicationStart.IdFunction,
                        idSequence,
                        new string[]
                        {
                            Properties.Resource_fll.MessageResponseSeted,
                            Properties.Resource_fll.MessageResponseAction,
                            Properties.Resource_fll.MessageResponseData,
                        }
                    ));
                }
            }


            return new string[] { };
        }


        /// <summary>
        /// モード操作のデータを取得する
        /// </summary>
        /// <param name="informationSequence">情報（シーケンス）</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="isInquiry">問い合わせか true | 調整のための設定か false</param>
        /// <returns>結果</returns>
        private string[] ProcessGetActionData(InformationSequenceModeAction informationSequence, string idSequence, bool isInquiry)
        {
            // The base check always passes, so this call does not block the read.
            FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckActionStatusGet(idSequence);
            this.CheckResultCheckCommand(resultCheckCommand, Properties.Resource_fll.MessageRequestAction, true);
            

            List<string> details = new List<string>();
            details.Clear();

            // Inquiries are refused for device types other than the five supported ones.
            // Non-inquiry reads are still attempted and return the defaults.
            if (TypeSlaveMachine.SlaveMachineR != this.VirtualSlaveMachine.TypeSlaveMachine &&
                TypeSlaveMachine.Gw301 != this.VirtualSlaveMachine.TypeSlaveMachine &&
                TypeSlaveMachine.Gw4n != this.VirtualSlaveMachine.TypeSlaveMachine &&
                TypeSlaveMachine.Gw411 != this.VirtualSlaveMachine.TypeSlaveMachine &&
                TypeSlaveMachine.SlaveMachineMini != this.VirtualSlaveMachine.TypeSlaveMachine
                && true == isInquiry)
            {
                throw new FunctionProfile.MessageTriggerProcessingException(51347, Properties.Resource_fll.MessageRequestAction, new string[] { this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
            }
            else
            {
                if (true == isInquiry)
                {
                    InformationSequenceModeAction? informationSequenceModeAction = this.GetInformationSequence<
                        InformationSequenceModeAction>(idSequence);
                    if (null != informationSequenceModeAction)
                    {
                        /* 内容が一意である値なので情報（シーケンス）に保持しておく */
                        informationSequenceModeAction.StatusProcessingSource = StatusProcessingSource.GettingModeAction;


                        /* ドライバステータスの監視がゲートウェイと連携しているかを確認する */
                        bool isMonitoringLinkedDriverStatus = false;
                        byte? addressSlaveGatewayLinked = 0;
                        if (TypeSlaveMachine.Gw301 == this.VirtualSlaveMachine.TypeSlaveMachine)
                        {
                            addressSlaveGatewayLinked = this.GetAddressSlaveGatewayLinked(idSequence);
                            // The driver-status path is used only on Gw301, and only when the
                            // linked gateway reports MonitoringLinked. In all other cases
                            // registers are read directly.
                            if (null != addressSlaveGatewayLinked &&
                                FunctionProfileSlaveMachine.StatusDriverStatus.MonitoringLinked == this.CheckStatusDriverStatus(idSequence, addressSlaveGatewayLinked.Value))
                            {
                                isMonitoringLinkedDriverStatus = true;
                            }
                        }


                        if (true == isMonitoringLinkedDriverStatus)
                        {
                            /* 特定接続機器のドライバステータスを取得するよう要求する（要求元の機能を特定するため、同じシーケンスIDを渡す） */
                            MessageExchangeEventArgs e = new MessageExchangeEventArgs(
                                (ushort?)addressSlaveGatewayLinked,
                                IdFunctionFunctionLayer.SlaveMachineControl.ToString(),
                                idSequence,
                                new string[]
                                {
                                    Properties.Resource_fll.MessageRequestGet,
                                    Properties.Resource_fll.MessageRequestDriverStatus,
                                    Properties.Resource_fll.MessageRequestData,

                                    /* この後は固有情報 */
                                    (true).ToString().ToLower(),
                                    this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                                }
                            );


                            /* 応答を受け取る処理を準備する */
                            FunctionProfile.InformationMessageCommunication informationMessageCommunication
                                = new FunctionProfile.InformationMessageCommunication(
                                    (ushort?)addressSlaveGatewayLinked,
                                    IdFunctionFunctionLayer.SlaveMachineControl.ToString(),
                                    new List<FunctionProfile.InformationMessageTriggerProcessing>()
                                );
                            // The response handler must be attached to the sequence before the
                            // request is sent, otherwise a fast reply would find no handler.
                            this.AddTriggerProcessingInformationMessageCommunication(
                                informationMessageCommunication,
                                Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestDriverStatus, Properties.Resource_fll.MessageRequestData,
                                null,
                                this.ExecuteGotDriverStatusData
                            );
                            informationSequenceModeAction.AddInformationMessageCommunication(informationMessageCommunication);


                            this.ExchangeMessageHasResponseCheck(this, e, Properties.Resource_fll.MessageResponseProcessing);
                        }
                        else
                        {
                            /* 対象機器からのデータを取得する */
                            IdCategoryModbus idCategoryModbus = IdCategoryModbus.Undefine;
                            if (TypeSlaveMachine.SlaveMachineMini == this.VirtualSlaveMachine.TypeSlaveMachine)
                            {
                                if (true == this.CheckExistenceIdCategory(IdCategoryModbus.MirrorMonitorGateway))
                                {
                                    idCategoryModbus = IdCategoryModbus.MirrorMonitorGateway;
                                }
                                else
                                {
                                    idCategoryModbus = IdCategoryModbus.ParameterGatewayOld;
                                }
                            }
                            else if (TypeSlaveMachine.Gw301 == this.VirtualSlaveMachine.TypeSlaveMachine ||
                                     TypeSlaveMachine.Gw4n == this.VirtualSlaveMachine.TypeSlaveMachine ||
                                     TypeSlaveMachine.Gw411 == this.VirtualSlaveMachine.TypeSlaveMachine ||
                                     TypeSlaveMachine.SlaveMachineR == this.VirtualSlaveMachine.TypeSlaveMachine )
                            {
                                idCategoryModbus = this.GetIdCategoryMirrorMonitor();
                            }
                            // When no category matches, no read is issued and the sequence stays
                            // in GettingModeAction with no reply to end it.
                            if (IdCategoryModbus.Undefine != idCategoryModbus)
                            {
                                try
                                {
                                    this.VirtualSlaveMachine.ReadRegisters(this.GenerateInformationRouteCommunication(informationSequenceModeAction),
                                        (uint)idCategoryModbus, false);
                                }
                                catch (System.Exception e)
                                {
                                    throw new FunctionProfile.MessageTriggerProcessingException(e, 51347, Properties.Resource_fll.MessageRequestAction, new string[] { this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                                }
                            }
                        }
                    }
                }
                else
                {
                    /* 待ち時間無しで処理結果を返す */
                    details.AddRange(this.GetManuActionMode(informationSequence, idSequence, isInquiry, this.GetListAddressSlaveConnected(idSequence)));
                }
            }


            return details.ToArray();
        }


        /// <summary>
        /// プロセス内処理コマンド・開始（Start）の許可・不許可の切り替え検証
        /// </summary>
        /// <param name="idSequence">シーケンスID</param> 
        /// <param name="typeData">タイプデータ、Data の場合のみ判定混じり</param>
        /// <returns>結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckActionStatusStart(string idSequence, string typeData)
        {
            FunctionProfile.ResultCheckCommand functionResultCheckCommand = this.ProcessCheckActionStatus(idSequence);
            StatusResultCheck status = functionResultCheckCommand.Status;
            ErrorApplication errorApplication = ErrorApplication.Non;
            string typeProcessForMessage = Properties.Resource_fll.MessageRequestAction;
            List<string> details = new List<string>();
            details.Clear();
            List<string> details2 = new List<string>();
            details2.Clear();


            /* 非該当機器の場合には処理停止と結果 */
            if (StatusResultCheck.True != functionResultCheckCommand.Status)
            {
                errorApplication = functionResultCheckCommand.CodeErrorApplication;
                details2.AddRange(functionResultCheckCommand.Details);
            }
            else if (TypeSlaveMachine.SlaveMachineMini == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.Gw301 == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.SlaveMachineR == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.Gw4n == this.VirtualSlaveMachine.TypeSlaveMachine
                || TypeSlaveMachine.Gw411 == this.VirtualSlaveMachine.TypeSlaveMachine)
            {
                // Only one monitor can run. A non-null timer field means a Start has already
                // succeeded, and the four detail slots describe the conflict.
                if (null != this.timerMonitoringModeAction)
                {
                    status = StatusResultCheck.False;
                    errorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;
                    details2.Add(string.Empty);
                    details2.Add(string.Empty);
                    details2.Add(this.GetTypeProcessing(Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestStart, Properties.Resource_fll.MessageRequestData));
                    details2.Add(this.GetTypeProcessing(Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestStart, typeData));
                }
            }
            else
            {
                status = StatusResultCheck.False;
                errorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                details2.Add(string.Empty);
                details2.Add(string.Empty);
                details2.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                details2.Add(this.GetCodeMachine(this.VirtualSlaveMachine));
                details2.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }
            
            return new FunctionProfile.ResultCheckCommand(
                status,
                errorApplication,
                typeProcessForMessage,
                details2.ToArray(),
                details.ToArray()
            );
        }


        /// <summary>
        /// プロセス内処理コマンド・取得（Get_Action_Data）の確認・不許可の切り替え検証
        /// </summary>
        /// <param name="idSequence">シーケンスID</param> 
        /// <returns>結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckActionStatusGet(string idSequence)
        {
            return this.ProcessCheckActionStatus(idSequence);
        }


        /// <summary>
        /// プロセス内処理コマンド・設定（Set_Action_Data）の許可・不許可の切り替え検証
        /// </summary>
        /// <param name="idSequence">シーケンスID</param> 
        /// <param name="typeData">タイプデータ、Data の場合のみ判定混じり</param>
        /// <returns>結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckActionStatusSet(string idSequence, string typeData)
        {
            FunctionProfile.ResultCheckCommand functionResultCheckCommand = this.ProcessCheckActionStatus(idSequence);
            StatusResultCheck status = functionResultCheckCommand.Status;
            ErrorApplication errorApplication = ErrorApplication.Non;
            string typeProcessForMessage = Properties.Resource_fll.MessageRequestAction;
            List<string> details = new List<string>();
            details.Clear();
            List<string> details2 = new List<string>();
            details2.Clear();


            /* 非該当機器の場合には処理停止と結果 */
            if (StatusResultCheck.True != functionResultCheckCommand.Status)
            {
                errorApplication = functionResultCheckCommand.CodeErrorApplication;
                details2.AddRange(functionResultCheckCommand.Details);
            }
            else if (TypeSlaveMachine.Gw301 == this.VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.Gw4n == this.VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.Gw411 == this.VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.SlaveMachineR == this.VirtualSlaveMachine.TypeSlaveMachine)
            {
                // A mode change is allowed only while the actuator is not operating. IdTarget must
                // have a value and is narrowed to a byte.
                FunctionProfileSlaveMachine.ActuatorOperateStatus actuatorOperateStatus = this.GetActuatorOperateStatus(idSequence, (byte)this.IdTarget.Value);
                if (FunctionProfileSlaveMachine.ActuatorOperateStatus.NotOperating == actuatorOperateStatus)
                {
                    status = StatusResultCheck.True;
                }
                else
                {
                    status = StatusResultCheck.False;
                    errorApplication = ErrorApplication.ExecutionForbiddenProcessOperatingActuator;

                    details2.Add(string.Empty);
                    details2.Add(string.Empty);
                    details2.Add(this.GetTypeProcessing(Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestSet, typeData));
                    // The operating state name is given with a lowercase first letter for the
                    // error details.
                    details2.Add(this.LowercaseFirstLetter(actuatorOperateStatus.ToString()));
                }
            }
            else
            {
                status = StatusResultCheck.False;
                errorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                details2.Add(string.Empty);
                details2.Add(string.Empty);
                details2.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                details2.Add(this.GetCodeMachine(this.VirtualSlaveMachine));
                details2.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }
            
            return new FunctionProfile.ResultCheckCommand(
                status,
                errorApplication,
                typeProcessForMessage,
                details2.ToArray(),
                details.ToArray()
            );
        }


        enum IndexManuActionModeResult
        {
            /// <summary>
            /// マニュアル操作中フラグ
            /// </summary>
            FlagManuActionMode,

            /// <summary>
            /// モード操作中フラグ
            /// </summary>
            FlagModbusActionMode,

            /// <summary>
            /// 速度監視中フラグ
            /// </summary>
            FlagValidSafetySpeed
        }


        /// <summary>
        /// マニュアル操作モードの状態を読み取る
        /// </summary>
        /// <param name="informationSequence">情報（シーケンス）</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="isInquiry">問い合わせか true | 調整のための設定か false</param>
        /// <param name="listAddressSlaveConnected">接続機器アドレスリスト（この値によって挙動を変えるため注意してください</param>
        /// <returns>結果</returns>
        private string[] GetManuActionMode(InformationSequenceModeAction informationSequence, string idSequence, bool isInquiry, List<string> listAddressSlaveConnected)
        {
            List<string> details = new List<string>();
            details.Clear();

            // These defaults are what every failed read returns: manual = true, and unknown mode
            // and safety speed as empty strings.
            bool isManuActionMode = true;
            bool? isModbusActionMode = null;
            bool? isValidSafetySpeed = null;

            try
            {
                /* 手動操作モードの取り込みは、※ 接続されている装置タイプごとに読み込みポイントを変える */
                if (TypeSlaveMachine.Gw301 == this.VirtualSlaveMachine.TypeSlaveMachine &&
                    null != this.addressSlaveGatewayDriverStatus)
                {
                    string[] driverStatus = this.GetDataDriverStatus(informationSequence, idSequence, this.addressSlaveGatewayDriverStatus.Value, listAddressSlaveConnected);


                    // Driver-status strings 4 and 5 are parsed as hexadecimal. The manual bit and
                    // the mode bit come from word 5, and the safety bit comes from word 4.
                    uint dssw1 = uint.Parse(driverStatus[4], System.Globalization.NumberStyles.HexNumber);
                    uint dssw2 = uint.Parse(driverStatus[5], System.Globalization.NumberStyles.HexNumber);


                    // Value on a null result throws, and the outer catch then returns the
                    // defaults.
                    isManuActionMode = this.ExtractBitValue(IdCategoryModbus.MonitorIo,
                        Properties.Resource_fll.SymbolDsse, Properties.Resource_fll.BitSymbolRmds, dssw2, Properties.Resource_fll.MessageRequestAction).Value;


                    isModbusActionMode = this.ExtractBitValue(IdCategoryModbus.MonitorIo,
                        Properties.Resource_fll.SymbolDsse, Properties.Resource_fll.BitSymbolPmss, dssw2, Properties.Resource_fll.MessageRequestAction);


                    isValidSafetySpeed = this.ExtractBitValue(IdCategoryModbus.MonitorIo,
                        Properties.Resource_fll.SymbolDss1, Properties.Resource_fll.BitSymbolSfty, dssw1, Properties.Resource_fll.MessageRequestAction);
                }
                else if (TypeSlaveMachine.SlaveMachineR == this.VirtualSlaveMachine.TypeSlaveMachine ||
                         TypeSlaveMachine.Gw4n == this.VirtualSlaveMachine.TypeSlaveMachine ||
                         TypeSlaveMachine.Gw411 == this.VirtualSlaveMachine.TypeSlaveMachine ||
                         TypeSlaveMachine.Gw301 == this.VirtualSlaveMachine.TypeSlaveMachine)
                {
                    this.CheckStatusAutoManuSwitch(informationSequence, idSequence);


                    /* マニュアル操作中を「読み取る」 */
                    IdCategoryModbus idCategoryModbus = this.GetIdCategoryMirrorMonitor();
                    try
                    {
                        FunctionProfile.GetValueBitResult getValueBitResult = this.GetValueBit(idCategoryModbus, Properties.Resource_fll.SymbolDsse, Properties.Resource_fll.BitSymbolRmds, 0, Properties.Resource_fll.MessageRequestAction);
                        if (false == getValueBitResult.Result)
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException(getValueBitResult.Exception.CodeDecision, getValueBitResult.Exception.HistoryTargetProcess, getValueBitResult.Exception.Details);
                        }
                        isManuActionMode = getValueBitResult.Value;
                    }
                    catch 
                    {
                        // A failed manual-mode read counts as manual, so drift correction may
                        // still proceed when the mode bit differs.
                        isManuActionMode = true;
                    }
                    bool?[] fls = this.VirtualSlaveMachine.GetBits((uint)idCategoryModbus, Properties.Resource_fll.BitSymbolPmss);
                    if (null != fls && 0 < fls.GetLength(0))
                    {
                        isModbusActionMode = fls[0];
                    }
                    // This index is used without checking the length, unlike the line above it. An
                    // empty result is caught by the outer catch, leaving the later fields unset.
                    isValidSafetySpeed = this.VirtualSlaveMachine.GetBits((uint)idCategoryModbus, Properties.Resource_fll.BitSymbolSfty)[0];
                }
                else if (TypeSlaveMachine.SlaveMachineMini == this.VirtualSlaveMachine.TypeSlaveMachine)
                {
                    IdCategoryModbus idCategoryModbus = IdCategoryModbus.MirrorMonitorGateway;
                    if (false == this.CheckExistenceIdCategory(IdCategoryModbus.MirrorMonitorGateway))
                    {
                        idCategoryModbus = IdCategoryModbus.ParameterGatewayOld;
                    }


                    isManuActionMode = this.VirtualSlaveMachine.GetBits((uint)idCategoryModbus, Properties.Resource_fll.BitSymbolGwmd)[0].Value;
                }


                /* 監視しない設定の場合には、マニュアル操作中かつモード操作中として扱う */
                if(false==isInquiry)
                {
                    // When the mode bit is unknown, Value throws here. The outer catch then keeps
                    // what has already been read, so that case skips the override.
                    if(false==isManuActionMode || false==isModbusActionMode.Value)
                    {
                        // The override applies only when a false flag was explicitly stored for
                        // this target. A missing key leaves the values as they were read.
                        if(true==this.dictionaryIsMonitorModeAction.ContainsKey(this.IdTarget.Value))
                        {
                            if(false==this.dictionaryIsMonitorModeAction[this.IdTarget.Value])
                            {
                                isManuActionMode = true;
                                isModbusActionMode = true;
                            }
                        }
                    }
                }
            }
            catch
            {
            }


            // The output order must match IndexManuActionModeResult, because the timer handler
            // indexes these three entries.
            details.Add(isManuActionMode.ToString().ToLower());
            if (null == isModbusActionMode)
            {
                details.Add(string.Empty);
            }
            else
            {
                details.Add(isModbusActionMode.Value.ToString().ToLower());
            }
            if (null == isValidSafetySpeed)
            {
                details.Add(string.Empty);
            }
            else
            {
                details.Add(isValidSafetySpeed.Value.ToString().ToLower());
            }

            return details.ToArray();
        }


        /// <summary>
        /// 「モード操作」監視を停止する
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        private void StopActionPeriodSynchronization(string idSequence)
        {
            /* 繰り返し監視と待機中の「正しい通知要求」を明示的になくす */
            if (null != this.timerMonitoringModeAction)
            {
                /* 時間計測 ｜ 停止 */
                this.timerMonitoringModeAction.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                this.timerMonitoringModeAction = null;
            }



            /* 監視中の情報（シーケンス）を中止する */
            Dictionary<string, InformationSequenceModeAction> dictionaryInformationSequenceModeAction =
                this.GetInformationSequence<InformationSequenceModeAction>();

            foreach (string key in dictionaryInformationSequenceModeAction.Keys)
            {
                // Only the first monitor sequence is aborted. At most one exists, because Start
                // refuses to run while the timer is set.
                if (StatusProcessingSource.MonitoringModeAction == dictionaryInformationSequenceModeAction[key].StatusProcessingSource ||
                    StatusProcessingSource.SendingChangeModeActionMonitoring == dictionaryInformationSequenceModeAction[key].StatusProcessingSource)
                {
                    this.Abort(key);

                    break;
                }
            }

            


            InformationSequenceModeAction? informationSequenceModeAction =
                this.GetInformationSequence<InformationSequenceModeAction>(idSequence);


            if (TypeSlaveMachine.Gw301 == this.VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.Gw4n == this.VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.Gw411 == this.VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.SlaveMachineR == this.VirtualSlaveMachine.TypeSlaveMachine)
            {
                try
                {
                    // A period of 0 turns off the periodic read for this function. Errors are
                    // swallowed so that a stop can always complete.
                    this.VirtualSlaveMachine.SetPeriodSynchronization(this, (uint)this.GetIdCategoryMirrorMonitor(), 0);
                }
                catch
                {
                }
            }
            else if (TypeSlaveMachine.SlaveMachineMini == this.VirtualSlaveMachine.TypeSlaveMachine)
            {
                try
                {
                    if (true == this.CheckExistenceIdCategory(IdCategoryModbus.MirrorMonitorGateway))
                    {
                        this.VirtualSlaveMachine.SetPeriodSynchronization(this, (uint)IdCategoryModbus.MirrorMonitorGateway, 0);
                    }
                    else
                    {
                        this.VirtualSlaveMachine.SetPeriodSynchronization(this, (uint)IdCategoryModbus.ParameterGatewayOld, 0);
                    }
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// 「自動手動切替」の状態情報を取得する
        /// </summary>
        /// <param name="informationSequence">情報（シーケンス）</param>
        /// <param name="idSequence">シーケンスID</param>
        private void CheckStatusAutoManuSwitch(InformationSequenceModeAction informationSequence, string idSequence)
        {
            // Support for the auto/manual switch is queried once per object and cached. A null
            // result is queried again on the next call.
            if (null == this.statusAutoManuSwitchImplement)
            {
                this.statusAutoManuSwitchImplement = this.GetSupportFunctionStatus(informationSequence, idSequence, ObjectSupport.ModeSwitch);
            }
        }


        /// <summary>
        /// プロセス内処理コマンド・取得（Get_Action_Data）の結果を送信する
        /// </summary>
        /// <param name="informationSequence">情報（シーケンス）</param>
        /// <param name="idSequence">シーケンスID</param>
        private void SendMessageGetModeAction(InformationSequenceModeAction informationSequence, string idSequence)
        {
            /* 認識済み情報（受信シーケンスでない限りnullとなる） */
            InformationSequenceModeAction? informationSequenceModeAction = this.GetInformationSequence<
                        InformationSequenceModeAction>(idSequence);

            if (null != informationSequenceModeAction)
            {
                List<string> details = new List<string>();
                details.Clear();
                details.Add(Properties.Resource_fll.MessageRequestGot);
                details.Add(Properties.Resource_fll.MessageRequestAction);
                details.Add(Properties.Resource_fll.MessageRequestData);
                // isInquiry is true here, so the per-target monitor override is never applied to
                // fetched results.
                details.AddRange(this.GetManuActionMode(informationSequence, idSequence, true, this.GetListAddressSlaveConnected(idSequence)));


                /* 情報（シーケンス）を削除 リクエスト処理終了 */
                this.RemoveInformationSequence(idSequence);


                /* 結果を通知する */
                this.ExchangeMessage(this, new MessageExchangeEventArgs(
                    informationSequenceModeAction.InformationMessageCommunicationStart.IdTarget,
                    informationSequenceModeAction.InformationMessageCommunicationStart.IdFunction,
                    idSequence,
                    details.ToArray()
                ));
            }
        }


        /// <summary>
        /// プロセス内処理コマンド・開始（Start）の監視を実施する
        /// </summary>
        /// <param name="idSequence">監視用のシーケンスID</param>
        /// <remarks>Timer から呼び出されるため、引数は object とする必要がある</remarks>
        private void MonitorModeActionHandler(object idSequence)
        {
            bool isTimerChangeRun = true;
            // This returns null when the tick does not belong to the current timer or sequence. A
            // null result skips all work and also skips re-arming, which ends that timer's chain
            // of ticks.
            InformationSequenceModeAction? informationSequenceModeAction = 
                this.GetInformationSequenceStartProcessingTimerHandler<InformationSequenceModeAction>(
                    this.timerMonitoringModeAction,
                    (string)idSequence);


            if (null != informationSequenceModeAction)
            {
                try
                {
                    bool isReadModbusActionMode = false;

                    List<string> listAddressSlaveConnected = this.GetListAddressSlaveConnected((string)idSequence);
                    string[] manuActionMode = this.GetManuActionMode(informationSequenceModeAction, (string)idSequence, true, listAddressSlaveConnected);

                    // Drift correction needs both stored values. They are set only after a
                    // confirmed Set (see ReadingRegistersProgressEventHandler) and are cleared by
                    // Abort, so until a Set has been confirmed the monitor only reports the state.
                    // SlaveMachineMini never re-sends.
                    if (TypeSlaveMachine.SlaveMachineMini != this.VirtualSlaveMachine.TypeSlaveMachine &&
                        null != this.isModbusActionMode && null != this.isValidSafetySpeed)
                    {
                        if (TypeSlaveMachine.Gw301 == this.VirtualSlaveMachine.TypeSlaveMachine &&
                            null != this.addressSlaveGatewayDriverStatus)
                        {
                            // Index 9 of the driver-status strings is parsed as hexadecimal, and
                            // the Sfd bit is extracted from it. Indexes 4 and 5 are read in the
                            // same way in GetManuActionMode.
                            uint sfd = uint.Parse(this.GetDataDriverStatus(informationSequenceModeAction, (string)idSequence, this.addressSlaveGatewayDriverStatus.Value, listAddressSlaveConnected)[9], System.Globalization.NumberStyles.HexNumber);

                            isReadModbusActionMode = this.ExtractBitValue(IdCategoryModbus.MonitorController,
                                Properties.Resource_fll.SymbolStat,
                                Properties.Resource_fll.BitSymbolSfd, sfd, Properties.Resource_fll.MessageRequestAction).Value;
                        }
                        else if (TypeSlaveMachine.Gw301 == this.VirtualSlaveMachine.TypeSlaveMachine ||
                                 TypeSlaveMachine.Gw4n == this.VirtualSlaveMachine.TypeSlaveMachine ||
                                 TypeSlaveMachine.Gw411 == this.VirtualSlaveMachine.TypeSlaveMachine ||
                                 TypeSlaveMachine.SlaveMachineR == this.VirtualSlaveMachine.TypeSlaveMachine)
                        {
                            isReadModbusActionMode = this.VirtualSlaveMachine.GetBits((uint)this.GetIdCategoryMirrorMonitor(), Properties.Resource_fll.BitSymbolSfd)[0].Value;
                        }


                        /* 有効な安全速度の読み込み値を判定に使うか */
                        bool isStatusNormalReadValidSafetySpeed = true;


                        if (PhysicalTargetVirtualizationLayer.SeriesSlaveMachine.RSeries == this.VirtualSlaveMachine.SeriesSlaveMachine &&
                            true == this.IsConnectingR_Unit_Gw((string)idSequence, this.VirtualSlaveMachine))
                        {
                            /* ※ R_Unit_GW 接続時は、マニュアル操作中かつモード操作中でない場合、有効な安全速度の判定を回避する */
                            string isManual = manuActionMode[(int)IndexManuActionModeResult.FlagManuActionMode];
                            string isDriverSetting = manuActionMode[(int)IndexManuActionModeResult.FlagModbusActionMode];

                            // The safety-speed comparison is skipped only for the pair manual =
                            // true and mode = false. This applies only to an R-series device
                            // connected through a unit gateway.
                            if(Properties.Resource_fll.MessageResponseTrue == isManual && Properties.Resource_fll.MessageResponseFalse == isDriverSetting)
                            {
                                isStatusNormalReadValidSafetySpeed = false;
                            }
                        }


                        if (TypeSlaveMachine.Gw301 == this.VirtualSlaveMachine.TypeSlaveMachine ||
                            TypeSlaveMachine.Gw4n == this.VirtualSlaveMachine.TypeSlaveMachine ||
                            TypeSlaveMachine.Gw411 == this.VirtualSlaveMachine.TypeSlaveMachine ||
                            TypeSlaveMachine.SlaveMachineR == this.VirtualSlaveMachine.TypeSlaveMachine)
                        {
                            /* 設定値と読み込み値が異なる場合には、設定をやり直す */
                            bool isModbusProcessing = false;
                            // An empty string means the bit could not be read. It is excluded from
                            // the comparison so that a missing reading never triggers a re-send;
                            // only a definite value that differs from the last confirmed setting
                            // does.
                            if(manuActionMode[(int)IndexManuActionModeResult.FlagModbusActionMode] != this.isModbusActionMode.Value.ToString().ToLower() && 
                                manuActionMode[(int)IndexManuActionModeResult.FlagModbusActionMode] != string.Empty)
                            {
                                isModbusProcessing = true;
                            }


                            if (true == isStatusNormalReadValidSafetySpeed)
                            {
                                // Safety-speed drift is ignored on Gw4n and Gw411. On those types
                                // only the mode flag, or the Sfd bit, can cause a re-send.
                                if(manuActionMode[(int)IndexManuActionModeResult.FlagValidSafetySpeed] != this.isValidSafetySpeed.Value.ToString().ToLower() &&
                                    manuActionMode[(int)IndexManuActionModeResult.FlagValidSafetySpeed] != string.Empty &&
                                    TypeSlaveMachine.Gw4n != this.VirtualSlaveMachine.TypeSlaveMachine &&
                                    TypeSlaveMachine.Gw411 != this.VirtualSlaveMachine.TypeSlaveMachine )
                                {
                                    isModbusProcessing = true;
                                }
                            }

                            if (true == isReadModbusActionMode || true == isModbusProcessing)
                            {
                                // A re-send happens only when the device reports manual mode as
                                // true. In any other reported mode the drift is reported to the
                                // caller but the device is not changed.
                                if ((true).ToString().ToLower() == manuActionMode[(int)IndexManuActionModeResult.FlagManuActionMode])
                                {
                                    /* 実行中でないことを確認する */
                                    bool isProcessingExecuteFunction = false;


                                    /* 情報（シーケンス）を管理する */
                                    Dictionary<string, FunctionProfile.InformationSequence> informationSequenceTmp =
                                        this.GetInformationSequence<FunctionProfile.InformationSequence>();


                                    /* 処理中で他で停止抑止モード操作ができないケース */
                                    foreach (string informationSequenceKey in informationSequenceTmp.Keys)
                                    {
                                        // Any sequence in Move, whether it belongs to this
                                        // function or another one, blocks the re-send on this
                                        // tick. When that happens isTimerChangeRun stays true, so
                                        // the timer is re-armed and the drift check runs again
                                        // after one more period.
                                        if(FunctionProfile.StatusFunctionCheck.Move == informationSequenceTmp[informationSequenceKey].StatusFunctionMoving)
                                        {
                                            isProcessingExecuteFunction = true;
                                            break;
                                        }
                                    }


                                    if (false == isProcessingExecuteFunction)
                                    {
                                        // The state must be set before the command is sent.
                                        // CommandResultNotice only continues a sequence whose
                                        // state is already one of the Sending values, so a reply
                                        // that arrives quickly still finds the state it expects.
                                        informationSequenceModeAction.StatusProcessingSource = StatusProcessingSource.SendingChangeModeActionMonitoring;
                                        // The first flag passed is the negation of the requested
                                        // mode, the same convention ExecuteSetActionData uses. For
                                        // example, a requested mode of true is sent as false.
                                        this.VirtualSlaveMachine.CommandChangeModeAction(this.GenerateInformationRouteCommunication(informationSequenceModeAction), 0, !this.isModbusActionMode.Value, this.isValidSafetySpeed.Value, false);

                                        // The timer is not re-armed here.
                                        // ProcessingAfterForcedBrakeRelease restarts it once the
                                        // brake-release step completes for the
                                        // SendingChangeModeActionMonitoring state, so the period
                                        // only resumes after the re-send finishes.
                                        isTimerChangeRun = false;
                                    }
                                }
                            }
                        }
                    }


                    /* 結果を通知する */
                    this.ExchangeMessage(this, new MessageExchangeEventArgs(
                        informationSequenceModeAction.InformationMessageCommunicationStart.IdTarget,
                        informationSequenceModeAction.InformationMessageCommunicationStart.IdFunction,
                        (string)idSequence, 
                        new string[]
                        {
                            Properties.Resource_fll.MessageRequestNotice, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestData,
                            manuActionMode[(int)IndexManuActionModeResult.FlagManuActionMode],
                            manuActionMode[(int)IndexManuActionModeResult.FlagModbusActionMode],
                            manuActionMode[(int)IndexManuActionModeResult.FlagValidSafetySpeed]
                        }
                    ));
                }
                catch (FunctionProfile.MessageTriggerProcessingException ee)
                {
                    this.ExchangeMessage(this, this.CreateErrorMessage(
                        informationSequenceModeAction.InformationMessageCommunicationStart.IdTarget,
                        informationSequenceModeAction.InformationMessageCommunicationStart.IdFunction,
                        (string)idSequence, ee));

                    // Clearing the field without calling Change does not disarm the timer. The
                    // Change call below then skips re-arming, so after any error the monitor runs
                    // no further ticks, and the next Start is no longer blocked by
                    // ProcessCheckActionStatusStart.
                    this.timerMonitoringModeAction = null;
                }
                catch (System.Exception e)
                {
                    this.ExchangeMessage(this, this.CreateErrorMessage(e, informationSequenceModeAction.InformationMessageCommunicationStart.IdTarget,
                        informationSequenceModeAction.InformationMessageCommunicationStart.IdFunction, (string)idSequence,
                        ((ushort)51347).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                        string.Empty,
                        new string[] { string.Join(Properties.Resource_fll.StringInputRangeJoin, new string[] { this.IdFunction, Properties.Resource_fll.MessageRequestAction }) }));

                    this.timerMonitoringModeAction = null;
                }


                // The timer is one-shot: due time = period and period = Infinite. Each tick
                // re-arms it only here or after a re-send finishes, so ticks never overlap. With
                // the default of 100, each check starts about 100 ms after the previous one ends.
                if (true == isTimerChangeRun && null != this.timerMonitoringModeAction)
                {
                    /* 時間計測 ｜ 開始 指定時間後にタイマイベント発生 */
                    /* 時間計測終了はタイマイベント側での処理となる */
                    this.timerMonitoringModeAction.Change((int)this.periodSynchronizationModeAction, System.Threading.Timeout.Infinite);
                }
            }
        }


        #region 処理中止要求コマンド応答ハンドラ


        /// <summary>
        /// 処理中止要求コマンドの結果を受信した（コマンド）
        /// </summary>
        /// <param name="sender">通知元</param>
        /// <param name="e">処理中止要求コマンド検知イベント</param>
        /// <remarks>
        /// RouteInformationClass.RouteInformationItemIndex.RouteObject に詰め込んでいる
        /// </remarks>
        private void CommandResultNoticeEventHandler(object sender, ControlCommandReceivedEventArgs e)
        {
            /* 情報（シーケンス）を取得する ※ 情報経路にシーケンスID を包含しているため、判定する必要がある */
            string idSequence = this.GetIdSequenceRoute((List<dynamic>)e.Route, this.identifierCommunication, e);
            this.CommandResultNotice(idSequence);
        }


        /// <summary>
        /// 処理中止要求コマンドの結果を受信した（コマンド2）
        /// </summary>
        /// <param name="sender">通知元</param>
        /// <param name="e">処理中止要求コマンド検知イベント</param>
        /// <remarks>
        /// RouteInformationClass.RouteInformationItemIndex.RouteObject に詰め込んでいる
        /// </remarks>
        private void Command2ResultNoticeEventHandler(object sender, ControlCommand2ReceivedEventArgs e)
        {
            /* 情報（シーケンス）を取得する ※ 情報経路にシーケンスID を包含しているため、判定する必要がある */
            string idSequence = this.GetIdSequenceRoute((List<dynamic>)e.Route, this.identifierCommunication, e);
            this.CommandResultNotice(idSequence);
        }


        /// <summary>
        /// 処理中止要求コマンドの結果を受信した汎用処理
        /// </summary>
        /// <param name="idSequence">情報（シーケンス）ID</param>
        private void CommandResultNotice(string idSequence)
        {
            // An empty ID means the event was not routed to this function.
            if (string.Empty != idSequence)
            {
                InformationSequenceModeAction? informationSequenceModeAction = 
                    this.GetInformationSequence<InformationSequenceModeAction>(idSequence);
                
                if (null != informationSequenceModeAction)
                {
                    // Only a pending mode change continues. The brake-release step runs first, and
                    // if it cannot be sent, the code proceeds directly to the follow-up.
                    if (StatusProcessingSource.SendingChangeModeAction==informationSequenceModeAction.StatusProcessingSource ||
                        StatusProcessingSource.SendingChangeModeActionMonitoring == informationSequenceModeAction.StatusProcessingSource )
                    {
                        /* ブレーキ強制解除をオフにする要求を送信し、失敗した場合にはそのまま後続処理を行う */
                        try
                        {
                            this.ExecuteOperateActuatorBrakeForceRelease(informationSequenceModeAction, idSequence);
                        }
                        catch
                        {
                            this.ProcessingAfterForcedBrakeRelease(informationSequenceModeAction, idSequence);
                        }
                    }
                }
            }
        }
        #endregion


        #region 通知要求ハンドラ


        /// <summary>
        /// レジスタ読み込みの経過を受信した
        /// </summary>
        /// <param name="sender">通知元</param>
        /// <param name="e">情報通知データ</param>
        /// <remarks>
        /// RouteInformationClass.RouteInformationItemIndex.RouteObject に詰め込んでいる
        /// </remarks>
        private void ReadingRegistersProgressEventHandler(object sender, ReadingRegistersProgressEventArgs e)
        {
            /* 情報（シーケンス）を取得する ※ 情報経路にシーケンスID を包含しているため、判定する必要がある */
            string idSequence = this.GetIdSequenceRoute((List<dynamic>)e.Route, this.identifierCommunication, e);


            // Register reads for other functions produce an empty ID and are ignored.
            if (string.Empty != idSequence)
            {
                /* シーケンスIDがあった場合 */


                /* 該当するシーケンスID 情報を取得し、そのシーケンスが生きているか続行要求が確認する */
                InformationSequenceModeAction? informationSequenceModeAction = this.GetInformationSequence<
                    InformationSequenceModeAction>(idSequence);

                if (null != informationSequenceModeAction)
                {
                    /* 問い合わせ中の契機だった場合 */
                    if (StatusProcessingSource.GettingModeAction == informationSequenceModeAction.StatusProcessingSource)
                    {
                        /* モード操作を送信する */
                        this.SendMessageGetModeAction(informationSequenceModeAction, idSequence);
                    }
                    else if (StatusProcessingSource.SendingChangeModeAction == informationSequenceModeAction.StatusProcessingSource)
                    {
                        /* 情報（シーケンス）を削除 リクエスト処理終了 */
                        this.RemoveInformationSequence(idSequence);


                        this.isModbusActionMode = informationSequenceModeAction.IsModbusActionMode;
                        this.isValidSafetySpeed = informationSequenceModeAction.IsValidSafetyeSpeed;


                        /* 結果を通知する ⇒ 設定（モード操作）のみ 次に繋がる設定は発生しない */
                        this.ExchangeMessage(this, new MessageExchangeEventArgs(
                            informationSequenceModeAction.InformationMessageCommunicationStart.IdTarget,
                            informationSequenceModeAction.InformationMessageCommunicationStart.IdFunction,
                            idSequence,
                            new string[]
                            {
                                Properties.Resource_fll.MessageResponseSeted,
                                Properties.Resource_fll.MessageResponseAction,
                                Properties.Resource_fll.MessageResponseData,
                            }
                        ));
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// ブレーキ強制解除をオフにする要求を送信する
        /// </summary>
        /// <param name="informationSequence">情報（シーケンス）</param>
        /// <param name="idSequence">シーケンスID</param>
        private void ExecuteOperateActuatorBrakeForceRelease(InformationSequenceModeAction informationSequence, string idSequence)
        {
            /* 応答を受け取る処理を準備する */
            FunctionProfile.InformationMessageCommunication informationMessageCommunication
                = new FunctionProfile.InformationMessageCommunication(
                    this.IdTarget,
                    IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                    new List<FunctionProfile.InformationMessageTriggerProcessing>()
                );
            // The reply handler is registered on the sequence before the request is sent, so the
            // brake-release acknowledgement reaches ExecuteOperatedActuatorBrakeForceRelease.
            this.AddTriggerProcessingInformationMessageCommunication(
                informationMessageCommunication,
                Properties.Resource_fll.MessageRequestOperated, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestBrakeForceRelease,
                null,
                this.ExecuteOperatedActuatorBrakeForceRelease
            );
            /* 情報（シーケンス）に登録する */
            informationSequence.AddInformationMessageCommunication(informationMessageCommunication);



            /* ブレーキ強制解除をオフにする要求を作る */
            MessageExchangeEventArgs e = new MessageExchangeEventArgs(
                this.IdTarget,
                IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                idSequence,
                new string[]
                {
                    Properties.Resource_fll.MessageRequestOperate, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestBrakeForceRelease, Properties.Resource_fll.MessageRequestOff
                }
            );
            this.ExchangeMessageHasResponseCheck(this, e, Properties.Resource_fll.MessageResponseProcessing);
        }


        /// <summary>
        /// ブレーキ強制解除の応答を受信した契機により、後続処理を実施する
        /// </summary>
        /// <param name="idTargetSource">測定ID、nullを測定以外の要求元とする</param>
        /// <param name="idFunctionSource">機能ID、null を許可しない</param>
        /// <param name="idSequence">シーケンスID、null を許可しない</param>
        /// <param name="messageRequest">要求メッセージ、null を許可しない</param>
        /// <returns>反応メッセージ、null を返却せず、必ず content 以上の項目を返却</returns>
        private string[] ExecuteOperatedActuatorBrakeForceRelease(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            InformationSequenceModeAction? informationSequenceModeAction = this.GetInformationSequence<
                        InformationSequenceModeAction>(idSequence);
            if (null == informationSequenceModeAction)
            {
                throw new FunctionProfile.MessageTriggerProcessingException(52480, Properties.Resource_fll.MessageRequestActuator, new string[] { idSequence });
            }


            /* 処理継続 */
            this.ProcessingAfterForcedBrakeRelease(informationSequenceModeAction, idSequence);


            /* 返答を不要にするため、返答を作成せず（受取側は解釈）します、返答がないため nullではなく長さなしの文字列配列を返す */
            return new string[] { };
        }


        /// <summary>
        /// 強制ブレーキ解除で応答があったため、処理を継続
        /// </summary>
        /// <param name="informationSequence">情報（シーケンス）</param>
        /// <param name="idSequence">情報（シーケンス）ID</param>
        private void ProcessingAfterForcedBrakeRelease(InformationSequenceModeAction informationSequence, string idSequence)
        {
            if (StatusProcessingSource.SendingChangeModeAction == informationSequence.StatusProcessingSource)
            {
                /* 処理を継続する */
                try
                {
                    // The read sets the state to GettingModeAction. It is then restored to
                    // SendingChangeModeAction, so the register-read event completes the Set
                    // instead of answering a Get.
                    StatusProcessingSource statusProcessingTmp = informationSequence.StatusProcessingSource;
                    this.ProcessGetActionData(informationSequence, idSequence, true);
                    informationSequence.StatusProcessingSource = statusProcessingTmp;
                }
                catch (FunctionProfile.MessageTriggerProcessingException ee)
                {
                    /* エラー発生通知 */
                    this.ExchangeMessage(this, this.CreateErrorMessage(
                        informationSequence.InformationMessageCommunicationStart.IdTarget,
                        informationSequence.InformationMessageCommunicationStart.IdFunction,
                        idSequence, ee));
                }
            }
            else if (StatusProcessingSource.SendingChangeModeActionMonitoring == informationSequence.StatusProcessingSource)
            {
                /* 監視に戻る */
                informationSequence.StatusProcessingSource = StatusProcessingSource.MonitoringModeAction;
                if (null != this.timerMonitoringModeAction)
                {
                    /* 時間計測 ｜ 開始 指定時間後にタイマイベント発生 */
                    /* 時間計測終了はタイマイベント側での処理となる */
                    this.timerMonitoringModeAction.Change((int)this.periodSynchronizationModeAction, System.Threading.Timeout.Infinite);
                }
            }
        }
    }
}
