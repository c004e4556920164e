using TeachingSoftware.Data._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Services._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Services._44_FunctionMonitor.Background;

namespace TeachingSoftware.Services
{
    /// <summary>
    /// バックグラウンドのモニタリングサービスを提供するクラス
    /// 定期的なモニター処理の実行を管理し、処理の再起動機能も含む
    /// </summary>
    public class BackgroundMonitorService : IBackgroundMonitorService, IDisposable
    {
        /// <summary>
        /// Upper bound in seconds for waiting on both executors' completion events after they
        /// report a started run; past it ExecuteMonitorAsync throws TimeoutException, which it then
        /// logs and swallows.
        /// </summary>
        private const Int32 TimeoutSecond = 60;
        /// <summary>
        /// 期待している主機能のモニタリングサービス
        /// </summary>
        private readonly IBackgroundMonitorExecutorService _backgroundMonitorExecutorService;
        /// <summary>
        /// 単機センターのモニタリングサービス
        /// </summary>
        private readonly IBackgroundMonitorExecutorServiceSel _backgroundMonitorExecutorServiceSel;
        /// <summary>
        /// 　設定の参照、変更サービス
        /// </summary>
        private readonly ISettingsService _settingsService;
        /// <summary>
        /// 排他制御用のセマフォ（実行中の処理の重複を防ぐ）
        /// </summary>
        private readonly SemaphoreSlim _executionSemaphore = new(1, 1);
        /// <summary>
        /// 次回処理待機中かどうかを示すフラグ（Interlocked操作で使用）
        /// </summary>
        private Int32 _isPendingNextCycle = 0;
        /// <summary>
        /// モニター実行間隔
        /// </summary>
        private TimeSpan _periodMonitor;
        /// <summary>
        /// サービス開始時刻（実行スケジュールの基準時刻）
        /// </summary>
        private DateTime _serviceStartTime;
        /// <summary>
        /// モニター処理再起動用のキャンセレーショントークンソース
        /// </summary>
        private CancellationTokenSource _restartTokenSource;

        /// <summary>
        /// 最初の停止処理（2回目以降の停止と破棄後の停止はこれを待つだけ）
        /// </summary>
        private Task _stopTask;
        /// <summary>
        /// モニター処理の実行状態を示すフラグ（volatile で同期）
        /// </summary>
        private volatile bool _isMonitoringActive = false;
        /// <summary>
        /// Each flag is true once its executor has finished for the current cycle or skipped it.
        /// Start() returning false counts as skipped, so the flag is set to true at once.
        /// </summary>
        private Boolean _isReceivedResultMonitor = false;
        private Boolean _isReceivedResultMonitorSel = false;
        /// <summary>
        /// キャンセルを通知した場合はtureにすること
        /// </summary>
        private Boolean _isWaitingCancel = false;
        /// <summary>
        /// 再起動処理の排他制御用ロックオブジェクト
        /// </summary>
        private readonly Object _restartLock = new Object();

        /// <summary>
        /// Raised only when both completion flags are true, so one cycle may raise it once per
        /// executor's OnCompleted if both handlers see the other flag already set.
        /// </summary>
        public event EventHandler<EventArgs>? OnCompleted;

        public BackgroundMonitorService(IBackgroundMonitorExecutorService backgroundMonitorExecutorService, IBackgroundMonitorExecutorServiceSel backgroundMonitorExecutorServiceSel, ISettingsService settingsService)
        {
            _backgroundMonitorExecutorService = backgroundMonitorExecutorService;
            _backgroundMonitorExecutorServiceSel = backgroundMonitorExecutorServiceSel;
            _settingsService = settingsService;

            // Subscribed for the lifetime of this object and never removed. An abort from either
            // executor triggers a full restart of the schedule.
            _backgroundMonitorExecutorService.OnAborted += _backgroundMonitorExecutorService_OnAborted;
            _backgroundMonitorExecutorService.OnCompleted += _backgroundMonitorExecutorService_OnCompleted;

            _backgroundMonitorExecutorServiceSel.OnAborted += _backgroundMonitorExecutorServiceSel_OnAborted;
            _backgroundMonitorExecutorServiceSel.OnCompleted += _backgroundMonitorExecutorServiceSel_OnCompleted;

            _settingsService.SettingsChanged += _settingsService_SettingsChanged;
        }

