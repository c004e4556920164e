using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication.EventArgs;
using TeachingSoftware.Data._40_FunctionCommunication;
using TeachingSoftware.Data._40_FunctionCommunication.EventArgs;
using TeachingSoftware.Data._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Data._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Data._90_AlarmInfoControl;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.CALLANO_Expand.FunctionSupport;
using TeachingSoftware.Services;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._F0_FunctionSmartWebUnit;
using InfoConnectionService = TeachingSoftware.Services._40_FunctionCommunication.TypeCon.InfoConnectionService;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._40_FunctionCommunication.SelectMachine.ViewModel
{
    public class SelectionMachineViewModel : IAsyncDisposable
    {
        #region インスタンスフィールド

        #region サービスのフィールド
        /// <summary>
        /// スレーブ機器監視管理サービスのフィールド
        /// </summary>
        private readonly ISlaveMachineMonitorManagerService _slaveMachineMonitorManagerService;

        /// <summary>
        /// 自動接続サービスのフィールド
        /// </summary>
        private readonly AutomaticConnectionService _automaticConnectionService;

        /// <summary>
        /// アプリケーション制御サービスのフィールド
        /// </summary>
        private readonly ApplicationControlService _applicationControlService;

        /// <summary>
        /// 監視・サポート情報管理のフィールド
        /// </summary>
        private readonly SupportInfoMonitorManagement _supportInfoMonitorManagement;

        /// <summary>
        /// 監視管理サービスのフィールド
        /// </summary>
        private readonly IMonitorManagerService _monitorManagerService;

        /// <summary>
        /// コントローラ監視データ管理のフィールド
        /// </summary>
        private readonly ControllerMonitorDataManager _controllerMonitorDataManager;

        /// <summary>
        /// ファイルアクセスサービスのフィールド
        /// </summary>
        private readonly IFileAccessService _fileAccessService;

        /// <summary>
        /// 認証情報管理のフィールド
        /// </summary>
        private readonly AuthenticationStateManager _authenticationStateManager;

        /// <summary>
        /// フィルターサービスのフィールド
        /// </summary>
        private readonly FilterService _filterService;
        #endregion

        #region 認証のフィールド
        /// <summary>
        /// 認証情報のフィールド
        /// </summary>
        private readonly AuthenticatedSession _currentSession;
        #endregion

        #region 通信のフィールド
        /// <summary>
        /// データグリッド セレクション マシンの保有のフィールド
        /// </summary>
        private readonly DataGridSelectionMachinesHolding _dataGridSelectionMachinesHolding;

        /// <summary>
        /// コンタクトタイプの通信情報サービスのフィールド
        /// </summary>
        private readonly InfoConnectionService _conInfoConnectionService;

        /// <summary>
        /// セレクションタイプの通信情報サービスのフィールド
        /// </summary>
        private readonly TeachingSoftware.Services._40_FunctionCommunication.TypeSel.InfoConnectionService _selInfoConnectionService;

        /// <summary>
        /// 接続マネージャのフィールド
        /// </summary>
        private readonly ConnectionManager _conConnectionManager = ConnectionManager.Instance;

        /// <summary>
        /// コンタクト・ダブルスタック接続マネージャのフィールド
        /// </summary>
        private readonly ConnectionManagerSel _selConnectionManager = ConnectionManagerSel.Instance;

        #region コンバーター配下の通信
        /// <summary>
        /// 変換器配下との通信サービスのフィールド
        /// </summary>
        private readonly ConnectionWithConverterService _connectionWithConverterService;

        /// <summary>
        /// 接続中のコンバーターのIPアドレスのフィールド
        /// </summary>
        private string _ipAddressConverterConnecting = string.Empty;
        #endregion
        #endregion

        #region 更新のフィールド
        /// <summary>
        /// コンタクトタイプの監視結果受信済みかのフィールド
        /// </summary>
        private bool _isReceivedResultMonitorCon;

        /// <summary>
        /// セレクションタイプの監視結果受信済みかのフィールド
        /// </summary>
        private bool _isReceivedResultMonitorSel;

        /// <summary>
        /// 系統情報要求中のセレクションタイプのIPアドレスのフィールド
        /// </summary>
        private string _ipAddressInqStatusSel = string.Empty;

        /// <summary>
        /// 軸名称取得対象のIPアドレスのフィールド
        /// </summary>
        private Queue<string> _ipAddressGettingNameAxisTarget = new Queue<string>();

        /// <summary>
        /// マシンの選択の情報のフィールド
        /// </summary>
        private List<DataGridSelectionMachine> _dataGridSelectionMachines = new List<DataGridSelectionMachine>();
        #endregion

        #region キーワードのフィールド
        /// <summary>
        /// キーワード設定ファイルのパスのフィールド
        /// </summary>
        private readonly string _pathFileKeywordSetting = string.Empty;

        /// <summary>
        /// キーワードの一覧のフィールド
        /// </summary>
        private List<KeywordMapping> _keywordMappings = new List<KeywordMapping>();
        #endregion
        #endregion

        #region インスタンスプロパティ
        /// <summary>
        /// 接続スレーブ機器非表示可否のプロパティ
        /// </summary>
        public bool IsHiddenConnectionMachine { get; private set; }
        #endregion

        #region イベント
        /// <summary>
        /// 接続開始イベント
        /// </summary>
        public EventHandler<EventArgs>? OnStartedConnection;

        /// <summary>
        /// 接続完了イベント
        /// </summary>
        public EventHandler<EventArgs>? OnConnected;

        /// <summary>
        /// 進捗更新イベント
        /// </summary>
        public event EventHandler<UpdateProgressEventArgs>? OnUpdatedProgress;

        /// <summary>
        /// 更新完了イベント
        /// </summary>
        public EventHandler<EventArgs>? OnUpdated;

        #region コンバーター配下の通信
        /// <summary>
        /// 変換器配下で通信時完了イベント
        /// </summary>
        public event EventHandler<ConnectionResultWithConverterEventArgs>? OnConnectedWithConverter;
        #endregion
        #endregion

        #region インスタンスメソッド
        /// <summary>
        /// ドライバの軸番号の種類
        /// </summary>
        private enum AxisNumberRconDriver : int
        {
            /// <summary>
            /// These values are the axis numbers that GetAddress uses as display addresses.
            /// </summary>
            Axis0 = 0,
            Axis1 = 1,
            Axis2 = 2,
            Axis3 = 3,
        }

        /// <summary>
        /// リアルタイムモニターデータ更新シーケンスの種類
        /// </summary>
        private enum SequenceUpdate
        {
            GetSlaveMachineData,
            RealtimeMonitor,
            AlarmMonitor,
        }
        #region マシンの選択 公開スコープ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        ///インスタンスフィールドの初期化を行う
        ///デリゲートイベントの引数で初回の項目情報を取得
        /// </remarks>
        public SelectionMachineViewModel(AutomaticConnectionService automaticConnectionService, CallanoSupervisionManager callanoSupervisionManager,
            IMonitorManagerService monitorManagerService, ControllerMonitorDataManager controllerMonitorDataManager, ControllerAlarmDataManager controllerAlarmDataManager,
            IFileAccessService fileAccessService, AuthenticationStateManager authenticationStateManager,
            InfoConnectionService conInfoConnectionService, TeachingSoftware.Services._40_FunctionCommunication.TypeSel.InfoConnectionService selInfoConnectionService,
            FilterService filterService, AuthenticatedSession currentSession, DataGridSelectionMachinesHolding dataGridSelectionMachinesHolding,
            ConnectionWithConverterService connectionWithConverterService)
        {
            _automaticConnectionService = automaticConnectionService;
            _applicationControlService = callanoSupervisionManager.ApplicationControlService;
            _supportInfoMonitorManagement = callanoSupervisionManager.SupportInfoMonitorManagement;
            _monitorManagerService = monitorManagerService;
            _controllerMonitorDataManager = controllerMonitorDataManager;
            _fileAccessService = fileAccessService;
            _authenticationStateManager = authenticationStateManager;
            _conInfoConnectionService = conInfoConnectionService;
            _selInfoConnectionService = selInfoConnectionService;
            _filterService = filterService;
            _currentSession = currentSession;
            _dataGridSelectionMachinesHolding = dataGridSelectionMachinesHolding;
            _connectionWithConverterService = connectionWithConverterService;

            _authenticationStateManager.OnRemovedSession += _authenticationStateManager_OnRemovedSession;

            _slaveMachineMonitorManagerService =
                new SlaveMachineMonitorManagerService(_currentSession.UserId, callanoSupervisionManager,
                monitorManagerService, controllerMonitorDataManager, controllerAlarmDataManager);

            string directory = AppDomain.CurrentDomain.BaseDirectory;
            _pathFileKeywordSetting = System.IO.Path.Combine(directory, "conf", "keywords.json");

            // Initialisation is not awaited, so the constructor returns before the grid and
            // handler setup are finished.
            InitializeAsync().ConfigureAwait(true);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <returns></returns>
        private async Task InitializeAsync()
        {
            // Handlers are detached and the monitor is stopped before the handlers are attached
            // again. This keeps repeated initialisation from subscribing twice.
            await DisposeAsync();

            _dataGridSelectionMachines = _dataGridSelectionMachinesHolding.DataGrid;

            IsHiddenConnectionMachine = _automaticConnectionService.IsCompletedConnecting;

            AddEventHandler();
        }

        /// <summary>
        /// 資源解放
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            RemoveEventHandler();

            await _slaveMachineMonitorManagerService.Stop();
        }
        #endregion

        #region コンバーター配下の通信
        /// <summary>
        /// コンバーター配下への接続開始
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="informationConnectionTarget">コンバーター配下の情報</param>
        /// <returns>bool</returns>
        public async Task<bool> ConnectMachineWithConverterAsync(string ipAddress, InformationConnectionTarget informationConnectionTarget)
        {
            bool isResult = false;
            bool isResultStartConnecting = await _connectionWithConverterService.ConnectMachineWithConverter(ipAddress, informationConnectionTarget);
            if (isResultStartConnecting)
            {
                isResult = true;
                _ipAddressConverterConnecting = ipAddress;

                // While a converter connection is pending, the automatic-connection handlers are
                // detached. This stops a StartedConnecting event from clearing the grid and
                // reinitialising partway through. They are restored in
                // ReceivedOnConnectedWithConverter.
                _automaticConnectionService.StartedConnecting -= _automaticConnectionService_StartedConnecting;
                _automaticConnectionService.CompletedConnecting -= _automaticConnectionService_CompletedConnecting;
            }

            return isResult;
        }

        /// <summary>
        /// コンバーター配下で通信完了時の処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">変換器配下接続結果引数</param>
        private void _conInfoConnectionService_Connected(object? sender, ReceivedResultConnectedEventArgs e)
        {
            // A connection to an address registered as a converter is reported as a converter
            // result. Any other connection only refreshes the grid, and only once automatic
            // connection has completed.
            if (_conConnectionManager.ConnectionOptionsConverters.ContainsKey(e.IpAddress))
            {
                List<InformationSlaveMachine> lstData = _conConnectionManager.GetListInfoController(e.IdTargetRoute!.Value);
                bool isConnected = false;
                ushort? idTarget = null;
                if (0 < lstData.Count)
                {
                    // Only the first slave entry of the route decides the reported result and ID.
                    // An empty list is reported as not connected with a null ID.
                    InformationSlaveMachine firstData = lstData.First();
                    // AddressSlave holds hexadecimal text, for example "1A" is 26.
                    byte addressSlave = Convert.ToByte(firstData.AddressSlave, 16);
                    isConnected = _conConnectionManager.CheckIsUsedControllerByMyself(e.IpAddress, addressSlave);

                    idTarget = firstData.IdTarget;
                }

                ReceivedOnConnectedWithConverter(isConnected, idTarget);
            }
            else
            {
                if (IsHiddenConnectionMachine)
                {
                    SetDataGridSelectionMachines();
                    OnUpdated?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 変換器配下で異常検出時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">変換器配下異常検出時引数</param>
        private void _conInfoConnectionService_ReceivedAlarmFailedEventAsyncProcess(object? sender, ReceivedInfoAlarmFailedEventArgs e)
        {
            // Alarms are turned into a converter failure only while a converter connection is
            // pending.
            if (!string.IsNullOrEmpty(_ipAddressConverterConnecting))
            {
                ReceivedOnConnectedWithConverter(false, null);
            }
        }

        /// <summary>
        /// 変換器配下への通信結果を送信
        /// </summary>
        /// <param name="isConnected">bool</param>
        /// <param name="idTarget">コンバーター配下のID</param>
        private void ReceivedOnConnectedWithConverter(bool isConnected, ushort? idTarget)
        {
            OnConnectedWithConverter?.Invoke(this, new ConnectionResultWithConverterEventArgs(isConnected, idTarget));

            // Clearing the pending converter address reopens OnConnected in the
            // CompletedConnecting handler and turns off the alarm path in the alarm handler.
            _ipAddressConverterConnecting = string.Empty;

            // Each handler is removed before it is added, so it stays subscribed exactly once
            // whether or not it was detached earlier.
            _automaticConnectionService.StartedConnecting -= _automaticConnectionService_StartedConnecting;
            _automaticConnectionService.StartedConnecting += _automaticConnectionService_StartedConnecting;

            _automaticConnectionService.CompletedConnecting -= _automaticConnectionService_CompletedConnecting;
            _automaticConnectionService.CompletedConnecting += _automaticConnectionService_CompletedConnecting;
        }

        /// <summary>
        /// コンバーター配下への切断開始
        /// </summary>
        /// <param name="idTarget">コンバーター配下のID</param>
        /// <returns>Task</returns>
        public async Task DisconnectMachineWithConverterAsync(ushort idTarget)
        {
            // The converter target is disconnected first, and then this user's claim on that
            // target ID is released.
            await _connectionWithConverterService.DisconnectMachineTargetWithConverterAsync(idTarget);
            _authenticationStateManager.RemoveUsingController(idTarget);
        }

        /// <summary>
        /// 無効になった認証情報に対しての処理
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">送信イベント引数</param>
        private void _authenticationStateManager_OnRemovedSession(object? sender, ChangedSessionEventArgs e)
        {
            // Only the removal of this view model's own session tears it down. Other users'
            // sessions are ignored.
            if (_currentSession.UserId == e.UserId)
            {
                DisposeAsync();
            }
        }
        #endregion

        #region 接続 非公開スコープ
        /// <summary>
        /// イベントハンドラを追加
        /// </summary>
        private void AddEventHandler()
        {
            // Removing first makes this method safe to call repeatedly, because each handler ends
            // up subscribed once.
            RemoveEventHandler();

            _automaticConnectionService.StartedConnecting += _automaticConnectionService_StartedConnecting;
            _automaticConnectionService.CompletedConnecting += _automaticConnectionService_CompletedConnecting;

            _slaveMachineMonitorManagerService.OnAborted += _slaveMachineMonitorManagerService_OnAborted;
            _slaveMachineMonitorManagerService.OnCompleted += _slaveMachineMonitorManagerService_OnCompleted;
            _slaveMachineMonitorManagerService.OnUpdatedProgress += _slaveMachineMonitorManagerService_OnUpdatedProgress;

            _selInfoConnectionService.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;

            _conInfoConnectionService.Disonnected += _conInfoConnectionService_Disonnected;
            _conInfoConnectionService.Connected += _conInfoConnectionService_Connected;
            _conInfoConnectionService.ReceivedAlarmFailedEventAsyncProcess += _conInfoConnectionService_ReceivedAlarmFailedEventAsyncProcess;
        }

        /// <summary>
        /// イベントハンドラを削除
        /// </summary>
        private void RemoveEventHandler()
        {
            _automaticConnectionService.StartedConnecting -= _automaticConnectionService_StartedConnecting;
            _automaticConnectionService.CompletedConnecting -= _automaticConnectionService_CompletedConnecting;

            _slaveMachineMonitorManagerService.OnAborted -= _slaveMachineMonitorManagerService_OnAborted;
            _slaveMachineMonitorManagerService.OnCompleted -= _slaveMachineMonitorManagerService_OnCompleted;
            _slaveMachineMonitorManagerService.OnUpdatedProgress -= _slaveMachineMonitorManagerService_OnUpdatedProgress;

            _selInfoConnectionService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;

            _conInfoConnectionService.Disonnected -= _conInfoConnectionService_Disonnected;
            _conInfoConnectionService.Connected -= _conInfoConnectionService_Connected;
            _conInfoConnectionService.ReceivedAlarmFailedEventAsyncProcess -= _conInfoConnectionService_ReceivedAlarmFailedEventAsyncProcess;
        }

        /// <summary>
        /// 自動接続サービスで接続開始時
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">送信イベント引数</param>
        private void _automaticConnectionService_StartedConnecting(object? sender, EventArgs e)
        {
            _slaveMachineMonitorManagerService.Stop();

            _dataGridSelectionMachinesHolding.DataGrid.Clear();

            InitializeAsync().ConfigureAwait(true);

            OnStartedConnection?.Invoke(this, e);
        }

        /// <summary>
        /// 自動接続サービスで接続完了時
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">送信イベント引数</param>
        private void _automaticConnectionService_CompletedConnecting(object? sender, EventArgs e)
        {
            IsHiddenConnectionMachine = _automaticConnectionService.IsCompletedConnecting;

            // OnConnected is held back while a converter connection is pending, so the page is not
            // told that automatic connection finished.
            if (string.IsNullOrEmpty(_ipAddressConverterConnecting))
            {
                OnConnected?.Invoke(this, e);
            }
        }
        #endregion

        #region 更新 非公開スコープ
        /// <summary>
        /// スレーブ機器監視管理サービスで異常終了時
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">送信イベント引数</param>
        private void _slaveMachineMonitorManagerService_OnAborted(object? sender, EventArgs e)
        {
            // An aborted monitor still notifies the page so it can leave the updating state.
            OnUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// スレーブ機器監視管理サービスで完了時
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">送信イベント引数</param>
        private void _slaveMachineMonitorManagerService_OnCompleted(object? sender, EventArgs e)
        {
            // The contact-type side is marked done, and the update completes here only if the
            // selection side has already finished.
            _isReceivedResultMonitorCon = true;

            if (_isReceivedResultMonitorSel)
            {
                OnCompletedUpdate();
            }
        }

        /// <summary>
        /// スレーブ機器監視管理サービスで進捗更新時
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">送信イベント引数</param>
        private void _slaveMachineMonitorManagerService_OnUpdatedProgress(object? sender, UpdateProgressEventArgs e)
        {
            OnUpdatedProgress?.Invoke(this, e);
        }

        /// <summary>
        /// 通信情報でサーバ未接続時
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">送信イベント引数</param>
        private void _conInfoConnectionService_Disonnected(object? sender, EventArgs e)
        {
            // Losing the server connection still rebuilds the grid and notifies the page, so the
            // screen reflects the disconnect.
            OnCompletedUpdate();
        }

        /// <summary>
        /// 更新完了時の処理
        /// </summary>
        private async void OnCompletedUpdate()
        {
            await ReadFileKeywordSetting().ConfigureAwait(true);

            SetDataGridSelectionMachines();

            OnUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// カスタムフィルタを再適用し、UI を更新する
        /// </summary>
        public void UpdateNotDataUpdate()
        {
            OnCompletedUpdate();
        }
        #endregion
        #endregion

        #region スレーブ機器・スレーブ機器コンバータ配下に更新
        /// <summary>
        /// 更新可能かのプロパティ
        /// </summary>
        /// <returns>bool</returns>
        public bool CanUpdate()
        {
            bool isResult = false;
            // Updating is allowed when at least one connection of either type exists.
            if (0 < (_conConnectionManager.ConnectionCount + _selConnectionManager.ConnectionCount))
            {
                isResult = true;
            }

            return isResult;
        }

        /// <summary>
        /// スレーブ機器・スレーブ機器コンバータ配下　更新
        /// </summary>
        /// <returns>Task</returns>
        public async Task Update()
        {
            // Both completion flags are reset before starting, so results from a previous update
            // cannot complete this one.
            _isReceivedResultMonitorCon = false;
            _isReceivedResultMonitorSel = false;

            await ProcessUpdatingAsync();
        }

        /// <summary>
        /// スレーブ機器の監視データを更新
        /// </summary>
        /// <returns>Task</returns>
        private async Task UpdateMonitorData()
        {
            // If the contact-type monitor does not start, no OnCompleted will arrive, so that side
            // is marked done here to keep completion from waiting on it.
            bool isConnected = await _slaveMachineMonitorManagerService.Start();
            if (!isConnected)
            {
                _isReceivedResultMonitorCon = true;
            }

            await StartMonitorSel(isFirst: true);

            // Both sides can already be finished at this point, for example when nothing is
            // connected. In that case no callback will follow, so completion is triggered
            // directly.
            if (_isReceivedResultMonitorCon && _isReceivedResultMonitorSel)
            {
                OnCompletedUpdate();
            }
        }

        /// <summary>
        /// 更新処理中
        /// </summary>
        /// <returns>Task</returns>
        private async Task ProcessUpdatingAsync()
        {
            // The queue holds the converters that have no selected target and at least one target
            // with an empty axis name. They are connected one at a time to fetch names before the
            // monitor data is refreshed.
            _ipAddressGettingNameAxisTarget.Clear();
            foreach (KeyValuePair<string, ConnectionOptionsConverter> info in _conConnectionManager.ConnectionOptionsConverters)
            {
                if (!_conConnectionManager.SelectingInformationConnectionTarget.ContainsKey(info.Key))
                {
                    bool isNotNameAxis = info.Value.InformationConnectionTargets.Any(i => string.IsNullOrEmpty(i.AxisName));
                    if (isNotNameAxis)
                    {
                        _ipAddressGettingNameAxisTarget.Enqueue(info.Key);
                    }
                }
            }

            if (0 < _ipAddressGettingNameAxisTarget.Count)
            {
                // Only the first converter is started here. The rest are dequeued by
                // UpdatedConnection and FailedUpdatingConnection as each attempt ends.
                await GetNameAxisInformationWithConverterNotConnectionAsync(_ipAddressGettingNameAxisTarget.Dequeue());
            }
            else
            {
                await UpdateMonitorData();
            }
        }

        /// <summary>
        /// 未選択の軸名称取得
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <returns>Task</returns>
        private async Task GetNameAxisInformationWithConverterNotConnectionAsync(string ipAddress)
        {
            ushort? idTargetRouteReserveded = _applicationControlService.ReserveRouteOnline();
            List<byte> lstAddressSlave = new();
            lstAddressSlave.Add(Convert.ToByte("3C", 16));
            // The handlers are attached only when the connection actually started. Otherwise no
            // reply is expected, and the code moves straight on to the monitor update.
            bool isResultStartConnecting = _conInfoConnectionService.ConnectController(idTargetRouteReserveded!.Value, ipAddress, lstAddressSlave);
            if (isResultStartConnecting)
            {
                _conInfoConnectionService.Connected += UpdatedConnection;
                _conInfoConnectionService.ReceivedAlarmFailedEventAsyncProcess += FailedUpdatingConnection;
            }
            else
            {
                await UpdateMonitorData();
            }
        }

        /// <summary>
        /// 更新接続完了時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">受信結果引数</param>
        private void UpdatedConnection(object? sender, ReceivedResultConnectedEventArgs e)
        {
            // These handlers detach themselves first so each connection attempt is handled once,
            // before the next queued converter is started.
            _conInfoConnectionService.Connected -= UpdatedConnection;
            _conInfoConnectionService.ReceivedAlarmFailedEventAsyncProcess -= FailedUpdatingConnection;

            if (0 < _ipAddressGettingNameAxisTarget.Count)
            {
                GetNameAxisInformationWithConverterNotConnectionAsync(_ipAddressGettingNameAxisTarget.Dequeue());
            }
            else
            {
                UpdateMonitorData();
            }
        }

        /// <summary>
        /// 更新異常時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">受信異常引数</param>
        private void FailedUpdatingConnection(object? sender, ReceivedInfoAlarmFailedEventArgs e)
        {
            // A failure advances the queue in the same way as a success, so one unreachable
            // converter does not stall the update.
            _conInfoConnectionService.Connected -= UpdatedConnection;
            _conInfoConnectionService.ReceivedAlarmFailedEventAsyncProcess -= FailedUpdatingConnection;

            if (0 < _ipAddressGettingNameAxisTarget.Count)
            {
                GetNameAxisInformationWithConverterNotConnectionAsync(_ipAddressGettingNameAxisTarget.Dequeue());
            }
            else
            {
                UpdateMonitorData();
            }
        }

        /// <summary>
        /// コンタクト・ダブルスタック機器の系統情報要求を一台ずつ送信
        /// </summary>
        /// <param name="isFirst">最初かの種類</param>
        /// <returns>Task</returns>
        private async Task StartMonitorSel(bool isFirst)
        {
            // Selection-type controllers are queried one at a time. Each reply arrives through
            // ReceivedResultAsyncProcess, which calls this method again with isFirst false to move
            // on to the next address.
            List<string> lstIpAddress = _selConnectionManager.GetInfoConnectedController();
            if (lstIpAddress.Count <= 0)
            {
                _isReceivedResultMonitorSel = true;
                return;
            }

            // On a continuation, the position is found from the address queried last. For example,
            // with the list [A, B, C] and B queried last, the index goes from 1 to 2 and C is
            // queried next. If that address has left the list (-1), the selection side is treated
            // as finished.
            int index = isFirst ? 0 : lstIpAddress.IndexOf(_ipAddressInqStatusSel);
            if (index == -1)
            {
                _isReceivedResultMonitorSel = true;
                return;
            }
            else if (!isFirst)
            {
                index++;
            }

            bool isResultStartConnecting = false;
            // An address whose request fails to start is skipped, and the loop tries the next one.
            // Only a started request stops the loop, because its reply drives the next step.
            while (index < lstIpAddress.Count)
            {
                bool isResult = await _selInfoConnectionService.MonitorOnceAsyncSystemStutas(lstIpAddress[index]);
                isResultStartConnecting = isResult;
                if (isResultStartConnecting)
                {
                    _ipAddressInqStatusSel = lstIpAddress[index];
                    break;
                }
                index++;
            }

            // Running past the end means no request is outstanding, so the selection side is
            // marked done.
            if (index >= lstIpAddress.Count)
            {
                _isReceivedResultMonitorSel = true;
            }
        }
        #endregion

        #region 更新 コールバック
        /// <summary>
        /// 非同期処理結果受信時
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">送信イベント引数</param>
        private async void ReceivedResultAsyncProcess(object? sender, ReceivedResultAsyncProcessEventArgs e)
        {
            // Once the selection side is done, late or extra replies are ignored so the update is
            // not completed twice.
            if (_isReceivedResultMonitorSel)
            {
                return;
            }

            switch (e.NameProcess)
            {
                case NameAsyncProcess.UpdateSystemMonitor:
                    await StartMonitorSel(isFirst: false);
                    break;
                case NameAsyncProcess.OccurredErrorSystemMonitor:
                    await StartMonitorSel(isFirst: false);
                    break;
            }

            // The update completes only when both the contact-type monitor and the selection-type
            // queries have reported. Whichever side finishes last triggers it.
            if (_isReceivedResultMonitorCon && _isReceivedResultMonitorSel)
            {
                OnCompletedUpdate();
            }
        }
        #endregion

        #region キーワード
        /// <summary>
        /// 編集されたキーワードを設定
        /// </summary>
        /// <param name="codeSerial">シリアル番号</param>
        /// <param name="address">スレーブ機器のアドレス</param>
        /// <param name="keywordNew">キーワード</param>
        /// <returns>Task</returns>
        public async Task SetKeywordEdited(string codeSerial, byte address, string keywordNew)
        {
            KeywordMapping? keywordMapping = GetKeywordMapping(codeSerial, address);
            if (keywordMapping == null)
            {
                // This adds a new entry or updates the existing one for the serial code and
                // address pair, and then writes the whole list to the file.
                KeywordMapping keyword = new KeywordMapping(new DeviceUniqueKey(codeSerial, address));
                keyword.Keyword = keywordNew;
                _keywordMappings.Add(keyword);
            }
            else
            {
                keywordMapping.Keyword = keywordNew;
            }

            await WriteFileKeywordSetting();
        }

        /// <summary>
        /// キーワード得取得
        /// </summary>
        /// <param name="codeSerial">シリアル番号</param>
        /// <param name="address">スレーブ機器のアドレス</param>
        /// <returns>KeywordMapping</returns>
        private KeywordMapping? GetKeywordMapping(string codeSerial, byte address)
        {
            return _keywordMappings.FirstOrDefault(key => 
            { 
                return key.Key.CodeSerial == codeSerial && key.Key.Address == address;
            });
        }

        /// <summary>
        /// キーワード設定ファイル書込
        /// </summary>
        /// <returns>Task</returns>
        private async Task WriteFileKeywordSetting()
        {
            try
            {
                await _fileAccessService.WriteJson(_pathFileKeywordSetting, _keywordMappings);
            }
            catch (Exception ex)
            {
                // Write failures are only printed to the console and are not passed on to the
                // caller.
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// キーワード設定ファイル読込
        /// </summary>
        /// <returns>Task</returns>
        private async Task ReadFileKeywordSetting()
        {
            try
            {
                List<KeywordMapping>? lstKeyword = await _fileAccessService.ReadJson<List<KeywordMapping>>(_pathFileKeywordSetting);
                // A file that reads as null gives an empty list. If reading throws, the previously
                // loaded keywords are kept.
                _keywordMappings = lstKeyword != null ? lstKeyword : new List<KeywordMapping>();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        #endregion

        #region マシンの選択に反映
        /// <summary>
        /// 表示/非表示のプロパティ
        /// </summary>
        public List<DataGridSelectionMachine> DisplayDataGridSelectionMachines { get; private set; } = new List<DataGridSelectionMachine>();

        /// <summary>
        /// マシンの選択へ情報を設定
        /// </summary>
        private void SetDataGridSelectionMachines()
        {
            // The working list is emptied before every rebuild, so the FirstOrDefault lookups
            // below only find rows added during this same pass.
            _dataGridSelectionMachines.Clear();

            // コンタクトタイプ
            SetDataCon();

            // ダブルスタックタイプ
            SetDataSel();

            // The display list is a separate copy, so the next Clear of the working list does not
            // empty what the screen is currently showing.
            DisplayDataGridSelectionMachines = new List<DataGridSelectionMachine>(_dataGridSelectionMachines);
            // The holder keeps a reference to the working list itself, and InitializeAsync reads
            // that same instance back.
            _dataGridSelectionMachinesHolding.DataGrid = _dataGridSelectionMachines;

            OnUpdated?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// コンタクトタイプ
        /// </summary>
        private void SetDataCon()
        {
            // スレーブ機器の情報
            List<ushort> lstIdTargetFunc = _conConnectionManager.GetListIdTargetFunc();
            foreach (ushort idTarget in lstIdTargetFunc)
            {
                InformationSlaveMachine? informationSlaveMachine = _conConnectionManager.GetInfoController(idTarget);
                if (informationSlaveMachine != null)
                {
                    string type = GetTypeCon(informationSlaveMachine);
                    string nameDevice = informationSlaveMachine.NameDevice;
                    string nameUser = informationSlaveMachine.NameDeviceUser;
                    string ipAddress = _conConnectionManager.GetIpAddressController(idTarget);
                    // An empty address is shown as a hyphen. The converter lookups below then use
                    // the hyphen as the key.
                    ipAddress = string.IsNullOrEmpty(ipAddress) ? ResourceNotLanguage.Hyphen : ipAddress;
                    string codeSerial = informationSlaveMachine.CodeSerialSlaveMachine;
                    string operatingStatus = GetStatusOperatingCon(informationSlaveMachine.TypeMachine, ipAddress, informationSlaveMachine.AddressSlave);
                    string operatingUser = GetOperatingUser(ipAddress, informationSlaveMachine.AddressSlave);
                    byte address = GetAddress(informationSlaveMachine);
                    KeywordMapping? keywordMapping = GetKeywordMapping(codeSerial, address);
                    string keyword = keywordMapping == null ? string.Empty : keywordMapping.Keyword;
                    int? axisNumber = null;
                    if (informationSlaveMachine.IsConnectionViaConverterWlanBluetooth)
                    {
                        // The axis number is filled in only for a converter-attached machine whose
                        // converter has a selected target. Otherwise it stays null.
                        if (_conConnectionManager.ConnectionOptionsConverters.ContainsKey(ipAddress) &&
                            _conConnectionManager.ConnectionOptionsConverters[ipAddress].InformationConnectionTargets != null &&
                            _conConnectionManager.SelectingInformationConnectionTarget.ContainsKey(ipAddress))
                        {
                            axisNumber = _conConnectionManager.SelectingInformationConnectionTarget[ipAddress].AxisID;
                        }
                    }

                    DataGridSelectionMachine? dataGridView = _dataGridSelectionMachines.FirstOrDefault(d => d.Id == idTarget);
                    if (dataGridView == null)
                    {
                        _dataGridSelectionMachines.Add(new DataGridSelectionMachine()
                        {
                            Id = idTarget,
                            Type = type,
                            NameSystem = nameDevice,
                            NameUser = nameUser,
                            IpAddress = ipAddress,
                            CodeSerial = codeSerial,
                            OperatingStatus = operatingStatus,
                            OperatingUser = operatingUser,
                            Address = address,
                            Keyword = keyword,
                            PortNumber = 0,
                            IsConverter = informationSlaveMachine.IsConnectionViaConverterWlanBluetooth,
                            AxisNumberWithConverter = axisNumber,
                        });
                    }
                    else
                    {
                        dataGridView.Id = idTarget;
                        dataGridView.Type = type;
                        dataGridView.NameSystem = nameDevice;
                        dataGridView.NameUser = nameUser;
                        dataGridView.IpAddress = ipAddress;
                        dataGridView.CodeSerial = codeSerial;
                        dataGridView.OperatingStatus = operatingStatus;
                        dataGridView.OperatingUser = operatingUser;
                        dataGridView.Address = address;
                        dataGridView.Keyword = keyword;
                        dataGridView.PortNumber = 0;
                        dataGridView.IsConverter = informationSlaveMachine.IsConnectionViaConverterWlanBluetooth;
                        dataGridView.AxisNumberWithConverter = axisNumber;
                    }
                }
            }

            // コンバーター配下
            foreach (KeyValuePair<string, ConnectionOptionsConverter> option in _conConnectionManager.ConnectionOptionsConverters)
            {
                string ipAddress = option.Key;
                foreach (InformationConnectionTarget target in option.Value.InformationConnectionTargets)
                {
                    // A converter target that SetDataCon already listed as a real controller row,
                    // matched by IP address and axis number, is skipped so the grid does not show
                    // it twice.
                    bool isContain = _dataGridSelectionMachines.Any(d =>
                    {
                        if (d.IpAddress == ipAddress && d.IsConverter)
                        {
                            return d.AxisNumberWithConverter == target.AxisID;
                        }
                        else
                        {
                            return false;
                        }
                    });

                    if (!isContain)
                    {
                        string type = ResourceJapanese.Converter;
                        string nameDevice = target.ControllerName;
                        string nameUser = target.AxisName;
                        string operatingUser = GetOperatingUserWithConverter(ipAddress);

                        ushort idTarget = 65535;
                        HashSet<ushort> usedIds = new(_dataGridSelectionMachines.Select(m => m.Id));
                        while (usedIds.Contains(idTarget))
                        {
                            if (idTarget == 0)
                            {
                                throw new InvalidOperationException(ResourceJapanese.MessageNoValidIDFound);
                            }
                            idTarget--;
                        }
                        DataGridSelectionMachine? dataGridView = _dataGridSelectionMachines.FirstOrDefault(d => d.Id == idTarget);
                        if (dataGridView == null)
                        {
                            _dataGridSelectionMachines.Add(new DataGridSelectionMachine()
                            {
                                Id = idTarget,
                                Type = type,
                                NameSystem = nameDevice,
                                NameUser = nameUser,
                                IpAddress = ipAddress,
                                CodeSerial = string.Empty,
                                OperatingStatus = string.Empty,
                                OperatingUser = operatingUser,
                                Address = 255,
                                Keyword = string.Empty,
                                PortNumber = 0,
                                IsConverter = true,
                                AxisNumberWithConverter = target.AxisID,
                            });
                        }
                        else
                        {
                            dataGridView.Id = idTarget;
                            dataGridView.Type = type;
                            dataGridView.NameSystem = nameDevice;
                            dataGridView.NameUser = nameUser;
                            dataGridView.IpAddress = ipAddress;
                            dataGridView.CodeSerial = string.Empty;
                            dataGridView.OperatingStatus = string.Empty;
                            dataGridView.OperatingUser = operatingUser;
                            dataGridView.Address = 255;
                            dataGridView.Keyword = string.Empty;
                            dataGridView.PortNumber = 0;
                            dataGridView.IsConverter = true;
                            dataGridView.AxisNumberWithConverter = target.AxisID;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// セレクションタイプ
        /// </summary>
        private void SetDataSel()
        {
            List<string> lstIpAddress = _selConnectionManager.GetInfoConnectedController();
            foreach (string ipAddress in lstIpAddress)
            {
                ControlSelManager? controlSel = SelCtrlManager.Instance.GetControlSel(ipAddress);
                if (controlSel != null)
                {
                    InfoCtrl infoCtrl = controlSel.GetInfoCtrl();
                    string type = ResourceNotLanguage.Sel;
                    string nameDevice = string.Empty;
                    switch (infoCtrl.InfoControllerCom.TypeController)
                    {
                        case TypeController.RSEL:
                            nameDevice = ResourceNotLanguage.Rsel;
                            break;
                        case TypeController.XSEL2_TS_TL:
                        case TypeController.XSEL2_TSX_TLX:
                            nameDevice = ResourceNotLanguage.Xsel2;
                            break;
                    }
                    string nameUser = string.Empty;
                    string codeSerial = infoCtrl.InfoControllerCom.SerialCode;
                    string operatingStatus = GetStatusOperatingSel(ipAddress);
                    string operatingUser = GetOperatingUserSel(ipAddress);
                    ushort portNumber = infoCtrl.PortNo;
                    // Selection-type keywords are keyed by serial code with address 0.
                    KeywordMapping? keywordMapping = GetKeywordMapping(codeSerial, 0);
                    string keyword = keywordMapping == null ? string.Empty : keywordMapping.Keyword;

                    // Selection-type rows are matched by IP address and are always given ID 0.
                    DataGridSelectionMachine? dataGridView = _dataGridSelectionMachines.FirstOrDefault(d => d.IpAddress == ipAddress);
                    if (dataGridView == null)
                    {
                        _dataGridSelectionMachines.Add(new DataGridSelectionMachine()
                        {
                            Id = 0,
                            Type = type,
                            NameSystem = nameDevice,
                            NameUser = nameUser,
                            IpAddress = ipAddress,
                            CodeSerial = codeSerial,
                            OperatingStatus = operatingStatus,
                            OperatingUser = operatingUser,
                            Address = 0,
                            Keyword = keyword,
                            PortNumber = portNumber,
                        });
                    }
                    else
                    {
                        dataGridView.Id = 0;
                        dataGridView.Type = type;
                        dataGridView.NameSystem = nameDevice;
                        dataGridView.NameUser = nameUser;
                        dataGridView.IpAddress = ipAddress;
                        dataGridView.CodeSerial = codeSerial;
                        dataGridView.OperatingStatus = operatingStatus;
                        dataGridView.OperatingUser = operatingUser;
                        dataGridView.Address = 0;
                        dataGridView.Keyword = keyword;
                        dataGridView.PortNumber = portNumber;
                    }
                }
            }
        }

        /// <summary>
        /// 種類の種類
        /// </summary>
        /// <param name="informationSlaveMachine">スレーブ機器情報</param>
        /// <returns>string</returns>
        private string GetTypeCon(InformationSlaveMachine informationSlaveMachine)
        {
            string type = string.Empty;
            if (informationSlaveMachine.TypeMachine == TypeSlaveMachine.ConveyorControlMotor)
            {
                type = ResourceJapanese.ConveyorControlMotor;
            }
            else if (informationSlaveMachine.TypeMachine == TypeSlaveMachine.RoboPump)
            {
                type = ResourceNotLanguage.Rp;
            }
            else
            {
                ControllerSeries controllerSeries = ControllerSeries.Nothing;
                CodeSlaveMachineManagement.GetSeriesController(informationSlaveMachine.CodeSystem, informationSlaveMachine.CodeUnit, out controllerSeries);
                if (controllerSeries == ControllerSeries.EC)
                {
                    type = ResourceNotLanguage.Ec;
                }
                else
                {
                    type = ResourceNotLanguage.Con;
                }
            }

            return type;
        }

        /// <summary>
        /// コンバーター配下の種類
        /// </summary>
        /// <param name="child">スレーブ機器情報</param>
        /// <param name="addressSlave">アドレス</param>
        /// <returns>string</returns>
        private string GetTypeConverter(InformationSlaveMachine? child, string addressSlave)
        {
            string type = string.Empty;
            TypeSlaveMachine typeSlaveMachine = ApplicationControlGui.GetTypeSlaveMachine(addressSlave);
            if (typeSlaveMachine == TypeSlaveMachine.ConveyorControlMotor)
            {
                type = ResourceJapanese.ConveyorControlMotor;
            }
            else if (typeSlaveMachine == TypeSlaveMachine.RoboPump)
            {
                type = ResourceNotLanguage.Rp;
            }
            else if (child == null)
            {
                type = ResourceNotLanguage.Con;
            }
            else
            {
                ControllerSeries controllerSeries = ControllerSeries.Nothing;
                CodeSlaveMachineManagement.GetSeriesController(child.CodeSystem, child.CodeUnit, out controllerSeries);
                if (controllerSeries == ControllerSeries.EC)
                {
                    type = ResourceNotLanguage.Ec;
                }
                else
                {
                    type = ResourceNotLanguage.Con;
                }
            }

            return type;
        }

        /// <summary>
        /// コンタクトタイプ 稼働状態の取得
        /// </summary>
        /// <param name="typeSlaveMachine">スレーブ機器の種類</param>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="addressSlave">アドレス</param>
        /// <returns>string</returns>
        private string GetStatusOperatingCon(TypeSlaveMachine typeSlaveMachine, string ipAddress, string addressSlave)
        {
            string operatingSituation = string.Empty;

            ControllerMonitorData? controllerMonitorData = _controllerMonitorDataManager.GetControllerMonitorData(ipAddress, addressSlave);
            if (controllerMonitorData != null)
            {
                // A controller with no alarm code reported yet shows an empty status rather than
                // normal.
                if (!controllerMonitorData.AlarmMonitorData.CodeAlarm.HasValue)
                {
                    return operatingSituation;
                }

                // エラー
                if (IsErrorFromCodeError(controllerMonitorData.AlarmMonitorData.CodeAlarm.Value))
                {
                    operatingSituation = ResourceJapanese.Error;
                    return operatingSituation;
                }

                // 非常停止あり
                if (controllerMonitorData.StatusMonitorData.IsEmergencyStop)
                {
                    operatingSituation = ResourceJapanese.Stop;
                    return operatingSituation;
                }

                // 駆動源遮断あり
                if (controllerMonitorData.StatusMonitorData.IsMotorVoltageDrop)
                {
                    operatingSituation = ResourceJapanese.MotorVoltageDrop;
                    return operatingSituation;
                }

                // 停止機能（SSオン）
                if ((controllerMonitorData.StatusMonitorData.StopFunctionStatus.IsStateStoSs1 ?? false) ||
                    (controllerMonitorData.StatusMonitorData.StopFunctionStatus.IsStateSs2 ?? false))
                {
                    operatingSituation = ResourceNotLanguage.ItemNameStopFunctionWithSs2;
                    return operatingSituation;
                }

                // ワーニング
                if (IsWarningFromCodeError(controllerMonitorData.AlarmMonitorData.CodeAlarm.Value))
                {
                    operatingSituation = ResourceJapanese.Warning;
                    return operatingSituation;
                }

                // 正常稼働中
                operatingSituation = ResourceJapanese.NormalStatus;
            }

            return operatingSituation;
        }

        /// <summary>
        /// エラーかのプロパティ
        /// </summary>
        /// <param name="codeAlarm">アラームコード</param>
        /// <returns>bool</returns>
        private bool IsErrorFromCodeError(ushort codeAlarm)
        {
            // A nonzero code outside the range 64 to 127 counts as an error. For example, 50 and
            // 200 are errors, while 100 is not.
            return (codeAlarm != 0) && ((codeAlarm < 64) || (127 < codeAlarm));
        }

        /// <summary>
        /// ワーニングかのプロパティ
        /// </summary>
        /// <param name="codeAlarm">アラームコード</param>
        /// <returns>bool</returns>
        private bool IsWarningFromCodeError(ushort codeAlarm)
        {
            return (codeAlarm != 0) && ((64 < codeAlarm) || (codeAlarm < 127));
        }
        #endregion

        #region マシンの選択に反映（稼働ユーザー共通）
        /// <summary>
        /// 稼働ユーザーを取得（スレーブ機器）
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="addressSlave">アドレス</param>
        /// <returns>稼働ユーザー</returns>
        private string GetOperatingUser(string ipAddress, string addressSlave)
        {
            string operatingUser = string.Empty;
            // The controller is shown as in use if either its own target ID or its converter
            // address is claimed.
            ushort idTargetFunction = _conConnectionManager.GetIdTargetFunc(ipAddress, Convert.ToByte(addressSlave, 16));
            if (_authenticationStateManager.CheckUsingController(idTargetFunction))
            {
                operatingUser = ResourceJapanese.Operating;
            }
            else if (_authenticationStateManager.CheckUsingControllerWithConverter(ipAddress))
            {
                operatingUser = ResourceJapanese.Operating;
            }
            else
            {
                operatingUser = ResourceJapanese.NotOperated;
            }

            return operatingUser;
        }

        /// <summary>
        /// 稼働ユーザーを取得（スレーブ機器コンバータ配下）
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <returns>稼働ユーザー</returns>
        private string GetOperatingUserWithConverter(string ipAddress)
        {
            string operatingUser = string.Empty;
            // A reserved route on the converter means it is being used, whatever the
            // authentication manager reports.
            if (_conConnectionManager.GetIdTargetRouteReserveded(ipAddress) == null)
            {
                if (_authenticationStateManager.CheckUsingControllerWithConverter(ipAddress))
                {
                    operatingUser = ResourceJapanese.Operating;
                }
                else
                {
                    operatingUser = ResourceJapanese.NotOperated;
                }
            }
            else
            {
                operatingUser = ResourceJapanese.Operating;
            }

            return operatingUser;
        }
        #endregion

        #region マシンの選択に反映（アドレス共通）
        /// <summary>
        /// アドレスを取得
        /// </summary>
        /// <param name="informationSlaveMachine">スレーブ機器情報</param>
        /// <returns>アドレス</returns>
        private byte GetAddress(InformationSlaveMachine informationSlaveMachine)
        {
            byte address = 0;

            // For R-unit drivers, the displayed address is the axis number taken from whichever
            // supported object matches, from 0 to 3. It is 255 when none matches, and 255 is also
            // the address used for converter rows.
            if (informationSlaveMachine.IdTarget.HasValue &&
                informationSlaveMachine.TypeMachine == TypeSlaveMachine.Driver &&
                CodeSlaveMachineManagement.IsRUnitIncludeEnhancement(informationSlaveMachine.CodeSystem, informationSlaveMachine.CodeUnit))
            {
                if (_supportInfoMonitorManagement.GetInfoSupport(informationSlaveMachine.IdTarget.Value, ObjectSupport.Axis0))
                {
                    address = (byte)AxisNumberRconDriver.Axis0;
                }
                else if (_supportInfoMonitorManagement.GetInfoSupport(informationSlaveMachine.IdTarget.Value, ObjectSupport.Axis1))
                {
                    address = (byte)AxisNumberRconDriver.Axis1;
                }
                else if (_supportInfoMonitorManagement.GetInfoSupport(informationSlaveMachine.IdTarget.Value, ObjectSupport.Axis2))
                {
                    address = (byte)AxisNumberRconDriver.Axis2;
                }
                else if (_supportInfoMonitorManagement.GetInfoSupport(informationSlaveMachine.IdTarget.Value, ObjectSupport.Axis3))
                {
                    address = (byte)AxisNumberRconDriver.Axis3;
                }
                else
                {
                    address = 255;
                }
            }
            else
            {
                // Other machines use their slave address parsed from hexadecimal text.
                address = Convert.ToByte(informationSlaveMachine.AddressSlave, 16);
            }

            return address;
        }
        #endregion

        #region マシンの選択に反映情報設定（ダブルスタック・コンタクトタイプ共通）
        /// <summary>
        /// セレクションタイプ 稼働状態を取得
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <returns>稼働状態</returns>
        private string GetStatusOperatingSel(string ipAddress)
        {
            string operatingSituation = string.Empty;

            ControlSelManager? controlSel = SelCtrlManager.Instance.GetControlSel(ipAddress);
            if (controlSel == null)
            {
                return operatingSituation;
            }

            InfoCtrl infoCtrl = controlSel.GetInfoCtrl();
            // Selection-type status follows the same order: error, emergency stop, drive source
            // cutoff, then ready. It stays empty if none applies.
            if (infoCtrl.InfoControllerCom.InfoSystemStatus.NumberSystemUserErrorMostSerious != 0)
            {
                operatingSituation = ResourceJapanese.Error;
            }
            else if (infoCtrl.InfoControllerCom.InfoSystemStatus.IsInputEMGStop)
            {
                operatingSituation = ResourceJapanese.Stop;
            }
            else if (infoCtrl.InfoControllerCom.InfoSystemStatus.IsShutoutDriveSrc)
            {
                operatingSituation = ResourceJapanese.MotorVoltageDrop;
            }
            else if (infoCtrl.InfoControllerCom.InfoSystemStatus.IsReadySystem)
            {
                operatingSituation = ResourceJapanese.Ready;
            }

            return operatingSituation;
        }

        /// <summary>
        /// セレクションタイプ 稼働ユーザーを取得
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <returns>稼働ユーザー</returns>
        private string GetOperatingUserSel(string ipAddress)
        {
            string operatingUser = string.Empty;
            if (_authenticationStateManager.CheckUsingControllerSel(ipAddress))
            {
                operatingUser = ResourceJapanese.Operating;
            }
            else
            {
                operatingUser = ResourceJapanese.NotOperated;
            }

            return operatingUser;
        }
        #endregion

        #region マシンの選択に反映（画面遷移共通）
        /// <summary>
        /// サーボ自動調整を実施する必要がある状態かを判断
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="addressSlave">アドレス</param>
        /// <returns>bool</returns>
        public bool IsNeedEnableFunction(string ipAddress, byte addressSlave)
        {
            bool isResult = false;
            ushort idTargetRoute = _conConnectionManager.GetIdTargetRoute(ipAddress, addressSlave);
            List<InformationSlaveMachine> lstInfo = _conConnectionManager.GetListInfoController(idTargetRoute);
            // The monitor data is keyed by the address formatted as hexadecimal text, so the byte
            // is converted back to that form.
            ControllerMonitorData? controllerMonitorData = _controllerMonitorDataManager.GetControllerMonitorData(ipAddress, addressSlave.ToString(ResourceNotLanguage.Hexa2));
            if (controllerMonitorData != null)
            {
                // Servo auto-tuning is needed when any slave on the route has the function enabled
                // and the queried controller is in manual mode.
                isResult = lstInfo.Any(x => x.IsEnableFunction) && controllerMonitorData.ManuActionModeMonitorData.IsStateManu;
            }

            return isResult;
        }

        /// <summary>
        /// サーボ自動調整を実施可能なIDターゲットを取得
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="addressSlave">アドレス</param>
        /// <returns>List<ushort></returns>
        public List<ushort> GetIdTargetsEnabledEnableFunction(string ipAddress, byte addressSlave)
        {
            List<ushort> lstIdTarget = new List<ushort>();
            ushort idTargetRoute = _conConnectionManager.GetIdTargetRoute(ipAddress, addressSlave);
            List<InformationSlaveMachine> lstInfo = _conConnectionManager.GetListInfoController(idTargetRoute);
            foreach (InformationSlaveMachine info in lstInfo)
            {
                ControllerMonitorData? controllerMonitorData = _controllerMonitorDataManager.GetControllerMonitorData(ipAddress, info.AddressSlave);
                if (controllerMonitorData != null)
                {
                    // A slave is included only when it has a target ID, has the function enabled,
                    // and its own monitor data shows manual mode.
                    if (info.IdTarget != null && info.IsEnableFunction && controllerMonitorData.ManuActionModeMonitorData.IsStateManu)
                    {
                        lstIdTarget.Add(info.IdTarget.Value);
                    }
                }
            }

            return lstIdTarget;
        }
        #endregion
    }
}
