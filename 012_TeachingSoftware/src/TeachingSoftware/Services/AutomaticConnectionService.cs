using System;
using System.Threading.Tasks;
using TeachingSoftware.Data;
using TeachingSoftware.Data._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Data._42_FunctionPositionData;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._90_AlarmInfoControl;
using TeachingSoftware.Services._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._44_FunctionMonitor.Background;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._F0_FunctionSmartWebUnit;
using TeachingSoftware.Shared;

namespace TeachingSoftware.Services;

/// <summary>
/// 自動接続
/// </summary>
public class AutomaticConnectionService: IDisposable
{
    /// <summary>
    /// 接続完了なら true
    /// </summary>
    public bool IsCompletedConnecting { get; set; }

    /// <summary>
    /// 監視装置検索サービス
    /// </summary>
    private readonly ControllerSearchService _controllerSearchService;

    /// <summary>
    /// 監視装置接続サービス
    /// </summary>
    private readonly ControllerConnectionService _controllerConnectionService;

    /// <summary>
    /// 監視サービス
    /// </summary>
    private readonly IBackgroundMonitorService _monitorService;

    /// <summary>
    /// Linux連携サービス
    /// </summary>
    private readonly LinuxProcessService _linuxProcessService;

    /// <summary>
    /// 認証情報の状態の管理者
    /// </summary>
    private readonly AuthenticationStateManager _authenticationStateManager;

    /// <summary>
    /// アプリケーション設定サービス
    /// </summary>
    private readonly ISettingsService _settingsService;

    /// <summary>
    /// 監視装置モニタデータ管理者
    /// </summary>
    private readonly ControllerMonitorDataManager _controllerMonitorDataManager;

    /// <summary>
    /// 監視装置アラームデータ管理者
    /// </summary>
    private readonly ControllerAlarmDataManager _controllerAlarmDataManager;

    /// <summary>
    /// 監視装置位置データ管理者
    /// </summary>
    private readonly ControllerPositionDataManager _controllerPositionDataManager;

    /// <summary>
    /// 監視装置状態変化サービス
    /// </summary>
    private readonly IControllerStateChangeService _controllerStateChangeService;

    /// <summary>
    /// 通信内容一括接続マネージャ
    /// </summary>
    private readonly ConnectionManager _conConnectionManager = ConnectionManager.Instance;

    /// <summary>
    /// 通信内容選択接続マネージャ
    /// </summary>
    private readonly ConnectionManagerSel _selConnectionManager = ConnectionManagerSel.Instance;

    /// <summary>
    /// 自動で接続を開始した
    /// </summary>
    public event EventHandler<EventArgs>? StartedConnecting;

    /// <summary>
    /// 自動で接続完了した
    /// </summary>
    public event EventHandler<EventArgs>? CompletedConnecting;

    /// <summary>
    /// 自動接続
    /// </summary>
    /// <param name="controllerSearchService">監視装置検索サービス</param>
    /// <param name="controllerConnectionService">監視装置接続サービス</param>
    /// <param name="monitorService">監視サービス</param>
    /// <param name="linuxProcessService">Linux連携サービス</param>
    /// <param name="authenticationStateManager">認証情報の状態の管理者</param>
    /// <param name="settingsService">アプリケーション設定サービス</param>
    /// <param name="controllerMonitorDataManager">監視装置モニタデータ管理者</param>
    /// <param name="controllerAlarmDataManager">監視装置アラームデータ管理者</param>
    /// <param name="controllerPositionDataManager">監視装置位置データ管理者</param>
    /// <param name="controllerStateChangeService">監視装置状態変化サービス</param>
    public AutomaticConnectionService(ControllerSearchService controllerSearchService, ControllerConnectionService controllerConnectionService, IBackgroundMonitorService monitorService, LinuxProcessService linuxProcessService, AuthenticationStateManager authenticationStateManager, ISettingsService settingsService, ControllerMonitorDataManager controllerMonitorDataManager, ControllerAlarmDataManager controllerAlarmDataManager, ControllerPositionDataManager controllerPositionDataManager, IControllerStateChangeService controllerStateChangeService)
    {
        _controllerSearchService = controllerSearchService;
        _controllerConnectionService = controllerConnectionService;
        _monitorService = monitorService;
        _linuxProcessService = linuxProcessService;
        _authenticationStateManager = authenticationStateManager;
        _settingsService = settingsService;
        _controllerMonitorDataManager = controllerMonitorDataManager;
        _controllerAlarmDataManager = controllerAlarmDataManager;
        _controllerPositionDataManager = controllerPositionDataManager;
        _controllerStateChangeService = controllerStateChangeService;
        // Removing the handler before adding it leaves a single subscription even if the same
        // search service instance is shared.
        _controllerSearchService.ReceivedResultSearch -= ReceivedResultSearch;
        _controllerSearchService.ReceivedResultSearch += ReceivedResultSearch;
    }

