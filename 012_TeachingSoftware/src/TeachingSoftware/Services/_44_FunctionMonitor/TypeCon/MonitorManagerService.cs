using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using TeachingSoftware.CALLANO_Expand.ActuatorControl;
using TeachingSoftware.CALLANO_Expand;
using TeachingSoftware.CALLANO_Expand.ActuatorMonitorControl;
using TeachingSoftware.CALLANO_Expand._82_FunctionModeAction;
using TeachingSoftware.CALLANO_Expand.AlarmInfoControl;
using TeachingSoftware.Reference.CALLANO_Expand._95_MaintenanceMonitor;
using TeachingSoftware.Reference.CALLANO_Expand._98_FunctionLoadcellControl;
using TeachingSoftware.Data._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Shared;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;

namespace TeachingSoftware.Services._44_FunctionMonitor.TypeCon
{
    /// <summary>
    /// モニター管理サービス
    /// モニターの開始/停止/状態管理を一元化
    /// </summary>
    public class MonitorManagerService : IMonitorManagerService, IDisposable
    {
        /// <summary>
        /// タスクIDに対するタスクIDに含まれるクライアントを管理
        /// ManualActionは両方のタスクIDに対応するため、TaskId:ManualActionに含めClientIdにタスクIDを含める　__タスクID__
        /// </summary>
        private const string FormatTaskClientIdBackground = "__BG_{0}__";

        /// <summary>
        /// ManualActionは両方のタスクIDに対応するため、マニュアルと追加でタスクIDを挿入したIDを使用
        /// </summary>
        private const string FormatTaskClientIdManually = "__MANUAL_{0}_{1}_{2}__";

        /// <summary>
        /// タスクIDからタスクに含まれるMonitorを特定するために使用
        /// </summary>
        private const string FormatBackgroundMonitorIdController = "__MONITOR_CONTROLLER_{0}___";

        /// <summary>
        /// タスクIDからタスクに含まれるMonitorを特定するために使用
        /// </summary>
        private const string FormatBackgroundMonitorIdGateway = "__MONITOR_GW_{0}___";

        private readonly ActuatorManagement _actuatorManagement;
        private readonly ActuatorMonitorManagement _actuatorMonitorManagement;
        private readonly ModeActionManagement _modeActionManagement;
        private readonly AlarmInfoManagement _alarmInfoManagement;
        private readonly MaintenanceMonitorManagement _maintenanceMonitorManagement;

        private readonly LoadcellControlManagement _loadcellControlManagement;

        // モニター状態管理（必要なものだけメモリに保持）
        private readonly Dictionary<string, MonitorState> _monitors = new Dictionary<string, MonitorState>();

        // モニター情報の定義
        private readonly Dictionary<string, MonitorInfo> _monitorInfos = new Dictionary<string, MonitorInfo>();

        // ページリクエストID → モニターID群のマッピング
        private readonly Dictionary<string, HashSet<string>> _pageMonitorMapping = new Dictionary<string, HashSet<string>>();

        // バックグラウンドタスクID → モニターID群のマッピング
        private readonly Dictionary<string, HashSet<string>> _backgroundTaskMapping = new Dictionary<string, HashSet<string>>();

        private readonly HashSet<string> _activeBackgroundTasks = new HashSet<string>();
        private readonly SemaphoreSlim _lock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="callanoSupervisionManager">IAOS監視管理</param>
        public MonitorManagerService(Services._76_FunctionCommon.CallanoSupervisionManager callanoSupervisionManager)
        {
            _actuatorManagement = callanoSupervisionManager.ActuatorManagement;
            _actuatorMonitorManagement = callanoSupervisionManager.ActuatorMonitorManagement;
            _modeActionManagement = callanoSupervisionManager.ModeActionManagement;
            _alarmInfoManagement = callanoSupervisionManager.AlarmInfoManagement;
            _maintenanceMonitorManagement = callanoSupervisionManager.MaintenanceMonitorManagement;
            _loadcellControlManagement = callanoSupervisionManager.LoadcellControlManagement;

            // Definitions must be filled before the mappings that refer to their ids are used.
            InitializeMonitorDefinitions();
            InitializePageMonitorMapping();
            InitializeBackgroundTaskMapping();
        }
        #region 初期化

