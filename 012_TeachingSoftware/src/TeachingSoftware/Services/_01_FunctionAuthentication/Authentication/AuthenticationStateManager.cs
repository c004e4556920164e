using System.Collections.Concurrent;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication.EventArgs;
using TeachingSoftware.Data._01_FunctionAuthentication.Database.Entities;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;

namespace TeachingSoftware.Services._01_FunctionAuthentication.Authentication;

/// <summary>
/// Keeps every live session in memory, keyed by session ID, with a reverse map from user ID so that
/// each user holds at most one session at a time.
/// </summary>
public class AuthenticationStateManager
{
    private readonly ConnectionWithConverterService _connectionWithConverterService;

    public event EventHandler<ChangedSessionEventArgs>? OnCreatedSession;
    public event EventHandler<ChangedSessionEventArgs>? OnRemovedSession;
    public event EventHandler<ChangedSessionEventArgs>? OnRemovedForceSession;
    public event EventHandler<ChangedSessionEventArgs>? OnChangedSessionSetting;

    private readonly ConcurrentDictionary<string, AuthenticatedSession> _sessions = new();
    private readonly ConcurrentDictionary<string, string> _userToSession = new();

    public AuthenticationStateManager(ConnectionWithConverterService connectionWithConverterService)
    {
        _connectionWithConverterService = connectionWithConverterService;
    }

    /// <summary>
    /// Returns null when the user already has a session, so a second login for the same user is
    /// refused rather than replacing the first one.
    /// </summary>
    public string? CreateSession(User user, string clientIpAddress)
    {
        if (_userToSession.ContainsKey(user.UserId))
        {
            return null;
        }

        var sessionId = Guid.NewGuid().ToString();
        var now = DateTime.Now;

        var authenticatedSession = new AuthenticatedSession
        {
            SessionId = sessionId,
            UserId = user.UserId,
            UserDbId = user.Id,
            UserLevel = user.UserLevel,
            LoginTime = now,
            LastActivity = now,
            ClientIpAddress = clientIpAddress
        };

        if (_sessions.TryAdd(sessionId, authenticatedSession))
        {
            // The reverse entry is written only after the session is stored; if another login for
            // the same user claimed it first, this session is dropped again and the login refused.
            if (!_userToSession.TryAdd(user.UserId, sessionId))
            {
                _sessions.TryRemove(sessionId, out _);
                return null;
            }

            // イベント
            OnCreatedSession?.Invoke(this, new ChangedSessionEventArgs(user.UserId));

            return sessionId;
        }

        return null;
    }

    /// <summary>
    /// Every successful lookup counts as activity and moves LastActivity forward, so calling this
    /// only to read a session also keeps it alive.
    /// </summary>
    public AuthenticatedSession? ValidateSession(string? sessionId)
    {
        if (string.IsNullOrEmpty(sessionId))
        {
            return null;
        }

        if (_sessions.TryGetValue(sessionId, out var session))
        {
            session.LastActivity = DateTime.Now;
            return session;
        }

        return null;
    }

    public bool RemoveSession(string? sessionId)
    {
        if (string.IsNullOrEmpty(sessionId))
        {
            return false;
        }

        // After removing the session, a controller it had selected through a converter is
        // disconnected; the call is not awaited, so removal returns before the disconnect
        // finishes.
        if (_sessions.TryRemove(sessionId, out var session))
        {
            if (session.UserOperateInformation.SelectingMachineInformation != null && session.UserOperateInformation.SelectingMachineInformation.IsConnectionViaConverterWlanBluetooth)
            {
                _connectionWithConverterService.DisconnectMachineTargetWithConverterAsync(session.UserOperateInformation.SelectingMachineInformation.IdTarget);
            }
            // The user map entry and the event follow only when this call removed the session
            // itself, so a second removal of the same ID returns false and changes nothing.
            _userToSession.TryRemove(session.UserId, out _);

            // イベント
            OnRemovedSession?.Invoke(this, new ChangedSessionEventArgs(session.UserId));
            return true;
        }

        return false;
    }

    /// <summary>
    /// CountActives is changed with atomic operations because several callers for the same session
    /// can add to it or take from it at once.
    /// </summary>
    public void AddCountActiveSession(string sessionId)
    {
        if (_sessions.TryGetValue(sessionId, out var session))
        {
            Interlocked.Increment(ref session.CountActives);
        }
    }

    /// <summary>
    /// Takes one from the count but never below zero: the loop retries until no other thread has
    /// changed the value between the read and the swap, and it stops as soon as it sees zero or
    /// less.
    /// </summary>
    public void ReduceCountActiveSession(string sessionId)
    {
        if (_sessions.TryGetValue(sessionId, out var session))
        {
            int oldCount;
            do
            {
                oldCount = Volatile.Read(ref session.CountActives);
                if (oldCount <= 0)
                {
                    break;
                }
            }
            while (Interlocked.CompareExchange(ref session.CountActives, oldCount - 1, oldCount) != oldCount);
        }
    }

    /// <summary>
    /// True only when the session exists and its active count is above zero; an unknown session ID
    /// gives false.
    /// </summary>
    public bool IsExistActive(string sessionId)
    {
        var result = false;
        var sessionList = GetAllActiveSessions();
        var hit = sessionList.FirstOrDefault(x => x.SessionId == sessionId);
        if (hit != null)
        {
            result = 0 < Volatile.Read(ref hit.CountActives);
        }
        return result;
    }

    public bool IsUserLoggedIn(string userId)
    {
        return _userToSession.ContainsKey(userId);
    }

    public int GetActiveSessionCount()
    {
        return _sessions.Count;
    }

    /// <summary>
    /// Returns a copy of the current sessions, so callers can loop over it while sessions are being
    /// added or removed.
    /// </summary>
    public List<AuthenticatedSession> GetAllActiveSessions()
    {
        return _sessions.Values.ToList();
    }

