using System.Collections.Generic;
using System.Threading.Tasks;
using TeachingSoftware.Shared;
using TeachingSoftware.Data._44_FunctionMonitor.TypeCon;


namespace TeachingSoftware.Services._44_FunctionMonitor.TypeCon
{
    /// <summary>
    /// Coordinates which monitors run by tracking start requests per request id, source and client,
    /// so monitors run while requests remain and stop once released.
    /// </summary>
    public interface IMonitorManagerService
    {
        /// <summary>
        /// Request to start monitors. Start schekule if monitors are not running.
        /// </summary>
        /// <param name="requestId">ID of the request source.</param>
        /// <param name="source"></param>
        /// <param name="clientId">Identifier of the SelControllerLibrary instance.</param>
        /// <param name="idTargets">Target ID</param>
        /// <returns></returns>
        public Task RequestMonitorsAsync(
            string requestId, 
            RequestSource source, 
            string clientId,
            HashSet<ushort> idTargets = null
            );

        /// <summary>
        /// Release request to start monitors. Interrupt schekule if monitors are running.
        /// </summary>
        /// <param name="requestId">ID of the request source.</param>
        /// <param name="source"></param>
        /// <param name="clientId">Identifier of the SelControllerLibrary instance.</param>
        /// <returns></returns>
        public Task ReleaseMonitorsAsync(
            string requestId, 
            RequestSource source,
            string clientId
            );

        /// <summary>
        /// Stop all monitors.
        /// </summary>
        /// <returns></returns>
        public Task StopAllMonitorsAsync();

        //APIs for manual monitoring
        public MonitorStatus GetMonitorStatus(string monitorId);
        /// <summary>
        /// Returns the status of every monitor, unlike GetMonitorStatus which looks up one monitor
        /// by id.
        /// </summary>
        public IEnumerable<MonitorStatus> GetAllMonitorStatus();
        /// <summary>
        /// Starts a single monitor on behalf of a user for the given target ids, outside the
        /// request and release bookkeeping above.
        /// </summary>
        public Task StartMonitorManuallyAsync(string monitorId, string userId, HashSet<ushort> idTargets);
        public Task StopMonitorManuallyAsync(string monitorId, string userId, HashSet<ushort> idTargets);
        /// <summary>
        /// Batch form of the manual start, taking several monitor ids with one user and one target
        /// set.
        /// </summary>
        public Task StartMonitorsManuallyAsync(IEnumerable<string> monitorIds, string userId, HashSet<ushort> idTargets);
        public Task StopMonitorsManuallyAsync(IEnumerable<string> monitorIds, string userId, HashSet<ushort> idTargets);
    }
}