        /// <summary>
        /// モニター情報を初期化
        /// </summary>
        private void InitializeMonitorDefinitions()
        {
            // Clear and Add are used instead of indexers, so a duplicate key added below throws at
            // construction.
            _monitorInfos.Clear();
            // ページ用モニター
            _monitorInfos.Add("ActuatorStatus", new MonitorInfo("ActuatorStatus", MonitorControlType.ActuatorStatus));
            _monitorInfos.Add("Realtime", new MonitorInfo("Realtime", MonitorControlType.Realtime));
            _monitorInfos.Add("ManualAction", new MonitorInfo("ManualAction", MonitorControlType.ManualAction));
            _monitorInfos.Add("Maintenance", new MonitorInfo("Maintenance", MonitorControlType.Maintenance));
            _monitorInfos.Add("Loadcell", new MonitorInfo("Loadcell", MonitorControlType.Loadcell));
            _monitorInfos.Add("Alarm", new MonitorInfo("Alarm", MonitorControlType.Alarm));
            // バックグラウンタスク用モニター
            _monitorInfos.Add(
                string.Format(FormatBackgroundMonitorIdController, "ActuatorStatus"),
                new MonitorInfo("ActuatorStatus", MonitorControlType.ActuatorStatus)
            );
            _monitorInfos.Add(string.Format(FormatBackgroundMonitorIdController, "Realtime"),
                new MonitorInfo("Realtime", MonitorControlType.Realtime)
            );
            _monitorInfos.Add(
                string.Format(FormatBackgroundMonitorIdGateway, "ManualAction"),
                new MonitorInfo("ManualAction", MonitorControlType.ManualAction)
            );
            _monitorInfos.Add(
                string.Format(FormatBackgroundMonitorIdController, "ManualAction"),
                new MonitorInfo("ManualAction", MonitorControlType.ManualAction)
            );
            _monitorInfos.Add(string.Format(FormatBackgroundMonitorIdController, "Maintenance"),
                new MonitorInfo("Maintenance", MonitorControlType.Maintenance)
            );
            _monitorInfos.Add(
                string.Format(FormatBackgroundMonitorIdController, "Loadcell"),
                new MonitorInfo("Loadcell", MonitorControlType.Loadcell)
            );
            _monitorInfos.Add(string.Format(FormatBackgroundMonitorIdGateway, "Alarm"),
                new MonitorInfo("Alarm", MonitorControlType.Alarm)
            );
            _monitorInfos.Add(
                string.Format(FormatBackgroundMonitorIdController, "Alarm"),
                new MonitorInfo("Alarm", MonitorControlType.Alarm)
            );
        }

        /// <summary>
        /// ページリクエストIDとモニターIDのマッピングを初期化
        /// </summary>
        private void InitializePageMonitorMapping()
        {
            _pageMonitorMapping.Clear();

            // Every monitor id listed here must be a key in _monitorInfos, because the start path
            // indexes it directly.
            _pageMonitorMapping.Add("AllAXISMONITOR", new HashSet<string> { "ActuatorStatus", "Realtime", "Maintenance", "Alarm" });
            _pageMonitorMapping.Add("CON_POS_EDIT_PC", new HashSet<string> { "ActuatorStatus", "Realtime", "ManualAction", "Alarm" });
            _pageMonitorMapping.Add("CON_POS_EDIT_MOBILE", new HashSet<string> { "ManualAction", "Alarm" });
            _pageMonitorMapping.Add("CON_POS_LIST", new HashSet<string> { "ManualAction", "Alarm" });
            _pageMonitorMapping.Add("CON_INCHING_JOG", new HashSet<string> { "ActuatorStatus", "Realtime", "ManualAction", "Alarm" });
            _pageMonitorMapping.Add("CON_POSITION_OPERATE", new HashSet<string> { "ActuatorStatus", "Realtime", "ManualAction", "Alarm" });
            _pageMonitorMapping.Add("CON_ALARM_LIST", new HashSet<string> { "Alarm" });
            _pageMonitorMapping.Add("MONITOR_STATUS", new HashSet<string> { "ActuatorStatus", "Realtime", "ManualAction", "Alarm", "Loadcell" });
            _pageMonitorMapping.Add("MONITOR_IO", new HashSet<string> { "Alarm" });
            _pageMonitorMapping.Add("MONITOR_NETWORK_DATA", new HashSet<string> { "Alarm" });
            _pageMonitorMapping.Add("MONITOR_NETWORK_DATA_GW", new HashSet<string> { "Alarm" });
        }