        /// <summary>
        /// バックグラウンドサービスのメイン実行メソッド
        /// DIコンテナから起動され、モニタリングループを開始する
        /// </summary>
        /// <param name="stoppingToken">サービス停止用のキャンセレーショントークン</param>
        /// <returns>非同期処理タスク</returns>
        public async Task Execute(CancellationToken stoppingToken)
        {
            Console.WriteLine("バックグラウンドモニターサービスを初期化しています...");

            // モニタリング処理を開始
            await StartMonitoringAsync(stoppingToken);
            // Monitoring runs inside StartMonitoringAsync, which is awaited above, so this loop is
            // reached only after that call returns: on cancellation, on a zero interval, or on
            // error.
            while (!stoppingToken.IsCancellationRequested)
            {
                try
                {
                    // 再起動要求やサービス停止要求をループの外で処理するため
                    // 無限待機を行い、外部からのキャンセル要求をトリガーに抜ける設計としています。
                    await Task.Delay(Timeout.Infinite, stoppingToken);
                }
                catch (OperationCanceledException)
                {
                    break;
                }
            }
            Console.WriteLine("バックグラウンドモニターサービスを終了しています...");
        }

        /// <summary>
        /// アプリケーション停止要求を受けた際のグレースフルな終了処理を実行します。
        /// 
        /// 以下の手順で処理を進めます：
        /// 1. 再起動用のキャンセレーショントークンをキャンセルし、モニタリングループを終了させる
        /// 2. 次回処理は実行しないが、現在実行中の処理は最大1分間待機して正常完了を試行
        /// 
        /// これにより、モニタリング処理中の突然の停止を防ぎ、
        /// 実行中の処理が適切に完了できます。
        /// </summary>
        /// <param name="cancellationToken">プロセス停止要求を通知するキャンセレーショントークン</param>
        /// <returns>停止処理の完了を表すタスク</returns>
        public Task Stop(CancellationToken cancellationToken)
        {
            // A host run by app.Run() is stopped twice when someone else also stops it (a test's host factory), and
            // each stopper disposes the host after its stop: only the first stops, the second waits for it.
            lock (_restartLock)
            {
                return _stopTask ??= StopMonitoringAsync(cancellationToken);
            }
        }

        private async Task StopMonitoringAsync(CancellationToken cancellationToken)
        {
            Console.WriteLine("バックグラウンドモニターサービスを停止しています...");

            // 再起動中のトークン操作との競合を防ぐため、ロックを取得してキャンセル
            lock (_restartLock)
            {
                // Cancelling the restart source ends RunMonitoringLoopAsync. The lock keeps this
                // from racing with RestartMonitoringAsync disposing and replacing the same source.
                _restartTokenSource?.Cancel();
            }

            // 実行中のモニター処理の完了を待機（最大1分）
            // The host's stop timeout cancels the wait: that ends it as the one-minute timeout does.
            Boolean waitResult;
            try
            {
                waitResult = await _executionSemaphore.WaitAsync(TimeSpan.FromMinutes(1), cancellationToken);
            }
            catch (OperationCanceledException)
            {
                waitResult = false;
            }

            if (waitResult)
            {
                _executionSemaphore.Release();
                Console.WriteLine("実行中のモニター処理が正常に完了しました。");
            }
            else
            {
                Console.WriteLine("実行中のモニター処理の完了待機がタイムアウトしました。");
            }
        }