    /// <summary>
    /// 対象装置を使用しているかチェック
    /// </summary>
    /// <param name="idTarget"></param>
    /// <returns></returns>
    public bool CheckUsingController(ushort idTarget)
    {
        var sessions = GetAllActiveSessions();

        // 対象装置を使用しているか
        return sessions.Any(session => session.UserOperateInformation.SelectingMachineInformation != null
            && session.UserOperateInformation.SelectingMachineInformation.IdTarget == idTarget);
    }

    /// <summary>
    /// 対象装置をコンバータ経由で選択しているかチェック
    /// </summary>
    /// <param name="ipAddress"></param>
    /// <returns></returns>
    public bool CheckUsingControllerWithConverter(string ipAddress)
    {
        var sessions = GetAllActiveSessions();

        // 対象装置を使用しているか
        return sessions.Any(session => session.UserOperateInformation.SelectingMachineInformation != null
            && session.UserOperateInformation.SelectingMachineInformation.IpAddress == ipAddress
            && session.UserOperateInformation.SelectingMachineInformation.IsConnectionViaConverterWlanBluetooth);
    }

    /// <summary>
    /// 対象装置をSEL経由で選択しているかチェック
    /// </summary>
    /// <param name="ipAddress"></param>
    /// <returns></returns>
    public bool CheckUsingControllerSel(string ipAddress)
    {
        var sessions = GetAllActiveSessions();

        // 対象装置を使用しているか
        return sessions.Any(session => session.UserOperateInformation.SelectingIpAddressSel == ipAddress);
    }

    /// <summary>
    /// 使用中の装置を操作中のユーザ情報を返す
    /// </summary>
    /// <param name="idTarget"></param>
    /// <returns></returns>
    public AuthenticatedSession? GetSessionUsingController(ushort idTarget)
    {
        var sessions = GetAllActiveSessions();
        return sessions.FirstOrDefault(session => session.UserOperateInformation.SelectingMachineInformation != null
            && session.UserOperateInformation.SelectingMachineInformation.IdTarget == idTarget);
    }

    /// <summary>
    /// コントローラ使用中の解除
    /// </summary>
    public void RemoveUsingControllerAll()
    {
        // Clears the controller selection on every session without disconnecting anything, which
        // is different from RemoveSession.
        var sessions = GetAllActiveSessions();
        foreach (var session in sessions)
        {
            session.UserOperateInformation.SelectingMachineInformation = null;
            session.UserOperateInformation.SelectingIpAddressSel = string.Empty;
        }
    }

    /// <summary>
    /// コントローラ使用中の解除
    /// </summary>
    /// <param name="idTarget"></param>
    public void RemoveUsingController(ushort idTarget)
    {
        // 対象装置を使用しているか
        var sessions = GetAllActiveSessions();
        foreach (var session in sessions)
        {
            if (session.UserOperateInformation.SelectingMachineInformation != null && session.UserOperateInformation.SelectingMachineInformation.IdTarget == idTarget)
            {
                session.UserOperateInformation.SelectingMachineInformation = null;
                session.UserOperateInformation.SelectingIpAddressSel = string.Empty;
            }
        }
    }

    /// <summary>
    /// コントローラ使用中の解除
    /// </summary>
    /// <param name="ipAddress"></param>
    public void RemoveUsingControllerSel(string ipAddress)
    {
        // 対象装置を使用しているか
        var sessions = GetAllActiveSessions();
        foreach (var session in sessions)
        {
            // Matches on the SEL address only, but clears both the machine selection and the SEL
            // address of any session that matches.
            if (session.UserOperateInformation.SelectingIpAddressSel == ipAddress)
            {
                session.UserOperateInformation.SelectingMachineInformation = null;
                session.UserOperateInformation.SelectingIpAddressSel = string.Empty;
            }
        }
    }

    /// <summary>
    /// セッションから接続中のIPアドレスを取得
    /// </summary>
    /// <param name="sessionId"></param>
    /// <returns></returns>
    public string GetIpAddressConnectingMachine(string sessionId)
    {
        // Gives an empty string when the session is unknown, so callers cannot tell a missing
        // session from one with no SEL address.
        var result = string.Empty;
        var sessions = GetAllActiveSessions();
        var session = sessions.FirstOrDefault(x => x.SessionId == sessionId);
        if (session != null)
        {
            result = session.UserOperateInformation.SelectingIpAddressSel;
        }
        return result;
    }

    /// <summary>
    /// ユーザを強制ログアウトさせる
    /// </summary>
    /// <param name="userId"></param>
    /// <returns></returns>
    public bool ForceLogoutUser(string userId)
    {
        var result = false;

        // The forced-logout event fires whenever the user had a session ID, even if RemoveSession
        // returned false because the session was already gone.
        if (_userToSession.TryGetValue(userId, out var sessionId))
        {
            result = RemoveSession(sessionId);
            // イベント
            OnRemovedForceSession?.Invoke(this, new ChangedSessionEventArgs(userId));
        }

        return result;
    }

    /// <summary>
    /// ユーザ操作情報更新
    /// </summary>
    /// <param name="sessionId"></param>
    /// <param name="userOperateInformation"></param>
    public void SetSessionUserOperateInformation(string sessionId, UserOperateInformation userOperateInformation)
    {
        // Goes through ValidateSession, so updating the settings also counts as activity; an
        // unknown session is ignored and no event fires.
        var session = ValidateSession(sessionId);
        if (session != null)
        {
            session.UserOperateInformation = userOperateInformation;

            // イベント
            OnChangedSessionSetting?.Invoke(this, new ChangedSessionEventArgs(session.UserId));
        }
    }
}