        /// <summary>
        /// バックグラウンドタスクIDとモニターIDのマッピングを初期化
        /// </summary>
        private void InitializeBackgroundTaskMapping()
        {
            _backgroundTaskMapping.Clear();
            // Each background task id from resources maps only to formatted monitor ids. A
            // background task therefore never shares MonitorState with a page.
            _backgroundTaskMapping.Add(ResourceNotLanguage.TaskIdBackgroundMonitorGw, new HashSet<string> { string.Format(FormatBackgroundMonitorIdGateway, "ManualAction"), string.Format(FormatBackgroundMonitorIdGateway, "Alarm") });
            _backgroundTaskMapping.Add(ResourceNotLanguage.TaskIdBackgroundMonitorController, new HashSet<string> {
                    string.Format(FormatBackgroundMonitorIdController, "ActuatorStatus"),
                    string.Format(FormatBackgroundMonitorIdController, "Realtime"),
                    string.Format(FormatBackgroundMonitorIdController, "ManualAction"),
                    string.Format(FormatBackgroundMonitorIdController, "Alarm"),
                    string.Format(FormatBackgroundMonitorIdController, "Maintenance")
                }
            );
            _backgroundTaskMapping.Add(ResourceNotLanguage.TaskIdBackgroundMonitorControllerServoPress, new HashSet<string> { string.Format(FormatBackgroundMonitorIdController, "Loadcell") }
            );
        }
        #endregion

        #region 公開メソッド

