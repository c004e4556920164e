using Microsoft.Extensions.Hosting;

namespace TeachingSoftware.Services._44_FunctionMonitor.Background;

public class BackgroundMonitorControlService : BackgroundService
{
    private readonly IBackgroundMonitorService _backgroundMonitorService;
    private readonly IMonitorDataStorageService _monitorDataStorageService;

    public BackgroundMonitorControlService(IBackgroundMonitorService backgroundMonitorService, 
        IMonitorDataStorageService monitorDataStorageService)
    {
        _backgroundMonitorService = backgroundMonitorService;
        _monitorDataStorageService = monitorDataStorageService;
        // The handler is attached in the constructor, so completions are caught before
        // ExecuteAsync starts.
        _backgroundMonitorService.OnCompleted += _backgroundMonitorService_OnCompleted;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        await _backgroundMonitorService.Execute(stoppingToken);
    }

    public override async Task StopAsync(CancellationToken cancellationToken)
    {
        // The monitor is stopped before base.StopAsync, which cancels the token passed to
        // ExecuteAsync and waits for it to finish.
        await _backgroundMonitorService.Stop(cancellationToken);
        await base.StopAsync(cancellationToken);
    }

    private void _backgroundMonitorService_OnCompleted(object? sender, EventArgs e)
    {
        // Fire-and-forget: the save task is not awaited, so a failure in SaveSnapshotAsync is
        // never observed here.
        _ = _monitorDataStorageService.SaveSnapshotAsync();
    }
}
