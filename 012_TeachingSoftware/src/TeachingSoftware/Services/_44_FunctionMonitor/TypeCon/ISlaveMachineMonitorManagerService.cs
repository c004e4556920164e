using System.Threading.Tasks;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;

namespace TeachingSoftware.Services._44_FunctionMonitor.TypeCon
{
    /// <summary>
    /// Runs monitors for slave machines as one start and stop job, reporting the outcome through
    /// the aborted or completed events and screen update progress through OnUpdatedProgress.
    /// </summary>
    public interface ISlaveMachineMonitorManagerService
    {
        /// <summary>
        /// Raised when monitors is cancelled.
        /// </summary>
        public event System.EventHandler<System.EventArgs> OnAborted;
        /// <summary>
        /// Raised when monitors is completed.
        /// </summary>
        public event System.EventHandler<System.EventArgs> OnCompleted;
        /// <summary>
        /// Start monitors.
        /// </summary>
        /// <returns><see cref="Task"/>of Start</returns>
        public Task<bool> Start();
        /// <summary>
        /// Stop monitors.
        /// </summary>
        /// <returns><see cref="Task"/>of Stop</returns>
        public Task Stop();
        /// <summary>
        /// Raised when the progress of screen update is updated.
        /// </summary>
        public event System.EventHandler<UpdateProgressEventArgs> OnUpdatedProgress;
    }
}