        /// <summary>
        /// モニター処理を再起動する
        /// 実行中の処理がある場合は中断してから新しいスケジュールで再開
        /// </summary>
        /// <returns>再起動処理のタスク</returns>
        public async Task RestartMonitoringAsync()
        {
            // モニター処理を都度開始するのは冗長なので、処理を再起動する
            lock (_restartLock)
            {
                if (_isMonitoringActive == false)
                {
                    Console.WriteLine("モニター処理が起動していません。");
                }
                else
                {
                    Console.WriteLine("モニター処理の再起動を要求しました。");

                    // 既存のモニター処理をキャンセル
                    _restartTokenSource?.Cancel();
                    _restartTokenSource?.Dispose();
                    _restartTokenSource = null;
                }
            }

            // Plain bool guard: concurrent restart requests (abort events, settings change)
            // collapse into one waiter. It is not atomic, so two callers can both pass the check
            // if they arrive at the same moment.
            if (_isWaitingCancel == false)
            {
                _isWaitingCancel = true;
                // Polls every 100 ms until the finally block in StartMonitoringAsync clears the
                // flag, so the old loop has fully exited before a new one starts.
                while (_isMonitoringActive)
                {
                    await Task.Delay(100);
                }

                _isWaitingCancel = false;

                // 新しいモニター処理を開始
                await StartMonitoringAsync(CancellationToken.None);

                Console.WriteLine("モニター処理を再起動しました。");
            }
        }

        /// <summary>
        /// モニター処理を開始する
        /// </summary>
        /// <param name="stoppingToken">親タスクからのキャンセレーショントークン</param>
        private async Task StartMonitoringAsync(CancellationToken stoppingToken)
        {
            lock (_restartLock)
            {
                _restartTokenSource?.Dispose();
                // A fresh source is made every start because a cancelled source cannot be reused.
                // The old one is disposed under the same lock that Stop and Restart use.
                _restartTokenSource = new CancellationTokenSource();
            }

            try
            {
                _periodMonitor = await GetMonitorCollectionIntervalAsync();
                Console.WriteLine($"モニター収集周期: {_periodMonitor.TotalHours}時間");

                // Set before the zero check, so a disabled schedule still passes through true and
                // back to false in finally. A later restart then finds it inactive and just starts
                // again.
                _isMonitoringActive = true;

                // An interval of 0 hours, which is also the fallback when reading the settings
                // fails, disables monitoring until a settings change brings a different interval.
                if (_periodMonitor == TimeSpan.Zero)
                {
                    Console.WriteLine("バックグラウンドモニターサービス無効");
                    return;
                }

                _serviceStartTime = DateTime.Now;
                Console.WriteLine($"バックグラウンドモニターサービスを開始しました。開始時刻: {_serviceStartTime}");

                using (CancellationTokenSource linkedCts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _restartTokenSource.Token))
                {
                    // モニタリングループを実行
                    await RunMonitoringLoopAsync(_periodMonitor, linkedCts.Token);
                }
            }
            catch (OperationCanceledException)
            {
                Console.WriteLine("モニタリングループがキャンセルされました。");
            }
            catch (Exception ex)
            {
                Console.WriteLine("モニタリングループで予期しないエラーが発生しました。");
                Console.WriteLine(ex.ToString());
            }
            finally
            {
                _isMonitoringActive = false;
            }
        }

        /// <summary>
        /// 設定サービスからモニター収集周期を取得する
        /// </summary>
        /// <returns>モニター実行間隔</returns>
        private async Task<TimeSpan> GetMonitorCollectionIntervalAsync()
        {
            UInt16 intervalHours = 0;

            try
            {
                ApplicationSettings settings = await _settingsService.GetSettingsAsync();
                intervalHours = settings.DataCollection.Monitor.CollectionInterval;
            }
            catch (Exception ex)
            {
                Console.WriteLine("モニター収集周期の取得に失敗しました。");
                Console.WriteLine(ex.ToString());
            }
            // UInt16 hours, so the range is 0 to 65535 hours. For example, 24 gives one run per
            // day.
            return TimeSpan.FromHours(intervalHours);
        }

