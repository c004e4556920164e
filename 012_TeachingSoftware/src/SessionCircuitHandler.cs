using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Server.Circuits;
using Microsoft.Extensions.Logging;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using Services = TeachingSoftware.Services;

/// <summary>
/// Tracks, per browser tab circuit, which login session it belongs to, so the active-tab count
/// stays balanced. Each successful ConnectionUp adds one to the count and each ConnectionDown
/// removes one. Session cleanup timing starts only when the count reaches zero.
/// </summary>
public class SessionCircuitHandler : CircuitHandler
    {
        private readonly ILogger<SessionCircuitHandler> _logger;
        private readonly CleanupSessionService _cleanupSessionService;

        private readonly AuthenticationStateManager _authenticationStateManager;
        private readonly AuthenticationService _authenticationService;
        private readonly Services._76_FunctionCommon.CircuitId.LocalStorageService _localStorageService;

        [Inject]
        private Services._40_FunctionCommunication.TypeSel.InfoConnectionService SelInfoConnectionService { get; set; }

        /// <summary>
        /// Filled once from local storage on the first successful connection up. Every later event
        /// for this circuit reuses it.
        /// </summary>
        private string _sessionId;
        private bool _isSessionIdInitialized = false;

        public SessionCircuitHandler(
            ILogger<SessionCircuitHandler> logger,
            CleanupSessionService cleanupSessionService,
            AuthenticationStateManager authenticationStateManager,
            AuthenticationService authenticationService,
            Services._76_FunctionCommon.CircuitId.LocalStorageService localStorageService)
        {
            _logger = logger;
            _cleanupSessionService = cleanupSessionService;
            _authenticationStateManager = authenticationStateManager;
            _authenticationService = authenticationService;
            _localStorageService = localStorageService;
        }

        /// <summary>
        /// ログ出力用にセッションIDの大部分を伏せる
        /// </summary>
        private static string MaskSessionId(string sessionId)
        {
            if (string.IsNullOrEmpty(sessionId))
            {
                return sessionId;
            }
            // Keeps at most four leading characters so logs never carry the full id. "abcdef12" is
            // logged as "abcd****", and an id of four or fewer characters is logged as "****".
            return sessionId.Length <= 4 ? "****" : sessionId.Substring(0, 4) + "****";
        }

        public override async Task OnCircuitOpenedAsync(Circuit circuit, CancellationToken cancellationToken)
        {
            _logger.LogDebug($"Circuit Opened: CircuitId={circuit.Id}");
            await base.OnCircuitOpenedAsync(circuit, cancellationToken);
        }

        public override async Task OnCircuitClosedAsync(Circuit circuit, CancellationToken cancellationToken)
        {
            _logger.LogDebug($"Circuit Closed: CircuitId={circuit.Id}, SessionId={MaskSessionId(_sessionId)}");

            // 全タブ切断のクリーンアップは OnConnectionDownAsync に一本化してここでは行わない
            // ブラウザを閉じた時も OnConnectionDownAsync が最終的に呼ばれるため、
            // ここで計測を開始すると重複してログが出力される

            if (!string.IsNullOrEmpty(_sessionId))
            {
                // When another tab is still counted active, any measurement that was started is
                // cancelled here. Without this, a closing tab could let the session be cleaned up
                // while other tabs still use it.
                if (_authenticationStateManager.IsExistActive(_sessionId))
                {
                    // 他タブがアクティブ中: navigator.sendBeacon 経由で誤って切断された場合の防止
                    _cleanupSessionService.StopMeasurementAsync(_sessionId);
                    _logger.LogInformation($"Circuit Closed: 他タブがアクティブのためクリーンアップをキャンセル SessionId={MaskSessionId(_sessionId)}");
                }
                else
                {
                    // アクティブタブなし: 本制御のため OnConnectionDownAsync でクリーンアップが継続される
                    _logger.LogInformation($"Circuit Closed: アクティブタブなし、クリーンアップ継続 SessionId={MaskSessionId(_sessionId)}");
                }
            }

            await base.OnCircuitClosedAsync(circuit, cancellationToken);
        }

        public override async Task OnConnectionDownAsync(Circuit circuit, CancellationToken cancellationToken)
        {
            _logger.LogInformation($"Connection Down: CircuitId={circuit.Id}, SessionId={MaskSessionId(_sessionId)}");

            // 🔥 セッションIDが未初期化の場合はスキップ
            if (string.IsNullOrEmpty(_sessionId))
            {
                _logger.LogWarning($"Connection Down: セッションID未初期化 CircuitId={circuit.Id}");
                await base.OnConnectionDownAsync(circuit, cancellationToken);
                return;
            }

            // このタブを監視系から外す
            StopAllMonitorSel(_sessionId);

            // This must come before the IsExistActive check. Otherwise this closing tab would
            // still count itself as active, and cleanup would never start.
            _authenticationStateManager.ReduceCountActiveSession(_sessionId);

            if (_authenticationStateManager.IsExistActive(_sessionId))
            {
                // 他のタブがまだ接続中なら何もしない
                _logger.LogInformation($"Connection Down: 他タブがアクティブ SessionId={MaskSessionId(_sessionId)}");
                await base.OnConnectionDownAsync(circuit, cancellationToken);
                return;
            }

            // 本当に最後のタブが切断されたかチェック
            AuthenticatedSession session = _authenticationService.ValidateSession(_sessionId);
            if (session == null)
            {
                // 🔥 セッションがDB上にもない場合は既にクリーンアップ済み
                _logger.LogInformation($"Connection Down: セッション既に削除済み SessionId={MaskSessionId(_sessionId)}");
                await base.OnConnectionDownAsync(circuit, cancellationToken);
                return;
            }

            _logger.LogInformation($"Connection Down: 全タブ切断確認、クリーンアップ計測開始 SessionId={MaskSessionId(_sessionId)}");

            // Starts the cleanup countdown only after the last tab drops. A later ConnectionUp on
            // the session stops it again. The countdown (minutes, its errors logged by itself) is not
            // awaited: this connection's end would wait on it, and the server's stop on that.
            _ = _cleanupSessionService.StartMeasurementAsync(_sessionId);
            await base.OnConnectionDownAsync(circuit, cancellationToken);
        }

        /// <summary>
        /// すべての状態監視(ポーリング)を止める処理
        /// </summary>
        public void StopAllMonitorSel(string sessionId)
        {
            // Returns without stopping anything unless shutdown monitoring is enabled.
            if (!Services._00_FunctionBasicApplication.SelCtrlManager.Instance.IsEnableShutDownMonitor())
            {
                return;
            }

            string ipAddressController = _authenticationStateManager.GetIpAddressConnectingMachine(sessionId);
            SelControllerLibrary.Ctrl.ControlSelManager controlSel = Services._00_FunctionBasicApplication.SelCtrlManager.Instance.GetControlSel(ipAddressController);

            // All-axes monitoring is shared between sessions. It is stopped on every connected
            // controller only after the last session registered for it has been removed.
            if(Services._00_FunctionBasicApplication.SelCtrlManager.Instance.IsMonitoringSessionIdMonitoringAllAxes(sessionId))
            {
                Services._00_FunctionBasicApplication.SelCtrlManager.Instance.DeleteListSessionIdMonitoringAllAxes(sessionId);
                if (Services._00_FunctionBasicApplication.SelCtrlManager.Instance.GetQntListSessionIdMonitoringAllAxes() <= 0)
                {
                    foreach (var infocon in Services._40_FunctionCommunication.TypeSel.ConnectionManagerSel.Instance.GetInfoConnectedControllerAll())
                    {
                        // A separate variable is used so the per-controller stop below still acts
                        // on this session's controller.
                        SelControllerLibrary.Ctrl.ControlSelManager controlSelConnected = Services._00_FunctionBasicApplication.SelCtrlManager.Instance.GetControlSel(infocon.IpAddressController);
                        controlSelConnected?.FuncAxisOpe.StopMonitorAllAxes();
                    }
                }
            }

            if (controlSel != null)
            {
                controlSel.FuncSystem.StopMonitor();
                controlSel.FuncMntInfo.SetDisableMonitor();

                SelControllerLibrary.Data.InfoCtrl infoControlSel = controlSel.GetInfoCtrl();
                // Only axes 1 and 2 are checked, and StopMonitor is called only for axis numbers
                // the controller has registered.
                for (byte axisNo = 1; axisNo <= 2; axisNo++)
                {
                    if (infoControlSel != null && infoControlSel.InfoControllerCom.InfoAxisGrp.ContainsKey(axisNo))
                    {
                        controlSel.FuncAxisOpe.StopMonitor(axisNo);
                    }
                }
                controlSel.FuncMonitor.SetDisableMonitor();
            }

            // Runs even when no controller was found, so the monitor start time is always reset.
            Services._00_FunctionBasicApplication.SelCtrlManager.Instance.ResetTimeMonitorStart();
        }

        /// <summary>
        /// サーバーとの接続が確立した時(初回接続・再接続)
        /// </summary>
        public override async Task OnConnectionUpAsync(Circuit circuit, CancellationToken cancellationToken)
        {
            // 🔥 初回接続時のみセッションIDを取得
            if (!_isSessionIdInitialized)
            {
                // An empty id or a failed validation leaves the initialized flag false. The next
                // ConnectionUp retries the lookup, and the count is not incremented.
                _sessionId = await _localStorageService.GetSessionId();

                if (string.IsNullOrEmpty(_sessionId))
                {
                    _logger.LogError($"Connection Up(初回): セッションID取得失敗 CircuitId={circuit.Id}");
                    await base.OnConnectionUpAsync(circuit, cancellationToken);
                    return;
                }

                AuthenticatedSession session = _authenticationService.ValidateSession(_sessionId);
                if (session == null)
                {
                    _logger.LogWarning($"Connection Up(初回): セッション検証失敗 SessionId={MaskSessionId(_sessionId)}");
                    await base.OnConnectionUpAsync(circuit, cancellationToken);
                    return;
                }

                // Set before counting, so the session id is read at most once per circuit.
                // Reconnects go through the branch below instead.
                _isSessionIdInitialized = true;

                _authenticationStateManager.AddCountActiveSession(_sessionId);
                _cleanupSessionService.StopMeasurementAsync(_sessionId);

                _logger.LogInformation($"Connection Up(初回): 追加タブ接続 SessionId={MaskSessionId(_sessionId)}, CountActives={session.CountActives}");
            }
            // 🔥 再接続時:セッションID再取得は不要、既存のセッションIDを使用
            else
            {
                if (string.IsNullOrEmpty(_sessionId))
                {
                    _logger.LogWarning($"Connection Up(再接続): セッションID未取得 CircuitId={circuit.Id}");
                    await base.OnConnectionUpAsync(circuit, cancellationToken);
                    return;
                }

                AuthenticatedSession session = _authenticationService.ValidateSession(_sessionId);
                if (session != null)
                {
                    // A reconnect re-adds the count that the preceding ConnectionDown removed,
                    // which keeps the count balanced. It also cancels any cleanup measurement
                    // started during the drop.
                    _authenticationStateManager.AddCountActiveSession(_sessionId);
                    _cleanupSessionService.StopMeasurementAsync(_sessionId);

                    _logger.LogInformation($"Connection Up(再接続): SessionId={MaskSessionId(_sessionId)}");
                }
                else
                {
                    _logger.LogWarning($"Connection Up(再接続): セッション削除済み SessionId={MaskSessionId(_sessionId)}");
                }
            }

            await base.OnConnectionUpAsync(circuit, cancellationToken);
        }
    }
