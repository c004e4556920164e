using System.Linq;

namespace TeachingSoftware.Services._00_FunctionBasicApplication.Settings
{
    /// <summary>
    /// Provides a method for restricting write access to the settings
    /// to a single client.
    /// </summary>
    /// <remarks>
    /// This class exists to prevent settings from being corrupted by
    /// conflicting updates when multiple operator consoles are speaking
    /// with the same server.
    /// </remarks>
    public interface ISettingsLockService
    {
        /// <summary>
        /// Checks whether another client has locked the settings.
        /// </summary>
        /// <param name="userId">The identifier of the session.</param>
        /// <returns><c>true</c> if another client has locked the
        /// settings, or <c>false</c> if (a) no client has locked the
        /// settings or (b) the represented client has locked the
        /// settings.</returns>
        bool IsLock(string userId);

        /// <summary>
        /// Attempts to acquire a lock on the settings for write access.
        /// </summary>
        /// <param name="userId">The session identifier.</param>
        void TryAcquireLock(string userId);

        /// <summary>
        /// Releases the lock on the settings for write access if the
        /// represented session holds it.
        /// </summary>
        /// <param name="userId">The session identifier.</param>
        void ReleaseLock(string userId);
    }
}