        /// <summary>
        /// モニター利用をリクエスト（ページまたはバックグラウンドから）
        /// </summary>
        public async Task RequestMonitorsAsync(string requestId, RequestSource source, string clientId, HashSet<ushort>? idTargets = null)
        {
            // Page and background requests use separate tables, so the same requestId string can
            // name different monitor sets depending on source.
            var mapping = source == RequestSource.Page ? _pageMonitorMapping : _backgroundTaskMapping;

            // An unknown requestId is only logged and ignored, and no lock is taken. The caller
            // gets no error and nothing is started.
            if (!mapping.ContainsKey(requestId))
            {
                Console.WriteLine($"未定義のリクエストID: {requestId} (Source: {source})");
                return;
            }

            // The lock covers every monitor for this request, so another request or release cannot
            // interleave between the monitors of one page or task. SemaphoreSlim is not reentrant,
            // so nothing called inside this block may wait on _lock again.
            await _lock.WaitAsync();
            try
            {
                var monitorIds = mapping[requestId];
                foreach (var monitorId in monitorIds)
                {
                    await StartMonitorIfNeededAsync(monitorId, clientId, source, requestId, idTargets);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed. Monitors started before the failure stay
                // running and registered, and the caller is not told.
                Console.WriteLine(ex.ToString());
            }
            finally
            {
                _lock.Release();
            }
        }

        /// <summary>
        /// 必要に応じてモニターを開始
        /// </summary>
        private async Task StartMonitorIfNeededAsync(
            string monitorId, string clientId, RequestSource source, string requestId, HashSet<ushort>? idTargets
            )
        {
            if (!_monitors.ContainsKey(monitorId))
            {
                _monitors[monitorId] = new MonitorState(monitorId);
            }

            var monitor = _monitors[monitorId];
            // モニターが現在チェック中のターゲットと条件が一致するターゲットのリスト
            var idTargets_ = idTargets;
            // A background request without explicit targets covers every target that
            // ConnectionManager currently lists. The set is taken at request time, so targets
            // added later are not picked up by this client.
            if (idTargets_ == null && source == RequestSource.Background)
            {
                idTargets_ = ConnectionManager.Instance.GetListIdTargetFunc().ToHashSet();
                Console.WriteLine($"ConnectionManagerから{idTargets_.Count}個のターゲットIDを取得しました");
            }
            // The client is registered before the new targets are computed. A second client asking
            // for an already running target therefore only adds itself, and the hardware monitor
            // is not started twice.
            monitor.AddClient(clientId, source, requestId, idTargets_);
            var idTargetsToStart = monitor.GetNewIdTargets(idTargets_);

            if (0 < idTargetsToStart.Count)
            {
                // Raising the version here makes any stop still queued for this monitor see a
                // mismatch and skip. This keeps a quick release-then-request from stopping targets
                // that were just started again.
                var startVersion = monitor.IncrementVersion();
                var monitorInfo = _monitorInfos[monitorId];

                Console.WriteLine($"モニター ({monitorId}) を{idTargetsToStart.Count}個のターゲットで開始します ");
                Console.WriteLine($"[Version: {startVersion}, Source: {source}, RequestId: {requestId}, ClientId: {clientId}, idTargets: {string.Join(ResourceNotLanguage.Comma, idTargetsToStart)}]");

                foreach (var idTarget in idTargetsToStart)
                {
                    // The target is marked running only after the actual start call succeeds. If
                    // StartMonitor throws, the target is not marked and a later request retries it.
                    StartMonitor(monitorId, idTarget);
                    monitor.AddRunningTarget(idTarget);
                }
            }
            else
            {
                var mi = _monitorInfos[monitorId];
                Console.WriteLine($"モニター ({monitorId}) は既に実行中です ");
                Console.WriteLine($"[クライアント追加 - Source: {source}, RequestId: {requestId}, ClientId: {clientId}]");
            }
        }

        /// <summary>
        /// モニター利用を解放（ページ終了またはバックグラウンドタスク終了時）
        /// </summary>
        public async Task ReleaseMonitorsAsync(string requestId, RequestSource source, string clientId)
        {
            // Release mirrors the request. The same requestId, source and clientId that were used
            // to request must be passed here, or nothing is removed.
            var mapping = source == RequestSource.Page ? _pageMonitorMapping : _backgroundTaskMapping;

            if (!mapping.ContainsKey(requestId))
            {
                return;
            }

            // Stops are collected under the lock and run after it is released, so slow device
            // calls never hold _lock.
            var stopTasks = new List<(string monitorId, HashSet<ushort> idTargetsToStop, long stopVersion, MonitorState monitor)>();

            await _lock.WaitAsync();
            try
            {
                var monitorIds = mapping[requestId];
                foreach (var monitorId in monitorIds)
                {
                    // A monitor that was never requested has no state, and there is nothing to
                    // release for it.
                    if (_monitors.ContainsKey(monitorId))
                    {
                        var monitor = _monitors[monitorId];
                        // クライアントがチェックしていたターゲットリスト
                        var idTargetsRemove = monitor.RemoveClient(clientId);
                        // クライアントの削除で、どのクライアントもチェックしていないターゲットリスト
                        var idTargets = monitor.GetUnusedIdTargets(idTargetsRemove);
                        // Only targets that no remaining client still uses are stopped. For
                        // example, if two pages both watch target 3 and one leaves, the remaining
                        // page keeps it, the set is empty, and nothing stops.
                        if (0 < idTargets.Count)
                        {
                            // The version is taken while still under the lock. The queued stop
                            // later runs only if no start or stop has touched this monitor since
                            // then.
                            var stopVersion = monitor.IncrementVersion();
                            // モニターが現在チェック中のターゲットと条件が一致するターゲットのリスト
                            var idTargetsToStop = monitor.GetUnusedIdTargets(idTargets);
                            // 停止するターゲットを実行中ターゲットからを削除
                            foreach (var idTarget in idTargetsToStop)
                            {
                                // Running targets are removed now, inside the lock, not when the
                                // stop actually runs. A request arriving before the queued stop
                                // therefore treats these targets as new and starts them again, and
                                // its version bump cancels the stale stop.
                                monitor.RemoveRunningTarget(idTarget);
                            }

                            if (0 < idTargetsToStop.Count)
                            {
                                stopTasks.Add((monitorId, new HashSet<ushort>(idTargetsToStop), stopVersion, monitor));

                                var monitorInfo = _monitorInfos[monitorId];
                                Console.WriteLine($"モニター ({monitorId}) を{idTargetsToStop.Count}個のターゲットで停止します ");
                                Console.WriteLine($"[Version: {stopVersion}, Source: {source}, RequestId: {requestId}, ClientId: {clientId}, idTargets: {string.Join(ResourceNotLanguage.Comma, idTargetsToStop)}]");
                            }
                        }
                        else if (0 < monitor.ClientCount)
                        {
                            var monitorInfo = _monitorInfos[monitorId];
                            Console.WriteLine($"モニター ({monitorId}) からクライアント削除 ");
                            Console.WriteLine($"[実行継続 - 残りクライアント: {monitor.ClientCount}, Source: {source}, ClientId: {clientId}]");
                        }
                    }
                }
            }
            finally
            {
                _lock.Release();
            }

            // Each stop runs fire-and-forget on the thread pool. This method returns before the
            // device monitors are really stopped, and stop errors are only logged.
            foreach (var (monitorId, idTargetsToStop, stopVersion, monitor) in stopTasks)
            {
                var capturedMonitorId = monitorId;
                var capturedTargetsToStop = idTargetsToStop;
                var capturedStopVersion = stopVersion;
                var capturedMonitor = monitor;

                _ = Task.Run(() =>
                {
                    try
                    {
                        // A different version means a start or another stop happened after this
                        // stop was queued, so this stop is dropped to avoid undoing newer state.
                        if (!capturedMonitor.IsVersionMatch(capturedStopVersion))
                        {
                            Console.WriteLine($"モニター '{capturedMonitorId}' の停止処理をキャンセルしました ");
                            Console.WriteLine($"[バージョン不一致: 期待={capturedStopVersion}, 現在={capturedMonitor.StateVersion}]");
                            return;
                        }

                        Console.WriteLine($"モニター '{capturedMonitorId}' の停止処理を実行します ");
                        Console.WriteLine($"[Version: {capturedStopVersion}, idTargets: {string.Join(ResourceNotLanguage.Comma, capturedTargetsToStop)}]");

                        foreach (var idTarget in capturedTargetsToStop)
                        {
                            StopMonitor(capturedMonitorId, idTarget);
                        }

                        Console.WriteLine($"モニター '{capturedMonitorId}' の停止処理が完了しました [Version: {capturedStopVersion}]");
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"モニター '{capturedMonitorId}' の停止処理でエラーが発生しました");
                        Console.WriteLine(ex.ToString());
                    }
                });
            }
        }

