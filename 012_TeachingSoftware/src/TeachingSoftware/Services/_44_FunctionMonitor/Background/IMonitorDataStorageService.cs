using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TeachingSoftware.Services._44_FunctionMonitor.Background
{
    /// <summary>
    /// Interface for background monitoring data storage service on PC and Mobile.
    /// </summary>
    public interface IMonitorDataStorageService
    {
        /// <summary>
        /// Save monitoring data to file.
        /// </summary>
        /// <returns><see cref="Task"/>of SaveSnapshot</returns>
        Task SaveSnapshotAsync(CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Get file list of the background monitoring data.
        /// </summary>
        /// <returns><see cref="Task{IEnumerable[string]}"/>of GetSavedFiles</returns>
        Task<IEnumerable<string>> GetSavedFilesAsync();
    }
}
