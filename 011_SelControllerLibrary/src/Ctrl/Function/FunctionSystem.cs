namespace SelControllerLibrary.Ctrl.Function
{
    using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
    using SelControllerLibrary.Ctrl.IO;
    using SelControllerLibrary.Ctrl.SubFunction;
    using SelControllerLibrary.Data;
    using SelControllerLibrary.Enum;
    using SelControllerLibrary.EventArges;

    using System.Threading.Channels;

    /// <summary>
    /// システム機能を表すクラスです
    /// </summary>
    internal partial class FunctionSystem
        : FunctionBase<TaskSystem>
        , IFunctionSystem
    {
        /// <summary>
        /// システム機能用監視スレッドの監視間隔
        /// </summary>
        private const int INTERVAL_SYSTEM_MONITOR = 100;

        /// <summary>
        /// フラッシュROM書込み完了待ちタイミング
        /// </summary>
        private const int INTERVAL_WATCH_ELASE_FROM = 50;

        /// <summary>
        /// 最大SEL指令数の設定可能範囲(最小)
        /// </summary>
        private const int MIN_MAX_SEL_COMMAND = 0;

        /// <summary>
        /// 最大SEL指令数の設定可能範囲(最大)
        /// </summary>
        private const int MAX_MAX_SEL_COMMAND = 2;

        private const string MSG_RECEIVE_ERROR_RESPONCE                 = "エラーレスポンスを受信しました。";
        private const string MSG_INQ_STAT_SYS_CAST_FAILURE              = "システムステータス照会で型変換に失敗しました。";
        private const string MSG_INQ_AXIS_ERROR_CAST_FAILURE            = "軸エラー照会で型変換に失敗しました。";
        private const string MSG_INFO_MONITOR_NULL                      = "モニタするデータがNullです。";
        private const string MSG_FAILURE_SEND_CMD_WRITE_FROM            = "フラッシュROM書込でのコマンド送信に失敗しました。";


        /// <summary>
        /// システム機能用監視スレッド
        /// </summary>
        private SubFunctionMonitor<InfoSystemStatus, object, object> m_subFuncSystemMonitor;

        /// <summary>
        /// 監視終了待ちタイマ
        /// </summary>
        private Timer m_timerWatchElaseFROM;

        /// <summary>
        /// 現在実行中のフラッシュROM書込みコマンド名
        /// </summary>
        private NameCmd m_executingWriteFROMCmd;

        /// <summary>
        /// 監視フラグ
        /// </summary>
        private bool m_isStartMonitorWriteFROM;

        /// <summary>
        /// 最後に実行したメモリ初期化コマンドのタイプ
        /// </summary>
        private int m_typeInitMemoryLast;

        /// <summary>
        /// ダミーパラメータ
        /// </summary>
        private readonly object DUMMY_PARAMETER = new object();

        /// <summary>
        /// コントローラのシステム状態情報
        /// </summary>
        public InfoSystemStatus? InfoSystemStatus
        {
            get
            {
                InfoSystemStatus? infoSystemStatus = null;

                // 監視中の場合、現在の監視情報を返す
                if (m_subFuncSystemMonitor.IsMonitoring == true)
                {
                    // Returns null whenever the monitor is stopped, even if a status was received
                    // earlier. The last value is still kept in InfoControllerCom.InfoSystemStatus.
                    infoSystemStatus = m_subFuncSystemMonitor.InfoMonitor;
                }

                return infoSystemStatus;
            }
        }

        /// <summary>
        /// コマンド実行結果お知らせイベント
        /// </summary>
        public event EventHandler<NoticeCommandResultEventArgs>? Notice_CommandResult;

        /// <summary>
        /// システムエラー読み込み完了イベント
        /// </summary>
        public event EventHandler<FinishDataLoadingEventArgs<InfoError>>? Finish_LoadSystemError;

        /// <summary>
        /// データ転送結果お知らせイベント
        /// </summary>
        public event EventHandler<NoticeDataTransferringResultEventArgs>? Notice_DataTransferringResult;

        /// <summary>
        /// システム状態監視完了通知イベント
        /// </summary>
        public event EventHandler<NoticeInfoMonitorEventArgs<InfoSystemStatus>>? Notice_InfoSystemMonitor;

        /// <summary>
        /// 軸エラー照会完了イベント
        /// </summary>
        public event EventHandler<FinishDataLoadingEventArgs<KeyValuePair<byte, InfoError[]>>>? Finish_InqAxisError;

        /// <summary>
        /// タスクの実行失敗通知イベント
        /// </summary>
        public event EventHandler<OccurredTaskErrorEventArgs<TaskSystem>>? Occurred_TaskError;

        /// <summary>
        /// 指令フラグ変更通知用のチャネル
        /// </summary>
        private readonly Channel<InfoRecvCmd> _channel = Channel.CreateUnbounded<InfoRecvCmd>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ioCommunication">入出力通信インスタンス</param>
        /// <param name="infoSelCtrl">機種情報インスタンス</param>
        public FunctionSystem(IOCommunication ioCommunication, InfoCtrl? infoSelCtrl)
            : base(ioCommunication, infoSelCtrl)
        {
            // データ送受信部のイベント受取設定
            ioCommunication.Noticed_TimeoutWaitRes += Noticed_TimeoutWaitRes;
            // These handlers are never removed, so ioCommunication keeps a reference to this
            // instance.
            ioCommunication.Occurred_Exception += Occurred_Exception;

            // システム機能用監視インスタンスの生成
            m_subFuncSystemMonitor = new SubFunctionMonitor<InfoSystemStatus, object, object>(m_ioCommunication, IDFunction.System, NameCmd.InqStatSys, DUMMY_PARAMETER, DUMMY_PARAMETER);
            m_subFuncSystemMonitor.Noticed_MonitorSendFailure += Noticed_MonitorSendFailure;

            // フラッシュROM書き込み完了待ちタイマを生成
            m_timerWatchElaseFROM = new Timer(WatchCompletedElaseFROM, null, Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~FunctionSystem()
        {
            // 各スレッドの動作終了
            m_subFuncSystemMonitor.Stop();

            // フラッシュROM書き込み完了待ちタイマを停止
            m_timerWatchElaseFROM.Change(Timeout.Infinite, Timeout.Infinite);
        }

        #region コマンド実行結果お知らせイベントの操作メソッド
        /// <summary>
        /// コマンド実行結果お知らせイベントにイベントメソッドを登録する
        /// </summary>
        /// <param name="eventMethod">登録するイベントメソッド</param>
        public void RegistEventNoticeCommandResult(EventHandler<NoticeCommandResultEventArgs> eventMethod)
        {
            Notice_CommandResult += eventMethod;
        }

        /// <summary>
        /// コマンド実行結果お知らせイベントからイベントメソッドを削除する
        /// </summary>
        /// <param name="eventMethod">削除するイベントメソッド</param>
        public void RejectEventNoticeCommandResult(EventHandler<NoticeCommandResultEventArgs> eventMethod)
        {
            Notice_CommandResult -= eventMethod;
        }
        #endregion

        #region システムエラー読み込み完了イベントの操作メソッド
        /// <summary>
        /// システムエラー読み込み完了イベントにイベントメソッドを登録する
        /// </summary>
        /// <param name="eventMethod">登録するイベントメソッド</param>
        public void RegistEventFinishLoadSystemError(EventHandler<FinishDataLoadingEventArgs<InfoError>> eventMethod)
        {
            Finish_LoadSystemError += eventMethod;
        }

        /// <summary>
        /// システムエラー読み込み完了イベントからイベントメソッドを削除する
        /// </summary>
        /// <param name="eventMethod">削除するイベントメソッド</param>
        public void RejectEventFinishLoadSystemError(EventHandler<FinishDataLoadingEventArgs<InfoError>> eventMethod)
        {
            Finish_LoadSystemError -= eventMethod;
        }
        #endregion

        #region データ転送結果お知らせイベントの操作メソッド
        /// <summary>
        /// データ転送結果お知らせイベントにイベントメソッドを登録する
        /// </summary>
        /// <param name="eventMethod">登録するイベントメソッド</param>
        public void RegistEventNoticeDataTransferringResult(EventHandler<NoticeDataTransferringResultEventArgs> eventMethod)
        {
            Notice_DataTransferringResult += eventMethod;
        }

        /// <summary>
        /// データ転送結果お知らせイベントからイベントメソッドを削除する
        /// </summary>
        /// <param name="eventMethod">削除するイベントメソッド</param>
        public void RejectEventNoticeDataTransferringResult(EventHandler<NoticeDataTransferringResultEventArgs> eventMethod)
        {
            Notice_DataTransferringResult -= eventMethod;
        }
        #endregion

        #region システム状態監視完了通知イベントの操作メソッド
        /// <summary>
        /// システム状態監視完了通知イベントにイベントメソッドを登録する
        /// </summary>
        /// <param name="eventMethod">登録するイベントメソッド</param>
        public void RegistEventNoticeInfoSystemMonitor(EventHandler<NoticeInfoMonitorEventArgs<InfoSystemStatus>> eventMethod)
        {
            Notice_InfoSystemMonitor += eventMethod;
        }

        /// <summary>
        /// システム状態監視完了通知イベントからイベントメソッドを削除する
        /// </summary>
        /// <param name="eventMethod">削除するイベントメソッド</param>
        public void RejectEventNoticeInfoSystemMonitor(EventHandler<NoticeInfoMonitorEventArgs<InfoSystemStatus>> eventMethod)
        {
            Notice_InfoSystemMonitor -= eventMethod;
        }
        #endregion

        #region 軸エラー照会完了イベントの操作メソッド
        /// <summary>
        /// 軸エラー照会完了イベントにイベントメソッドを登録する
        /// </summary>
        /// <param name="eventMethod">登録するイベントメソッド</param>
        public void RegistEventFinishInqAxisError(EventHandler<FinishDataLoadingEventArgs<KeyValuePair<byte, InfoError[]>>> eventMethod)
        {
            Finish_InqAxisError += eventMethod;
        }

        /// <summary>
        /// 軸エラー照会完了イベントからイベントメソッドを削除する
        /// </summary>
        /// <param name="eventMethod">削除するイベントメソッド</param>
        public void RejectEventFinishInqAxisError(EventHandler<FinishDataLoadingEventArgs<KeyValuePair<byte, InfoError[]>>> eventMethod)
        {
            Finish_InqAxisError -= eventMethod;
        }
        #endregion

        #region タスクの実行失敗通知イベントの操作メソッド
        /// <summary>
        /// タスクの実行失敗通知イベントにイベントメソッドを登録する
        /// </summary>
        /// <param name="eventMethod">登録するイベントメソッド</param>
        public void RegistEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskSystem>> eventMethod)
        {
            Occurred_TaskError += eventMethod;
        }

        /// <summary>
        /// タスクの実行失敗通知イベントからイベントメソッドを削除する
        /// </summary>
        /// <param name="eventMethod">削除するイベントメソッド</param>
        public void RejectEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskSystem>> eventMethod)
        {
            Occurred_TaskError -= eventMethod;
        }
        #endregion

        #region システム状態監視関係インタフェースの実装
        /// <summary>
        /// 監視状態を開始する
        /// </summary>
        /// <param name="interval">監視間隔</param>
        /// <returns>
        /// 起動完了の場合はtrue、既に起動している場合はfalseを返す。
        /// また、ワーカースレッドの準備に失敗した場合はfalseを返す。
        /// </returns>
        public bool StartMonitor(int interval)
        {
            bool success = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // 既に監視中の場合、成功終了する
                if (m_subFuncSystemMonitor.IsMonitoring == true)
                {
                    // If monitoring is already running, the call reports success and the interval
                    // is not changed.
                    success = true;
                }
                else
                {
                    success = m_subFuncSystemMonitor.Start(m_infoSelCtrl.InfoControllerCom.TypeController, interval);
                }
            }

            return success;
        }

        /// <summary>
        /// 監視を１回実行します。
        /// </summary>
        /// <returns></returns>
        public async Task<bool> MonitorOnceAsync()
        {
            bool success = false;
            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // 既に監視中の場合、成功終了する
                if (m_subFuncSystemMonitor.IsMonitoring == true)
                {
                    success = true;
                }
                else
                {
                    // A single query is skipped while continuous monitoring is running, because
                    // the running monitor already supplies the status.
                    success = await m_subFuncSystemMonitor.MonitorOnceAsync(m_infoSelCtrl.InfoControllerCom.TypeController);
                }
            }

            return success;
        }

        /// <summary>
        /// 監視状態を終了する
        /// </summary>
        public void StopMonitor()
        {
            m_subFuncSystemMonitor.Stop();
        }
        #endregion

        #region システム機能関係インタフェースの実装
        /// <summary>
        /// フラッシュROMへデータを書き込むコマンドを送信する
        /// </summary>
        /// <param name="isWriteProgram">プログラムの書き込みはするかどうかをtrueかfalseか指定します。</param>
        /// <param name="isWriteSymbol">シンボルの書き込みはするかどうかをtrueかfalseか指定します。</param>
        /// <param name="isWritePosition">ポジションの書き込みはするかどうかをtrueかfalseか指定します。</param>
        /// <param name="isWriteParameter">パラメータの書き込みはするかどうかをtrueかfalseか指定します。</param>
        /// <returns>成功：true 失敗：false</returns>
        public bool WriteFROM(bool isWriteProgram, bool isWriteSymbol, bool isWritePosition, bool isWriteParameter)
        {
            // 自機種情報がnullの場合、失敗終了する
            // 別の処理を実行中の場合、失敗終了する
            if ((m_infoSelCtrl.InfoControllerCom == null) ||
                (ExecutingTask != TaskSystem.Idle))
            {
                return false;
            }

            // 実行中に設定
            ExecutingTask = TaskSystem.WriteFROM;

            bool success = false;
            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // Each selected area adds its own bit: program 0x1, symbol 0x2, position 0x4,
                // parameter 0x8. For example, program plus parameter gives 0x9. If nothing is
                // selected, 0 is sent.
                UInt64 ptnBackup = 0;
                // 送信データ作成
                if (isWriteProgram == true)
                {
                    ptnBackup += 0x0001;
                }
                if (isWriteSymbol == true)
                {
                    ptnBackup += 0x0002;
                }
                if (isWritePosition == true)
                {
                    ptnBackup += 0x0004;
                }
                if (isWriteParameter == true)
                {
                    ptnBackup += 0x0008;
                }

                // コマンド送信(フラッシュROM書込みプリセット)
                success = m_ioCommunication.SendCmd(ptnBackup, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.System, NameCmd.SetPtnWrtFROM);
                if (success == true)
                {
                    // システム機能用監視停止中なら、開始する
                    if (m_subFuncSystemMonitor.IsMonitoring == false)
                    {
                        // システム機能用監視開始
                        m_isStartMonitorWriteFROM = m_subFuncSystemMonitor.Start(m_infoSelCtrl.InfoControllerCom.TypeController, INTERVAL_SYSTEM_MONITOR);
                    }

                    // 監視している場合、成功
                    if (m_subFuncSystemMonitor.IsMonitoring == true)
                    {
                        // 指令フラグのタイプを書込み指令に変更
                        m_executingWriteFROMCmd = NameCmd.SetPtnWrtFROM;
                    }
                    // 監視していないので、失敗
                    else
                    {
                        success = false;
                    }
                }
            }

            if (success == false)
            {
                // 別のタスクからコマンドを送信できるように、Idle状態に戻す
                ExecutingTask = TaskSystem.Idle;
            }

            return success;
        }

        /// <summary>
        /// PLC・MEMORY：フラッシュROM書込み：コマンドを送信する
        /// </summary>
        /// <param name="isWritePlc">(PLC・MEMORY)プログラムまたはPIOパターンの書き込みの指定。指定するとtrue。（uint）</param>
        /// <returns>成功：true 失敗：false</returns>
        public bool WriteFROM_PlcMem(bool isWritePlc)
        {
            // 自機種情報がnullの場合、失敗終了する
            // 別の処理を実行中の場合、失敗終了する
            if ((m_infoSelCtrl.InfoControllerCom == null) ||
                (ExecutingTask != TaskSystem.Idle))
            {
                return false;
            }

            // 実行中に設定
            ExecutingTask = TaskSystem.WriteFROM;

            bool success = false;
            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                UInt64 ptnBackup = 0;
                // 送信データ作成
                if (isWritePlc == true)
                {
                    // The PLC/memory area uses bit 0x400. If isWritePlc is false, a pattern of 0
                    // is sent.
                    ptnBackup += 0x0400;
                }

                // コマンド送信(フラッシュROM書込みプリセット)
                success = m_ioCommunication.SendCmd(ptnBackup, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.System, NameCmd.SetPtnWrtFROM);
                if (success == true)
                {
                    // システム機能用監視停止中なら、開始する
                    if (m_subFuncSystemMonitor.IsMonitoring == false)
                    {
                        // システム機能用監視開始
                        m_isStartMonitorWriteFROM = m_subFuncSystemMonitor.Start(m_infoSelCtrl.InfoControllerCom.TypeController, INTERVAL_SYSTEM_MONITOR);
                    }

                    // 監視している場合、成功
                    if (m_subFuncSystemMonitor.IsMonitoring == true)
                    {
                        // 指令フラグのタイプを書込み指令に変更
                        m_executingWriteFROMCmd = NameCmd.SetPtnWrtFROM;
                    }
                    // 監視していないので、失敗
                    else
                    {
                        success = false;
                    }
                }
            }

            if (success == false)
            {
                // 別のタスクからコマンドを送信できるように、Idle状態に戻す
                ExecutingTask = TaskSystem.Idle;
            }

            return success;
        }

        /// <summary>
        /// フラッシュROM消去完了を監視する
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        private void WatchCompletedElaseFROM(object? sender)
        {
            // The timer is one-shot: it is stopped first so that each pass decides on its own
            // whether to re-arm, and two callbacks never overlap from a single arming.
            m_timerWatchElaseFROM.Change(Timeout.Infinite, Timeout.Infinite);

            // フラッシュROMの書き込み実行中の場合
            if (m_executingWriteFROMCmd == NameCmd.WrtFROM)
            {
                // 監視が停止している場合、完了を確認できないので失敗を通知する
                if (m_subFuncSystemMonitor.IsMonitoring == false)
                {
                    m_isStartMonitorWriteFROM = false;
                    ExecutingTask = TaskSystem.Idle;
                    Notice_CommandResult?.Invoke(this, new NoticeCommandResultEventArgs(false, IDFunction.System, NameCmd.WrtFROM, MSG_INFO_MONITOR_NULL));
                    return;
                }

                // The write is treated as finished only once a status has arrived since the
                // command was acknowledged and that status no longer reports a write or erase in
                // progress. Until then the timer re-arms itself every 50 ms, with no upper bound
                // on how many times.
                if ((m_subFuncSystemMonitor.InfoMonitor == null) ||                     // 監視中のデータが存在しない場合
                    (m_subFuncSystemMonitor.IsReceiveSystemStatusMonitor == false) ||   // まだ、監視結果を取得できていない場合
                    (m_subFuncSystemMonitor.InfoMonitor.IsWriteEraseFlashRom == true))  // フラッシュROM書き込み中・消去中の場合
                {
                    m_timerWatchElaseFROM.Change(INTERVAL_WATCH_ELASE_FROM, Timeout.Infinite);
                    return;
                }
            }

            // 指令フラグタイプ別処理
            switch (m_executingWriteFROMCmd)
            {
                // 書込みプリセットを実行した場合
                case NameCmd.SetPtnWrtFROM:
                    // 自機種情報がnullじゃない場合
                    if (m_infoSelCtrl.InfoControllerCom != null)
                    {
                        // フラッシュROM書込み:コマンド送信
                        if (m_ioCommunication.SendCmd((byte)0, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.System, NameCmd.WrtFROM) == true)
                        {
                            m_executingWriteFROMCmd = NameCmd.WrtFROM;
                        }
                        // コマンドの送信に失敗した場合
                        else
                        {
                            // 別のタスクからコマンドを送信できるように、Idle状態に戻す
                            ExecutingTask = TaskSystem.Idle;
                            // The task returns to Idle before listeners are notified, so a handler
                            // can start a new command from inside the event.
                            Notice_CommandResult?.Invoke(this, new NoticeCommandResultEventArgs(false, IDFunction.System, NameCmd.WrtFROM, MSG_FAILURE_SEND_CMD_WRITE_FROM));
                        }
                    }
                    // 自機種情報がnull場合
                    else
                    {
                        // 別のタスクからコマンドを送信できるように、Idle状態に戻す
                        ExecutingTask = TaskSystem.Idle;
                    }
                    break;

                // フラッシュROM書込みを実行した場合
                case NameCmd.WrtFROM:
                    // 監視中の場合
                    if (m_isStartMonitorWriteFROM == true)
                    {
                        // システム機能用監視終了
                        m_subFuncSystemMonitor.Stop();
                        m_isStartMonitorWriteFROM = false;
                    }

                    // 別のタスクからコマンドを送信できるように、Idle状態に戻す
                    ExecutingTask = TaskSystem.Idle;
                    Notice_CommandResult?.Invoke(this, new NoticeCommandResultEventArgs(true, IDFunction.System, NameCmd.WrtFROM, String.Empty));
                    break;
            }

        }

        /// <summary>
        /// ソフトウェアリセットを送信する
        /// </summary>
        /// <returns>
        /// 成功：true 失敗：false
        /// </returns>
        public bool SoftwareReset()
        {
            // 前提条件を満たさないので、すぐに終了する
            // A-Bus TCP通信機能：a.画面がオフラインで開かれている、b.接続前に切断している、c.接続を試み中もしくは接続処理実行中
            //                   d.コネクションクローズ中
            if ((m_infoSelCtrl.InfoControllerCom == null) ||
                (ExecutingTask != TaskSystem.Idle))
            {
                return false;
            }

            bool success = false;

            // 実行中に設定
            ExecutingTask = TaskSystem.SoftwareReset;
            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // ソフトウェアリセットを送信
                success = m_ioCommunication.SendCmd(DUMMY_PARAMETER, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.System, NameCmd.SoftwareReset);
            }

            // コマンド送信に失敗した場合、Idle状態にに戻しておく
            if (success == false)
            {
                ExecutingTask = TaskSystem.Idle;
            }

            return success;
        }

        /// <summary>
        /// 機能基本設定１コマンドを送信する（１ビットを設定）
        /// </summary>
        /// <param name="noBit">変更予定のビット番号</param>
        /// <param name="isEnable">変更後の状態が有効ならばtrue、無効ならばfalseを指定</param>
        /// <returns>
        /// 成功：true 失敗：false
        /// </returns>
        public bool SetFunctionController1(int noBit, bool isEnable)
        {
            // 自機種情報がnullの場合、失敗で終了する
            if (m_infoSelCtrl.InfoControllerCom == null)
            {
                return false;
            }

            // ビット範囲がbit0~bit15なので、範囲外の場合、失敗で終了する
            if ((noBit < 0) ||
                (noBit > 15))
            {
                return false;
            }

            bool success = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // 新しいパターンを作成する
                System.UInt16 newPattern = m_infoSelCtrl.InfoControllerCom.PatternFunctionController_1;
                if (isEnable == true)
                {
                    // The change starts from the last pattern that was sent successfully, so every
                    // other bit is kept. For example, with 0x0005 and noBit=1 enabled, the result
                    // is 0x0007.
                    newPattern |= (ushort)(0x0001 << noBit);
                }
                else
                {
                    // ~ is applied to an int and then narrowed to ushort, which clears only the
                    // one bit. For example, 0x0007 with noBit=0 gives 0x0006.
                    newPattern &= (ushort)(~(0x0001 << noBit));
                }

                // 信号送信
                success = m_ioCommunication.SendCmd(newPattern, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.System, NameCmd.SetFncCtl1);

                // 成功した場合、最後に設定した基本設定１のパターンを更新する
                if (success == true)
                {
                    // The cached pattern is updated only after a successful send, so a failed send
                    // does not leave an unsent value as the base for the next change.
                    m_infoSelCtrl.InfoControllerCom.PatternFunctionController_1 = newPattern;
                }
            }

            return success;
        }

        /// <summary>
        /// 機能基本設定１コマンドを送信する（パターンコードを指定）
        /// </summary>
        /// <returns>
        /// 成功：true 失敗：false
        /// </returns>
        public bool SetFunctionController1()
        {
            bool success = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // 信号送信
                success = m_ioCommunication.SendCmd(m_infoSelCtrl.InfoControllerCom.PatternFunctionController_1, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.System, NameCmd.SetFncCtl1);
            }

            return success;
        }

        /// <summary>
        /// 機能拡張設定2コマンドを送信する
        /// </summary>
        /// <param name="isEnableFenrorexProtocol">IAIプロトコル(シリアル)の有効状態(true：有効 false：無効)</param>
        /// <param name="maxSelCommand">最大SEL指令数</param>
        /// <param name="isEnableJogSwitch">JOGスイッチの有効状態(true：有効 false：無効)</param>
        /// <returns>
        /// 成功：true 失敗：false
        /// </returns>
        public bool ChangeJogSwitch(bool isEnableFenrorexProtocol, SizeMaxSelCmndCode maxSelCommand, bool isEnableJogSwitch)
        {
            // 前提条件を満たさないので、すぐに終了する
            // A-Bus TCP通信機能：a.画面がオフラインで開かれている、b.接続前に切断している、c.接続を試み中もしくは接続処理実行中
            //                   d.コネクションクローズ中
            if ((m_infoSelCtrl.InfoControllerCom == null) ||
                (ExecutingTask != TaskSystem.Idle))
            {
                return false;
            }

            // 実行中に設定
            ExecutingTask = TaskSystem.ChangeJogSwitch;

            bool success = false;
            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // 送信データの作成
                UInt16[] aryPattern = new UInt16[8];
                // IAIプロトコルが有効？
                if (isEnableFenrorexProtocol == true)
                {
                    aryPattern[0] |= 0x0001;
                }
                // 最大SEL指令数
                aryPattern[0] |= (UInt16)((int)maxSelCommand << 4);
                // JOGスイッチが有効？
                if (isEnableJogSwitch == false)
                {
                    aryPattern[0] |= 0x0100;
                }

                // コマンド送信
                success = m_ioCommunication.SendCmd(aryPattern, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.System, NameCmd.SetFncCtl2);
            }

            // コマンド送信に失敗した場合、Idle状態にに戻しておく
            if (success == false)
            {
                ExecutingTask = TaskSystem.Idle;
            }

            return success;
        }

        /// <summary>
        /// システム異常履歴読込みコマンドを送信する
        /// </summary>
        /// <param name="typeSysErr">システム異常履歴種別コード</param>
        /// <returns></returns>
        public bool LoadSystemError(int typeSysErr)
        {
            // 前提条件を満たさないので、すぐに終了する
            // A-Bus TCP通信機能：a.画面がオフラインで開かれている、b.接続前に切断している、c.接続を試み中もしくは接続処理実行中
            //                   d.コネクションクローズ中
            if ((m_infoSelCtrl.InfoControllerCom == null) ||
                (ExecutingTask != TaskSystem.Idle))
            {
                return false;
            }

            // 実行中に設定
            ExecutingTask = TaskSystem.LoadSystemError;

            bool success = false;
            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // 指令送信
                success = m_ioCommunication.SendCmd(typeSysErr, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.System, NameCmd.InqInfoErrSys);
            }

            // コマンド送信に失敗した場合、Idle状態にに戻しておく
            if (success == false)
            {
                ExecutingTask = TaskSystem.Idle;
            }

            return success;
        }

        /// <summary>
        /// 軸異常詳細情報照会コマンドを送信する
        /// </summary>
        /// <param name="noGrpAxisInq">軸グループ</param>
        /// <returns>
        /// 成功：true 失敗：false
        /// </returns>
        public bool InqInfoAxisError(byte noGrpAxisInq)
        {
            bool success = false;

            // 最後に取得した軸情報を参照
            if ((m_infoSelCtrl.InfoControllerCom != null) &&
                (m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxisInq) == true))
            {
                // 指令送信
                success = m_ioCommunication.SendCmd(noGrpAxisInq, (byte)m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxisInq].PtnValidLogicAxis, m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.System, NameCmd.InqInfoAxisError);
            }

            return success;
        }
        #endregion

        #region システム機能クラスメソッド
        /// <summary>
        /// 切断準備処理を実行する
        /// </summary>
        internal void PrepareDisconnect()
        {
            // フラッシュROM書き込み完了待ちタイマを停止
            m_timerWatchElaseFROM.Change(Timeout.Infinite, Timeout.Infinite);

            // 動作中のタスクをキャンセルする
            StopMonitor();

            // Forced to Idle without any failure notice. A running task is dropped silently.
            ExecutingTask = TaskSystem.Idle;
        }

        /// <summary>
        /// コントローラの機種名を取得する
        /// </summary>
        /// <returns>機種名</returns>
        public string GetNameSystem()
        {
            string systemName = string.Empty;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // Any other controller type returns an empty string.
                switch (m_infoSelCtrl.InfoControllerCom.TypeController)
                {
                    case TypeController.RSEL:
                        systemName = "RSEL";
                        break;

                    case TypeController.XSEL2_TSX_TLX:
                    case TypeController.XSEL2_TS_TL:
                        systemName = "XSEL2";
                        break;
                }
            }

            return systemName;
        }
        #endregion

        #region イベントメソッド
        /// <summary>
        /// 例外が発生した場合
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void Occurred_Exception(object? sender, ExceptionOccurredEventArgs e)
        {
            // 実行中のタスクがあったら、そのタスクに対して失敗を通知する
            if (ExecutingTask != TaskSystem.Idle)
            {
                // 実行中のタスクを取っておく
                TaskSystem taskExecuting = ExecutingTask;

                // 別のタスクからコマンドを送信できるように、Idle状態に戻す
                ExecutingTask = TaskSystem.Idle;

                // 失敗を通知する
                Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskSystem>(IDFunction.PositionData, taskExecuting, "コントローラーとの通信中に異常が発生しました。"));
            }
        }

        /// <summary>
        /// タイムアウトが発生した場合
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void Noticed_TimeoutWaitRes(object? sender, NoticedTimeoutWaitResEventArgs e)
        {
            // システム機能のコマンドを送信していた場合のみ、失敗を通知する
            if ((e.InfoSendCmd.FunctionID == IDFunction.System) &&
                (ExecutingTask != TaskSystem.Idle))
            {
                // 実行中のタスクを取っておく
                TaskSystem taskExecuting = ExecutingTask;

                // 別のタスクからコマンドを送信できるように、Idle状態に戻す
                ExecutingTask = TaskSystem.Idle;

                // 失敗を通知する
                Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskSystem>(IDFunction.System, taskExecuting, "一定時間コントローラーから応答がありませんでした。"));
            }
        }

        /// <summary>
        /// 監視スレッドでエラーが発生した場合
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void Noticed_MonitorSendFailure(object? sender, EventArgs e)
        {
            // Monitor failures are not tied to a task and always report Idle. ExecutingTask is not
            // changed.
            Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskSystem>(IDFunction.System, TaskSystem.Idle, "モニタ中にエラーが発生しました。"));
        }

        /// <summary>
        /// 指令データを受信した場合に呼ばれるメソッド
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">受信状態変更イベント引数</param>
        override protected void Received_Command(object? sender, ReceivedCommandEventArgs e)
        {
            // システム機能以外の受信データなら何もせず終了する
            // 機種情報の取得に失敗している場合、処理を終了する
            if (((e.InfoReceivedCmd != null) && (e.InfoReceivedCmd.FunctionID != IDFunction.System)) ||
                (m_infoSelCtrl.InfoControllerCom == null))
            {
                return;
            }

            // 現在実行中のタスクをバックアップしておく
            TaskSystem taskExecutingBackup = ExecutingTask;

            // 受信データの解析に失敗した時
            if (e.InfoReceivedCmd == null)
            {
                // 実行中の指令がある場合
                if (ExecutingTask != TaskSystem.Idle)
                {
                    // 別の指令を受け付け可能なように実行状態を待機中に遷移させる
                    ExecutingTask = TaskSystem.Idle;

                    // 上記の指令を発行して完了しなかったイベントを発生させる
                    Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskSystem>(IDFunction.System, taskExecutingBackup, "受信データの解析に失敗しました。"));
                }
                return;
            }

            // エラー応答を受信した場合
            if (e.ErrorMsg != String.Empty)
            {
                // 別の指令を受け付け可能なように実行状態を待機中に遷移させる
                ExecutingTask = TaskSystem.Idle;

                // 指令の発行に失敗したイベントを発生させる
                Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskSystem>(e.InfoReceivedCmd.FunctionID, taskExecutingBackup, e.ErrorMsg));
                return;
            }

            // [システムステータス情報照会]の結果の場合
            if (e.InfoReceivedCmd.CmdName == NameCmd.InqStatSys)
            {
                // システムステータス情報照会の結果に対する型変換に失敗した時
                if (e.InfoReceivedCmd.RecvData.GetType() != typeof(InfoSystemStatus))
                {
                    // 指令の発行に失敗したイベントを発生させる
                    Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskSystem>(e.InfoReceivedCmd.FunctionID, TaskSystem.Idle, MSG_INQ_STAT_SYS_CAST_FAILURE));
                    return;
                }

                // イベント実行用の変数に格納
                var infoSystemStatus = (InfoSystemStatus)e.InfoReceivedCmd.RecvData;

                // 最新のシステム状態情報のインスタンスを参照しておく
                m_subFuncSystemMonitor.InfoMonitor = infoSystemStatus;
                // The same instance is stored in both the monitor and the shared controller
                // information.
                m_infoSelCtrl.InfoControllerCom.InfoSystemStatus = infoSystemStatus;

                // [システムステータス情報照会]は監視のみ動作しているので待機状態のままにしておく

                // システム状態監視完了を通知する
                Notice_InfoSystemMonitor?.Invoke(this, new NoticeInfoMonitorEventArgs<InfoSystemStatus>(m_subFuncSystemMonitor.InfoMonitor, e.InfoReceivedCmd.FunctionID, e.InfoReceivedCmd.CmdName));
                return;
            }
            // [軸異常詳細情報照会]の結果の場合
            else if (e.InfoReceivedCmd.CmdName == NameCmd.InqInfoAxisError)
            {
                // 軸異常情報照会の結果に対する型変換に失敗した時
                if (e.InfoReceivedCmd.RecvData.GetType() != typeof(KeyValuePair<byte, InfoError[]>))
                {
                    // 指令の発行に失敗したイベントを発生させる
                    Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskSystem>(e.InfoReceivedCmd.FunctionID, TaskSystem.Idle, MSG_INQ_AXIS_ERROR_CAST_FAILURE));
                    return;
                }

                // イベント実行用の変数に格納
                var arErrorAxisKeyValuePair = (KeyValuePair<byte, InfoError[]>)e.InfoReceivedCmd.RecvData;

                // 受信した軸エラー情報を自機種情報に格納する
                var noGrpAxis = arErrorAxisKeyValuePair.Key;
                // Exactly 8 slots are copied into row Key-1. A Key of 0, or a value array with
                // fewer than 8 entries, throws an index exception.
                for (int noSlot = 0; noSlot < 8; noSlot++)
                {
                    // Key is treated as a 1-based group number when it is used as a row index.
                    m_infoSelCtrl.InfoControllerCom.InfoErrorAxis[noGrpAxis - 1, noSlot] = arErrorAxisKeyValuePair.Value[noSlot];
                }

                // 正常に受信したイベントを発生させる
                Finish_InqAxisError?.Invoke(this, new FinishDataLoadingEventArgs<KeyValuePair<byte, InfoError[]>>(arErrorAxisKeyValuePair, true, e.InfoReceivedCmd.FunctionID, e.InfoReceivedCmd.CmdName, String.Empty));
            }
            else if (e.InfoReceivedCmd.CmdName == NameCmd.RstErrCtl)
            {
                // コマンド結果お知らせイベントを発生させる
                Notice_CommandResult?.Invoke(this, new NoticeCommandResultEventArgs(true, IDFunction.System, NameCmd.RstErrCtl, string.Empty));
            }
            else if (e.InfoReceivedCmd.CmdName == NameCmd.ReqRstrPwr)
            {
                // コマンド結果お知らせイベントを発生させる
                Notice_CommandResult?.Invoke(this, new NoticeCommandResultEventArgs(true, IDFunction.System, NameCmd.ReqRstrPwr, string.Empty));
            }
            else if (e.InfoReceivedCmd.CmdName == NameCmd.ReqResumeAct)
            {
                // コマンド結果お知らせイベントを発生させる
                Notice_CommandResult?.Invoke(this, new NoticeCommandResultEventArgs(true, IDFunction.System, NameCmd.ReqResumeAct, string.Empty));
            }
            else if (e.InfoReceivedCmd.CmdName == NameCmd.SetFncCtl1)
            {
                // コマンド結果お知らせイベントを発生させる
                Notice_CommandResult?.Invoke(this, new NoticeCommandResultEventArgs(true, IDFunction.System, NameCmd.SetFncCtl1, string.Empty));
            }
            else if (e.InfoReceivedCmd.CmdName == NameCmd.SetCmplMode)
            {
                // コマンド結果お知らせイベントを発生させる
                Notice_CommandResult?.Invoke(this, new NoticeCommandResultEventArgs(true, IDFunction.System, NameCmd.SetCmplMode, string.Empty));
            }
            else if (e.InfoReceivedCmd.CmdName == NameCmd.CmndSetCmplMode)
            {
                // コマンド結果お知らせイベントを発生させる
                Notice_CommandResult?.Invoke(this, new NoticeCommandResultEventArgs(true, IDFunction.System, NameCmd.CmndSetCmplMode, string.Empty));
            }
            else if (e.InfoReceivedCmd.CmdName == NameCmd.InitMem)
            {
                // コマンド結果お知らせイベントを発生させる
                Notice_CommandResult?.Invoke(this, new NoticeCommandResultEventArgs(true, IDFunction.System, NameCmd.InitMem, string.Empty));
            }
            else if (e.InfoReceivedCmd.CmdName == NameCmd.InitPnt)
            {
                // コマンド結果お知らせイベントを発生させる
                Notice_CommandResult?.Invoke(this, new NoticeCommandResultEventArgs(true, IDFunction.System, NameCmd.InitPnt, string.Empty));
            }

            // [システムステータス情報照会]以外の結果の場合
            switch (ExecutingTask)
            {
                // フラッシュROM書込みの場合
                case TaskSystem.WriteFROM:
                    // Cleared before the completion timer is armed, so the wait in
                    // WatchCompletedElaseFROM ignores any system status received before this
                    // response and waits for a fresh monitor result.
                    m_subFuncSystemMonitor.IsReceiveSystemStatusMonitor = false;

                    // フラッシュROM書込み完了待ちタイマの有効化（監視間隔分後に完了待ち）
                    m_timerWatchElaseFROM.Change(INTERVAL_WATCH_ELASE_FROM, Timeout.Infinite);
                    break;

                // JOGスイッチ有効無効切換えの場合
                case TaskSystem.ChangeJogSwitch:
                    // 別の指令を受け付け可能なように実行状態を待機中に遷移させる
                    ExecutingTask = TaskSystem.Idle;

                    // INTERVAL_SYSTEM_MONITOR is passed as the event's numeric argument.
                    Notice_DataTransferringResult?.Invoke(this, new NoticeDataTransferringResultEventArgs(true, INTERVAL_SYSTEM_MONITOR, e.InfoReceivedCmd.FunctionID, e.InfoReceivedCmd.CmdName, String.Empty));
                    break;

                // システム異常履歴読込みの場合
                case TaskSystem.LoadSystemError:
                    // 別の指令を受け付け可能なように実行状態を待機中に遷移させる
                    ExecutingTask = TaskSystem.Idle;

                    // 受信データの変換に成功した場合
                    if (typeof(InfoError) == e.InfoReceivedCmd.RecvData.GetType())
                    {
                        // IPアドレスをセットして完了イベントを発生させる
                        var infoError = (InfoError)e.InfoReceivedCmd.RecvData;
                        // The IP address is set on the same instance that the event then passes
                        // on. If the data is of another type, the task still returns to Idle but
                        // no event is raised.
                        infoError.IpAddress = m_infoSelCtrl.IPAddressController.ToString();
                        Finish_LoadSystemError?.Invoke(this, new FinishDataLoadingEventArgs<InfoError>((InfoError)e.InfoReceivedCmd.RecvData, true, e.InfoReceivedCmd.FunctionID, e.InfoReceivedCmd.CmdName, String.Empty));
                    }
                    break;

                // ソフトウェアリセットの場合
                case TaskSystem.SoftwareReset:
                    // 別の指令を受け付け可能なように実行状態を待機中に遷移させる
                    ExecutingTask = TaskSystem.Idle;

                    // 正常に受信したイベントを発生させる
                    Notice_CommandResult?.Invoke(this, new NoticeCommandResultEventArgs(true, IDFunction.System, NameCmd.SoftwareReset, String.Empty));
                    break;
            }
        }
        #endregion
    }
}