        /// <summary>
        /// アプリケーション終了時に全モニターを停止
        /// </summary>
        public async Task StopAllMonitorsAsync()
        {
            // Intended for shutdown. Every monitor with running targets loses all its clients,
            // whatever their source.
            var stopList = new List<(string monitorId, HashSet<ushort> idTargets)>();

            await _lock.WaitAsync();
            try
            {
                var monitorsToStop = _monitors.Values.Where(m => m.RunningTargetCount > 0).ToList();
                foreach (var monitor in monitorsToStop)
                {
                    var idTargets = monitor.GetAllRunningTargets();
                    monitor.ClearAllClients();
                    // Raising the version cancels any stop queued earlier by a release, so each
                    // target is stopped only from this list.
                    var stopVersion = monitor.IncrementVersion();

                    var monitorInfo = _monitorInfos[monitor.MonitorId];
                    Console.WriteLine($"モニター ({monitor.MonitorId}) を停止します ");
                    Console.WriteLine($"（アプリケーション終了） [Version: {stopVersion}, idTargets: {string.Join(ResourceNotLanguage.Comma, idTargets)}]");

                    // The target set is copied so the background stop does not iterate the
                    // monitor's own collection while it may change.
                    stopList.Add((monitor.MonitorId, new HashSet<ushort>(idTargets)));
                }
            }
            finally
            {
                _lock.Release();
            }

            foreach (var (monitorId, targets) in stopList)
            {
                var capturedMonitorId = monitorId;
                var capturedTargets = targets;

                // Unlike release, these stops run without a version check, so a request arriving
                // right after shutdown begins can still have its targets stopped.
                _ = Task.Run(() =>
                {
                    try
                    {
                        foreach (var idTarget in capturedTargets)
                        {
                            StopMonitor(capturedMonitorId, idTarget);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"モニター '{capturedMonitorId}' の停止処理でエラーが発生しました");
                        Console.WriteLine(ex.ToString());
                    }
                });
            }
        }

        /// <summary>
        /// モニターの状態を取得
        /// </summary>
        public MonitorStatus GetMonitorStatus(string monitorId)
        {
            // This takes the lock with a blocking Wait, so the calling thread blocks while any
            // request or release holds the lock.
            _lock.Wait();
            try
            {
                return GetMonitorStatusCore(monitorId);
            }
            finally
            {
                _lock.Release();
            }
        }

        /// <summary>
        /// すべてのモニター状態を取得
        /// </summary>
        public IEnumerable<MonitorStatus> GetAllMonitorStatus()
        {
            _lock.Wait();
            try
            {
                // Statuses are built for every defined monitor, including ones never requested.
                // The list is materialised before the lock is released.
                return _monitorInfos.Keys.Select(GetMonitorStatusCore).ToList();
            }
            finally
            {
                _lock.Release();
            }
        }

