using System.Threading;
using System.Threading.Tasks;

namespace TeachingSoftware.Services._44_FunctionMonitor.Background
{
    /// <summary>
    /// Interface of background monitoring service for PC and Mobile.
    /// </summary>
    public interface IBackgroundMonitorService
    {
        /// <summary>
        /// Raised when background monitoring is completed.
        /// </summary>
        event System.EventHandler<System.EventArgs> OnCompleted;

        /// <summary>
        /// Start background monitoring.
        /// </summary>
        /// <returns><see cref="Task"/>of Execute</returns>
        Task Execute(CancellationToken stoppingToken);

        /// <summary>
        /// Stop background monitoring.
        /// </summary>
        /// <returns><see cref="Task"/>of Stop</returns>
        Task Stop(CancellationToken cancellationToken);
    }
}
