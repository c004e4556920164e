using System;
using System.Threading.Tasks;

namespace TeachingSoftware.Services._44_FunctionMonitor.Background
{
    /// <summary>
    /// Interface of background monitoring service for PC and Mobile.
    /// </summary>
    public interface IBackgroundMonitorExecutorService
    {
        /// <summary>
        /// Raised when background monitoring is cancelled.
        /// </summary>
        public event EventHandler<EventArgs> OnAborted;
        /// <summary>
        /// Raised when background monitoring is completed.
        /// </summary>
        public event EventHandler<EventArgs> OnCompleted;
        /// <summary>
        /// Start background monitoring.
        /// </summary>
        /// <returns><see cref="Task"/>of Start</returns>
        public Task<bool> Start();
        /// <summary>
        /// Stop background monitoring.
        /// </summary>
        /// <returns><see cref="Task"/>of Stop</returns>
        public Task Stop();
    }
}