        /// <summary>
        /// モニタリングループの実行処理
        /// 固定間隔でモニター処理を実行し、実行中の場合は待機キューに入れる
        /// </summary>
        /// <param name="interval">実行間隔</param>
        /// <param name="cancellationToken">キャンセレーショントークン</param>
        private async Task RunMonitoringLoopAsync(TimeSpan interval, CancellationToken cancellationToken)
        {
            // 次回実行時刻を更新（キャンセルされない限り、前回実行の有無に関わらずこの時刻に実行を試みる）
            DateTime nextExecutionTime = _serviceStartTime;

            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    // 次回実行時刻まで待機
                    DateTime now = DateTime.Now;
                    if (now < nextExecutionTime)
                    {
                        TimeSpan delay = nextExecutionTime - now;
                        Console.WriteLine($"次回モニター実行まで待機: {delay.TotalMinutes}分");
                        await Task.Delay(delay, cancellationToken);
                    }

                    // モニター処理を実行（実行中の場合は待機状態にセット）
                    await ExecuteMonitorWithQueueingAsync(cancellationToken);

                    // 次回実行時刻を計算（将来の時刻を保証）
                    nextExecutionTime = CalculateNextExecutionTime(nextExecutionTime, interval);
                }
                catch (OperationCanceledException)
                {
                    // Rethrown so cancellation leaves the loop. Every other exception only moves
                    // the schedule forward and continues.
                    throw;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("モニタリングループでエラーが発生しました。処理を継続します。");
                    Console.WriteLine(ex.ToString());

                    // エラーが発生しても処理を継続するため、次回実行時刻を更新
                    nextExecutionTime = CalculateNextExecutionTime(nextExecutionTime, interval);
                }
            }
        }

        /// <summary>
        /// 次回実行時刻を計算（将来の時刻を保証）
        /// </summary>
        /// <param name="currentExecutionTime">現在の実行時刻</param>
        /// <param name="interval">実行間隔</param>
        /// <returns>次回実行時刻</returns>
        private DateTime CalculateNextExecutionTime(DateTime currentExecutionTime, TimeSpan interval)
        {
            DateTime nextTime = currentExecutionTime.Add(interval);
            DateTime now = DateTime.Now;

            // Skips every slot already missed, so a long run never causes a burst of catch-up
            // runs. Example: last slot 10:00, interval 1 h, now 12:30 gives 13:00.
            while (nextTime <= now)
            {
                nextTime = nextTime.Add(interval);
                Console.WriteLine("次回実行時刻が過去になっています。スケジュールを調整しました。");
            }

            Console.WriteLine($"次回モニター実行予定時刻: {nextTime}");
            return nextTime;
        }

        /// <summary>
        /// モニター処理を実行し、実行中の場合は次回処理待機キューに入れる
        /// </summary>
        /// <param name="cancellationToken">キャンセレーショントークン</param>
        /// <returns>処理実行のタスク</returns>
        private async Task ExecuteMonitorWithQueueingAsync(CancellationToken cancellationToken)
        {
            // A zero timeout tries to take the semaphore without waiting. If it is busy, the cycle
            // is not run now but marked pending, and at most one cycle is ever pending.
            if (await _executionSemaphore.WaitAsync(0, cancellationToken))
            {
                try
                {
                    // 次回実行の待機状態をリセット
                    _ = Interlocked.Exchange(ref _isPendingNextCycle, 0);

                    DateTime monitorStartTime = DateTime.Now;
                    Console.WriteLine($"モニター処理を開始します。開始時刻: {monitorStartTime}");

                    // 実際のモニター処理を実行
                    await ExecuteMonitorAsync(cancellationToken);

                    DateTime monitorEndTime = DateTime.Now;
                    TimeSpan monitorDuration = monitorEndTime - monitorStartTime;
                    Console.WriteLine($"モニター処理が完了しました。実行時間: {monitorDuration.TotalMinutes}分");
                }
                finally
                {
                    // 実行完了後にセマフォを解放
                    _ = _executionSemaphore.Release();

                    // 次回実行の予約があるかチェック
                    if (Interlocked.CompareExchange(ref _isPendingNextCycle, 0, 1) == 1)
                    {
                        Console.WriteLine("待機していたモニター処理を開始します。");
                        await ExecuteMonitorWithQueueingAsync(cancellationToken);   // 再帰的に次の処理を実行
                    }
                }
            }
            else
            {
                // すでに実行中の場合、次回実行の待機状態にフラグをセット
                Int32 previousState = Interlocked.Exchange(ref _isPendingNextCycle, 1);

                if (previousState == 0)
                {
                    Console.WriteLine("前回のモニター処理が実行中です。完了後に次の処理を開始します。");
                }
                else
                {
                    Console.WriteLine("既に次回処理が待機中です。");
                }
            }
        }

        /// <summary>
        /// 実際のモニター処理を実行する
        /// </summary>
        /// <param name="cancellationToken">キャンセレーショントークン</param>
        /// <returns>モニター処理のタスク</returns>
        private async Task ExecuteMonitorAsync(CancellationToken cancellationToken)
        {
            try
            {
                Boolean resultCon = await _backgroundMonitorExecutorService.Start();
                // Both executors are started one after the other before any result is awaited. A
                // true result means that executor will later signal through OnCompleted or
                // OnAborted.
                Boolean resultSel = await _backgroundMonitorExecutorServiceSel.Start();

                // スキップしたかどうか判定したいので、否定で記録して
                _isReceivedResultMonitor = !resultCon;
                _isReceivedResultMonitorSel = !resultSel;

                // Non-short-circuit OR. Waiting is needed only if at least one executor actually
                // started; if both were skipped the cycle ends at once.
                if (resultCon | resultSel)
                {
                    DateTime executeTime = DateTime.Now;

                    // スキップしたかどうかはこの判定で行われる
                    while (!_isReceivedResultMonitor || !_isReceivedResultMonitorSel)
                    {
                        await Task.Delay(100);

                        if (((DateTime.Now - executeTime).TotalSeconds) > TimeoutSecond)
                        {
                            throw new TimeoutException("モニター処理がタイムアウトしました。");
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                Console.WriteLine("モニター処理がキャンセルされました。");
                throw;
            }
            catch (Exception ex)
            {
                Console.WriteLine("モニター処理中にエラーが発生しました。");
                Console.WriteLine(ex.ToString());
                // エラーが発生してもモニタリングを継続するため、例外を再スローしない
            }
        }

        /// <summary>
        /// バックグラウンドモニターサービスが中断完了時に呼び出される
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベントデータ</param>
        private async void _backgroundMonitorExecutorService_OnAborted(object? sender, EventArgs e)
        {
            _isReceivedResultMonitor = true;
            await RestartMonitoringAsync();
        }

        /// <summary>
        /// バックグラウンドモニターサービスが完了時に呼び出される
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベントデータ</param>
        private void _backgroundMonitorExecutorService_OnCompleted(object? sender, EventArgs e)
        {
            _isReceivedResultMonitor = true;

            if (_isReceivedResultMonitor && _isReceivedResultMonitorSel)
            {
                OnCompleted?.Invoke(this, e);
            }
        }

        /// <summary>
        /// バックグラウンドモニターセルサービスが中断完了時に呼び出される
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベントデータ</param>
        private async void _backgroundMonitorExecutorServiceSel_OnAborted(object? sender, EventArgs e)
        {
            _isReceivedResultMonitorSel = true;
            await RestartMonitoringAsync();
        }

        /// <summary>
        /// バックグラウンドモニターセルサービスが完了時に呼び出される
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベントデータ</param>
        private void _backgroundMonitorExecutorServiceSel_OnCompleted(object? sender, EventArgs e)
        {
            _isReceivedResultMonitorSel = true;

            if (_isReceivedResultMonitor && _isReceivedResultMonitorSel)
            {
                OnCompleted?.Invoke(this, e);
            }
        }

        /// <summary>
        /// 設定サービスからのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void _settingsService_SettingsChanged(object? sender, EventArgs e)
        {
            // The interval is read before the await so the comparison uses the value the running
            // loop was built with. An unchanged interval causes no restart.
            TimeSpan periodMonitor = _periodMonitor;
            TimeSpan intervalNext = await GetMonitorCollectionIntervalAsync();
            if (periodMonitor != intervalNext)
            {
                // 周期が変わっていたら再起動
                await RestartMonitoringAsync();
            }
        }

        /// <summary>
        /// リソースの解放処理
        /// </summary>
        public void Dispose()
        {
            lock (_restartLock)
            {
                _stopTask ??= Task.CompletedTask;
            }
            _executionSemaphore?.Dispose();
            _restartTokenSource?.Dispose();
        }
    }
}
