using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Shared;

namespace TeachingSoftware.Services._44_FunctionMonitor.Background
{
    /// <summary>
    /// バックグラウンドモニター実行サービス（TypeCON）
    /// 　TypeCONの機器はモニター管理の常時モニターで値を受け取るため、周期毎に接続中の機器へ
    /// 　バックグラウンドのモニターを要求する（周期内に待つ結果は無い）
    /// </summary>
    public class BackgroundMonitorExecutorService : IBackgroundMonitorExecutorService
    {
        /// <summary>バックグラウンドモニターの要求元ID</summary>
        private const string ClientIdBackgroundMonitor = "BackgroundMonitor";

        /// <summary>モニター管理</summary>
        private readonly IMonitorManagerService _monitorManagerService;

        /// <inheritdoc/>
        public event EventHandler<EventArgs> OnAborted;

        /// <inheritdoc/>
        public event EventHandler<EventArgs> OnCompleted;

        public BackgroundMonitorExecutorService(IMonitorManagerService monitorManagerService)
        {
            _monitorManagerService = monitorManagerService;
        }

        /// <inheritdoc/>
        /// <returns>常に false（このサイクルで OnCompleted / OnAborted を待つ処理は無い）</returns>
        public async Task<bool> Start()
        {
            HashSet<ushort> idTargets = ConnectionManager.Instance.GetListIdTargetFunc().ToHashSet();
            if (0 < idTargets.Count)
            {
                await _monitorManagerService.RequestMonitorsAsync(ResourceNotLanguage.TaskIdBackgroundMonitorController, RequestSource.Background, ClientIdBackgroundMonitor, idTargets);
            }
            return false;
        }

        /// <inheritdoc/>
        public async Task Stop()
        {
            await _monitorManagerService.ReleaseMonitorsAsync(ResourceNotLanguage.TaskIdBackgroundMonitorController, RequestSource.Background, ClientIdBackgroundMonitor);
            OnAborted?.Invoke(this, EventArgs.Empty);
        }
    }
}
