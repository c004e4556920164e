using Microsoft.EntityFrameworkCore;
using TeachingSoftware.Data._01_FunctionAuthentication;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Data._01_FunctionAuthentication.Database;
using TeachingSoftware.Data._01_FunctionAuthentication.Database.Entities;
using TeachingSoftware.Services._00_FunctionBasicApplication.Database;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Services._01_FunctionAuthentication.Authentication
{
	/// <summary>
	/// 認証サービス
	/// </summary>
	public class AuthenticationService
	{
		private readonly IDbContextFactory<ApplicationDbContext> _dbContextFactory;
		private readonly PasswordHasher _passwordHasher;
		private readonly LoginAttemptTracker _loginAttemptTracker;
		private readonly AuthenticationStateManager _stateManager;
		private readonly InitializedSetupService _initializedSetupService;
		private readonly ILogger<AuthenticationService> _logger;

		/// <summary>
		/// ログアウト処理中かどうか
		/// </summary>
		/// <remarks>
		/// セッションが有効期限切れの場合に、ログアウト処理中に切れてしまった場合以外は、
		/// セッションが有効期限切れの処理を実行する
		/// </remarks>
		public bool IsExecutingLogout { get; set; } = false;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="dbContextFactory">DBコンテキストファクトリ</param>
		/// <param name="passwordHasher">パスワードハッシャー</param>
		/// <param name="loginAttemptTracker">ログイン試行追跡</param>
		/// <param name="stateManager">認証状態管理</param>
		/// <param name="initializedSetupService">初期設定サービス</param>
		/// <param name="logger">ロガー</param>
		public AuthenticationService(
			IDbContextFactory<ApplicationDbContext> dbContextFactory,
			PasswordHasher passwordHasher,
			LoginAttemptTracker loginAttemptTracker,
			AuthenticationStateManager stateManager,
			InitializedSetupService initializedSetupService,
			ILogger<AuthenticationService> logger)
		{
			_dbContextFactory = dbContextFactory;
			_passwordHasher = passwordHasher;
			_loginAttemptTracker = loginAttemptTracker;
			_stateManager = stateManager;
			_initializedSetupService = initializedSetupService;
			_logger = logger;
		}

		/// <summary>
		/// ログイン処理
		/// </summary>
		/// <param name="userId">ユーザーID</param>
		/// <param name="password">パスワード</param>
		/// <param name="clientIpAddress">クライアントIPアドレス</param>
		/// <returns>認証結果</returns>
		public async Task<AuthenticationResult> LoginAsync(string userId, string password, string clientIpAddress)
		{
			// 入力値検証
			if (string.IsNullOrWhiteSpace(userId) || string.IsNullOrWhiteSpace(password))
			{
				return new AuthenticationResult
				{
					Success = false,
					ErrorMessage = ResourceJapanese.MessageInputUserIdAndPassword
				};
			}

			// ロックアウト確認
			if (_loginAttemptTracker.IsLockedOut(clientIpAddress).HasValue)
			{
				// Only the minute part of the remaining time is shown, so 4 min 30 s shows 4. A
				// null remaining time shows 0.
				var lockoutTime = _loginAttemptTracker.GetRemainingLockoutTime(clientIpAddress);

				return new AuthenticationResult
				{
					Success = false,
					ErrorMessage = ResourceJapanese.MessageAccountLockedToManyFailedLogin
						+ string.Format(ResourceJapanese.MessageLockTimeLimit, lockoutTime?.Minutes ?? 0)
				};
			}

			User? user = null;
			await using var context = await _dbContextFactory.CreateDbContextAsync();
			user = await context.Users
				.AsNoTracking()
				.FirstOrDefaultAsync(u => u.UserId == userId);

			// ユーザーが無効な場合
			if (user is not null && !user.IsActive)
			{
				return new AuthenticationResult
				{
					Success = false,
					ErrorMessage = ResourceJapanese.MessageDisabledUserAccount
				};
			}

			// ユーザーとパスワードの検証
			if (user == null || !_passwordHasher.VerifyPassword(password, user.PasswordHash, user.Salt))
			{
				// An unknown user ID and a wrong password both count against the client IP and
				// give the same message.
				_loginAttemptTracker.RecordFailedAttempt(clientIpAddress);
				var failedAttemptCount = _loginAttemptTracker.GetFailedAttemptCount(clientIpAddress);

				// The count already includes the attempt just recorded, so after the third failure
				// the message shows 7 attempts left. At 10 or more, the lockout message is shown
				// instead of a negative number.
				var remainingAttempts = 10 - failedAttemptCount;
				return new AuthenticationResult
				{
					Success = false,
					ErrorMessage = remainingAttempts > 0
						? string.Format(ResourceJapanese.MessageIncorrectUserIdOrPassword, remainingAttempts)
						: ResourceJapanese.MessageAccountLockToManyFailedLogin
				};
			}

			// 既存のセッションがある場合は拒否
			if (_stateManager.IsUserLoggedIn(user.UserId))
			{
				return new AuthenticationResult
				{
					Success = false,
					ErrorMessage = ResourceJapanese.MessageUserAlreadyLoginAnotherClient
				};
			}

			// セッション作成
			var sessionId = _stateManager.CreateSession(user, clientIpAddress);

			if (sessionId == null)
			{
				return new AuthenticationResult
				{
					Success = false,
					ErrorMessage = ResourceJapanese.MessageFailedCreateSession
				};
			}

			// Attempts are cleared only once a session exists, so a failed session creation keeps
			// the IP's failure count.
			_loginAttemptTracker.ClearAttempts(clientIpAddress);

			// ログイン成功
			return new AuthenticationResult
			{
				Success = true,
				SessionId = sessionId,
				User = user
			};
		}

		/// <summary>
		/// ログアウト
		/// </summary>
		/// <param name="sessionId">セッションID</param>
		/// <returns>ログアウト結果</returns>
		public bool Logout(string sessionId)
		{
			// The flag is set before the session is removed, so expiry handling that runs during
			// removal can tell that a logout is in progress.
			IsExecutingLogout = true;
			var result = _stateManager.RemoveSession(sessionId);
			return result;
		}

		/// <summary>
		/// セッション検証
		/// </summary>
		/// <param name="sessionId">セッションID</param>
		/// <returns>認証済みセッション情報</returns>
		public AuthenticatedSession? ValidateSession(string? sessionId)
		{
			return _stateManager.ValidateSession(sessionId);
		}

		/// <summary>
		/// ユーザー登録
		/// </summary>
		/// <param name="userId">ユーザーID</param>
		/// <param name="password">パスワード</param>
		/// <param name="userLevel">ユーザーレベル</param>
		/// <param name="currentUserLevel">現在のユーザーレベル(権限チェック用)</param>
		/// <returns>登録結果</returns>
		public async Task<RegistrationResult> RegisterUserAsync(string userId, string password, int userLevel, int? currentUserLevel = null)
		{
			// Every validation error is collected before returning, so one call can report several
			// problems at once.
			var result = new RegistrationResult();

			// 入力値検証
			if (string.IsNullOrWhiteSpace(userId))
				result.ErrorMessages.Add(ResourceJapanese.MessageInputUserId);
			if (userId?.Length > 50)
				result.ErrorMessages.Add(ResourceJapanese.MessageUserIdTooLong);

			if (string.IsNullOrWhiteSpace(password))
				result.ErrorMessages.Add(ResourceJapanese.MessageInputPassword);

			// パスワード強度検証
			var passwordValidation = _passwordHasher.ValidatePasswordStrength(password);
			result.ErrorMessages.AddRange(passwordValidation);

			if (userLevel < 0 || 4 < userLevel)
				result.ErrorMessages.Add(string.Format(ResourceJapanese.MessageInputUserLevelInRangeFormat, UserLevelDefinition.GetUserLevelName(0), UserLevelDefinition.GetUserLevelName(4)));

			// 登録権限チェック
			if (currentUserLevel != null)
			{
				if (currentUserLevel.Value < 1)
					result.ErrorMessages.Add(ResourceJapanese.MessageOnlyAdminOrHigherCanUserRegister);
				// A caller who passes the check above may still only create users at level 0 or 1.
				if (userLevel >= 2)
					result.ErrorMessages.Add(ResourceJapanese.MessageUserCannotRegister);
			}

			// 検証エラーの場合は終了
			if (result.ErrorMessages.Any())
			{
				result.Success = false;
				return result;
			}

			// ユーザー登録処理
			var context = await _dbContextFactory.CreateDbContextAsync();

			try
			{
				// ユーザーIDの重複チェック
				var existingUser = await context.Users
					.AsNoTracking()
					.FirstOrDefaultAsync(u => u.UserId == userId);

				if (existingUser != null)
				{
					result.ErrorMessages.Add(ResourceJapanese.MessageUserIdAlreadyInUse);
					result.Success = false;
					return result;
				}

				// パスワードハッシュ化
				var passwordHash = _passwordHasher.HashPassword(password, out string salt);

				// ユーザー作成
				var newUser = new User
				{
					UserId = userId,
					PasswordHash = passwordHash,
					Salt = salt,
					UserLevel = userLevel,
					CreatedAt = DateTime.Now,
					UpdatedAt = DateTime.Now,
					IsActive = true
				};

				context.Users.Add(newUser);

				try
				{
					await context.SaveChangesWithFlushAsync(_logger);

					result.Success = true;
					result.User = newUser;
				}
				catch (DbUpdateException)
				{
					result.ErrorMessages.Add(ResourceJapanese.MessageFailedUserRegistration);
					result.Success = false;
				}

				return result;

			}
			finally 
			{
				// The context is disposed on every path, including the early return for a
				// duplicate ID.
				await context.DisposeAsync();
			}
		}

		/// <summary>
		/// 初期化時のユーザー登録
		/// </summary>
		/// <param name="userId">ユーザーID</param>
		/// <param name="password">パスワード</param>
		/// <param name="userLevel">ユーザーレベル</param>
		/// <param name="currentUserLevel">現在のユーザーレベル(権限チェック用)</param>
		/// <returns>登録結果</returns>
		public async Task<RegistrationResult> RegisterInitializingUserAsync(string userId, string password, int userLevel, int? currentUserLevel = null)
		{
			var result = await RegisterUserAsync(userId, password, userLevel, currentUserLevel);
				
			if (result.Success)
			{
				// The setup event is raised only when registration succeeded.
				_initializedSetupService.RequestEventRegisteredUser();
			}

			return result;
		}

		/// <summary>
		/// 管理者ユーザーの存在チェック
		/// </summary>
		/// <returns>管理者ユーザーの存在</returns>
		public async Task<bool> HasAdminUserAsync()
		{
			await using var context = await _dbContextFactory.CreateDbContextAsync();
			return await context.Users
				.AsNoTracking()
				.AnyAsync(u => u.UserLevel <= 1 && u.IsActive); // 管理者以上(レベル1以下) かつ アクティブ
		}

		/// <summary>
		/// 全ユーザー取得
		/// </summary>
		/// <returns>ユーザーリスト</returns>
		public async Task<List<User>> GetAllUsersAsync()
		{
			var context = await _dbContextFactory.CreateDbContextAsync();
			try
			{
				return await context.Users
					.AsNoTracking()
					.OrderBy(u => u.UserLevel)
					.ThenBy(u => u.UserId)
					.ToListAsync();
			}
			finally
			{
				await context.DisposeAsync();
			}
		}

		/// <summary>
		/// ユーザー状態変更
		/// </summary>
		/// <param name="userId">ユーザーID</param>
		/// <param name="isActive">アクティブ状態</param>
		/// <returns>処理結果</returns>
		public async Task<bool> UpdateUserStatusAsync(string userId, bool isActive)
		{
			await using var context = await _dbContextFactory.CreateDbContextAsync();
			// The user is loaded with tracking so that the changed IsActive and UpdatedAt are
			// written by the save below.
			var user = await context.Users.FirstOrDefaultAsync(u => u.UserId == userId);

			if (user == null)
				return false;

			user.IsActive = isActive;
			user.UpdatedAt = DateTime.Now;

			// 無効化する場合は強制ログアウト
			if (!isActive)
			{
				// The forced logout happens before the save, so the user's sessions are already
				// gone even if the save throws.
				_stateManager.ForceLogoutUser(userId);
			}

			await context.SaveChangesWithFlushAsync(_logger);
			return true;
		}

		/// <summary>
		/// ユーザーパスワード変更
		/// </summary>
		/// <param name="userId">ユーザーID</param>
		/// <param name="currentPassword">現在のパスワード</param>
		/// <param name="newPassword">新しいパスワード</param>
		/// <returns>変更結果</returns>
		public async Task<RegistrationResult> ChangePasswordAsync(string userId, string currentPassword, string newPassword)
		{
			var result = new RegistrationResult();

			// 新しいパスワード強度検証
			var passwordValidation = _passwordHasher.ValidatePasswordStrength(newPassword);
			result.ErrorMessages.AddRange(passwordValidation);

			// Strength is checked before any database access, so a weak password fails even for an
			// unknown user.
			if (result.ErrorMessages.Any())
			{
				result.Success = false;
				return result;
			}

			await using var context = await _dbContextFactory.CreateDbContextAsync();
			var user = await context.Users.FirstOrDefaultAsync(u => u.UserId == userId);

			if (user == null)
			{
				result.ErrorMessages.Add(ResourceJapanese.UserNotFound);
				result.Success = false;
				return result;
			}

			// 現在のパスワード確認
			if (!_passwordHasher.VerifyPassword(currentPassword, user.PasswordHash, user.Salt))
			{
				result.ErrorMessages.Add(ResourceJapanese.MessageIncorrectCurrentPassword);
				result.Success = false;
				return result;
			}

			// パスワード更新
			var newPasswordHash = _passwordHasher.HashPassword(newPassword, out string newSalt);
			user.PasswordHash = newPasswordHash;
			user.Salt = newSalt;
			user.UpdatedAt = DateTime.Now;

			await context.SaveChangesWithFlushAsync(_logger);

			result.Success = true;
			return result;
		}

		/// <summary>
		/// 管理者による他ユーザーのパスワード変更
		/// </summary>
		/// <param name="targetUserId">対象ユーザーID</param>
		/// <param name="newPassword">新しいパスワード</param>
		/// <param name="currentSession">現在のセッション情報</param>
		/// <returns>変更結果</returns>
		public async Task<RegistrationResult> AdminChangePasswordAsync(string targetUserId, string newPassword, AuthenticatedSession? currentSession)
		{
			var result = new RegistrationResult();

			// 新しいパスワード強度検証
			var passwordValidation = _passwordHasher.ValidatePasswordStrength(newPassword);
			result.ErrorMessages.AddRange(passwordValidation);

			if (result.ErrorMessages.Any())
			{
				result.Success = false;
				return result;
			}

			await using var context = await _dbContextFactory.CreateDbContextAsync();
			var targetUser = await context.Users.FirstOrDefaultAsync(u => u.UserId == targetUserId);

			// A target that is not found is reported before permissions are checked.
			if (targetUser == null)
			{
				result.ErrorMessages.Add(ResourceJapanese.MessageTargetUserIdNotFound);
				result.Success = false;
				return result;
			}

			// 権限チェック
			if (currentSession == null || !CanManageUser(currentSession.UserLevel, targetUser.UserLevel))
			{
				result.ErrorMessages.Add(ResourceJapanese.MessageNotPermissionChangePassword);
				result.Success = false;
				return result;
			}

			// 自分以外の対象ユーザーがログイン中の場合は変更を禁止
			if (_stateManager.IsUserLoggedIn(targetUserId) && currentSession.UserId != targetUserId)
			{
				result.ErrorMessages.Add(ResourceJapanese.MessageCannotChangePasswordOfLoginUser);
				result.Success = false;
				return result;
			}

			// パスワード更新
			var newPasswordHash = _passwordHasher.HashPassword(newPassword, out string newSalt);
			targetUser.PasswordHash = newPasswordHash;
			targetUser.Salt = newSalt;
			targetUser.UpdatedAt = DateTime.Now;

			await context.SaveChangesWithFlushAsync(_logger);

			result.Success = true;
			return result;
		}

		/// <summary>
		/// ユーザー削除
		/// </summary>
		/// <param name="targetUserId">対象ユーザーID</param>
		/// <param name="currentUserLevel">現在のユーザーレベル</param>
		/// <returns>削除結果</returns>
		public async Task<(bool success, string? errorMessage)> DeleteUserAsync(string targetUserId, int currentUserLevel)
		{
			await using var context = await _dbContextFactory.CreateDbContextAsync();
			var targetUser = await context.Users.FirstOrDefaultAsync(u => u.UserId == targetUserId);

			if (targetUser != null)
			{
				if (!CanManageUser(currentUserLevel, targetUser.UserLevel))
				{
					return (false, ResourceJapanese.MessageNotPermissionDeleteUser);
				}

				// ログイン中の場合は削除禁止
				if (_stateManager.IsUserLoggedIn(targetUserId))
				{
					return (false, ResourceJapanese.MessageCannotDeleteAccountOfLoginUser);
				}

				context.Users.Remove(targetUser);
				await context.SaveChangesWithFlushAsync(_logger);
				return (true, null);
			}

			// Reached only when no user has the given ID.
			return (false, ResourceJapanese.MessageTargetUserIdNotFound);
		}

		/// <summary>
		/// ユーザー管理権限チェック
		/// </summary>
		/// <param name="currentUserLevel">現在のユーザーレベル</param>
		/// <param name="targetUserLevel">対象ユーザーレベル</param>
		/// <returns>管理権限の有無</returns>
		private static bool CanManageUser(int currentUserLevel, int targetUserLevel)
		{
			// Level 0 can manage nobody, and any level of 1 or more may manage only targets at
			// level 1 or below. Lower numbers are the higher levels here, so a target at level 2
			// is never manageable.
			if (currentUserLevel == 1)
				return targetUserLevel <= 1;

			if (currentUserLevel >= 2)
				return targetUserLevel <= 1;
			
			return false;
		}

		/// <summary>
		/// ユーザーレベルチェック
		/// 管理者用画面へのアクセス判定等に使用
		/// </summary>
		/// <param name="userId">ユーザーID</param>
		/// <returns>ユーザーレベル</returns>
		public async Task<UserLevelCheckResult> CheckUserLevelAsync(string userId)
		{
			var result = new UserLevelCheckResult();

			try
			{
				if (string.IsNullOrWhiteSpace(userId))
				{
					result.IsSuccess = false;
					return result;
				}

				await using var context = await _dbContextFactory.CreateDbContextAsync();
				var user = await context.Users
					.AsNoTracking()
					.FirstOrDefaultAsync(u => u.UserId == userId);

				if (user == null)
				{
					// An unknown user is reported as General with success, not as a failure.
					result.UserLevel = UserLevel.General;
					result.IsSuccess = true;
					return result;
				}

				result.UserLevel = (UserLevel)user.UserLevel;
				result.IsSuccess = true;

				return result;
			}
			catch (Exception ex)
			{
				System.Console.WriteLine("ユーザーレベルチェックエラー: " + ex.Message);
				result.IsSuccess = false;
			}

			return result;
		}
	}
}
