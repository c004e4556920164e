using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Properties;

namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Base for the per-feed monitor controls. One sequence ID is held per target ID, and one set
    /// of Distribute* receivers is registered for it. Every handler for that target shares that
    /// subscription, so the robot is asked to start only once and asked to stop only after the last
    /// handler is gone.
    /// </summary>
    abstract internal class MonitorControl
    {
        #region メンバ変数

        /// <summary>
        /// 状態変化時の通常メッセージ振分 ディクショナリ
        ///  key: 接続対象ID、value: 通常メッセージ処理メソッドリスト
        /// </summary>
        private ConcurrentDictionary<ushort? , List<ApplicationControlGui.AnalyzeNormalMessage>>
            m_dictionaryAnalyzeNormalMessage;

        /// <summary>
        /// 状態変化時の異常メッセージ振分 ディクショナリ
        ///  key: 接続対象ID、value: 異常メッセージ処理メソッドリスト
        /// </summary>
        private ConcurrentDictionary<ushort? , List<ApplicationControlGui.AnalyzeErrorMessage>>
            m_dictionaryAnalyzeErrorMessage;

        /// <summary>
        /// 状態変化時の確認メッセージ振分 ディクショナリ
        ///  key: 接続対象ID、value: 確認メッセージ処理メソッドリスト
        /// </summary>
        private ConcurrentDictionary<ushort? , List<ApplicationControlGui.AnalyzeQuestionMessage>>
            m_dictionaryAnalyzeQuestionMessage;

        /// <summary>
        /// ApplicationControlGuiクラスのインスタンス
        /// </summary>
        private ApplicationControlGui m_applicationControlGui;

        /// <summary>
        /// 状態監視中のシーケンスIDを格納する ディクショナリ
        ///  key: 接続対象ID、value: シーケンスID
        /// </summary>
        private ConcurrentDictionary<ushort? , string> m_dictionaryIdSequence;

        /// <summary>
        /// ロボットによる切断要求
        /// </summary>
        internal event EventHandler< CutConnectEventArgs > RequestCutConnect = null;

        /// <summary>
        /// 停止時の返信
        /// </summary>
        string[] m_returnMessage = [];

        /// <summary>
        /// 応答復帰判定
        ///  key: 接続対象ID、value: 応答復帰判定
        /// </summary>
        private ConcurrentDictionary< ushort? , bool > m_flagsWaitResponse = new();

        #endregion


        #region プロパティ

        /// <summary>
        /// 状態変化時の通常メッセージ振分 ディクショナリ
        /// </summary>
        protected ConcurrentDictionary<ushort? , List<ApplicationControlGui.AnalyzeNormalMessage>>
            DictionaryAnalyzeNormalMessage
        {
            get
            {
                return m_dictionaryAnalyzeNormalMessage;
            }
        }

        /// <summary>
        /// 状態変化時の異常メッセージ振分 ディクショナリ
        /// </summary>
        protected ConcurrentDictionary<ushort? , List<ApplicationControlGui.AnalyzeErrorMessage>>
            DictionaryAnalyzeErrorMessage
        {
            get
            {
                return m_dictionaryAnalyzeErrorMessage;
            }
        }

        /// <summary>
        /// 状態変化時の確認メッセージ振分 ディクショナリ
        /// </summary>
        protected ConcurrentDictionary<ushort? , List<ApplicationControlGui.AnalyzeQuestionMessage>>
            DictionaryAnalyzeQuestionMessage
        {
            get
            {
                return m_dictionaryAnalyzeQuestionMessage;
            }
        }

        /// <summary>
        /// ApplicationControlGuiクラスのインスタンス
        /// </summary>
        protected ApplicationControlGui ApplicationControlGui
        {
            get
            {
                return m_applicationControlGui;
            }
        }

        /// <summary>
        /// 状態監視中のシーケンスIDを格納する ディクショナリ
        /// </summary>
        protected ConcurrentDictionary<ushort? , string> DictionaryIdSequence
        {
            get
            {
                return m_dictionaryIdSequence;
            }
        }

        #endregion


        #region 抽象メソッド定義

        /// <summary>
        /// 状態を監視するコマンドを送信する
        /// </summary>
        /// <param name="idTarget">接続対象ID</param>
        /// <remarks>
        /// 各コントロール種別で、個別に実装を行う
        /// </remarks>
        protected abstract string[] SendCommandMonitorStart( ushort? idTarget );

        /// <summary>
        /// 状態を監視を停止するコマンドを送信する
        /// </summary>
        /// <param name="idTarget">接続対策ID</param>
        /// <param name="idSequence">監視を停止するシーケンスID</param>
        /// <param name="isWaitStopped">停止を待機するか</param>
        /// <remarks>
        /// 各コントロール種別で、個別に実装を行う
        /// </remarks>
        protected abstract string[] SendCommandMonitorStop( ushort? idTarget , string idSequence , bool isWaitStopped );

        /// <summary>
        /// 監視開始の応答メッセージかを判定する
        /// </summary>
        /// <param name="message">受信メッセージ</param>
        /// <remarks>
        /// 各コントロール種別で、個別に実装を行う
        /// </remarks>
        abstract internal bool JudgeMonitorStartMessage( string[] message );

        /// <summary>
        /// 監視停止の応答メッセージかを判定する
        /// </summary>
        /// <param name="message">受信メッセージ</param>
        /// <remarks>
        /// 各コントロール種別で、個別に実装を行う
        /// </remarks>
        abstract internal bool JudgeMonitorStopMessage( string[] message );

        /// <summary>
        /// 状態の監視開始可能チェックをする
        /// </summary>
        /// <param name="idTarget">接続対象ID</param>
        /// <remarks>
        /// 各コントロール種別で、個別に実装を行う
        /// </remarks>
        abstract internal MonitorStartCheckResult CheckMonitorStart( ushort? idTarget );

        /// <summary>
        /// 状態の監視停止可能チェックをする
        /// </summary>
        /// <param name="idTarget">接続対象ID</param>
        /// <remarks>
        /// 各コントロール種別で、個別に実装を行う
        /// </remarks>
        abstract internal MonitorStartCheckResult CheckMonitorStop( ushort? idTarget );

        #endregion


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="applicationControlGui">ApplicationControlGuiクラスのインスタンス</param>
        internal MonitorControl( ApplicationControlGui applicationControlGui )
        {
            m_applicationControlGui = applicationControlGui;
            // The concurrency level of 100 and the initial capacity of twice the processor count
            // only size the internal locks and buckets. They do not cap how many targets can be
            // held. For example, on 8 cores each dictionary starts with room for 16 entries.
            int concurrent = 100;
            int dictionaryCount = Environment.ProcessorCount * 2;
            m_dictionaryAnalyzeNormalMessage =
                new ConcurrentDictionary< ushort? ,List<ApplicationControlGui.AnalyzeNormalMessage>>(
                    dictionaryCount , concurrent );
            m_dictionaryAnalyzeErrorMessage =
                new ConcurrentDictionary< ushort? , List<ApplicationControlGui.AnalyzeErrorMessage>>(
                    dictionaryCount , concurrent );
            m_dictionaryAnalyzeQuestionMessage =
                new ConcurrentDictionary< ushort? , List<ApplicationControlGui.AnalyzeQuestionMessage>>(
                    dictionaryCount , concurrent );
            m_dictionaryIdSequence = new ConcurrentDictionary< ushort? , string >( dictionaryCount , concurrent );
        }

        #endregion


        #region デストラクタ

        /// <summary>
        /// デストラクタ
        /// </summary>
        /// <remarks>
        /// 監視中の全シーケンスについて、受信用の解析メソッドを解放し、ロボットに監視の停止要求を送信する。
        /// </remarks>
        ~MonitorControl()
        {
            // Runs on the finalizer thread, so the dictionary may still change while this loop
            // runs. Each stop request is sent without waiting for the robot to confirm.
            for ( int i = 0 ; i < m_dictionaryIdSequence.Count ; i++ )
            {
                KeyValuePair< ushort? , string > item = m_dictionaryIdSequence.ElementAt( i );

                ushort? idTarget = item.Key;
                string idSequence = item.Value;

                // 受信用の解析メソッドを解放する（ロボットからの通常メッセージ）
                m_applicationControlGui.RemoveAnalysisMethod(idSequence);

                // ロボットに監視の停止要求を送信する（待機要求無し）
                SendCommandMonitorStop(
                    idTarget ,
                    idSequence ,
                    false );
            }
        }

        #endregion


        #region 状態監視開始/終了定義

        /// <summary>
        /// 状態の監視を開始する
        /// </summary>
        /// <param name="normalMethod">状態変化時の通常メッセージ受信メソッド</param>
        /// <param name="errorMethod">状態変化時の異常メッセージ受信メソッド</param>
        /// <param name="questionMethod">状態変化時の確認メッセージ受信メソッド</param>
        /// <returns>応答メッセージ配列</returns>
        virtual internal string[] StartMonitor(
            ushort? idTarget ,
            ApplicationControlGui.AnalyzeNormalMessage? normalMethod ,
            ApplicationControlGui.AnalyzeErrorMessage? errorMethod ,
            ApplicationControlGui.AnalyzeQuestionMessage? questionMethod )
        {
            // This stays null when the target already has a sequence. In that case the new
            // handlers are added to the running feed and no start command is sent.
            string[] retMessage = null;

            if ( normalMethod != null )
            {
                // The update lambda adds to the existing List in place. The List itself is not
                // thread-safe, and the same handler added twice is called twice per message.
                m_dictionaryAnalyzeNormalMessage.AddOrUpdate(
                    idTarget ,
                    key => new List<
                        ApplicationControlGui.AnalyzeNormalMessage>
                        {
                            normalMethod
                        } ,
                    ( key , existingList ) =>
                    {
                        existingList.Add(normalMethod);
                        return existingList;
                    } );
            }

            if ( errorMethod != null )
            {
                m_dictionaryAnalyzeErrorMessage.AddOrUpdate(
                    idTarget ,
                    key => new List<
                        ApplicationControlGui.AnalyzeErrorMessage>
                        {
                            errorMethod
                        } ,
                    ( key , existingList ) =>
                    {
                        existingList.Add(errorMethod);
                        return existingList;
                    } );
            }

            if ( questionMethod != null )
            {
                m_dictionaryAnalyzeQuestionMessage.AddOrUpdate(
                    idTarget ,
                    key => new List<
                        ApplicationControlGui.AnalyzeQuestionMessage>
                        {
                            questionMethod
                        } ,
                    ( key , existingList ) =>
                    {
                        existingList.Add(questionMethod);
                        return existingList;
                    } );
            }

            // 引数の接続対象IDが未登録だった場合
            if ( !m_dictionaryIdSequence.ContainsKey(idTarget) )
            {
                // シーケンスIDを取得してディクショナリに登録する
                string idSequence = m_applicationControlGui.GetIdSequence();
                // TryAdd can lose a race to another caller. The TryGetValue below then reads
                // whichever sequence ID was actually stored, so the receivers are registered under
                // the ID that is really held.
                m_dictionaryIdSequence.TryAdd(
                    idTarget ,
                    idSequence );

                // 引数の接続対象IDのシーケンスが登録されていることを確認
                if ( m_dictionaryIdSequence.TryGetValue(
                        idTarget ,
                        out idSequence ) )
                {
                    // シーケンスIDに対して、ロボットからの通知を受信できるように登録する
                    m_applicationControlGui.AddAnalysisMethod(
                        new
                        AnalysisMethodKey(
                            idSequence ,
                            idTarget ) ,
                        DistributeNormalMessage ,
                        DistributeErrorMessage ,
                        DistributeQuestionMessage );

                    // ロボットに監視の開始要求を送信する
                    retMessage = SendCommandMonitorStart( idTarget );
                }
                else
                {
                    // シーケンスIDが取得出来なかったので、何もせずに終了
                }
            }

            return retMessage;
        }

        /// <summary>
        /// 状態の監視を終了する
        /// </summary>
        /// <param name="normalMethod">状態変化時の通常メッセージ受信メソッド</param>
        /// <param name="errorMethod">状態変化時の異常メッセージ受信メソッド</param>
        /// <param name="questionMethod">状態変化時の確認メッセージ受信メソッド</param>
        /// <param name="isWaitingStopped">停止を待機するか</param>
        /// <returns>応答メッセージ配列</returns>
        virtual internal string[] StopMonitor(
            ushort? idTarget ,
            ApplicationControlGui.AnalyzeNormalMessage? normalMethod ,
            ApplicationControlGui.AnalyzeErrorMessage? errorMethod ,
            ApplicationControlGui.AnalyzeQuestionMessage? questionMethod ,
            bool isWaitingStopped )
        {
            string[] retMessage = null;

            // 受信メッセージを振り分けるメソッドが引数の通常メソッドに紐づくメソッドが登録されていたら対象の通常メソッドを削除
            // 削除した結果、登録が0件なら、接続対象IDの登録も削除
            if ( idTarget != null )
            {
                // A handler is removed only if it was registered for this target. Each call
                // removes one occurrence, so a handler added twice needs two stops.
                if (normalMethod != null &&
                    m_dictionaryAnalyzeNormalMessage.TryGetValue(idTarget, out
                        var analyzeNormalMethodList) &&
                    analyzeNormalMethodList.Contains(normalMethod))
                {
                    analyzeNormalMethodList.Remove(normalMethod);

                    if (analyzeNormalMethodList.Count == 0)
                    {
                        m_dictionaryAnalyzeNormalMessage.TryRemove(
                            idTarget,
                            out analyzeNormalMethodList);
                    }
                }

                if (errorMethod != null &&
                    m_dictionaryAnalyzeErrorMessage.TryGetValue( idTarget , out
                        var analyzeErrorMethodList ) &&
                    analyzeErrorMethodList.Contains( errorMethod ) )
                {
                    analyzeErrorMethodList.Remove( errorMethod );

                    if ( analyzeErrorMethodList.Count == 0 )
                    {
                        m_dictionaryAnalyzeErrorMessage.TryRemove(
                            idTarget ,
                            out analyzeErrorMethodList );
                    }
                }

                if ( questionMethod != null &&
                    m_dictionaryAnalyzeQuestionMessage.TryGetValue(
                        idTarget ,
                        out var analyzeQuestionMethodList ) &&
                    analyzeQuestionMethodList.Contains( questionMethod ) )
                {
                    analyzeQuestionMethodList.Remove( questionMethod );

                    if ( analyzeQuestionMethodList.Count == 0 )
                    {
                        m_dictionaryAnalyzeQuestionMessage.TryRemove(
                            idTarget ,
                            out analyzeQuestionMethodList );
                    }
                }

                // 監視停止でロボット停止を待機する設定判定
                if ( !m_dictionaryAnalyzeNormalMessage.ContainsKey( idTarget )
                    && !m_dictionaryAnalyzeErrorMessage.ContainsKey( idTarget )
                    && !m_dictionaryAnalyzeQuestionMessage.ContainsKey(
                        idTarget )
                    && m_dictionaryIdSequence.TryGetValue(
                        idTarget ,
                        out var idSequence ) )
                {
                    //監視停止待機の処理
                    //シーケンスID解放
                    m_applicationControlGui
                        .RemoveAnalysisMethod( idSequence ); // 受信用の解析メソッドを解放する（ロボットからの通常メッセージ）

                    // The sequence is dropped before the stop command is sent. A StartMonitor call
                    // made after this point therefore gets a fresh sequence ID and sends a new
                    // start command.
                    m_dictionaryIdSequence.TryRemove(
                        idTarget ,
                        out _ );

                    // Clears the in-progress flag so the stop command below is not skipped because
                    // of an earlier wait that never finished.
                    m_flagsWaitResponse.AddOrUpdate( idTarget , false , ( key , oldValue ) => false );

                    //コマンド送信
                    m_flagsWaitResponse.AddOrUpdate( idTarget , false , ( key , oldValue ) => false );
                    // Blocks the calling thread until the stop exchange finishes. If the robot
                    // answers with the processing response, this can take up to the ten-minute
                    // timeout.
                    retMessage = SendMonitorStopCommandAsync(
                            idTarget ,
                            isWaitingStopped )
                        .GetAwaiter()
                        .GetResult();
                }
            }

            return retMessage;
        }

        /// <summary>
        /// 状態監視停止受信メソッド
        /// </summary>
        /// <param name="informationMessageNormal">受信したロボットからのメッセージ</param>
        void AnalyzeMonitorStopMessage( InformationMessageNormal informationMessageNormal )
        {
            // Called once the robot answers a stop request. It frees the temporary sequence that
            // SendMonitorStopCommandAsync registered, then stores the reply. A non-empty reply is
            // what ends that method's wait loop.
            m_applicationControlGui
                .RemoveAnalysisMethod(
                    informationMessageNormal
                        .IdSequence ); // 受信用の解析メソッドを解放する（ロボットからの通常メッセージ）
            m_returnMessage = informationMessageNormal.MessageRequest;
        }

        /// <summary>
        /// 状態監視停止異常受信メソッド
        /// </summary>
        /// <param name="errorInformationMessage">受信したロボットからの異常メッセージ</param>
        void AnalyzeMonitorStopErrorMessage( InformationMessageError errorInformationMessage )
        {
            // This is the error counterpart of AnalyzeMonitorStopMessage. The error reply also
            // ends the wait loop.
            m_applicationControlGui
                .RemoveAnalysisMethod(
                    errorInformationMessage
                        .IdSequence ); // 受信用の解析メソッドを解放する（ロボットからの異常メッセージ）
            m_returnMessage = errorInformationMessage.MessageRequest;
        }

        /// <summary>
        /// 状態の監視を終了する
        /// </summary>
        virtual internal string[] CompleteStopMonitor( ushort? idTarget )
        {
            // Returns an empty array rather than null when there was nothing to stop, which
            // differs from StopMonitor. Callers may rely on that difference.
            bool haveMonitor = false;
            string[] retMessage = new string[0];

            // 接続対象IDに登録された振り分けメソッドを全て削除する
            // 削除した登録があれば、監視の停止要求を送信する
            if ( idTarget != null )
            {
                // All three TryRemove calls must run, so a short-circuit OR must not be used here.
                // A stop command is sent if any of the three handler lists existed.
                if ( m_dictionaryAnalyzeNormalMessage.TryRemove(
                     idTarget ,
                     out var analyzeMethodList ) )
                {
                    haveMonitor = true;
                }

                if ( m_dictionaryAnalyzeErrorMessage.TryRemove(
                    idTarget ,
                    out var analyzeErrorMethodList ) )
                {
                    haveMonitor = true;
                }

                if ( m_dictionaryAnalyzeQuestionMessage.TryRemove(
                    idTarget ,
                    out var analyzeQuestionMethodList ) )
                {
                    haveMonitor = true;
                }

                if ( haveMonitor && m_dictionaryIdSequence.TryGetValue(
                    idTarget ,
                    out var idSequence ) )
                {
                    // 受信用の解析メソッドを解放する（ロボットからの通常メッセージ）
                    m_applicationControlGui.RemoveAnalysisMethod( idSequence );

                    m_dictionaryIdSequence.TryRemove(
                        idTarget ,
                        out _ );

                    retMessage = SendMonitorStopCommandAsync(
                            idTarget ,
                            false )
                        .GetAwaiter()
                        .GetResult();
                }
            }

            return retMessage;
        }

        /// <summary>
        /// 状態の監視を一時停止する
        /// </summary>
        /// <param name="informationSlaveMachine">装置情報</param>
        virtual internal string[] PauseMonitor( InformationSlaveMachine informationSlaveMachine )
        {
            // Pausing keeps the handler lists and the sequence ID. RestartMonitor can therefore
            // send the start command again with the same sequence.
            string[] retMessage = null;
            if ( informationSlaveMachine.IdTarget != null &&
                m_dictionaryIdSequence.ContainsKey( informationSlaveMachine.IdTarget ) )
            {
                // ロボットに監視の停止要求を送信する（待機要求無し）
                retMessage = SendMonitorStopCommandAsync(
                        informationSlaveMachine
                            .IdTarget ,
                        false )
                    .GetAwaiter()
                    .GetResult();
            }

            return retMessage;
        }

        /// <summary>
        /// ロボットに監視の停止要求（同期）を送信する
        /// </summary>
        /// <param name="idTarget">接続対象ID</param>
        /// <param name="isWaitingStopped">停止を待機するか</param>
        /// <returns>応答メッセージ配列</returns>
        async Task< string[] > SendMonitorStopCommandAsync( ushort? idTarget , bool isWaitingStopped )
        {
            // m_returnMessage is a single field shared by every target. Clearing it here means an
            // earlier reply cannot end this wait, but two overlapping stops on different targets
            // can read each other's reply.
            m_returnMessage = [];
            // The stop reply comes back under a new sequence ID, separate from the monitoring
            // sequence. That new sequence ID is the one passed to SendCommandMonitorStop.
            var key = new AnalysisMethodKey(
                m_applicationControlGui.GetIdSequence() ,
                idTarget );
            m_applicationControlGui.AddAnalysisMethod(
                key ,
                AnalyzeMonitorStopMessage ,
                AnalyzeMonitorStopErrorMessage ,
                null );

            // ロボットに監視の終了要求を送信する
            string[] retMessage = null;
            // If a stop for this target is already waiting, no command is sent and null is
            // returned. The temporary receiver registered above then stays in place until a reply
            // arrives for it.
            if ( !m_flagsWaitResponse.TryGetValue( idTarget , out var val ) || val == false )
            {
                m_flagsWaitResponse.AddOrUpdate( idTarget , true , ( key , oldValue ) => true );
                retMessage = SendCommandMonitorStop( idTarget , key.IdSequence , isWaitingStopped );
                // Only the processing response means the final reply will arrive later as a
                // message. Any other first reply is returned as it is, and the temporary receiver
                // is freed at once.
                if ( ResourceApplicationControl.ResponseProcessing == retMessage[ 0 ] )
                {
                    // 待機を行った場合はタイムアウトを設定
                    var stopwatch = new Stopwatch();
                    stopwatch.Start();

                    // タイムアウトまで処理をしない
                    while ( m_returnMessage.GetLength( 0 ) == 0 )
                    {
                        // The timeout is 60 × 1000 × 10 ms, which is 600,000 ms or ten minutes. On
                        // timeout the empty array is returned.
                        if ( stopwatch.ElapsedMilliseconds > 60 * 1000 * 10 )
                        {
                            break;
                        }

                        // Polls every 100 ms. The loop is awaited, but callers block on it through
                        // GetResult.
                        await System.Threading.Tasks.Task.Delay( 100 );
                    }

                    stopwatch.Stop();
                    retMessage = m_returnMessage;
                    m_flagsWaitResponse.AddOrUpdate( idTarget , false , ( key , oldValue ) => false );
                }
                else
                {
                    m_applicationControlGui.RemoveAnalysisMethod( key.IdSequence );
                    m_flagsWaitResponse.AddOrUpdate( idTarget , false , ( key , oldValue ) => false );
                }
            }

            return retMessage;
        }

        /// <summary>
        /// 状態の監視を再開する
        /// </summary>
        /// <param name="idTarget">接続対象ID</param>
        virtual internal string[] RestartMonitor( ushort? idTarget )
        {
            string[] retMessage = null;
            // Restarts only targets whose sequence was kept, that is, targets paused and not
            // stopped. It returns null for unknown targets.
            if ( m_dictionaryIdSequence.ContainsKey( idTarget ) )
            {
                // ロボットに監視の開始要求を送信する
                retMessage = SendCommandMonitorStart( idTarget );
            }

            return retMessage;
        }

        #endregion


        #region 受信メッセージ振分

        /// <summary>
        /// 状態変化時の通常メッセージ受信メソッド
        /// </summary>
        /// <param name="informationMessageNormal">受信したロボットからの通常メッセージ</param>
        private void DistributeNormalMessage( InformationMessageNormal informationMessageNormal )
        {
            // 受信した通常メッセージのプロパティより、振り分けるメソッドを引っ張る
            if ( m_dictionaryAnalyzeNormalMessage.TryGetValue(
                informationMessageNormal.IdTarget ,
                out var analyzeMethodList ) )
            {
                // 振り分けるメソッドが見つかったらメソッドを呼び出す
                // コレクションを反復処理している途中で要素が変更された場合の例外を防ぐため複製で回す
                List<ApplicationControlGui.AnalyzeNormalMessage> tmpAnalyzeNormalMessage = new(analyzeMethodList);

                foreach ( ApplicationControlGui.AnalyzeNormalMessage analyzeMethod in tmpAnalyzeNormalMessage )
                {
                    analyzeMethod.Invoke( informationMessageNormal );
                }
            }
        }

        /// <summary>
        /// 状態変化時の異常メッセージ受信メソッド
        /// </summary>
        /// <param name="InformationMessageBasic">受信したロボットからの異常メッセージ</param>
        private void DistributeErrorMessage( InformationMessageError InformationMessageBasic )
        {
            // 受信した異常メッセージのプロパティより、振り分けるメソッドを引っ張る
            if ( m_dictionaryAnalyzeErrorMessage.TryGetValue(
                InformationMessageBasic.IdTarget ,
                out var analyzeMethodList ) )
            {
                // 振り分けるメソッドが見つかったらメソッドを呼び出す
                foreach ( ApplicationControlGui.AnalyzeErrorMessage analyzeMethod in new List<ApplicationControlGui.AnalyzeErrorMessage>( analyzeMethodList ) )
                {
                    analyzeMethod.Invoke( InformationMessageBasic );
                }
            }

            if ( RequestCutConnect != null )
            {
                // 検知した異常コードを解析する
                ushort errorCode = ushort.Parse(
                    InformationMessageBasic.CodeError ,
                    System.Globalization.NumberStyles.AllowHexSpecifier );
                // Messages from functions other than AlarmInformationControl always ask for
                // disconnection. Alarm messages ask only for codes 256–1279 or 49152–52991. In
                // every case, codes 49152–50431 never do, so 50000 is excluded and 51000 asks for
                // disconnection.
                if ( (
                        ApplicationControlFunctionCode.AlarmInformationControl.ToString()
                            != InformationMessageBasic.IdFunction
                        || ( 256 <= errorCode && errorCode <= 1279 )
                        || ( 49152 <= errorCode
                            && errorCode <= 52991 ) ) // 注意情報(256～1279)またはエラー(49152～52991)ならば
                    && !( 49152 <= errorCode && errorCode <= 50431 ) ) // 移動データ異常(49152..50431)でなければ
                {
                    // 切断要求イベントハンドラをコールバックする
                    RequestCutConnect.Invoke(
                        this ,
                        new CutConnectEventArgs(
                            50241 /* パラメータ異常*/ ,
                            InformationMessageBasic.IdTarget ) );
                }
            }

        }

        /// <summary>
        /// 状態変化時の確認メッセージ受信メソッド
        /// </summary>
        /// <param name="informationMessageQuestion">受信したロボットからの確認メッセージ</param>
        private void DistributeQuestionMessage( InformationMessageQuestion informationMessageQuestion )
        {
            // 受信した確認メッセージのプロパティより、振り分けるメソッドを引っ張る
            if ( m_dictionaryAnalyzeQuestionMessage.TryGetValue(
                informationMessageQuestion.IdTarget ,
                out var analyzeMethodList ) )
            {
                // 振り分けるメソッドが見つかったらメソッドを呼び出す
                foreach ( ApplicationControlGui.AnalyzeQuestionMessage analyzeMethod in new List<ApplicationControlGui.AnalyzeQuestionMessage>( analyzeMethodList ) )
                {
                    analyzeMethod.Invoke( informationMessageQuestion );
                }
            }
        }

        #endregion

        #region ApplicationControlGuiクラスにやってほしいことを記載

        /// <summary>
        /// シーケンスIDを取得する
        /// </summary>
        protected string GetIdSequence()
        {
            return m_applicationControlGui.GetIdSequence();
        }

        /// <summary>
        /// 応答のフィールド5(16進数)が処理実行中(51224)かどうか。欠けているか読めない場合はfalse
        /// </summary>
        protected static bool IsCodeProcessRunning( string[] message )
        {
            try
            {
                return Convert.ToUInt16( message[ 5 ] , 16 ) == 51224;
            }
            catch ( Exception )
            {
                return false;
            }
        }

        #endregion


        #region 切断動作

        /// <summary>
        /// 切断動作時の処理
        /// </summary>
        internal void Disconnected( ushort? idTargetDisconnected )
        {
            // 切断時にコマンドの重複掃除を行います
            m_flagsWaitResponse.AddOrUpdate( idTargetDisconnected , false , ( key , oldValue ) => false );
        }

        #endregion
    }
}
