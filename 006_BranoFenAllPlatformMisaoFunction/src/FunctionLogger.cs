#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

#endregion Using Directives

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 概要説明：記録機能クラス
    /// </summary>
    public class FunctionLogger : FunctionProfileApplication
    {
		#region Class, Enum, Struct, Interface

		/// <summary>
		/// 列挙：スタートアップパラメータインデックス
		/// </summary>
		private enum IndexParameterStartup { PathLogDirectory, CountRecordSaveTrigger, CountMaximumLogFiles, CountMaximumLogLinesFile, NameLogFileBase }

        /// <summary>
        /// 列挙：通常パラメータ項目
        /// </summary>
        private enum IndexParameterNormal { ListCategoryLogSave, ListCategoryLogNotice }

        /// <summary>
        /// 列挙：処理元状態
        /// </summary>
        private enum StatusProcessingSource { None }

        /// <summary>
        /// クラス：記録機能用連番専用情報
        /// </summary>
        private class InformationSequenceLogger : FunctionProfile.InformationSequence
        {
            /// <summary>
            /// プロパティ：処理元状態取得・設定
            /// </summary>
            private StatusProcessingSource statusProcessingSource;
            /// <summary>
            /// Records a per-sequence status; the enum currently has only None.
            /// </summary>
            public StatusProcessingSource StatusProcessingSource { get { return this.statusProcessingSource; } set { this.statusProcessingSource = value; } }

            /// <summary>
            /// コンストラクタ：記録機能用連番専用情報初期化
            /// </summary>
            /// <param name="idSequence">連番</param>
            /// <param name="idTargetSource">処理対象元ID</param>
            /// <param name="idFunctionSource">機能レイヤー機能元ID</param>
            /// <param name="informationMessageTriggerProcessingList">メッセージ受信トリガー毎処理情報リスト</param>
            public InformationSequenceLogger(string idSequence, ushort? idTargetSource, string idFunctionSource, List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessingList) : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList)
            {
            }
        }
        #endregion Class, Enum, Struct, Interface

        #region Field, Property

        /// <summary>
        /// 機能ID
        /// </summary>
        private string idFunction = string.Empty;

        public override string IdFunction {  get { return this.idFunction; } }

        /// <summary>
        /// 一時記録内容保持個数契機値
        /// </summary>
        private int countRecordSaveTrigger = 0;

        /// <summary>
        /// 記録内容ファイル最大数
        /// </summary>
        private int countMaximumLogFiles;

        /// <summary>
        /// 記録内容ファイル記録上限
        /// </summary>
        private int countMaximumLogLinesFile;

        /// <summary>
        /// ファイル名
        /// </summary>
        private string nameLogFileBase = string.Empty;

        /// <summary>
        /// 記録内容ファイル名称
        /// </summary>
        private string nameLogFile = string.Empty;

        /// <summary>
        /// 記録内容格納ディレクトリパス
        /// </summary>
        private string pathLogDirectory = string.Empty;

        /// <summary>
        /// 記録対象記録内容リスト
        /// </summary>
        private List<CategoryLog> listCategoryLogSave;

        /// <summary>
        /// 通知対象記録内容リスト
        /// </summary>
        private List<CategoryLog> listCategoryLogNotice;

        /// <summary>
        /// フラグ：ファイル記録実行状態
        /// </summary>
        private bool isExecutingRotationFileLog = true;

        /// <summary>
        /// フラグ：Message記録状態
        /// </summary>
        private bool isRecordMessage = true;

        /// <summary>
        /// Set by AddCategoryLog: true when Message is in the save list or the notice list.
        /// </summary>
        public bool IsRecordMessage { get { return this.isRecordMessage; } }

        /// <summary>
        /// Maps each incoming Get/Set request to its handler. The constructor builds the list once,
        /// and every sequence receives the same list.
        /// </summary>
        private List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessingList;

        /// <summary>
        /// ログ：記録対象ログリスト
        /// </summary>
        private List<string> localLog;

        /// <summary>
        /// タスク：記録ファイル保存
        /// </summary>
        private volatile Task taskSaveLogFile;

        /// <summary>
        /// 記録内容経過時間
        /// </summary>
        private DateTime timeElapsedLogExecuted = DateTime.Now;

        /// <summary>
        /// ファイルへの記録実行回数
        /// </summary>
        private int countRecordSaveTotal = 0;

        /// <summary>
        /// タイマー：(書込み抑止中の)記録情報を保存
        /// (記録ファイルへの書込み抑止中に記録情報を取得した場合、リストに保持した状態のままとなる。この時、記録ファイルへの記録を行うタイマー)
        /// </summary>
        private Timer timerInformationLogSave;

        /// <summary>
        /// インスタンス：記録情報保存処理中、及び記録ファイル作成・削除・移動及び通番変更作業中での作業排他用ロック
        /// </summary>
        object objectLockOperateFileLog;

        /// <summary>
        /// アクセス値ログ記録多重実行停止状態
        /// </summary>
        private bool isLogging = false;

        #endregion Field, Property

