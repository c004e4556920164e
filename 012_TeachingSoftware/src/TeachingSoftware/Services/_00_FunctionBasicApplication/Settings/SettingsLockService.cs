using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;

namespace TeachingSoftware.Services._00_FunctionBasicApplication.Settings
{
    /// <summary>
    /// Editing state lives on each active session's IsEditingApplicationSetting flag; this service
    /// only reads and sets those flags.
    /// </summary>
    public class SettingsLockService : ISettingsLockService
    {
        private readonly AuthenticationStateManager _authenticationStateManager;
        private readonly object _stateLock = new object();

        public SettingsLockService(AuthenticationStateManager authenticationStateManager)
        {
            _authenticationStateManager = authenticationStateManager;
        }

        /// <summary>
        /// True when another user's session is editing; the caller's own sessions never lock it
        /// out.
        /// </summary>
        public bool IsLock(string userId)
        {
            List<AuthenticatedSession> authenticatedSessions = _authenticationStateManager.GetAllActiveSessions();

            return authenticatedSessions.Any(session =>
                session.UserId != userId &&
                session.UserOperateInformation.IsEditingApplicationSetting);
        }

        /// <summary>
        /// Check and set run under one lock so two users cannot both pass IsLock at once; returns
        /// nothing, so callers must call IsLock to learn the outcome.
        /// </summary>
        public void TryAcquireLock(string userId)
        {
            lock(_stateLock)
            {
                if (!IsLock(userId))
                {
                    List<AuthenticatedSession> authenticatedSessions = _authenticationStateManager.GetAllActiveSessions();
                    // Only the first session of this user gets the flag; other sessions of the
                    // same user stay unflagged.
                    var tempUserOperateInformation = authenticatedSessions.FirstOrDefault(session => session.UserId == userId);
                    if (tempUserOperateInformation != null)
                        tempUserOperateInformation.UserOperateInformation.IsEditingApplicationSetting = true;
                }
            }
        }

        /// <summary>
        /// Clears only the first matching session's flag; if the user has no active session nothing
        /// changes.
        /// </summary>
        public void ReleaseLock(string userId)
        {
            lock (_stateLock)
            {
                List<AuthenticatedSession> authenticatedSessions = _authenticationStateManager.GetAllActiveSessions();
                var tempUserOperateInformation = authenticatedSessions.FirstOrDefault(session => session.UserId == userId);
                if (tempUserOperateInformation != null)
                    tempUserOperateInformation.UserOperateInformation.IsEditingApplicationSetting = false;
            }
        }
    }
}