        /// <summary>
        /// コアロジック: モニター状態の取得
        /// </summary>
        private MonitorStatus GetMonitorStatusCore(string monitorId)
        {
            // Only monitors that have been requested at least once have state. Others are reported
            // as idle.
            if (_monitors.TryGetValue(monitorId, out var monitor))
            {
                var monitorInfo = _monitorInfos[monitorId];
                return new MonitorStatus
                {
                    MonitorId = monitorId,
                    MonitorType = monitorInfo.MonitorType,
                    IsRunning = monitor.RunningTargetCount > 0,
                    RunningTargetCount = monitor.RunningTargetCount,
                    RunningidTargets = monitor.GetAllRunningTargets().ToList(),
                    TotalClientCount = monitor.ClientCount,
                    PageClientCount = monitor.GetClientCountBySource(RequestSource.Page),
                    BackgroundClientCount = monitor.GetClientCountBySource(RequestSource.Background),
                    ManualClientCount = monitor.GetClientCountBySource(RequestSource.Manual),
                    ClientDetails = monitor.GetClientDetails()
                };
            }

            // An unknown monitorId also returns an idle status instead of throwing. Its type falls
            // back to Realtime.
            var info = _monitorInfos.GetValueOrDefault(monitorId);
            return new MonitorStatus
            {
                MonitorId = monitorId,
                MonitorType = info?.MonitorType ?? MonitorControlType.Realtime,
                IsRunning = false,
                RunningTargetCount = 0,
                RunningidTargets = new List<ushort>(),
                TotalClientCount = 0,
                PageClientCount = 0,
                BackgroundClientCount = 0,
                ManualClientCount = 0,
                ClientDetails = new List<ClientDetail>()
            };
        }

        /// <summary>
        /// モニターを手動開始（Action側用）
        /// </summary>
        public async Task StartMonitorManuallyAsync(
            string monitorId, string userId, HashSet<ushort> idTargets
            )
        {
            // Manual ids must be keys of _monitorInfos: either a page monitor name or one of the
            // background-formatted ids.
            if (!_monitorInfos.ContainsKey(monitorId))
            {
                Console.WriteLine($"未定義のモニターID: {monitorId}");
                throw new ArgumentException($"モニター '{monitorId}' は存在しません");
            }
            // An empty target set is rejected, because a manual client with no targets would
            // register but start nothing.
            if (idTargets == null || idTargets.Count == 0)
            {
                throw new ArgumentException($"ターゲットIDが指定されていません");
            }

            await _lock.WaitAsync();
            try
            {
                // The manual client id encodes the user, monitor and joined target ids. The stop
                // call must pass the same user and target set, joined in the same order, to find
                // this client. The same user repeating the same request reuses one client id
                // instead of adding a second one.
                var clientId = string.Format(FormatTaskClientIdManually, userId, monitorId, string.Join(ResourceNotLanguage.Underbar, idTargets));
                // The lock is already held, which is why the core method is called directly rather
                // than through RequestMonitorsAsync.
                await StartMonitorIfNeededAsync(monitorId, clientId, RequestSource.Manual, $"User:{userId}", idTargets);
                Console.WriteLine($"ユーザー '{userId}' がモニター '{monitorId}' を手動開始しました ");
                Console.WriteLine($"[idTargets: {string.Join(ResourceNotLanguage.Comma, idTargets)}]");
            }
            finally
            {
                _lock.Release();
            }
        }

