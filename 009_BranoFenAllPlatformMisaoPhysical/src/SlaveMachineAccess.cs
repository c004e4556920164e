using System;
using System.Collections.Generic;
using System.Threading;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
    /// <summary>
    /// インスタンス間の物理層にデータ送受
    /// </summary>
    public class SlaveMachineAccess
    {
        /// <summary>
        ///経路の状態
        /// </summary>
        public StatusConnection StatusConnection
        {
            get
            {
                //新しいインスタンスを返す必要はない（いつでも変化するので、返ってみると古くなれる）
                return this.communicationProfile.StatusConnection;
            }
        }

        /// <summary>
        /// 通信方式の種類
        /// </summary>
        public MethodCommunication MethodCommunication
        {
            get
            {
                return this.communicationProfile.MethodCommunication;
            }
        }

        /// <summary>
        /// 通信制御の状態
        /// </summary>
        public StatusCommunicationControl StatusCommunicationControl
        {
            get
            {
                // With control disabled, this always reports Idle, whatever the internal state.
                if (this.enableCommunicationControl)
                {
                    //新しいインスタンスを返す必要はない（いつでも変化するので、返ってみると古くなれる）
                    return this.statusCommunicationControl;
                }
                else
                {
                    return StatusCommunicationControl.Idle;
                }
            }
        }

        /// <summary>
        /// 送信待ちのパケット数
        /// </summary>
        public int[] CountPacketWaitSend
        {
            get
            {
                // Each read builds a new array, indexed by priority level, that does not track
                // later changes.
                var countPacketWaitSend = new int[this.bufferPacketSend.GetLength(0)];

                for (int indexPriority = 0; indexPriority < this.bufferPacketSend.GetLength(0); indexPriority++)
                {
                    countPacketWaitSend[indexPriority] = this.bufferPacketSend[indexPriority].Count;
                }

                return countPacketWaitSend;
            }
        }

        /// <summary>
        /// 経路の設定
        /// </summary>
        public string SettingCommunication
        {
            get
            {
                return this.communicationProfile.SettingCommunication;
            }

            set
            {
                this.communicationProfile.SettingCommunication = value;

                try
                {
                    // The route name is the first field of the setting, split on the first
                    // character of StringComma. If that fails, for example on a null setting, the
                    // previous name is kept.
                    this.nameRoute = this.communicationProfile.SettingCommunication.Split(Properties.Resources.StringComma.ToCharArray()[0])[0];
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 間隔タイムアウト
        /// </summary>
        public int TimeSilentInterval
        {
            get
            {
                return this.communicationProfile.IntervalLastDataReceived;
            }

            set
            {
                this.communicationProfile.IntervalLastDataReceived = value;
            }
        }

        /// <summary>
        /// 既定のタイムアウト
        /// </summary>
        public int TimeoutDefault
        {
            get
            {
                return timeoutDefault;
            }

            set
            {
                timeoutDefault = value;
            }
        }

        /// <summary>
        /// 既定のリトライ回数
        /// </summary>
        public int CountRetryDefault
        {
            get
            {
                return this.countRetryDefault;
            }

            set
            {
                this.countRetryDefault = value;
            }
        }

        /// <summary>
        /// パケットの送信前にディレイ
        /// </summary>
        public int DelayPacketSend
        {
            get
            {
                return this.delayPacketSend;
            }

            set
            {
                this.delayPacketSend = value;
            }
        }

        /// <summary>
        /// ステータスが接続になったときに発生させるイベント
        /// </summary>
        public event EventHandler Connected;

        /// <summary>
        /// 期待するデータを受信し終えたときに発生させるイベント
        /// </summary>
        public event EventHandler<DataAnalysisRequestedEventArgs> DataAnalysisRequested;

        /// <summary>
        /// 非応答シーケンスを完了したときに発生させるイベント
        /// </summary>
        public event EventHandler<NonResponseSequenceCompletedEventArgs> NonResponseSequenceCompleted;

        /// <summary>
        /// 応答シーケンスで例外が発生したときに発生させるイベント
        /// </summary>
        public event EventHandler<ResponseExceptionOccurredEventArgs> ResponseExceptionOccurred;

        /// <summary>
        /// 例外が発生したときに発生させるイベント
        /// </summary>
        public event EventHandler<ExceptionOccurredEventArgs> ExceptionOccurred;

        /// <summary>
        /// 経路のステータスのログメッセージ発行イベント
        /// </summary>
        public event EventHandler<LogMessageIssuedEventArgs> RouteStatusLogMessageIssued;

        /// <summary>
        /// パケットのログメッセージ発行
        /// </summary>
        public event EventHandler<LogMessageIssuedEventArgs> PacketLogMessageIssued;

        /// <summary>
        /// ログの情報レベルのログメッセージ発行イベント
        /// </summary>
        public event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;

        /// <summary>
        /// 通信制御の状態
        /// </summary>
        private StatusCommunicationControl statusCommunicationControl = StatusCommunicationControl.Idle;

        /// <summary>
        /// 既定のタイムアウト
        /// </summary>
        private int timeoutDefault = 3000;

        /// <summary>
        /// 既定のリトライ回数
        /// </summary>
        private int countRetryDefault = 2;

        /// <summary>
        /// 送信パケットを保管するバッファ
        /// </summary>
        private List<InformationSendPacket>[] bufferPacketSend = null;

        /// <summary>
        /// 通信情報
        /// </summary>
        private CommunicationProfile communicationProfile = null;

        /// <summary>
        /// 通信制御が有効になっているか
        /// </summary>
        private bool enableCommunicationControl = false;

        /// <summary>
        /// 送信中のパケット
        /// </summary>
        private volatile InformationSendPacket packetSendNow = null;

        /// <summary>
        /// リトライした回数
        /// </summary>
        private int countRetry = 0;

        /// <summary>
        /// パケットを送信した時間
        /// </summary>
        private DateTime timePacketSend = DateTime.Now;

        /// <summary>
        /// タイムアウト時刻
        /// </summary>
        private Timer timeoutTimer = null;

        /// <summary>
        /// 送信スレッドを排他制御するためのオブジェクト
        /// </summary>
        private object objectLockSendPacket = null;

        /// <summary>
        /// 休止の処理を排他制御するためのオブジェクト
        /// </summary>
        private object objectLockProcessingPause = null;

        /// <summary>
        /// 経路の名称
        /// </summary>
        private string nameRoute = string.Empty;

        /// <summary>
        /// タイムアウトしたと休止を抜けたか
        /// </summary>
        private volatile Dictionary<object, bool> isTimeoutSleep = null;

        /// <summary>
        /// パケットの送信前にディレイ
        /// </summary>
        private int delayPacketSend = 0;

        /// <summary>
        /// SlaveMachineAccessクラスのインスタンスを生成する
        /// </summary>
        /// <param name="communicationProfile">通信情報</param>
        /// <param name="enableCommunicationControl">通信制御が有効になっているか</param>
        /// <param name="numberLevelPriority">受け付ける優先順位のレベル数</param>
        public SlaveMachineAccess(CommunicationProfile communicationProfile, bool enableCommunicationControl, int numberLevelPriority)
        {
            if (communicationProfile == null)
            {
                throw new ArgumentNullException();
            }

            if (numberLevelPriority <= 0)
            {
                throw new ArgumentException();
            }

            // The instance works on, and subscribes to, the object returned by CreateCopyInstance
            // rather than the argument.
            this.communicationProfile = communicationProfile.CreateCopyInstance();
            this.enableCommunicationControl = enableCommunicationControl;

            this.bufferPacketSend = new List<InformationSendPacket>[numberLevelPriority];

            for (int indexPriority = 0; indexPriority < this.bufferPacketSend.GetLength(0); indexPriority++)
            {
                this.bufferPacketSend[indexPriority] = new List<InformationSendPacket>();
                this.bufferPacketSend[indexPriority].Clear();
            }

            // A due time of -1 means this timer never fires. SendPacket replaces it for each
            // transmission.
            this.timeoutTimer = new Timer(this.timeoutEventHandler, null, -1, Timeout.Infinite);
            this.objectLockSendPacket = new object();
            this.objectLockProcessingPause = new object();

            this.isTimeoutSleep = new Dictionary<object, bool>();
            this.isTimeoutSleep.Clear();

            this.communicationProfile.Connected += this.ConnectedEventHandler;
            this.communicationProfile.DataReceived += this.DataReceivedEventHandler;
            this.communicationProfile.ExceptionOccurred += this.ExceptionOccurredEventHandler;
            this.communicationProfile.InformationLogMessageIssued += this.InformationLogMessageIssuedEventHandler;

            //インスタンスを生成した時、nullにならないように空のイベントを登録しておく
            Connected += (sender, e) => { };
            DataAnalysisRequested += (sender, e) => { };
            NonResponseSequenceCompleted += (sender, e) => { };
            ResponseExceptionOccurred += (sender, e) => { };
            ExceptionOccurred += (sender, e) => { };
            RouteStatusLogMessageIssued += (sender, e) => { };
            PacketLogMessageIssued += (sender, e) => { };
            InformationLogMessageIssued += (sender, e) => { };
       }

        /// <summary>
        /// SlaveMachineAccessクラスのデストラクタ
        /// </summary>
        ~SlaveMachineAccess()
        {
            // Exceptions are swallowed because one escaping a finalizer would end the process.
            try
            {
                this.Disconnect();
            }
            catch
            {

            }
        }

        /// <summary>
        /// 経路を接続する
        /// </summary>
        public void Connect()
        {
            // Only a fully disconnected route is reconnected. In ConnectError this does nothing.
            // Control state and the in-flight packet are reset so a sequence left over from the
            // last connection cannot block sending.
            if (this.communicationProfile.StatusConnection == StatusConnection.Disconnection)
            {
                this.communicationProfile.Connect();
                this.statusCommunicationControl = StatusCommunicationControl.Idle;
                this.packetSendNow = null;
            }
        }

        /// <summary>
        /// 経路を切断する
        /// </summary>
        public void Disconnect()
        {
            // Nothing is done when already disconnected or in ConnectError, so no log message is
            // issued in those states.
            if ((this.communicationProfile.StatusConnection != StatusConnection.Disconnection) && (this.communicationProfile.StatusConnection != StatusConnection.ConnectError))
            {
                /*
                 * 送信待ちパケットを削除する
                 */
                this.DeleteSendPackets(null);

                /*
                 * 送信中のパケットは終了まで待ち
                 * 応答データがあったときは次に受信するデータは破棄する
                 */
                try
                {
                    // Copying the packet's retry limit into countRetry makes the next
                    // SendPacketRetry take the give-up branch, so a reply still in flight ends the
                    // sequence instead of triggering another resend while the route is being
                    // closed.
                    if ((this.packetSendNow != null) && this.packetSendNow.CountRetry.HasValue)
                    {
                        this.countRetry = this.packetSendNow.CountRetry.Value;
                    }
                }
                catch
                {
                }

                // Waits, without spinning a core, until the in-flight sequence clears packetSendNow
                // (a complete reply, an exhausted retry count or a pause), at most the packet's
                // timeout, by which its timer has fired. A packet with no timeout (-1) is not
                // waited for; Connect clears it.
                SpinWait.SpinUntil(() => this.packetSendNow == null, Math.Max(this.packetSendNow?.Timeout ?? 0, 0));

                //アクセスを切る
                this.communicationProfile.Disconnect();

                try
                {
                    this.RouteStatusLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(this.GenerateRouteStatusLogMessage(Properties.Resources.LogString015)));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 送信パケットのセット
        /// </summary>
        /// <param name="informationSendPacket">送信情報</param>
        public void SetSendPacket(InformationSendPacket informationSendPacket)
        {
            // Holding the pause lock keeps TransitionStatusPause with Disconnection from changing
            // the connection and control state between the acceptance checks and queuing.
            lock (this.objectLockProcessingPause)
            {
                //接続ステータスが接続か、通信制御が休止中のとき受け付ける
                if ((StatusConnection.Connection == this.communicationProfile.StatusConnection) ||
                    (StatusCommunicationControl.PausingCommunication == this.statusCommunicationControl) ||
                    (StatusCommunicationControl.PausingConnection == this.statusCommunicationControl))
                {
                    if (this.enableCommunicationControl)
                    {
                        if ((informationSendPacket.Packet == null) || (informationSendPacket.Route == null))
                        {
                            throw new ArgumentNullException();
                        }

                        int indexBuffer = 0;
                        if (informationSendPacket.Priority == null)
                        {
                            //優先の指定が無ければ一番下のレベルとする
                            indexBuffer = this.bufferPacketSend.GetLength(0) - 1;
                        }
                        else
                        {
                            //優先のレベルを超え、マイナスの値を指定するとき、パラメータが異常
                            if ((informationSendPacket.Priority < 0) || (this.bufferPacketSend.GetLength(0) <= informationSendPacket.Priority))
                            {
                                throw new ArgumentException();
                            }

                            indexBuffer = informationSendPacket.Priority.Value;
                        }

                        /*
                         * バッファのデータをチェックし、送信するパケットがあるか
                         * なければイベントで通知する
                         */
                        lock (this.objectLockSendPacket)
                        {
                            //バッファに保管している送信パケットがあるか
                            bool isBufferPacketSendContinue = false;

                            for (int indexPriority = 0; indexPriority < this.bufferPacketSend.GetLength(0); indexPriority++)
                            {
                                if (this.bufferPacketSend[indexPriority].Count != 0)
                                {
                                    isBufferPacketSendContinue = true;
                                    break;
                                }
                            }

                            // A packet is sent at once only when every priority level is empty,
                            // nothing is in flight and the route is not paused. Otherwise it is
                            // queued, even while paused, and waits for the running sequence or for
                            // Resume.
                            if ((!isBufferPacketSendContinue) && (this.packetSendNow == null) &&
                                (StatusCommunicationControl.PausingCommunication != this.statusCommunicationControl) &&
                                (StatusCommunicationControl.PausingConnection != this.statusCommunicationControl))
                            {
                                //送信待ちのパケットがないとき
                                this.SendPacketFirst(informationSendPacket);
                            }
                            else
                            {
                                //先入れすると、送信中のパケットが先に送信し終え、次の送信パケットがあるかチェックするとき、このパケットを切り出してしまう
                                this.bufferPacketSend[indexBuffer].Add(informationSendPacket);
                            }
                        }
                    }
                    else
                    {
                        // With control disabled, packets offered while paused are neither sent nor
                        // queued, and no exception is raised.
                        if ((StatusCommunicationControl.PausingCommunication != this.statusCommunicationControl) &&
                            (StatusCommunicationControl.PausingConnection != this.statusCommunicationControl))
                        {
                            //通信制御が無効のとき、制御に関与せず送信する
                            this.SendPacketFirst(informationSendPacket);
                        }
                    }
                }
                else
                {
                    //接続していないときは送信できない
                    throw new InvalidOperationException();
                }
            }
        }

        /// <summary>
        /// 送信待ちのパケット情報を削除する
        /// </summary>
        /// <param name="target">経路の構成要素が指定した型と一致するなら削除する、指定しないとき全削除する</param>
        public void DeleteSendPackets(object target)
        {
            // Only queued packets are removed. The packet in flight is not touched.
            if (target == null)
            {
                for (int indexPriority = 0; indexPriority < this.bufferPacketSend.GetLength(0); indexPriority++)
                {
                    this.bufferPacketSend[indexPriority].Clear();
                }
            }
            else
            {
                for (int indexPriority = 0; indexPriority < this.bufferPacketSend.GetLength(0); indexPriority++)
                {
                    //削除するのでインデックスの後ろから、前にたどる
                    for (int indexBufferPacketSend = this.bufferPacketSend[indexPriority].Count - 1; 0 <= indexBufferPacketSend; indexBufferPacketSend--)
                    {
                        foreach (var element in this.bufferPacketSend[indexPriority][indexBufferPacketSend].Route)
                        {
                            // Matching is by reference against each element of Route. Any one
                            // match removes the packet, and break stops enumerating a Route that
                            // now belongs to a removed entry.
                            if (element == target)
                            {
                                this.bufferPacketSend[indexPriority].RemoveAt(indexBufferPacketSend);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 信号の操作
        /// </summary>
        /// <param name="signal">信号の種類</param>
        /// <param name="isOn">on/offのどちらの操作か</param>
        public void OperateSignal(Signal signal, bool isOn)
        {
            // Signal operations are ignored unless the route is connected.
            if (StatusConnection.Connection == this.communicationProfile.StatusConnection)
            {
                this.communicationProfile.OperateSignal(signal, isOn);
            }
        }

        /// <summary>
        /// 設定通信で、通信できる識別子を取得する
        /// </summary>
        /// <param name="filters">フィルター</param>
        /// <returns>通信できる識別子</returns>
        public string[] GetValidIdentifier(string[] filters)
        {
            return this.communicationProfile.GetValidIdentifier(filters);
        }

        /// <summary>
        /// 休止から復帰する
        /// </summary>
        /// <param name="patternResume">復帰する種類</param>
        public void Resume(PatternResume patternResume)
        {
            /*
             * コネクションを繋げ、送信のステータスはアイドル
             * 通信を繋げ、送信のステータスはアイドル
             * その他は制御しない
             */
            if (StatusCommunicationControl.PausingConnection == this.statusCommunicationControl)
            {
                // The route is reconnected only when the pause came from a disconnection, whatever
                // patternResume is.
                this.communicationProfile.Connect();
            }

            if ((StatusCommunicationControl.PausingConnection == this.statusCommunicationControl) ||
                (StatusCommunicationControl.PausingCommunication == this.statusCommunicationControl))
            {
                // Resuming with Connection from PausingConnection only reconnects and moves to
                // PausingCommunication. Packets still queue and nothing is sent until Resume is
                // called again with Communication.
                if (patternResume == PatternResume.Connection)
                {
                    //休止から復帰した
                    this.statusCommunicationControl = StatusCommunicationControl.PausingCommunication;

                    /*
                     * イベントでログメッセージを発行する
                     * ログレベルは通信制御の休止になった情報以上
                     */
                    try
                    {
                        this.RouteStatusLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(this.GenerateRouteStatusLogMessage(Properties.Resources.LogString017)));
                    }
                    catch
                    {
                    }
                }
                else if (PatternResume.Communication == patternResume)
                {
                    //リトライ不可能なのもとして通信を切ったなら、送信待ちがあるかチェックして送信する
                    lock (this.objectLockSendPacket)
                    {
                        //通信制御をアイドルに戻す
                        this.statusCommunicationControl = StatusCommunicationControl.Idle;

                        /*
                         * イベントでログメッセージを発行する
                         * ログレベルは通信制御の休止になった情報以上
                         */
                        try
                        {
                            this.RouteStatusLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(this.GenerateRouteStatusLogMessage(Properties.Resources.LogString019)));
                        }
                        catch
                        {
                        }

                        // After the pause ends, the highest-priority queued packet is sent at
                        // once, under the same lock that guards the queue.
                        var nextSendPacket = this.GetNextSendPacket();

                        //送信できる物があるならか送信制限が解除されている
                        if (nextSendPacket != null)
                        {
                            this.SendPacketFirst(nextSendPacket);
                        }
                    }
                }
                else
                {
                    //引数のスコープで、ここに到達することはない
                }
            }
        }

        /// <summary>
        /// 送信待ちのパケットから一つ選択する
        /// </summary>
        /// <returns>送信待ちのパケット</returns>
        private InformationSendPacket GetNextSendPacket()
        {
            // Callers must hold objectLockSendPacket. Within a level packets leave in the order
            // they were added. The result is null when every level is empty.
            InformationSendPacket nextSendPacket = null;

            //優先の高い順から送信できるか探す
            for (int indexPriorityNonReference = 0; indexPriorityNonReference < this.bufferPacketSend.GetLength(0); indexPriorityNonReference++)
            {
                if (0 < this.bufferPacketSend[indexPriorityNonReference].Count)
                {
                    nextSendPacket = this.bufferPacketSend[indexPriorityNonReference][0];
                    this.bufferPacketSend[indexPriorityNonReference].RemoveAt(0);
                    break;
                }
            }

            return nextSendPacket;
        }

        /// <summary>
        /// 送信補助（バッファになく、直ちに送信したいパケットを送る場合使う）
        /// </summary>
        /// <param name="informationSendPacket">送信情報</param>
        private void SendPacketFirst(InformationSendPacket informationSendPacket)
        {
            //送信中のパケットをセット
            this.packetSendNow = informationSendPacket;

            //リトライ回数
            this.countRetry = 0;

            //リトライ回数が設定されていなければ、既定のリトライ回数にする
            if (this.packetSendNow.EnableTimeoutException)
            {
                if (this.packetSendNow.CountRetry == null)
                {
                    this.packetSendNow.CountRetry = this.countRetryDefault;
                }
            }
            else
            {
                // Packets without a timeout exception never retry. The first timeout or invalid
                // reply goes straight to NonResponseSequenceCompleted.
                this.packetSendNow.CountRetry = 0;
            }

            //タイムアウトが設定されていなければ、既定のタイムアウトにする
            if (this.packetSendNow.Timeout == null)
            {
                // The default is written back into the packet, so retries of the same packet reuse
                // it even if TimeoutDefault changes meanwhile.
                this.packetSendNow.Timeout = this.timeoutDefault;
            }

            /*
             * Timerクラスのコンストラクタを使う場合、0を指定するとインスタンスの生成した一度しかコールバック関数が呼ばれない
             * タイムアウトに0が指定されたらインスタンスを生成していることをアピールするため-1を指定する
             */
            if (this.packetSendNow.Timeout <= 0)
            {
                // -1 is Timeout.Infinite for Timer, so such a packet never times out and finishes
                // only when the analysis reports the reply complete.
                this.packetSendNow.Timeout = -1;
            }

            //送信パケット
            this.SendPacket();
        }

        /// <summary>
        /// 送信補助（リトライを実行）
        /// </summary>
        /// <param name="typeCommunicationException">通信条件の列挙型</param>
        private void SendPacketRetry(TypeCommunicationException typeCommunicationException)
        {
            // countRetry counts resends, not transmissions. With CountRetry 2, the packet goes out
            // with countRetry 0, 1 and 2, so three sends in all, and the third failure ends the
            // sequence.
            if (this.countRetry < this.packetSendNow.CountRetry)
            {
                this.countRetry++;
                this.SendPacket(typeCommunicationException);
            }
            else
            {
                //次の送信パケットを送信するか
                bool isContinue = true;

                if (this.packetSendNow.EnableTimeoutException)
                {
                    try
                    {
                        //異常発生で送信中のパケットを削除する
                        ResponseExceptionOccurredEventArgs responseExceptionOccurredEventArgs = null;

                        //タイムアウトと引数のエラーでは、使用するコンストラクタが違う
                        if (typeCommunicationException == TypeCommunicationException.Timeout)
                        {
                            responseExceptionOccurredEventArgs = new ResponseExceptionOccurredEventArgs(this.packetSendNow.Route, this.packetSendNow.Packet, new CommunicationException(new TimeoutException(), typeCommunicationException, this.communicationProfile.MethodCommunication, this.communicationProfile.SettingCommunication));
                        }
                        else
                        {
                            responseExceptionOccurredEventArgs = new ResponseExceptionOccurredEventArgs(this.packetSendNow.Route, this.packetSendNow.Packet, new CommunicationException(typeCommunicationException, this.communicationProfile.MethodCommunication, this.communicationProfile.SettingCommunication));
                        }

                        // packetSendNow is cleared before the event is raised, so the handler sees
                        // no packet in flight when it runs.
                        lock (this.objectLockSendPacket)
                        {
                            //エラー発生で送受信のコマンドが初期化されたことになる
                            this.packetSendNow = null;
                        }

                        //アプリケーションに戻す
                        this.ResponseExceptionOccurred(this, responseExceptionOccurredEventArgs);

                        //リトライ打ち切りなど、アプリケーションのブレイクがあるとき、送信シーケンスを止める
                        isContinue = responseExceptionOccurredEventArgs.IsContinue;
                    }
                    catch
                    {
                        // If the handler throws, nothing further is sent here. Queued packets stay
                        // in the buffer until another send is triggered.
                        isContinue = false;
                    }
                }
                else
                {
                    //休止の種類が、なしでなければ休止状態に入る
                    if (PatternPause.None != this.packetSendNow.PatternPause)
                    {
                        // The pause state is entered before NonResponseSequenceCompleted is
                        // raised, so handlers already see PausingConnection or
                        // PausingCommunication.
                        this.TransitionStatusPause();
                    }

                    this.NonResponseSequenceCompleted(this, new NonResponseSequenceCompletedEventArgs(this.packetSendNow.Route, this.packetSendNow.Packet, this.packetSendNow.PatternPause));
                }

                /*
                 * 応答シーケンスは通信エラーを返す前に送信パケットを初期化しているが、非応答シーケンスは初期化していない
                 * 送信パケットがnullになっていないとき、ここで初期化する
                 */
                if (this.packetSendNow != null)
                {
                    lock (this.objectLockSendPacket)
                    {
                        //送信か応答の判定はしないので、ここで送受信のコマンドを初期化する
                        this.packetSendNow = null;
                    }
                }

                //送信シーケンスを続け、休止の状態でないとき送信する
                if (isContinue &&
                    (StatusCommunicationControl.PausingCommunication != this.statusCommunicationControl) &&
                    (StatusCommunicationControl.PausingConnection != this.statusCommunicationControl))
                {
                    //作成した判定メソッドを呼ぶのは、必ずロックすること
                    lock (this.objectLockSendPacket)
                    {
                        var nextSendPacket = this.GetNextSendPacket();

                        //送信できる物があるならか送信制限が解除されている
                        if (nextSendPacket != null)
                        {
                            this.SendPacketFirst(nextSendPacket);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 送信補助
        /// </summary>
        /// <param name="retryReason">リトライの原因（異常は列挙型で理由を作る場合にのみ使う）</param>
        private void SendPacket(TypeCommunicationException? retryReason = null)
        {
            string messageLog = string.Empty;

            //送信中のステータスにする
            this.statusCommunicationControl = StatusCommunicationControl.Sending;

            //パケット送信前に少し待機する
            if ((0 < this.delayPacketSend))
            {
                // The delay applies before every transmission, retries included, with the status
                // already Sending.
                this.Sleep(this.delayPacketSend);
            }

            //送信して応答を受けるメソッドのとき、受信バッファをクリアして、使者死後で受信したデータが残らないようにする
            if (this.enableCommunicationControl)
            {
                // Stale input is dropped only in control mode. With control disabled, received
                // data is left for the analysis handler.
                this.communicationProfile.ClearResponseBuffer();
            }

            //ログメッセージを発行する
            try
            {
                // The logged number is the attempt number, so for CountRetry 2 it runs 1, 2, 3.
                messageLog = string.Format(Properties.Resources.LogString002, this.nameRoute, BitConverter.ToString(this.packetSendNow.Packet), (this.countRetry + 1).ToString());
                this.PacketLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(messageLog));
            }
            catch
            {
            }

            //送信時刻を保持する
            this.timePacketSend = DateTime.Now;

            //期待するデータを受けられないとき、内部でタイマを開始されてもよいように、先に開始する
            this.timeoutTimer.Dispose();
            this.timeoutTimer = new Timer(this.timeoutEventHandler, null, this.packetSendNow.Timeout.Value, Timeout.Infinite);

            //受信待機の状態にする
            // This is set before SendData too: a reply that arrives during SendData is otherwise
            // dropped as data nobody waits for.
            this.statusCommunicationControl = StatusCommunicationControl.Waiting;

            // The timeout timer is created before SendData, so a reply that arrives during
            // SendData finds a running timer to stop instead of one started after the reply was
            // handled.
            this.communicationProfile.SendData(this.packetSendNow.Packet, retryReason);
        }

        /// <summary>
        /// 経路のステータスのログメッセージを発行する
        /// </summary>
        /// <param name="messageStatusRoute">前半の経路のステータス（切断、接続、休止開始、休止解除）</param>
        /// <returns>ログメッセージ</returns>
        private string GenerateRouteStatusLogMessage(string messageStatusRoute)
        {
            //経路の何か、状態（経路の設定）
            return string.Join(string.Empty, messageStatusRoute, string.Format(Properties.Resources.LogString001, this.communicationProfile.SettingCommunication));
        }

        /// <summary>
        /// 休止ステータスに遷移する
        /// </summary>
        private void TransitionStatusPause()
        {
            if (PatternPause.Disconnection == this.packetSendNow.PatternPause)
            {
                lock (this.objectLockProcessingPause)
                {
                    //アクセスを切る
                    this.communicationProfile.Disconnect();

                    //休止になった
                    this.statusCommunicationControl = StatusCommunicationControl.PausingConnection;
                }

                /*
                 * イベントでログメッセージを発行する
                 * ログレベルは通信制御の休止になった情報以上
                 */
                try
                {
                    this.RouteStatusLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(this.GenerateRouteStatusLogMessage(Properties.Resources.LogString016)));
                }
                catch
                {
                }
            }
            else
            {
                //休止になった
                this.statusCommunicationControl = StatusCommunicationControl.PausingCommunication;

                /*
                 * イベントでログメッセージを発行する
                 * ログレベルは通信制御の休止になった情報以上
                 */
                try
                {
                    this.RouteStatusLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(this.GenerateRouteStatusLogMessage(Properties.Resources.LogString018)));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 有限な時間停止させる（時間を指定し待機する）
        /// </summary>
        /// <param name="timeWait">待機する時間</param>
        private void Sleep(int timeWait)
        {
            //タイムアウトしたらフラグをtrueにするためのタイマー
            var key = new object();
            // A fresh key object per call keeps concurrent Sleep calls from sharing or removing
            // each other's flag.
            this.isTimeoutSleep.Add(key ,false);

            TimerCallback timerCallback = delegate (object state)
            {
                try
                {
                    this.isTimeoutSleep[key] = true;
                }
                catch
                {
                }
            };

            //timeWait時間後にフラグがtrueになるようにする
            var timerSleep = new Timer(timerCallback, null, timeWait, Timeout.Infinite);

            //タイムアウトしたと、抜けてくるフラグが立たなければリターンしない
            while (this.isTimeoutSleep[key] == false)
            {
            }

            timerSleep.Dispose();

            // The entry is removed only after the timer is disposed, so the callback's write can
            // at worst miss a key. The try in the callback absorbs that.
            this.isTimeoutSleep.Remove(key);
        }

        /// <summary>
        /// タイムアウトイベントハンドラ
        /// </summary>
        /// <param name="state">呼び出したクラスのインスタンス</param>
        private void timeoutEventHandler(object state)
        {
            try
            {
                //多重化しないよう、タイムアウトが発生したらタイマ停止する
                this.timeoutTimer.Change(-1, Timeout.Infinite);
                this.timeoutTimer.Dispose();

                /*
                 * 受信バッファをクリアし、希に遅れてパケットが届き、応答データに残って誤判定しないようにする
                 * ここが必要のない方式もあるが、request-responな方式では想定するべきことなので、いつでもクリアするようにする
                 */
                this.communicationProfile.ClearResponseBuffer();

                // A reply may have completed the sequence while the timer fired. In that case
                // packetSendNow is null and nothing is resent.
                if (this.packetSendNow != null)
                {
                    //リトライが残っている部分はリトライを実行し、リトライ回数を越えている部分では例外で戻す
                    this.SendPacketRetry(TypeCommunicationException.Timeout);
                }
            }
            catch (Exception exception)
            {
                // Exceptions are reported through ExceptionOccurred and then swallowed, because an
                // exception escaping a timer callback would end the process.
                try
                {
                    //イベントで例外を戻す
                    this.ExceptionOccurred?.Invoke(this, new ExceptionOccurredEventArgs(exception));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 接続時イベントハンドラ
        /// </summary>
        /// <param name="sender">呼び出したクラスのインスタンス</param>
        /// <param name="e">引数</param>
        private void ConnectedEventHandler(object sender, EventArgs e)
        {
            try
            {
                //イベントでログメッセージを発行する
                this.RouteStatusLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(this.GenerateRouteStatusLogMessage(Properties.Resources.LogString014)));
            }
            catch
            {
            }

            //接続時イベントを発生させる
            this.Connected(this, new EventArgs());
        }

        /// <summary>
        /// データ受信時イベントハンドラ
        /// </summary>
        /// <param name="sender">呼び出したクラスのインスタンス</param>
        /// <param name="e">引数</param>
        private void DataReceivedEventHandler(object sender, DataReceivedEventArgs e)
        {
            string messageLog = string.Empty;

            //通信制御が有効のとき
            if (this.enableCommunicationControl)
            {
                //送信して受信を待つ状態以外で受けるデータは破棄する
                if ((this.packetSendNow != null) &&
                    ((StatusCommunicationControl.Waiting == this.statusCommunicationControl) ||
                    (StatusCommunicationControl.Receiving == this.statusCommunicationControl)))
                {
                    //データ受信中（データ送信中は実行されないが受信中に次の送信はできてしまうので注意）
                    this.statusCommunicationControl = StatusCommunicationControl.Analyzing;

                    // In Waiting or Receiving a packet is in flight, so packetSendNow is expected
                    // to be non-null here.
                    var dataAnalysisRequestedEventArgs = new DataAnalysisRequestedEventArgs(this.packetSendNow.Route, this.packetSendNow.Packet, this.packetSendNow.PatternPause, e.DataReceived, e.InformationSupplementary);

                    /*
                     * パケットの部分的なデータが落ちてくることを考慮し、データを受信し終えたことを判定する
                     * MODBUSはアドレスとファンクションコードを一致させないと、送信したパケットの応答であることの判定ができない
                     * データを受信し終わらないと、CRCなどの判定もできないので注意
                     */
                    try
                    {
                        this.DataAnalysisRequested(this, dataAnalysisRequestedEventArgs);
                    }
                    catch
                    {
                        // An exception from an analysis handler is treated as a finished but
                        // invalid reply. It takes the InvalidResponse retry path instead of
                        // leaving the sequence waiting for the timeout.
                        dataAnalysisRequestedEventArgs.IsEndReceived = true;
                        dataAnalysisRequestedEventArgs.HasRetry = true;
                    }

                    //送信して応答データを受け取ったとき送信できるパケットがあるか探す
                    if (dataAnalysisRequestedEventArgs.IsEndReceived)
                    {
                        //アイドルの状態にする
                        this.statusCommunicationControl = StatusCommunicationControl.Idle;

                        //受信バッファをクリアし、使者死後で受信したデータが残らないようにする
                        this.communicationProfile.ClearResponseBuffer();

                        //タイマを開始していたら、経路の状態が正常なのでタイムアウトは発生しない
                        this.timeoutTimer.Change(-1, Timeout.Infinite);
                        // The disposed timer is replaced by a new one in SendPacket before the
                        // next transmission.
                        this.timeoutTimer.Dispose();

                        //ログメッセージを発行する
                        try
                        {
                            messageLog = string.Format(Properties.Resources.LogString003, this.nameRoute, BitConverter.ToString(e.DataReceived));
                            this.PacketLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(messageLog));
                        }
                        catch
                        {
                        }

                        // HasRetry reuses the retry counter of the packet in flight. After the
                        // limit it becomes an InvalidResponse exception or
                        // NonResponseSequenceCompleted.
                        if (dataAnalysisRequestedEventArgs.HasRetry)
                        {
                            /*
                             * アプリケーションレイヤで確実に意図した内容で返ることが確信できないときの処理
                             * いきなり例外で返すのはリトライが実行されないので隙が大きすぎる
                             * ここでは期待するデータから外れたのは、応答異常の例外としている
                             */
                            this.SendPacketRetry(TypeCommunicationException.InvalidResponse);
                        }
                        else
                        {
                            //休止の種類が、なしでなければ休止状態に入る
                            if (this.packetSendNow.PatternPause != PatternPause.None)
                            {
                                // TransitionStatusPause reads PatternPause from packetSendNow, so
                                // packetSendNow must be cleared only after it returns. The same
                                // order applies in SendPacketRetry.
                                this.TransitionStatusPause();

                                lock (this.objectLockSendPacket)
                                {
                                    //送信か応答の判定はしないので、ここで送受信のコマンドを初期化する
                                    this.packetSendNow = null;
                                }
                            }
                            else
                            {
                                // Clearing the packet and picking the next one under one lock
                                // keeps SetSendPacket from sending in between and overtaking the
                                // queue.
                                lock (this.objectLockSendPacket)
                                {
                                    //送信中のパケットを削除する
                                    this.packetSendNow = null;

                                    var nextSendPacket = this.GetNextSendPacket();

                                    //送信できる物があるならか送信制限が解除されている
                                    if (nextSendPacket != null)
                                    {
                                        this.SendPacketFirst(nextSendPacket);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        //全て、受信を終えていないとき、データの受信が途中にいる状態にする
                        this.statusCommunicationControl = StatusCommunicationControl.Receiving;
                    }
                }
            }
            else
            {
                //設定メソッドから受信中、コネクションを合わせ、センサのデータは必ず受信電文で始まるか調べる
                var dataAnalysisRequestedEventArgs = new DataAnalysisRequestedEventArgs(null, null, PatternPause.None, e.DataReceived, e.InformationSupplementary);

                // With control disabled there is no try around the handler, so its exceptions
                // reach the code in the profile that raised DataReceived. Route and Packet are
                // null in these arguments.
                this.DataAnalysisRequested(this, dataAnalysisRequestedEventArgs);

                if (dataAnalysisRequestedEventArgs.IsEndReceived)
                {
                    //受信バッファをクリアし、使者死後で遅れて受信したデータに混ざらないようにする
                    this.communicationProfile.ClearResponseBuffer();

                    //応答を受けたので、タイムアウトは発生させない
                    this.timeoutTimer.Dispose();

                    lock (this.objectLockSendPacket)
                    {
                        this.packetSendNow = null;
                    }

                    //ログメッセージを発行する
                    try
                    {
                        messageLog = string.Format(Properties.Resources.LogString003, this.nameRoute, BitConverter.ToString(e.DataReceived));
                        this.PacketLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(messageLog));
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 例外発生時イベントハンドラ
        /// </summary>
        /// <param name="sender">呼び出したクラスのインスタンス</param>
        /// <param name="e">引数</param>
        private void ExceptionOccurredEventHandler(object sender, ExceptionOccurredEventArgs e)
        {
            try
            {
                // The profile's original sender is forwarded, not this instance.
                this.ExceptionOccurred(sender, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// ログの情報レベルのログメッセージを発行時イベントハンドラ
        /// </summary>
        /// <param name="sender">呼び出したクラスのインスタンス</param>
        /// <param name="e">引数</param>
        private void InformationLogMessageIssuedEventHandler(object sender, LogMessageIssuedEventArgs e)
        {
            try
            {
                this.InformationLogMessageIssued?.Invoke(this, e);
            }
            catch
            {
            }
        }
    }
}
