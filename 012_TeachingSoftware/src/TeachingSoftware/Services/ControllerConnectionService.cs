using BranoFen.Windows.ElephantGui;

using TeachingSoftware.Data;
using TeachingSoftware.Data._40_FunctionCommunication;
using TeachingSoftware.Data._40_FunctionCommunication.EventArgs;
using TeachingSoftware.Data._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Properties;
using TeachingSoftware.Services;
using TeachingSoftware.Services._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Services
{
    /// <summary>
    /// コントローラー接続サービスのクラス
    /// </summary>
    public class ControllerConnectionService
    {
        /// <summary>
        /// 接続に成功したときに発生するイベント
        /// </summary>
        public event EventHandler<EventArgs> Connected;

        /// <summary>
        /// CON情報取得サービス
        /// </summary>
        private readonly InfoConnectionService _conInfoConnectionService;

        /// <summary>
        /// SEL情報取得サービス
        /// </summary>
        private readonly TeachingSoftware.Services._40_FunctionCommunication.TypeSel.InfoConnectionService _selInfoConnectionService;

        /// <summary>
        /// SEL情報取得サービス
        /// </summary>
        public TeachingSoftware.Services._40_FunctionCommunication.TypeSel.InfoConnectionService SelInfoConnectionService => _selInfoConnectionService;

        /// <summary>
        /// コントローラーモニターデータマネージャ
        /// </summary>
        private readonly ControllerMonitorDataManager _controllerMonitorDataManager;

        /// <summary>
        /// コントローラー検索データマネージャ
        /// </summary>
        private readonly ControllerSearchDataManager _controllerSearchDataManager;

        /// <summary>
        /// 本アプリケーション制御サービス
        /// </summary>
        private readonly TeachingSoftware.Services._00_FunctionBasicApplication.ApplicationControlService _applicationControlService;

        /// <summary>
        /// ログイン状態マネージャ
        /// </summary>
        private readonly AuthenticationStateManager _authenticationStateManager;

        /// <summary>
        /// 設定サービス
        /// </summary>
        private readonly ISettingsService _settingsService;

        /// <summary>
        /// 接続先のコントローラーのIPアドレスリスト
        /// </summary>
        private Queue<string> _targetIpAddressConnections = new Queue<string>();

        /// <summary>
        /// 切断検知時に復旧対象とするTypeCONのコントローラー情報 キー：IPアドレス、値：スレーブアドレスリスト
        /// </summary>
        private Dictionary<string, List<byte>> _targetConnectionRestorationCon = new Dictionary<string, List<byte>>();

        /// <summary>
        /// 切断検知時に復旧対象とするTypeSELのコントローラー情報 キー：IPアドレス、値：ポート番号
        /// </summary>
        private Dictionary<string, ushort> _targetConnectionRestorationSel = new Dictionary<string, ushort>();

        /// <summary>
        /// コネクション監視用タイマー
        /// </summary>
        private System.Timers.Timer _timerConnectionPersistence;

        /// <summary>
        /// 検索、接続が有効かどうか
        /// </summary>
        private bool _isEnabledSearch;

        /// <summary>
        /// インスタンスを初期化する
        /// </summary>
        /// <param name="controllerSearchDataManager">コントローラー検索データマネージャ</param>
        /// <param name="controllerMonitorDataManager">コントローラーモニターデータマネージャ</param>
        /// <param name="callanoSupervisionManager">IAOSコントローラー監視マネージャ</param>
        /// <param name="conInfoConnectionService">CON情報取得サービス</param>
        /// <param name="selInfoConnectionService">SEL情報取得サービス</param>
        /// <param name="authenticationStateManager">ログイン状態マネージャ</param>
        /// <param name="settingsService">設定サービス</param>
        public ControllerConnectionService(
            ControllerSearchDataManager controllerSearchDataManager,
            ControllerMonitorDataManager controllerMonitorDataManager,
            CallanoSupervisionManager callanoSupervisionManager,
            InfoConnectionService conInfoConnectionService,
            TeachingSoftware.Services._40_FunctionCommunication.TypeSel.InfoConnectionService selInfoConnectionService,
            AuthenticationStateManager authenticationStateManager,
            ISettingsService settingsService
            )
        {
            // The application control service is taken from the supervision manager rather than
            // injected directly, so route reservation goes through that manager's instance.
            _controllerSearchDataManager = controllerSearchDataManager;
            _applicationControlService = callanoSupervisionManager.ApplicationControlService;
            _controllerMonitorDataManager = controllerMonitorDataManager;
            _conInfoConnectionService = conInfoConnectionService;
            _selInfoConnectionService = selInfoConnectionService;
            _authenticationStateManager = authenticationStateManager;
            _settingsService = settingsService;
        }

        /// <summary>
        /// コントローラーに接続する
        /// </summary>
        public void Connect()
        {
            // This empties the target queue, so targets left over from an earlier run are never
            // connected by this one.
            ClearConnectionData();

            // 最新のアプリケーション設定を取得
            var settings = _settingsService.GetSettingsAsync().GetAwaiter().GetResult();
            // The flag is re-read on every call, so a settings change takes effect on the next
            // Connect without rebuilding the service.
            _isEnabledSearch = settings.Communication.IsPortSearchEnabled;

            // An address is enqueued once for each result list it appears in, so an address with
            // both CON and SEL results is dequeued twice.
            foreach (var ipAddress in _controllerSearchDataManager.GetSearchedIpAddresses()) 
            {
                var conControllerSearchResultData = _controllerSearchDataManager.ConControllerSearchResultDatas
                    .FirstOrDefault(c => c.IpAddress == ipAddress);
                // With search enabled, a CON controller whose slaves all report "3C" is not
                // enqueued. With search disabled, every CON result is enqueued.
                if (conControllerSearchResultData != null)
                {
                    // 検索が無効、または最終スレーブアドレス以外のスレーブが存在する場合は接続対象に加える。
                    if (!_isEnabledSearch ||
                        conControllerSearchResultData.InformationSlaveMachines.Any(i => i.AddressSlave != "3C"))
                    {
                        // 路線上に存在するスレーブアドレスのCONを持つコントローラーを接続する
                        _targetIpAddressConnections.Enqueue(ipAddress);
                    }
                }

                var selControllerSearchResultData = _controllerSearchDataManager.SelControllerSearchResultDatas
                    .FirstOrDefault(c => c.IpAddress == ipAddress);
                if (selControllerSearchResultData != null)
                {
                    // SELのコントローラーは接続対象に加える
                    _targetIpAddressConnections.Enqueue(ipAddress);
                }
            }

            // Targets are connected one at a time. Only the first is started here, and each later
            // one is dequeued by FinishedConnect when the previous one succeeds or fails to start.
            if (0 < _targetIpAddressConnections.Count)
            {
                // CONとSELは切断してから接続する
                Disconnect();

                // 進捗を更新（未接続を一旦表示する）
                foreach (var ipAddress in _targetIpAddressConnections)
                {
                    // The progress entry goes to the CON service whenever a CON result exists for
                    // the address, and to the SEL service otherwise.
                    var conControllerSearchResultData = _controllerSearchDataManager.ConControllerSearchResultDatas
                        .FirstOrDefault(c => c.IpAddress == ipAddress);
                    if (conControllerSearchResultData != null)
                    {
                        _conInfoConnectionService.UpdateProgress(ipAddress, 0);
                    }
                    else
                    {
                        _selInfoConnectionService.UpdateProgress(ipAddress, 0);
                    }
                }

                // Handlers must be attached before the first ConnectTarget, because a Connected
                // event from that attempt is what advances the queue.
                AddEventHandlerConnection();
                ConnectTarget(_targetIpAddressConnections.Dequeue());
                return;
            }

            // 自動接続対象が存在しない場合は接続完了のイベントを送信する
            FinishedConnect();
        }

        /// <summary>
        /// 接続サービスのイベントハンドラー登録
        /// </summary>
        private void AddEventHandlerConnection()
        {
            // Removing first keeps exactly one subscription per service when Connect runs again.
            // Removing a handler that is not attached does nothing in C#.
            RemoveEventHandlerConnection();

            _conInfoConnectionService.Connected += ReceivedConnected;
            _selInfoConnectionService.Connected += ReceivedConnected;
        }

        /// <summary>
        /// 接続サービスのイベントハンドラー削除
        /// </summary>
        private void RemoveEventHandlerConnection()
        {
            _conInfoConnectionService.Connected -= ReceivedConnected;
            _selInfoConnectionService.Connected -= ReceivedConnected;
        }

        /// <summary>
        /// 対象のコントローラーに接続する
        /// </summary>
        /// <param name="ipAddress">コントローラーのIPアドレス</param>
        private void ConnectTarget(string ipAddress)
        {
            var conControllerSearchResultData = _controllerSearchDataManager.ConControllerSearchResultDatas
                .FirstOrDefault(c => c.IpAddress == ipAddress);
            // A CON result takes precedence, so an address present in both lists is always
            // connected as CON.
            if (conControllerSearchResultData == null)
            {
                var selControllerSearchResultData = _controllerSearchDataManager.SelControllerSearchResultDatas
                    .FirstOrDefault(c => c.IpAddress == ipAddress);
                if (selControllerSearchResultData != null)
                {
                    ConnectSel(selControllerSearchResultData);
                }
                return;
            }
            ConnectCon(conControllerSearchResultData);
        }

        /// <summary>
        /// 検出済みのTypeCONのIaiosコントローラーと通信を確立する。
        /// </summary>
        /// <param name="searchResultData">Ipアドレス、スレーブ情報</param>
        private void ConnectCon(ControllerSearchResultData searchResultData)
        {
            //コネクションマネージャー（送信タスク実行、コマンドリソースマネージャー、インフォメーションデータマネージャー）を生成
            ushort? idTargetRoute = _applicationControlService.ReserveRouteOnline();

            // 接続要求の予約に成功していれば、
            // 対象コントローラー双方にコネクションマネージャーを追加し、
            // 通信確立を開始する。
            if (idTargetRoute.HasValue)
            {
                var slaveAddresses = new List<byte>();
                foreach (var information in searchResultData.InformationSlaveMachines)
                {
                    // 中継装置で無ければ、親のスレーブアドレスを登録
                    if (information.AddressSlave != "3B")
                    {
                        // Slave addresses are hexadecimal strings. Convert.ToByte with base 16
                        // throws on non-hex text or values above FF. For example, "3C" becomes 60.
                        slaveAddresses.Add(Convert.ToByte(information.AddressSlave, 16));
                    }
                    // 子のスレーブアドレスを登録
                    foreach (var slaveAddress in information.ListSlaveAddressChildren)
                    {
                        slaveAddresses.Add(Convert.ToByte(slaveAddress, 16));
                    }
                }

                // True means the attempt has started and completion arrives through the Connected
                // event, so FinishedConnect must not be called here as well.
                if (_conInfoConnectionService.ConnectController(idTargetRoute.Value, searchResultData.IpAddress, slaveAddresses))
                {
                    return;
                }
            }

            // 通信確立を開始できなかった場合は次の対象へ進む
            FinishedConnect();
        }

        /// <summary>
        /// TypeSELのコントローラーと通信を確立する。
        /// </summary>
        /// <param name="searchResultData">Ipアドレス、ポート番号</param>
        private void ConnectSel(TeachingSoftware.Data._40_FunctionCommunication.TypeSel.ControllerSearchResultData searchResultData)
        {
            // On success, nothing is done here; the Connected event later calls FinishedConnect.
            if (!_selInfoConnectionService.ConnectController(searchResultData.IpAddress, searchResultData.PortNumber))
            {
                // 通信確立を開始できなかった場合は次の対象へ進む
                FinishedConnect();
            }
        }

        /// <summary>
        /// 通信確立を切断する
        /// </summary>
        public void Disconnect()
        {
            DisconnectCon();
            // DisconnectSel is async. Running it through Task.Run means its awaits do not need the
            // caller's synchronization context while the caller blocks. The call blocks for the
            // SEL disconnects plus up to 5 seconds.
            Task.Run(() => DisconnectSel()).GetAwaiter().GetResult();
        }

        /// <summary>
        /// TypeCONの接続の準備処理を停止する
        /// </summary>
        public void SuspendConnecting()
        {
            _conInfoConnectionService.SuspendConnectingProcess();
        }

        /// <summary>
        /// TypeCONの通信確立を切断する
        /// </summary>
        private void DisconnectCon()
        {
            // 切断と自動復旧を考慮するため、検証用タスクを停止しておく
            _conInfoConnectionService.SuspendConnectingProcess();

            // 予約に成功したルートを切断する
            var ansIpAddressControllers = TeachingSoftware.Services._40_FunctionCommunication.TypeCon.ConnectionManager.Instance.GetInfoConnectedActuator();
            foreach (var ansIpAddressController in ansIpAddressControllers)
            {
                // キーをIPアドレス、スレーブアドレスに分離
                var ipAddressController = ansIpAddressController.Split(ResourceNotLanguage.Comma, StringSplitOptions.None);
                // Connection keys have the form "IP,slave". First gives the IP and Last gives the
                // slave part.
                var conStr = ipAddressController.First();
                var slaveAddressStr = ipAddressController.Last();

                // ESPORTのログインユーザー数の制限を開放する。
                byte slaveAddress = byte.Parse(slaveAddressStr);
                // The login user count is released before the route is disconnected, using ids
                // looked up while the connection still exists.
                ushort idTargetFunc = TeachingSoftware.Services._40_FunctionCommunication.TypeCon.ConnectionManager.Instance.GetIdTargetFunc(conStr, slaveAddress);
                ushort idTargetRoute = TeachingSoftware.Services._40_FunctionCommunication.TypeCon.ConnectionManager.Instance.GetIdTargetRoute(conStr, slaveAddress);
                _authenticationStateManager.RemoveUsingController(idTargetFunc);

                // ルートを切断する
                _conInfoConnectionService.Disconnect(idTargetRoute, conStr, new List<byte> { slaveAddress });
            }
        }

        private async Task DisconnectSel()
        {
            var list = TeachingSoftware.Services._40_FunctionCommunication.TypeSel.ConnectionManagerSel.Instance.GetInfoConnectedController();
            // The count is taken before the loop, so the wait below depends on how many
            // controllers were connected on entry.
            int countList = list.Count;
            foreach (var ipAddressController in list)
            {
                _authenticationStateManager.RemoveUsingControllerSel(ipAddressController);
                // ルートを切断する
                await _selInfoConnectionService.DisconnectAsync(ipAddressController);
            }
            if (countList > 0)
            {
                // The 5-second wait happens only when at least one SEL controller was
                // disconnected. With none connected, Disconnect returns without delay.
                await Task.Delay(5000);
            }
        }

        /// <summary>
        /// 接続したコントローラーの情報を初期化する
        /// </summary>
        public void ClearConnectionData()
        {
            _conInfoConnectionService.ClearConnectionData();
            _selInfoConnectionService.ClearConnectionData();
            _targetIpAddressConnections.Clear();
        }

        /// <summary>
        /// コントローラーに接続中かどうかを確認する
        /// </summary>
        /// <returns>接続中かどうか True:接続済み、False:非接続</returns>
        public bool IsConnected()
        {
            int cnt1 = _conInfoConnectionService.ConnectionManager.ConnectionCount;
            int cnt2 = _selInfoConnectionService.ConnectionManagerSel.ConnectionCount;
            // The CON and SEL counts are added together, so one connection of either type makes
            // this true.
            int cnt = cnt1 + cnt2;
            return cnt > 0;
        }

        /// <summary>
        /// コントローラー接続の完了処理を行う
        /// </summary>
        private void FinishedConnect()
        {
            // 次の対象のコントローラーが存在すれば、それを接続する。
            if (0 < _targetIpAddressConnections.Count)
            {
                // Consecutive start failures recurse through ConnectTarget and FinishedConnect, so
                // the stack depth grows with the number of queued targets that fail synchronously.
                ConnectTarget(_targetIpAddressConnections.Dequeue());
                return;
            }
            
            // 対象のコントローラーが存在しない場合は、終了とする

            RemoveEventHandlerConnection();

            // コントローラーモニターデータを設定する
            RegisterMonitorData();

            // 接続が完了したことをイベントで通知する
            Connected?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// 通信確立した時の処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void ReceivedConnected(object sender, System.EventArgs e)
        {
            FinishedConnect();
        }

        /// <summary>
        /// コントローラーモニターデータを設定する
        /// </summary>
        private void RegisterMonitorData()
        {
            // Both monitor lists are rebuilt from scratch after every completed Connect, so
            // controllers that are no longer connected drop out.
            _controllerMonitorDataManager.ClearControllerMonitorDataCon();
            _controllerMonitorDataManager.ClearControllerMonitorDataSel();

            // 機能使用中のコントローラーを採取して、モニターデータを設定する
            foreach (var idTargetFunc in _conInfoConnectionService.ConnectionManager.GetListIdTargetFunc())
            {
                var ipAddressController = _conInfoConnectionService.ConnectionManager.GetIpAddressController(idTargetFunc);
                var informationSlaveMachine = _conInfoConnectionService.ConnectionManager.GetInfoController(idTargetFunc);
                // CON functions with no controller information are not registered.
                if (informationSlaveMachine != null)
                {
                    _controllerMonitorDataManager.RegisterControllerMonitorData(ipAddressController, informationSlaveMachine.IsEnableFunction, informationSlaveMachine.AddressSlave);
                }
            }

            foreach (var infoConnectionSel in _selInfoConnectionService.ConnectionManagerSel.GetInfoConnectedControllerAll())
            {
                // SEL controllers are always registered as function-enabled, with the port number
                // passed where CON passes the slave address.
                _controllerMonitorDataManager.RegisterControllerMonitorData(infoConnectionSel.IpAddressController, true, infoConnectionSel.PortNumber);
            }
        }

        /// <summary>
        /// コネクション監視用タイマー開始
        /// </summary>
        public void StartTimerConnectionPersistence()
        {
            // The null check stops repeated Start calls from creating several timers firing in
            // parallel.
            if (_timerConnectionPersistence == null)
            {
                // System.Timers.Timer raises Elapsed on thread pool threads, not on the caller's
                // thread.
                _timerConnectionPersistence = new System.Timers.Timer();

                // 間隔を1分に設定
                _timerConnectionPersistence.Interval = 60000;

                // Elapsedイベントハンドラーを登録
                _timerConnectionPersistence.Elapsed += _timerConnectionPersistence_Elapsed;

                // タイマーを開始
                _timerConnectionPersistence.Start();
            }
        }

        /// <summary>
        ///  コネクション監視用タイマー停止
        /// </summary>
        public void StopTimerConnectionPersistence()
        {
            if (_timerConnectionPersistence != null)
            {
                _timerConnectionPersistence.Stop();
                _timerConnectionPersistence.Dispose();
                // Setting the field to null is what lets StartTimerConnectionPersistence create a
                // fresh timer later.
                _timerConnectionPersistence = null;
            }

        }

        /// <summary>
        /// タイマー イベントハンドラー
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void _timerConnectionPersistence_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // 接続チェック中には処理しない。
            if ((_targetIpAddressConnections.Count == 0) && !_conInfoConnectionService.IsConnecting)
            {
                // 接続済みから自動切断されたコントローラーを再接続するための情報を取得する。
                var conList = _conInfoConnectionService.ConnectionManager.GetDisconnectedAutoConnectedConnectionMachine();
                // Restoration runs only when no Connect queue is pending and the CON service is
                // not connecting, so the two connection chains do not interleave.
                var selList = _selInfoConnectionService.ConnectionManagerSel.GetDisconnectedAutoConnectedConnectionMachine();
                if (0 < conList.Count + selList.Count)
                {
                    // 復旧処理中はタイマーを停止する。
                    StopTimerConnectionPersistence();

                    // TypeCONのコントローラーを復旧候補として追加する
                    _targetConnectionRestorationCon.Clear();
                    // Each entry first gets the slave that dropped, then every slave on the route
                    // still reserved for that IP, parsed as hexadecimal.
                    foreach (var conInfo in conList)
                    {
                        // IPアドレスで復旧候補に登録されていない場合は登録する。
                        if (!_targetConnectionRestorationCon.ContainsKey(conInfo.IpAddressController))
                        {
                            // Several dropped slaves on the same IP share one entry, so the IP is
                            // reconnected once with all of their addresses.
                            _targetConnectionRestorationCon.Add(conInfo.IpAddressController, new List<byte>());
                        }
                        _targetConnectionRestorationCon[conInfo.IpAddressController].Add(conInfo.AddressSlave);
                        // 路線の子アドレス登録
                        var idTargetRoute = _conInfoConnectionService.ConnectionManager.GetIdTargetRouteReserveded(conInfo.IpAddressController);
                        if (idTargetRoute != null)
                        {
                            var infoControllers = _conInfoConnectionService.ConnectionManager.GetListInfoController(idTargetRoute.Value);
                            foreach (var informationSlaveMachine in infoControllers)
                            {
                                byte slaveAddress = Convert.ToByte(informationSlaveMachine.AddressSlave, 16);
                                _targetConnectionRestorationCon[conInfo.IpAddressController].Add(slaveAddress);
                            }
                        }
                    }

                    // TypeSELのコントローラーを復旧候補として追加する
                    foreach (var selInfo in selList)
                    {
                        // IPアドレスで復旧候補に登録されていない場合は登録する。
                        if (!_targetConnectionRestorationSel.ContainsKey(selInfo.IpAddressController))
                        {
                            _targetConnectionRestorationSel.Add(selInfo.IpAddressController, selInfo.PortNumber);
                        }
                    }

                    // CON restoration runs first. SEL restoration starts from this tick only when
                    // no CON controller dropped.
                    if (0 < conList.Count)
                    {
                        // ReceivedConnected is detached so that restoration connects do not
                        // advance the Connect queue or raise this service's Connected event. The
                        // persistence handler is removed and re-added to keep a single
                        // subscription.
                        _conInfoConnectionService.Connected -= ReceivedConnected;
                        _conInfoConnectionService.Connected -= ReceivedConnectedConnectionPersistenceCon;
                        _conInfoConnectionService.Connected += ReceivedConnectedConnectionPersistenceCon;

                        // コントローラーに接続する
                        ConnectConRestoration(_targetConnectionRestorationCon.First().Key, _targetConnectionRestorationCon.First().Value);
                    }
                    else
                    {
                        // Remove-then-add keeps a single subscription if an earlier restoration
                        // left the handler attached.
                        _selInfoConnectionService.Connected -= ReceivedConnectedConnectionPersistenceSel;
                        _selInfoConnectionService.Connected += ReceivedConnectedConnectionPersistenceSel;

                        ConnectSelRestoration(_targetConnectionRestorationSel.First().Key, _targetConnectionRestorationSel.First().Value);
                    }
                }
            }
        }

        /// <summary>
        /// 対象のコントローラーに接続する(復旧用)
        /// </summary>
        /// <param name="ipAddress">コントローラーのIPアドレス</param>
        /// <param name="slaveAddresses">スレーブアドレスリトス</param>
        private void ConnectConRestoration(string ipAddress, List<byte> slaveAddresses)
        {
            ushort? idTargetRoute = null;

            // 自動切断対象のコントローラーのルートリソースを確認する。
            var conList = _conInfoConnectionService.ConnectionManager.GetDisconnectedAutoConnectedConnectionMachine();
            var autoConInfo = conList.FirstOrDefault(i => i.IpAddressController == ipAddress);
            // The dropped connection still holds a route. It is force-disconnected and its route
            // id is reused for the reconnect.
            if (autoConInfo != null)
            {
                idTargetRoute = autoConInfo.IdTargetRoute;
                // ルートを切断する
                _conInfoConnectionService.DisconnectForce(idTargetRoute.Value, ipAddress, slaveAddresses);
            }
                        
            // A new route is reserved only when none remains reserved for this IP. If no dropped
            // entry matched and a route is still reserved, idTargetRoute stays null and this
            // address is skipped.
            if (!_conInfoConnectionService.ConnectionManager.GetIdTargetRouteReserveded(ipAddress).HasValue)
            {
                //コネクションマネージャー（送信タスク実行、コマンドリソースマネージャー、インフォメーションデータマネージャー）を生成
                idTargetRoute = _applicationControlService.ReserveRouteOnline();
            }

            // The entry is removed before connecting, so the next Connected event or failure moves
            // on to the next address and cannot retry this one.
            if (_targetConnectionRestorationCon.ContainsKey(ipAddress))
            {
                _targetConnectionRestorationCon.Remove(ipAddress);
            }

            // 接続要求の予約に成功していれば通信確立を開始する。予約か開始に失敗すれば次の対象へ進む。
            if (!idTargetRoute.HasValue || !_conInfoConnectionService.ConnectController(idTargetRoute.Value, ipAddress, slaveAddresses))
            {
                // A failed start moves on to the next address right away by recursion. A
                // successful start waits for ReceivedConnectedConnectionPersistenceCon.
                if (0 < _targetConnectionRestorationCon.Count)
                {
                    ConnectConRestoration(_targetConnectionRestorationCon.First().Key, _targetConnectionRestorationCon.First().Value);
                }
                else
                {
                    CompletedConnectionPersistence();
                }
            }

        }

        /// <summary>
        /// TypeSELのコントローラーと通信を確立する。(復旧用)
        /// </summary>
        /// <param name="ipAddress">Ipアドレス</param>
        /// <param name="portNumber">ポート番号</param>
        private void ConnectSelRestoration(string ipAddress, ushort portNumber)
        {
            // The entry is removed first, so each SEL address is attempted at most once per
            // restoration pass.
            if (_targetConnectionRestorationSel.ContainsKey(ipAddress))
            {
                _targetConnectionRestorationSel.Remove(ipAddress);
            }

            if (!_selInfoConnectionService.ConnectController(ipAddress, portNumber))
            {
                if (0 < _targetConnectionRestorationSel.Count)
                {
                    ConnectSelRestoration(_targetConnectionRestorationSel.First().Key, _targetConnectionRestorationSel.First().Value);
                }
                else
                {
                    CompletedConnectionPersistence();
                }
            }
        }

        /// <summary>
        /// コネクション復旧時に通信確立した時の処理(Con)
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void ReceivedConnectedConnectionPersistenceCon(object sender, System.EventArgs e)
        {
            // This is called for every CON Connected event while restoration is active, and each
            // call starts the next remaining address.
            if (0 < _targetConnectionRestorationCon.Count)
            {
                ConnectConRestoration(_targetConnectionRestorationCon.First().Key, _targetConnectionRestorationCon.First().Value);
            }
            else
            {
                CompletedConnectionPersistence();
            }
        }

        /// <summary>
        /// コネクション復旧時に通信確立した時の処理(Sel)
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void ReceivedConnectedConnectionPersistenceSel(object sender, System.EventArgs e)
        {
            if (0 < _targetConnectionRestorationSel.Count)
            {
                ConnectSelRestoration(_targetConnectionRestorationSel.First().Key, _targetConnectionRestorationSel.First().Value);
            }
            else
            {
                CompletedConnectionPersistence();
            }
        }

        /// <summary>
        /// コネクション復旧完了処理
        /// </summary>
        private void CompletedConnectionPersistence()
        {
            // TypeCONに接続先がなければ
            if (_targetConnectionRestorationCon.Count == 0)
            {
                // Once the CON entries are used up, ReceivedConnected is put back in place of the
                // restoration handler. Remove-then-add leaves exactly one subscription.
                _conInfoConnectionService.Connected -= ReceivedConnectedConnectionPersistenceCon;
                _conInfoConnectionService.Connected -= ReceivedConnected;
                _conInfoConnectionService.Connected += ReceivedConnected;
            }

            // TypeCONに接続先がなければ、TypeSELの復旧用ハンドラーも解除する
            if (_targetConnectionRestorationCon.Count == 0)
            {
                // The SEL restoration handler is detached under the same CON-empty condition as
                // the block above.
                _selInfoConnectionService.Connected -= ReceivedConnectedConnectionPersistenceSel;
            }

            // 自動切断対象のコントローラーの再接続が完了してもさらに再接続が必要な場合があるためタイマー監視を再活性する。
            StartTimerConnectionPersistence();
        }
    }
}