        /// <summary>
        /// モニターを手動停止（Action側用）
        /// </summary>
        public async Task StopMonitorManuallyAsync(string monitorId, string userId, HashSet<ushort> idTargets)
        {
            if (!_monitorInfos.ContainsKey(monitorId))
            {
                Console.WriteLine($"未定義のモニターID: {monitorId}");
                throw new ArgumentException($"モニター '{monitorId}' は存在しません");
            }

            bool shouldStop = false;
            string capturedMonitorId = monitorId;
            HashSet<ushort> capturedTargetsToStop = new HashSet<ushort>();
            long capturedStopVersion = 0;
            MonitorState? capturedMonitor = null;

            await _lock.WaitAsync();
            try
            {
                // Stopping a monitor that was never started is logged and returns without error.
                if (!_monitors.ContainsKey(monitorId))
                {
                    Console.WriteLine($"モニター '{monitorId}' は実行されていません");
                    return;
                }
                var monitor = _monitors[monitorId];
                // This must produce exactly the id built in StartMonitorManuallyAsync, or
                // RemoveClient finds no client and nothing stops.
                var clientId = string.Format(FormatTaskClientIdManually, userId, monitorId, string.Join(ResourceNotLanguage.Underbar, idTargets));
                // クライアントがチェックしていたターゲットリスト
                var idTargetsRemove = monitor.RemoveClient(clientId);
                // クライアントの削除で、どのクライアントもチェックしていないターゲットリスト
                var idTargets_ = monitor.GetUnusedIdTargets(idTargetsRemove);
                // Targets still used by page, background or other manual clients stay running.
                if (0 < idTargets_.Count)
                {
                    // The version is captured under the lock for the same stale-stop check used by
                    // ReleaseMonitorsAsync.
                    var stopVersion = monitor.IncrementVersion();
                    // モニターが現在チェック中のターゲットと条件が一致するターゲットのリスト
                    var idTargetsToStop = monitor.GetUnusedIdTargets(idTargets_);
                    // 停止するターゲットを実行中ターゲットから削除
                    foreach (var idTarget in idTargetsToStop)
                    {
                        monitor.RemoveRunningTarget(idTarget);
                    }

                    if (0 < idTargetsToStop.Count)
                    {
                        capturedTargetsToStop = new HashSet<ushort>(idTargetsToStop);
                        capturedStopVersion = stopVersion;
                        capturedMonitor = monitor;
                        shouldStop = true;

                        var monitorInfo = _monitorInfos[monitorId];
                        Console.WriteLine($"ユーザー '{userId}' がモニター '{monitorInfo.MonitorId}' を手動停止しました ");
                        Console.WriteLine($"[Version: {stopVersion}, idTargets: {string.Join(ResourceNotLanguage.Comma, idTargetsToStop)}]");
                    }
                }
                else
                {
                    Console.WriteLine($"ユーザー '{userId}' の手動クライアントを削除しました ");
                    Console.WriteLine($"（モニター '{monitorId}' は他のクライアントにより実行継続中）");
                }
            }
            finally
            {
                _lock.Release();
            }

            // The stop is scheduled after the lock is released, and this method returns before the
            // device calls finish.
            if (shouldStop)
            {
                _ = Task.Run(() =>
                {
                    try
                    {
                        // capturedMonitor is always set whenever shouldStop is true.
                        if (!capturedMonitor!.IsVersionMatch(capturedStopVersion))
                        {
                            Console.WriteLine($"モニター '{capturedMonitorId}' の停止処理をキャンセルしました ");
                            Console.WriteLine($"[バージョン不一致: 期待={capturedStopVersion}, 現在={capturedMonitor.StateVersion}]");
                            return;
                        }

                        Console.WriteLine($"モニター '{capturedMonitorId}' の停止処理を実行します ");
                        Console.WriteLine($"[Version: {capturedStopVersion}, idTargets: {string.Join(ResourceNotLanguage.Comma, capturedTargetsToStop)}]");

                        foreach (var idTarget in capturedTargetsToStop)
                        {
                            StopMonitor(capturedMonitorId, idTarget);
                        }

                        Console.WriteLine($"モニター '{capturedMonitorId}' の停止処理が完了しました [Version: {capturedStopVersion}]");
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"モニター '{capturedMonitorId}' の停止処理でエラーが発生しました");
                        Console.WriteLine(ex.ToString());
                    }
                });
            }
        }

        /// <summary>
        /// モニターを複数、まとめて開始（Action側用）
        /// </summary>
        public async Task StartMonitorsManuallyAsync(IEnumerable<string> monitorIds, string userId, HashSet<ushort> idTargets)
        {
            // Each monitor takes and releases the lock on its own, so this batch is not atomic. An
            // invalid id throws partway through, and monitors earlier in the list stay started.
            foreach (var monitorId in monitorIds)
            {
                await StartMonitorManuallyAsync(monitorId, userId, idTargets);
            }
        }

        /// <summary>
        /// モニターを複数、まとめて停止（Action側用）
        /// </summary>
        public async Task StopMonitorsManuallyAsync(IEnumerable<string> monitorIds, string userId, HashSet<ushort> idTargets)
        {
            // Each stop is independent. An undefined id throws and leaves the remaining monitors
            // unprocessed.
            foreach (var monitorId in monitorIds)
            {
                await StopMonitorManuallyAsync(monitorId, userId, idTargets);
            }
        }
        #endregion

