using TeachingSoftware.Services._40_FunctionCommunication;
using TeachingSoftware.Services.F0_FunctionSmartWebUnit;
using TeachingSoftware.Shared;

namespace TeachingSoftware.Services._F0_FunctionSmartWebUnit
{
    /// <summary>
    /// アプリの開始・終了時の処理
    /// </summary>
    public class HostedService : IHostedService
    {
        /// <summary>
        /// アプリケーションライフサイクル
        /// </summary>
        private readonly IHostApplicationLifetime _lifetime;
        /// <summary>
        /// DIコンテナ操作
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        private readonly LinuxProcessService _linuxProcessService;
        private readonly AutomaticConnectionService _automaticConnectionService;
        /// <summary>
        /// 接続データ収集サービス
        /// </summary>
        private readonly ConnectedDataCollectionService _connectedDataCollectionService;

        public HostedService(IHostApplicationLifetime lifetime, IServiceProvider serviceProvider, LinuxProcessService linuxProcessService, AutomaticConnectionService automaticConnectionService, ConnectedDataCollectionService connectedDataCollectionService)
        {
            _lifetime = lifetime;
            _serviceProvider = serviceProvider;
            _linuxProcessService = linuxProcessService;
            _automaticConnectionService = automaticConnectionService;
            _connectedDataCollectionService = connectedDataCollectionService;
        }

        /// <summary>
        /// アプリの開始時と終了時の処理を登録する
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public Task StartAsync(CancellationToken cancellationToken)
        {
            // The work runs once the host has fully started, not while StartAsync runs, so startup
            // is not delayed by LED commands or connecting.
            _lifetime.ApplicationStarted.Register(() =>
            {
                Console.WriteLine("アプリ開始");
                // The returned tasks are discarded: LED changes are fire-and-forget, and their
                // failures go unobserved here.
                _ = _linuxProcessService.ChangeLightningLed(LightningLed.BlinkingGreen);
                _ = _linuxProcessService.ChangeLightningLed(LightningLed.OffRed);
                _automaticConnectionService.ConnectAutomatically();
            });

            // Runs on the host's stopping callback before StopAsync, so the disconnect and the LED
            // changes to red happen during a graceful shutdown. The LED tasks are again not
            // awaited and may not finish before the process exits.
            _lifetime.ApplicationStopping.Register(() =>
            {
                Console.WriteLine("アプリ終了");
                _automaticConnectionService.Disconnect();
                _ = _linuxProcessService.ChangeLightningLed(LightningLed.OffGreen);
                _ = _linuxProcessService.ChangeLightningLed(LightningLed.LightningRed);
            });

            return Task.CompletedTask;
        }

        /// <summary>
        /// 停止時の処理（処理なし）
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public Task StopAsync(CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }
    }
}