    /// <summary>
    /// The Connected handler is removed here too, because it may still be attached if the last
    /// attempt never completed.
    /// </summary>
    public void Dispose()
    {
        _controllerSearchService.ReceivedResultSearch -= ReceivedResultSearch;
        _controllerConnectionService.Connected -= ReceivedConnected;
    }
        
    /// <summary>
    /// 自動で接続
    /// </summary>
    public async void ConnectAutomatically()
    {
        // LED の状態を更新する
        _linuxProcessService.ChangeLightningLed(LightningLed.BlinkingGreen);

        // The reset runs before the delay and the search. Results, failures and session selections
        // from an earlier attempt therefore cannot leak into this one.
        PrepareConnectAutomatically();

        // This waits for the configured delay. Because the method is async void, the caller
        // regains control here and gets no completion or exception from the rest of the work.
        await WaitConnectionStart();

        // When searching is disabled, the fixed IP address assignment list is loaded and a
        // connection is made directly. No search result event follows in that case.
        var isEnable = await _controllerSearchService.IsEnableSearchingAsync();
        if (isEnable)
        {
            await _controllerSearchService.SetSearchParameterAsync();
            _controllerSearchService.Search();
        }
        else
        {
            await _controllerSearchService.SetIpAddressAssignmentListAsync();
            _controllerConnectionService.Connect();
        }

        // This is raised once the search or connection has been started, not once it has finished.
        // Completion is signalled separately through CompletedConnecting.
        StartedConnecting?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// 開始待ち
    /// </summary>
    private async Task WaitConnectionStart()
    {
        // アプリケーション設定情報を取得する
        var settingsApp = await _settingsService.GetSettingsAsync();

        // 接続開始までのディレイが 0秒より大きいなら、ディレイ後に開始する
        if (0 < settingsApp.Communication.ConnectionDelaySeconds)
        {
            // The delay is given in seconds and converted to milliseconds, for example 5 becomes
            // 5000. Zero or a negative value skips the wait.
            await Task.Delay(settingsApp.Communication.ConnectionDelaySeconds * 1000);
        }
    }

    /// <summary>
    /// 接続解除
    /// </summary>
    public void Disconnect()
    {
        // 接続を全て解除する
        _controllerConnectionService.Disconnect();
    }

    /// <summary>
    /// 自動で接続する準備
    /// </summary>
    private void PrepareConnectAutomatically()
    {
        // The flag is cleared first so that readers see the connection as incomplete during the
        // whole reset and delay.
        IsCompletedConnecting = false;

        // 定周期の接続保持を停止する
        _controllerConnectionService.StopTimerConnectionPersistence();

        // The timer and any pending connecting are stopped before disconnecting and clearing data,
        // so that no background step reconnects or writes into the collections being cleared.
        _controllerConnectionService.SuspendConnecting();

        // 検索を停止する
        _controllerSearchService.StopSearch();

        // 検索結果をクリアする
        _controllerSearchService.ClearSearchResultData();

        // 状態変化済み状態をリセットする
        _controllerStateChangeService.SetStatusChangedReset();

        // 現在接続している場合は接続を解除する
        _controllerConnectionService.Disconnect();

        // 接続情報をクリアする
        _controllerConnectionService.ClearConnectionData();

        // 一括接続の監視装置モジュール状態をクリアする
        _conConnectionManager.ConnectionFailureMachines.Clear();

        // 選択接続の監視装置モジュール状態をクリアする
        _selConnectionManager.ConnectionFailureMachines.Clear();

        // 一括接続情報をクリアする
        _conConnectionManager.ConnectionOptionsConverters.Clear();

        // 一括接続先情報をクリアする
        _conConnectionManager.SelectingInformationConnectionTarget.Clear();

        // 一括監視装置モニタデータをクリアする
        _controllerMonitorDataManager.ClearControllerMonitorDataCon();

        // 選択監視装置モニタデータをクリアする
        _controllerMonitorDataManager.ClearControllerMonitorDataSel();

        // 監視装置アラームデータを破棄する
        _controllerAlarmDataManager.Clear();

        // 監視装置位置データを破棄する
        _controllerPositionDataManager.Clear();

        // すでにセッションに仕舞われている選択監視装置の情報を破棄する
        ClearSessionSelectingMachine();

        // Removing the handler before adding it keeps exactly one subscription. Repeated automatic
        // attempts would otherwise stack handlers and process each completion several times.
        _controllerConnectionService.Connected -= ReceivedConnected;
        _controllerConnectionService.Connected += ReceivedConnected;
    }

    /// <summary>
    /// すでにセッションに仕舞われている選択監視装置の情報を破棄する
    /// </summary>
    private void ClearSessionSelectingMachine()
    {
        // アクティブなセッション一覧を取得する
        var sessions = _authenticationStateManager.GetAllActiveSessions();

        // アクティブなセッション 1件 ずつ処理する
        foreach (var session in sessions)
        {
            // 管理用の選択監視装置の情報を破棄する
            session.UserOperateInformation.SelectingMachineInformation = null;

            // 管理用の選択監視装置の IP アドレスを破棄する
            session.UserOperateInformation.SelectingIpAddressSel = string.Empty;
        }
    }

    /// <summary>
    /// 検索結果を受け取った
    /// </summary>
    private void ReceivedResultSearch(object? sender, ReceivedResultSearchEventArgs e)
    {
        // Only a finished search (progress 100) is acted on. Earlier progress reports are ignored,
        // so connecting never starts on a partial result list.
        if (e.RateProgress == 100)
        {
            // ヒットした接続先があるか
            var isHit = _controllerSearchService.IsHitSearched();
            if (isHit) 
            {
                // 見つかったので接続する
                _controllerConnectionService.Connect();
            }
            else
            {
                // 見つからなかったので、自動で再検索、再接続する
                ConnectAutomatically();
            }
        }
    }

    /// <summary>
    /// 接続完了を受け取った
    /// </summary>
    private void ReceivedConnected(object? sender, EventArgs e)
    {
        IsCompletedConnecting = true;

        // The handler unsubscribes itself so that one automatic attempt reports completion only
        // once. PrepareConnectAutomatically subscribes it again for the next attempt.
        _controllerConnectionService.Connected -= ReceivedConnected;

        // The connection may count as complete even when IsConnected() is false, as long as bulk
        // connection options exist. When both are absent, the LED stays blinking and
        // CompletedConnecting is not raised, even though IsCompletedConnecting is already true.
        if (_controllerConnectionService.IsConnected() || 0 < _conConnectionManager.ConnectionOptionsConverters.Count)
        {
            _conConnectionManager.SetAutoConnectedConnectionMachine();
            // Both the bulk and the selective managers record the auto-connected machines, so both
            // connection modes start from the same result.
            _selConnectionManager.SetAutoConnectedConnectionMachine();

            // アクティブなセッション一覧を取得する
            var sessions = _authenticationStateManager.GetAllActiveSessions();
            // アクティブなセッション 1件 ずつ処理する
            foreach (var session in sessions)
            {
                // 再接続の操作中状態を破棄する
                session.UserOperateInformation.IsOperatedReconnect = false;
            }

            // 定周期の接続保持を開始する
            _controllerConnectionService.StartTimerConnectionPersistence();

            // LED の状態を更新する
            _linuxProcessService.ChangeLightningLed(LightningLed.LightningGreen);

            // The sender and arguments of the connection service are passed on unchanged, rather
            // than this service.
            CompletedConnecting?.Invoke(sender, e);
        }
    }
}
