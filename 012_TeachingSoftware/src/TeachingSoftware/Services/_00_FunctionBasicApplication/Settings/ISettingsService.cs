using System;
using System.Linq;
using System.Threading.Tasks;
using TeachingSoftware.Data._00_FunctionBasicApplication.Settings;

namespace TeachingSoftware.Services._00_FunctionBasicApplication.Settings
{
    /// <summary>
    /// Interface for a class providing methods for interacting with a 
    /// <see cref="ApplicationSettings"/> object.
    /// </summary>
    public interface ISettingsService
    {
        #region Properties

        /// <summary>
        /// Gets the default value for
        /// <see cref="ApplicationSettings.BackupFolderPath"/>.
        /// </summary>
        string DefaultBackupPath { get; }

        #endregion Properties

        #region Events

        /// <summary>
        /// Event raised when the settings are changed.
        /// </summary>
        event EventHandler SettingsChanged;

        #endregion Events

        #region Methods

        /// <summary>
        /// Gets the <see cref="ApplicationSettings"/> object.
        /// </summary>
        /// <returns>The object.</returns>
        Task<ApplicationSettings> GetSettingsAsync();

        /// <summary>
        /// Sets the <see cref="ApplicationSettings"/> object and commits it to
        /// persistent storage.
        /// </summary>
        /// <param name="settings">The object.</param>
        Task SaveSettingsAsync(ApplicationSettings settings);

        /// <summary>
        /// Loads the <see cref="ApplicationSettings"/> object from persistent
        /// storage.
        /// </summary>
        Task LoadSettingsAsync();

        /// <summary>
        /// Reloads the <see cref="ApplicationSettings"/> object from persistent
        /// storage.
        /// </summary>
        Task ReloadSettingsAsync();

        /// <summary>
        /// Gets the backup folder path from the  <see cref="ApplicationSettings"/> object.
        /// </summary>
        /// <returns>The path.</returns>
        Task<string> GetFolderPathBackup();

        /// <summary>
        /// Gets the monitor data cache folder path from the  <see cref="ApplicationSettings"/> object.
        /// </summary>
        /// <returns>The path.</returns>
        Task<string> GetFolderPathMonitor();

        #endregion Methods
    }
}
