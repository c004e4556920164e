#nullable enable

using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

namespace TeachingSoftware.Services._76_FunctionCommon.Page
{
#pragma warning disable CA1416 // このコードをプラットフォーム互換にする
    public class DirtyStateService : IDisposable
    {
        private readonly IJSRuntime _js;
        private readonly ILogger<DirtyStateService> _logger;
        private Timer? _timer;
        private bool _isInitialized;

        /// <summary>
        /// Reflects whether the browser has been told to warn before leaving; SetDirty and
        /// ClearDirty only act when the value actually changes.
        /// </summary>
        public bool IsDirty { get; private set; }
        public event Func<Task<bool>>? RequestEditingState;

        public DirtyStateService(IJSRuntime js, ILogger<DirtyStateService> logger)
        {
            _js = js;
            _logger = logger;
        }

        public async Task InitializeAsync()
        {
            // The flag is set before the first await, so a second call during initialization
            // returns at once instead of registering the guard twice.
            if (_isInitialized) return;
            _isInitialized = true;

            try
            {
                await _js.InvokeVoidAsync("registerNavigationGuard");
            }
            catch (Exception e)
            {
                _logger.LogError(e, "registerNavigationGuard: Failed");
            }

            // Forcing true makes the following ClearDirty pass its guard and send
            // disableBeforeUnload and setDirtyState(false), putting the browser in a known clean
            // state.
            IsDirty = true; // 初回に必ず ClearDirty の処理を実行させるためのフラグ
            await ClearDirty();

            // Polls the page every 500 ms from the first 500 ms on; timer callbacks can overlap if
            // one poll takes longer than the interval.
            _timer = new Timer(async _ => await PollEditingState(), null, 500, 500);
        }

        private async Task PollEditingState()
        {
            // With no subscriber the dirty state is left as is, so a page that never subscribes
            // keeps whatever SetDirty or ClearDirty last set.
            if (RequestEditingState == null) return;

            // Invoking a multicast Func returns only the last subscriber's result.
            bool isEdit;
            try
            {
                isEdit = await RequestEditingState();
            }
            catch (Exception e)
            {
                _logger.LogError(e, "RequestEditingState: Failed");
                return;
            }

            if (isEdit != IsDirty)
            {
                if (isEdit)
                {
                    await SetDirty();
                }
                else
                {
                    await ClearDirty();
                }
            }
        }

        public async Task SetDirty()
        {
            if (IsDirty) return;

            // IsDirty changes before the JavaScript call, so it stays true even if enabling the
            // leave warning fails.
            IsDirty = true;
            try
            {
                await _js.InvokeVoidAsync("enableBeforeUnload");
                _logger.LogInformation("enableBeforeUnload: Success");
            }
            catch
            {
                _logger.LogError("enableBeforeUnload: Failed");
            }

            await SetDirtyState();
        }

        public async Task ClearDirty()
        {
            if (!IsDirty) return;

            // As in SetDirty, the flag is cleared first and stays cleared even if the script call
            // fails.
            IsDirty = false;
            try
            {
                await _js.InvokeVoidAsync("disableBeforeUnload");
                _logger.LogInformation("disableBeforeUnload: Success");
            }
            catch
            {
                _logger.LogError("disableBeforeUnload: Failed");
            }

            await SetDirtyState();
        }

        private async Task SetDirtyState()
        {
            try
            {
                await _js.InvokeVoidAsync("setDirtyState", IsDirty);
                _logger.LogInformation($"setDirtyState={IsDirty}: Success");
            }
            catch
            {
                _logger.LogError($"setDirtyState={IsDirty}: Failed");
            }
        }

        /// <summary>
        /// 編集状態の監視タイマーを停止します
        /// </summary>
        public void StopTimer()
        {
            // After this, polling stops for good; InitializeAsync will not restart it because
            // _isInitialized stays true.
            _timer?.Dispose();
            _timer = null;
        }

        public void Dispose() => StopTimer();
    }
#pragma warning restore CA1416 // このコードをプラットフォーム互換にする
}