#pragma warning restore CS8618  //Null非許容のフィールドにはコンストラクターの終了時に null 以外の値が入っていなければなりません。Null 許容として宣言することをご検討ください。

        #region Constant

        /// <summary>
        /// 定数：デフォルト一時記録内容記録保持個数契機値
        /// </summary>
        private const int DefaultCountRecordSaveTrigger = 1000;

        /// <summary>
        /// 定数：デフォルト記録内容ファイル最大数
        /// </summary>
        private const int DefaultCountMaxLogFiles = 10;

        /// <summary>
        /// 定数：デフォルト記録内容ファイル記録上限
        /// </summary>
        private const int DefaultCountMaxLogLinesFile = 10_000;

        /// <summary>
        /// 定数：記録情報を記録ファイルに保存するタイマ間隔
        /// </summary>
        private const int IntervalTimerInformationLogSave = 60_000;

        /// <summary>
        /// 定数：記録ファイル名通番最新番号
        /// </summary>
        private const int NumberFileLogNewest = 1;

        /// <summary>
        /// 定数：記録ファイル名通番最終番号オフセット
        /// </summary>
        private const int OffsetNumberFileLogLast = 1;

        /// <summary>
        /// 定数：記録内容記録保持時間秒数
        /// </summary>
        private const int TimeLogExecuting = 30;

        #endregion Constant

        #region Constructer, Destructor and Finalize 

        /// <summary>
        /// コンストラクタ：記録機能クラス初期化
        /// </summary>
        /// <param name="idTarget">物理システムID</param>
        /// <param name="communicationProfile">物理システム情報リスト</param>
        /// <param name="virtualFile">プロセスファイル仮想化アクセス層基本情報</param>
        /// <param name="virtualDb">処理対象データベース仮想化アクセス層基本情報</param> 
        /// <param name="parametersStartup">実行ファイル基本情報・キー辞書</param>
        /// <param name="parametersNormal">実行ファイル基本情報・バリュー辞書</param>
        /// <param name="pathDirectoryApplicationAssembly">アプリケーションフォルダパス</param>
        /// <param name="pathDirectoryApplicationArea">アプリケーションパスフォルダパス</param>
        public FunctionLogger(ushort? idTarget, CommunicationProfile[] communicationProfile, VirtualFile virtualFile, VirtualDb virtualDb, Dictionary<string, string> parametersStartup, Dictionary<string, string> parametersNormal, string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea) : base(idTarget, communicationProfile, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {
            #region Null Argument Exception

            // Only virtualFile is checked here. The base constructor receives it first, and the
            // log directory path is built from its separator.
            if (virtualFile == null) throw new ArgumentNullException();

            #endregion Null Argument Exception

            // This one lock guards localLog and the file rotation. Request threads, the timer and
            // the save task all take it.
            this.objectLockOperateFileLog = new object();

            this.communicationProfile = communicationProfile;

            // The startup CSV is positional: directory, save trigger count, max files, max lines
            // per file, base file name. Example: "logs,500" sets the directory and a trigger of
            // 500; the remaining values take their defaults.
            List<string> infoElement = new List<string>();
            infoElement.Clear();

            //各種カスタムパラメータ値をプロパティに読み込む
            if (parametersStartup.ContainsKey(Resource_fll.MessageRequestLog))
            {
                infoElement = GetElementCsv(parametersStartup[Resource_fll.MessageRequestLog]);
            }

            //スタートアップ
            this.pathLogDirectory = pathDirectoryApplicationArea + virtualFile.SeparatorPath + Resource_fll.DefaultParametersStartupFunctionLogger002;
            // Each Count check guards its index. A short or empty CSV never indexes past its end
            // and falls back to the default.
            if (0 < infoElement.Count && !string.IsNullOrEmpty(infoElement[(int)IndexParameterStartup.PathLogDirectory])) pathLogDirectory = infoElement[(int)IndexParameterStartup.PathLogDirectory];
            // A trigger of zero or less is replaced by the default, 1000. A trigger of 0 would
            // otherwise start a save for every entry.
            if (1 >= infoElement.Count || !int.TryParse(infoElement[(int)IndexParameterStartup.CountRecordSaveTrigger], out this.countRecordSaveTrigger) || 0 >= countRecordSaveTrigger)
                this.countRecordSaveTrigger = DefaultCountRecordSaveTrigger;
            if (2 >= infoElement.Count || !int.TryParse(infoElement[(int)IndexParameterStartup.CountMaximumLogFiles], out this.countMaximumLogFiles))
                this.countMaximumLogFiles = DefaultCountMaxLogFiles;
            if (3 >= infoElement.Count || !int.TryParse(infoElement[(int)IndexParameterStartup.CountMaximumLogLinesFile], out this.countMaximumLogLinesFile))
                this.countMaximumLogLinesFile = DefaultCountMaxLogLinesFile;
            // An empty base name also falls back to the resource default. The rotation step needs
            // a name with an extension.
            if (4 < infoElement.Count && !string.IsNullOrEmpty(infoElement[(int)IndexParameterStartup.NameLogFileBase])) this.nameLogFileBase = infoElement[(int)IndexParameterStartup.NameLogFileBase];
            else this.nameLogFileBase = Resource_fll.DefaultParametersStartupFunctionLogger001;

            //通常
            List<string> infoMessageRequest = new List<string>();
            infoMessageRequest.Clear();
            string categoryLogSave = string.Empty;
            string categoryLogNotice = string.Empty;

            // The normal parameter has the form "save,notice", where each side is a
            // semicolon-separated category list. Example: "error;message,connection".
            if (parametersNormal.ContainsKey(Resource_fll.MessageRequestLog) && parametersNormal[Resource_fll.MessageRequestLog] != string.Empty)
            {
                infoMessageRequest = new List<string>(parametersNormal[Resource_fll.MessageRequestLog].Split(Resource_fll.StringComma.ToCharArray()[0]));
                if (0 < infoMessageRequest.Count) categoryLogSave = infoMessageRequest[(int)IndexParameterNormal.ListCategoryLogSave];
                if (1 < infoMessageRequest.Count) categoryLogNotice = infoMessageRequest[(int)IndexParameterNormal.ListCategoryLogNotice];
            }
            // This is called even when both sides are empty, so the built-in default categories
            // are always installed.
            AddCategoryLog(categoryLogSave, categoryLogNotice);

            this.idFunction = IdFunctionFunctionLayer.Logger.ToString();
            localLog = new List<string>();
            localLog.Clear();

            this.informationMessageTriggerProcessingList = new List<FunctionProfile.InformationMessageTriggerProcessing>();
            this.informationMessageTriggerProcessingList.Clear();
            // Registers the four supported requests: get status, get parameters, set parameters,
            // and set data (a log line or a forced save).
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestFunction, Resource_fll.MessageRequestStatus,null, new MainProcessExecuteDelegate(GetFunctionStatus));
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestLog, Resource_fll.MessageRequestParameter, null, new MainProcessExecuteDelegate(ExecuteGetLogParameter));
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestLog, Resource_fll.MessageRequestParameter, null, new MainProcessExecuteDelegate(ExecuteSetLogParameter));
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestLog, Resource_fll.MessageRequestData, null, new MainProcessExecuteDelegate(ExecuteSetLogData));

            //リストに保持されているログ内容がタイマ間隔で記録ファイルに保存を行うタイマの初期化
            this.timerInformationLogSave = new Timer(TimerInformationLogSaveHandler, null, Timeout.Infinite, Timeout.Infinite);            
        }
        #endregion Constructer, Destructor and Finalize 

        #region Desutructer

        /// <summary>
        /// デストラクタ：記録機能実行オブジェクト破棄
        /// </summary>
        ~FunctionLogger()
        {
            // Flushes pending entries on finalization. The class has no other cleanup path besides
            // an explicit Abort.
            Abort();
        }

        #endregion Destructor

        #region Method
        #region Abstract Method

        /// <summary>
        /// 抽象メソッド：狭義実行命令
        /// </summary>
        /// <param name="idTargetSource">処理対象ID</param>
        /// <param name="idFunctionSource">発行元ID</param>
        /// <param name="idSequence">連番情報</param>
        /// <param name="messageRequest">メッセージ(要求)</param>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Registers the sequence before dispatch. Each handler removes it again once it has
            // built its response.
            var infoSequenceLogger = new InformationSequenceLogger(idSequence, idTargetSource, idFunctionSource, this.informationMessageTriggerProcessingList);
            AddInformationSequence(idSequence, infoSequenceLogger);

            return base.ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }

        /// <summary>
        /// 機能レイヤー機能 破棄
        /// </summary>
        public override void Abort()
        {
            try
            {
                //動作中の処理シーケンスがあった場合は全てのシーケンスを停止
                foreach (string idSequence in GetInformationSequence<FunctionProfile.InformationSequence>().Keys) Abort(idSequence);

                try
                {
                    // Stops the timer before waiting, so it cannot start a new save task after the
                    // wait has ended.
                    this.timerInformationLogSave.Change(Timeout.Infinite, Timeout.Infinite);
                }
                catch
                {

                }
                // InformationLogSaveHandler clears this field on every exit path. The loop
                // therefore ends once a running save task has finished.
                while (taskSaveLogFile != null)
                {
                    Task.Delay(100).Wait();
                }

                //残っているリストの記録情報を全て保存
                this.timeElapsedLogExecuted = DateTime.MinValue;
                if (0 < this.localLog.Count) InformationLogSaveHandler();

                //記録機能固有の処理
                this.localLog = null!;
                this.pathLogDirectory = string.Empty;
            }

            catch
            {
            }
        }
        #endregion Abstract method

        /// <summary>
        /// メソッド：ログパラメータ取得処理(Get -> Parameter)
        /// </summary>
        /// <param name="idTargetSource">処理先ID</param>
        /// <param name="idFunctionSource">処理元ID</param>
        /// <param name="idSequence">処理先・処理元間で一つの取引単位を表す番号</param>
        /// <param name="messageRequest">トリガー処理群メッセージ(要求)</param>
        /// <returns>内容情報</returns>

        private string[] ExecuteGetLogParameter(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // The response order is: header, then trigger count, directory, max files, max lines,
            // save list, notice list. Callers read these values by position.
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Resource_fll.MessageResponseGot);
            messageResponse.Add(Resource_fll.MessageResponseLog);
            messageResponse.Add(Resource_fll.MessageResponseParameter);

            messageResponse.Add(this.countRecordSaveTrigger.ToString());
            messageResponse.Add(this.pathLogDirectory.ToString());
            messageResponse.Add(this.countMaximumLogFiles.ToString());
            messageResponse.Add(this.countMaximumLogLinesFile.ToString());
            messageResponse.Add(ListCategoryLogString(this.listCategoryLogSave));
            messageResponse.Add(ListCategoryLogString(this.listCategoryLogNotice));

            RemoveInformationSequence(idSequence);

            return messageResponse.ToArray();
        }

        /// <summary>
        /// メソッド：ログパラメータ設定処理(Set -> Parameter)
        /// </summary>
        /// <param name="idTargetSource">処理先ID</param>
        /// <param name="idFunctionSource">処理元ID</param>
        /// <param name="idSequence">処理先・処理元間で一つの取引単位を表す番号</param>
        /// <param name="messageRequest">トリガー処理群メッセージ(要求)</param>
        /// <returns>内容情報</returns>
        private string[] ExecuteSetLogParameter(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Resource_fll.MessageResponseSeted);
            messageResponse.Add(Resource_fll.MessageResponseLog);
            messageResponse.Add(Resource_fll.MessageResponseParameter);

            List<CategoryLog>? listCategoryLogNotice = null;

            // Two option fields are required: the save list and the notice list.
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            // Commas are turned into semicolons, so the caller may separate categories with either
            // character.
            string categoryLogSave = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)].Replace(Resource_fll.StringComma, Resource_fll.StringSemicolon);
            string categoryLogNotice = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1].Replace(Resource_fll.StringComma, Resource_fll.StringSemicolon);

            List<CategoryLog> tmpListCategoryLogSave = ConvertListCategoryLogList(categoryLogSave.Split(Resource_fll.StringSemicolon.ToCharArray()[0]));
            listCategoryLogNotice = ConvertListCategoryLogList(categoryLogNotice.Split(Resource_fll.StringSemicolon.ToCharArray()[0]));

            // Both lists must parse to at least one known category. Otherwise the current settings
            // are kept and a format error is issued.
            if (tmpListCategoryLogSave.Count() != 0 && listCategoryLogNotice.Count() != 0)
            {
                // The raw strings are passed on, not the parsed lists. AddCategoryLog parses again
                // and adds its mandatory categories.
                AddCategoryLog(categoryLogSave, categoryLogNotice);
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            RemoveInformationSequence(idSequence);

            return messageResponse.ToArray();
        }

        /// <summary>
        /// メソッド：ログデータ設定処理(Set -> Data)
        /// </summary>
        /// <param name="idTargetSource">処理先ID</param>
        /// <param name="idFunctionSource">処理元ID</param>
        /// <param name="idSequence">処理先・処理元間で一つの取引単位を表す番号</param>
        /// <param name="messageRequest">トリガー処理群メッセージ(要求)</param>
        /// <returns>内容情報</returns>
        private string[] ExecuteSetLogData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Resource_fll.MessageResponseSeted);
            messageResponse.Add(Resource_fll.MessageResponseLog);
            messageResponse.Add(Resource_fll.MessageResponseData);

            if (false == CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            // This value is only a placeholder. Enum.TryParse below overwrites it.
            var infoCategoryLog = CategoryLog.Emergenscy;

            //ログファイルへ強制保存
            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestFile) && CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    this.timeElapsedLogExecuted = DateTime.MinValue;
                    InformationLogSaveHandler();
                }

                //ログ情報を記録ファイルに記録
                else if (Enum.TryParse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], true, out infoCategoryLog))
                {
                    InformationLog? informationLog = null;
                    //記録内容リストに現在時刻、固定文及び対象メッセージ情報を保持させる
                    lock (objectLockOperateFileLog)
                    {
                        //情報取得した時間を記録用ログテキストの形式にして作成
                        informationLog = new InformationLog(idTargetSource == null ? Resource_fll.IdFunctionApplication : string.Format(Resource_fll.FormatPublisher, idTargetSource.Value.ToString(Resource_fll.HexadecimalFormatString003)), infoCategoryLog, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);

                        //記録対象ログは記録ファイルにも保存
                        if (this.listCategoryLogSave.Contains(infoCategoryLog))
                        {
                            //記録ファイルへの書込み抑止中に記録情報を取得した場合、リストに保持（ファイルへの記録は行わない）
                            this.timerInformationLogSave.Change(Timeout.Infinite, Timeout.Infinite);
                            this.localLog.Add(informationLog.LogToString());
                            //最新の記録情報を記録してから、一定時間後に記録ファイルに記録内容を記録するようにタイマーをリセット
                            this.timerInformationLogSave.Change(IntervalTimerInformationLogSave, Timeout.Infinite);
                        }
                    }

                    //通知対象ログはGUIに通知を行う
                    if (Resource_fll.IdFunctionGui != idFunctionSource && this.listCategoryLogNotice.Contains(infoCategoryLog))
                    {
                        NoticeSetLog(informationLog);
                    }

                    //ログ更新件数がきい値に達していてかつ記録ファイルへの記録を実行していない場合
                    if (this.countRecordSaveTrigger <= this.localLog.Count() && null == taskSaveLogFile)
                    {
                        //記録ファイルへの記録を起動
                        this.taskSaveLogFile = new Task(InformationLogSaveHandler);
                        this.taskSaveLogFile.Start();
                    }
                }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)ResultProcessing.IgnoreProcessingRequestError, messageRequest[(int)OffsetIndexMessageExecute.IndexRegist], new string[] { messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], TypeFormatImpropriety.TypeUnsupported.ToString() });
            }

            RemoveInformationSequence(idSequence);

            return messageResponse.ToArray();
        }

        #region Delegate

        /// <summary>
        /// メソッド：記録更新通知処理
        /// </summary>
        /// <param name="informationLog">記録内容</param>
        private void NoticeSetLog(InformationLog informationLog)
        {
            // Errors while notifying are swallowed, so a failed GUI send never fails the log
            // request.
            try
            {
                //通知対象ログの場合
                if (this.listCategoryLogNotice.Contains(informationLog.CategoryLog))
                {
                    //ログ送信メッセージ
                    List<string> messageResponse = new List<string>();
                    messageResponse.Clear();
                    messageResponse.Add(Resource_fll.MessageResponseSeted);
                    messageResponse.Add(Resource_fll.MessageResponseLog);
                    messageResponse.Add(Resource_fll.MessageResponseData);
                    messageResponse.Add(informationLog.LogToString());
                    messageResponse.Add(informationLog.Time.ToString(Resource_fll.DateFormat06));
                    messageResponse.Add(informationLog.Publisher);
                    messageResponse.Add(LowercaseFirstLetter(informationLog.CategoryLog.ToString()));
                    messageResponse.Add(informationLog.Message);

                    // Sent with no target ID, addressed to the GUI function, under a fresh GUID
                    // sequence. Fields 4 to 8 are: full line, time, publisher, lowercase category,
                    // message.
                    ExchangeMessage(this, new MessageExchangeEventArgs(null, Resource_fll.IdFunctionGui, Guid.NewGuid().ToString(Resource_fll.StringGuidFormat), messageResponse.ToArray()));
                }
            }

            catch
            {
            }
        }

        /// <summary>
        /// 記録内容保存ハンドラ
        /// </summary>
        private void InformationLogSaveHandler()
        {
            //指定時間以上経過していれば
            if (TimeLogExecuting <= (DateTime.Now - this.timeElapsedLogExecuted).TotalSeconds)
            {
                //二重起動中は処理をスキップ
                if (!this.isLogging)
                {
                    // The isLogging flag stops a second caller from entering, even one on a thread
                    // that could re-enter the lock.
                    this.isLogging = true;

                    try
                    {
                        //ログファイル作成等の作業が終了してから、次の作業に移る為のロック
                        lock (this.objectLockOperateFileLog)
                        {
                            //記録内容リストに値がある場合
                            if (0 < localLog.Count)
                            {
                                //必要に応じて記録内容ファイルをローテート
                                if (this.isExecutingRotationFileLog)
                                {
                                    this.isExecutingRotationFileLog = false;

                                    // The base name must include an extension. For "app.log" with
                                    // extension "log", 7 - 3 - 1 leaves "app", and the newest file
                                    // becomes "app1.log".
                                    string extension = GetExtensionPathFile(nameLogFileBase);
                                    string nameFile = nameLogFileBase.Substring(0, nameLogFileBase.Length - extension.Length - 1);
                                    if (nameLogFile == string.Empty) this.nameLogFile = nameFile + NumberFileLogNewest + Resource_fll.StringPeriod + extension;

                                    // Rotation runs before the new entries are counted, so the
                                    // entries of this save begin a fresh file.
                                    RotateFile(nameFile, extension);

                                    countRecordSaveTotal = 0;
                                }

                                //記録内容を最新の記録内容ファイルに追記
                                VirtualFile.WriteText(pathLogDirectory + VirtualFile.SeparatorPath + nameLogFile, localLog.ToArray(), true);

                                // Counts lines across saves. With a limit of 10000 and a trigger
                                // of 1000, about ten saves pass before the next rotation.
                                countRecordSaveTotal += localLog.Count();

                                //規定値以上記録した場合に、ファイルローテート実施フラグをオンにする
                                if (this.countMaximumLogLinesFile <= this.countRecordSaveTotal) this.isExecutingRotationFileLog = true;

                                //記録対象記録リストを初期化
                                this.localLog.Clear();
                            }
                        }
                    }

                    catch
                    {
                    }

                    finally
                    {
                        // Runs on every exit path, so one failed save does not leave logging
                        // locked out.
                        this.timeElapsedLogExecuted = DateTime.Now;
                        this.isLogging = false;
                    }
                }
            }

            // Cleared even when the save was skipped. The next threshold hit or timer tick can
            // then start a new task, and Abort's wait can finish.
            this.taskSaveLogFile = null;
        }

        /// <summary>
        /// メソッド：記録内容一覧デリミタリスト変換
        /// </summary>
        /// <param name="categoryLogList">記録内容リスト</param>
        /// <returns>区切り文字記録内容リスト</returns>
        private string ListCategoryLogString(List<CategoryLog> categoryLogList)
        {
            // Names are written with a lowercase first letter and joined with commas, for example
            // "application,error".
            List<string> infoOriginalList = new List<string>();
            infoOriginalList.Clear();
            foreach (CategoryLog categoryLog in categoryLogList) infoOriginalList.Add(LowercaseFirstLetter(categoryLog.ToString()));
            return String.Join(Resource_fll.StringComma, infoOriginalList);
        }

        /// <summary>
        /// メソッド：配列-記録内容リスト変換
        /// 事前に第一引数で与えた選択文字のみで構成させた記録内容リストを返す
        /// </summary>
        /// <param name="categoryLogList">記録内容配列</param>
        /// <returns>記録内容リスト</returns>
        private List<CategoryLog> ConvertListCategoryLogList(string[] categoryLogList)
        {
            List<CategoryLog> reconstitutionList = new List<CategoryLog>();
            reconstitutionList.Clear();

            // The result is all or nothing: one unrecognized name empties the whole list. Example:
            // "error;bogus" gives an empty list.
            foreach (string originalData in categoryLogList)
            {
                if (Enum.GetNames(typeof(CategoryLog)).Contains(CapitalizeFirstLetter(originalData)))
                {
                    // The capitalized name must match a declared name. The parse itself ignores
                    // case.
                    reconstitutionList.Add((CategoryLog)(Enum.Parse(typeof(CategoryLog), originalData, true)));
                }
                else
                {
                    reconstitutionList.Clear();

                    break;
                }
            }

            return reconstitutionList;
        }

        /// <summary>
        /// メソッド：記録内容ファイルローテート
        /// </summary>
        private void RotateFile(string nameFile, string extensionFile)
        {
            // The highest-numbered file is deleted first, so that the rename into that number
            // cannot collide.
            string fileDirectoryMaximumNumber = pathLogDirectory + VirtualFile.SeparatorPath + nameFile + countMaximumLogFiles.ToString() + Resource_fll.StringPeriod + extensionFile;

            //最終番号ファイルが存在する場合は、ファイル削除
            if (VirtualFile.ExistFile(fileDirectoryMaximumNumber)) VirtualFile.DeleteFile(fileDirectoryMaximumNumber);

            //各ファイルに存在する通し番号を最終番号側から逆順に+1する
            for (int i = countMaximumLogFiles; 0 < i; i--)
            {
                //最新番号ファイルは対象外の為、除外
                if (NumberFileLogNewest != i)
                {
                    string fileDirectorySourceNumber = pathLogDirectory + VirtualFile.SeparatorPath + nameFile + (i - OffsetNumberFileLogLast).ToString() + Resource_fll.StringPeriod + extensionFile;

                    if (VirtualFile.ExistFile(fileDirectorySourceNumber))
                    {
                        string fileDirectoryDestinationNumber = nameFile + i.ToString() + Resource_fll.StringPeriod + extensionFile;
                        VirtualFile.RenameFile(fileDirectorySourceNumber, fileDirectoryDestinationNumber);
                    }
                }
            }
        }

        /// <summary>
        /// メソッド：記録ファイル記録時刻監視用ハンドラ
        /// </summary>
        /// <param name="state">記録ファイル記録情報監視用タイマー</param>
        private void TimerInformationLogSaveHandler(object? state)
        {
            // The timer only starts a save task when none is running. Otherwise the pending
            // entries are left for the running task.
            if (null == taskSaveLogFile)
            {
                this.taskSaveLogFile = new Task(InformationLogSaveHandler);
                this.taskSaveLogFile.Start();
            }
        }
        #endregion Delegate

        #region Other Method
        /// <summary>
        /// 記録内容追加
        /// </summary>
        /// <param name="originalCategoryLogSave">記録用記録内容リスト</param>
        /// <param name="originalCategoryLogNotice">通知用記録内容リスト</param>
        private void AddCategoryLog(string originalCategoryLogSave, string originalCategoryLogNotice)
        {
            // The basic save categories apply only when the given save list is empty or invalid.
            // The additional categories are always present.
            CategoryLog[] infoBasicCategoryLogSave = new CategoryLog[] { CategoryLog.Application, CategoryLog.Connection };
            CategoryLog[] infoAdditionalCategoryLogSave = new CategoryLog[] { CategoryLog.Error, CategoryLog.Communication, CategoryLog.Message };
            CategoryLog[] infoBasicCategoryLogNotice = new CategoryLog[] { CategoryLog.Connection, CategoryLog.Communication };

            //リスト初期化
            if (this.listCategoryLogSave != null) this.listCategoryLogSave.Clear();
            if (this.listCategoryLogNotice != null) this.listCategoryLogNotice.Clear();

            //記録内容リストに記録内容の情報を追加
            listCategoryLogSave = ConvertListCategoryLogList(originalCategoryLogSave.Split(Resource_fll.StringSemicolon.ToCharArray()[0]));
            listCategoryLogNotice = ConvertListCategoryLogList(originalCategoryLogNotice.Split(Resource_fll.StringSemicolon.ToCharArray()[0]));

            //記録対象初期設定
            if (listCategoryLogSave.Count == 0) listCategoryLogSave.AddRange(infoBasicCategoryLogSave);

            //外せない標準記録内容を記録対象へ追加
            foreach (CategoryLog commonCategoryLogSave in infoAdditionalCategoryLogSave)
            {
                if (!listCategoryLogSave.Contains(commonCategoryLogSave)) listCategoryLogSave.Add(commonCategoryLogSave);
            }

            //共通通知対象記録内容リストに保存された記録内容が存在しない場合に格納
            foreach (CategoryLog commonCategoryLogNotice in infoBasicCategoryLogNotice)
            {
                // Connection and Communication are always sent to the GUI, whatever the notice
                // list says.
                if (!listCategoryLogNotice.Contains(commonCategoryLogNotice)) listCategoryLogNotice.Add(commonCategoryLogNotice);
            }

            //MessageのLog情報の記録判断状態保存
            if (listCategoryLogSave.Contains(CategoryLog.Message) || listCategoryLogNotice.Contains(CategoryLog.Message)) this.isRecordMessage = true;
            else this.isRecordMessage = false;

            //更新・リセットしたLogParameterをパラメータ辞書へ反映
            UpdateParametersNormal(Resource_fll.MessageRequestLog, String.Join(Resource_fll.StringSemicolon, listCategoryLogSave).ToLower() + Resource_fll.StringComma + String.Join(Resource_fll.StringSemicolon, listCategoryLogNotice).ToLower());
        }
        #endregion Other method

        #endregion Method

#pragma warning restore CS8618  //Null非許容のフィールドにはコンストラクターの終了時に null 以外の値が入っていなければなりません。Null 許容として宣言することをご検討ください。
    }
}