        /// <summary>
        /// Only the semaphore is disposed. Running device monitors are not stopped here;
        /// StopAllMonitorsAsync has to be called for that.
        /// </summary>
        public void Dispose()
        {
            _lock?.Dispose();
        }

        #region プライベートメソッド

        /// <summary>
        /// モニター開始
        /// </summary>
        private void StartMonitor(string monitorId, ushort idTarget)
        {
            // The page id and its background-formatted ids are tracked as separate MonitorStates
            // but call the same device start for a target. A target watched by both a page and a
            // background task is therefore started once for each.
            if (monitorId == "ActuatorStatus" || monitorId == string.Format(FormatBackgroundMonitorIdController, "ActuatorStatus"))
            {
                _actuatorManagement.StartActuatorMonitor(idTarget);
            }
            else if (monitorId == "Realtime" || monitorId == string.Format(FormatBackgroundMonitorIdController, "Realtime"))
            {
                _actuatorMonitorManagement.StartRealTimeMonitor(idTarget);
            }
            else if (monitorId == "ManualAction" || monitorId == string.Format(FormatBackgroundMonitorIdGateway, "ManualAction") || monitorId == string.Format(FormatBackgroundMonitorIdController, "ManualAction"))
            {
                _modeActionManagement.StartActionData(idTarget);
            }
            else if (monitorId == "Maintenance" || monitorId == string.Format(FormatBackgroundMonitorIdController, "Maintenance"))
            {
                _maintenanceMonitorManagement.StartMaintenanceMonitor(idTarget);
            }
            else if (monitorId == "Loadcell" || monitorId == string.Format(FormatBackgroundMonitorIdController, "Loadcell"))
            {
                _loadcellControlManagement.StartLoadcellMonitor(idTarget);
            }
            else if (monitorId == "Alarm" || monitorId == string.Format(FormatBackgroundMonitorIdGateway, "Alarm") || monitorId == string.Format(FormatBackgroundMonitorIdController, "Alarm"))
            {
                _alarmInfoManagement.StartAlarmMonitor(idTarget);
            }
            else
            {
                // This is reached only for ids missing from the branches above. Every key that
                // InitializeMonitorDefinitions registers is handled, so a new definition needs a
                // matching branch here and in StopMonitor.
                throw new ArgumentException($"モニター '{monitorId}' は存在しないため、開始できません");
            }
        }

        /// <summary>
        /// モニター停止
        /// </summary>
        private void StopMonitor(string monitorId, ushort idTarget)
        {
            // This must mirror StartMonitor branch for branch, so that every started monitor can
            // be stopped.
            if (monitorId == "ActuatorStatus" || monitorId == string.Format(FormatBackgroundMonitorIdController, "ActuatorStatus"))
            {
                _actuatorManagement.StopActuatorMonitor(idTarget);
            }
            else if (monitorId == "Realtime" || monitorId == string.Format(FormatBackgroundMonitorIdController, "Realtime"))
            {
                _actuatorMonitorManagement.StopRealTimeMonitor(idTarget);
            }
            else if (monitorId == "ManualAction" || monitorId == string.Format(FormatBackgroundMonitorIdGateway, "ManualAction") || monitorId == string.Format(FormatBackgroundMonitorIdController, "ManualAction"))
            {
                _modeActionManagement.StopActionData(idTarget);
            }
            else if (monitorId == "Maintenance" || monitorId == string.Format(FormatBackgroundMonitorIdController, "Maintenance"))
            {
                _maintenanceMonitorManagement.StopMaintenanceMonitor(idTarget);
            }
            else if (monitorId == "Loadcell" || monitorId == string.Format(FormatBackgroundMonitorIdController, "Loadcell"))
            {
                _loadcellControlManagement.StopLoadcellMonitor(idTarget);
            }
            else if (monitorId == "Alarm" || monitorId == string.Format(FormatBackgroundMonitorIdGateway, "Alarm") || monitorId == string.Format(FormatBackgroundMonitorIdController, "Alarm"))
            {
                _alarmInfoManagement.StopAlarmMonitor(idTarget);
            }
            else
            {
                throw new ArgumentException($"モニター '{monitorId}' は存在しないため、停止できません");
            }
        }
        #endregion
    }
}
