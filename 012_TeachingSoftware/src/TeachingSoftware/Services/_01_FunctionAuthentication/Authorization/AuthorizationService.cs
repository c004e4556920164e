using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using TeachingSoftware.Data._01_FunctionAuthentication.Authorization;
using TeachingSoftware.Data._01_FunctionAuthentication.Authorization.EventArgs;
using TeachingSoftware.Data._01_FunctionAuthentication.Database;
using TeachingSoftware.Data._01_FunctionAuthentication.Database.Entities;

namespace TeachingSoftware.Services._01_FunctionAuthentication.Authorization
{
    /// <summary>
    /// 認可設定関連のビジネスロジック
    /// </summary>
    public class AuthorizationService
    {
        private readonly IDbContextFactory<ApplicationDbContext> _dbContextFactory;
        private readonly ILogger<AuthorizationService>? _logger;

        /// <summary>
        /// 認可設定更新イベント
        /// </summary>
        public event EventHandler<UpdatedAuthorizationSettingsEventArgs>? OnUpdated;

        /// <summary>
        /// The logger is optional, and every use of it is null-conditional or passed through.
        /// </summary>
        public AuthorizationService(
            IDbContextFactory<ApplicationDbContext> dbContextFactory,
            ILogger<AuthorizationService>? logger = null)
        {
            this._dbContextFactory = dbContextFactory;
            this._logger = logger;
        }

        /// <summary>
        /// ユーザーの認可設定を取得（存在しない場合はデフォルト値で作成）
        /// </summary>
        public async Task<UserAuthorizationSettings> GetOrCreateAuthorizationSettingsAsync(int userId)
        {
            // Each call creates and disposes its own context from the factory, so the service
            // keeps no tracked entities between calls.
            await using var context = await this._dbContextFactory.CreateDbContextAsync();

            // This reads and then inserts without a lock or a uniqueness check. Two concurrent
            // calls for a user with no row could each add one unless the database rejects the
            // duplicate.
            var settings = await context.UserAuthorizationSettings
                .FirstOrDefaultAsync(u => u.UserId == userId);

            if (settings == null)
            {
                // デフォルト設定で新規作成（制限なし = 0）
                settings = new UserAuthorizationSettings
                {
                    UserId = userId,
                    PositionDataEditRestriction = 0,
                    ParameterEditRestriction = 0,
                    PressProgramEditRestriction = 0,
                    UserMemoEditRestriction = 0,
                    MaintenanceInfoChangeRestriction = 0,
                    CreatedAt = DateTime.Now,
                    UpdatedAt = DateTime.Now
                };
                context.UserAuthorizationSettings.Add(settings);
                await context.SaveChangesWithFlushAsync(this._logger);
            }

            return settings;
        }

        /// <summary>
        /// 認可設定を更新
        /// </summary>
        public async Task<AuthorizationOperationResult> UpdateAuthorizationSettingsAsync(
            int userId,
            AuthorizationSettingsModel model,
            int currentUserLevel,
            int targetUserLevel)
        {
            var result = new AuthorizationOperationResult();

            // 権限チェック（管理者には変更不可）
            if (!CanManageAuthorization(currentUserLevel, targetUserLevel))
            {
                // A permission refusal returns Success false without throwing, so callers must
                // check the result.
                result.ErrorMessage = "このユーザーの認可設定を変更する権限がありません。";
                return result;
            }

            try
            {
                await using var context = await this._dbContextFactory.CreateDbContextAsync();

                var settings = await context.UserAuthorizationSettings
                    .FirstOrDefaultAsync(u => u.UserId == userId);

                // A missing row is created here instead of failing. Only CreatedAt is set at this
                // point, because the restriction flags and UpdatedAt are assigned just below for
                // both new and existing rows.
                if (settings == null)
                {
                    // 新規作成
                    settings = new UserAuthorizationSettings
                    {
                        UserId = userId,
                        CreatedAt = DateTime.Now
                    };
                    context.UserAuthorizationSettings.Add(settings);
                }

                // モデルからintに変換（制限あり(true) = 1, 制限なし(false) = 0）
                settings.PositionDataEditRestriction = model.PositionDataEditRestricted != false ? 1 : 0;
                settings.ParameterEditRestriction = model.ParameterEditRestricted != false ? 1 : 0;
                settings.PressProgramEditRestriction = model.PressProgramEditRestricted != false ? 1 : 0;
                settings.UserMemoEditRestriction = model.UserMemoEditRestricted != false ? 1 : 0;
                settings.MaintenanceInfoChangeRestriction = model.MaintenanceInfoChangeRestricted != false ? 1 : 0;
                settings.UpdatedAt = DateTime.Now;

                await context.SaveChangesWithFlushAsync(this._logger);

                result.Success = true;
                
                // The event fires only after a successful save, so listeners never see an update
                // that failed. Each handler runs synchronously inside the try, so an exception
                // from one is reported as an update error even though the data was already saved.
                this.OnUpdated?.Invoke(this, new UpdatedAuthorizationSettingsEventArgs(userId));
            }
            catch (Exception ex)
            {
                // Only the exception message reaches the caller, and nothing is logged here. By
                // contrast, the list method logs and rethrows.
                result.ErrorMessage = "認可設定の更新中にエラーが発生しました: " + ex.Message;
            }

            return result;
        }

        /// <summary>
        /// 認可設定を編集できるユーザー一覧を取得（現在のユーザーレベルより小さいユーザーのみ）
        /// </summary>
        public async Task<List<AuthorizationSettingsModel>> GetAllAuthorizationSettingsAsync(int currentUserLevel)
        {
            try
            {
                await using var context = await this._dbContextFactory.CreateDbContextAsync();

                // 編集できるユーザーのUserLevel範囲を事前に計算
                var maxManageableLevel = this.GetMaxManageableLevel(currentUserLevel);

                // Users and settings are left-joined, so a user with no settings row still shows
                // up, with every restriction read as false (unrestricted). The UserLevel < 2
                // filter hides level 2 and above even from callers whose maximum reaches higher.
                var results = await context.Users
                    .Where(user => user.IsActive &&
                                 user.UserLevel <= maxManageableLevel &&
                                 user.UserLevel < 2) //レベル2以上は見えない様にする
                    .GroupJoin(
                        context.UserAuthorizationSettings,
                        user => user.Id,
                        auth => auth.UserId,
                        (user, authGroup) => new { user, authGroup })
                    .SelectMany(
                        x => x.authGroup.DefaultIfEmpty(),
                        (x, auth) => new
                        {
                            Id = x.user.Id,
                            UserId = x.user.UserId,
                            UserLevel = x.user.UserLevel,
                            Auth = auth
                        })
                    .ToListAsync();

                return results.Select(r => new AuthorizationSettingsModel
                {
                    UserId = r.UserId,
                    UserLevel = r.UserLevel,
                    PositionDataEditRestricted = r.Auth?.PositionDataEditRestriction == 1,
                    ParameterEditRestricted = r.Auth?.ParameterEditRestriction == 1,
                    PressProgramEditRestricted = r.Auth?.PressProgramEditRestriction == 1,
                    UserMemoEditRestricted = r.Auth?.UserMemoEditRestriction == 1,
                    MaintenanceInfoChangeRestricted = r.Auth?.MaintenanceInfoChangeRestriction == 1
                }).ToList();
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown, so callers still receive the original
                // exception.
                this._logger?.LogError(ex, "GetAllAuthorizationSettingsAsync: エラー発生");
                throw;
            }
        }

        /// <summary>
        /// 特定のユーザーIDの認可設定を取得（文字列型のユーザーIDで検索）
        /// </summary>
        public async Task<AuthorizationSettingsModel?> GetAuthorizationSettingsByUserIdAsync(string userIdString)
        {
            await using var context = await this._dbContextFactory.CreateDbContextAsync();

            // Userエンティティから直接JOINで取得
            var result = await context.Users
                .Where(user => user.UserId == userIdString && user.IsActive)
                .GroupJoin(
                    context.UserAuthorizationSettings,
                    user => user.Id,
                    auth => auth.UserId,
                    (user, authGroup) => new { user, authGroup })
                .SelectMany(
                    x => x.authGroup.DefaultIfEmpty(),
                    (x, auth) => new
                    {
                        UserId = x.user.UserId,
                        UserLevel = x.user.UserLevel,
                        Auth = auth
                    })
                .FirstOrDefaultAsync();

            // Returns null both for an unknown user ID and for an inactive user.
            if (result == null)
            {
                return null;
            }

            // A user with no settings row comes back with every flag false, which matches the
            // defaults CanEditAsync creates.
            return new AuthorizationSettingsModel
            {
                UserId = result.UserId,
                UserLevel = result.UserLevel,
                PositionDataEditRestricted = result.Auth?.PositionDataEditRestriction == 1,
                ParameterEditRestricted = result.Auth?.ParameterEditRestriction == 1,
                PressProgramEditRestricted = result.Auth?.PressProgramEditRestriction == 1,
                UserMemoEditRestricted = result.Auth?.UserMemoEditRestriction == 1,
                MaintenanceInfoChangeRestricted = result.Auth?.MaintenanceInfoChangeRestriction == 1
            };
        }

        /// <summary>
        /// 特定の制限タイプで編集可能かチェック
        /// </summary>
        public async Task<bool> CanEditAsync(int userId, RestrictionType restrictionType)
        {
            // Checking permission can write to the database, because a user with no row gets one
            // created with every restriction at 0, and so is allowed.
            var settings = await this.GetOrCreateAuthorizationSettingsAsync(userId);

            // intの場合、0=制限なし、1=制限あり
            return restrictionType switch
            {
                RestrictionType.PositionData => settings.PositionDataEditRestriction == 0,
                RestrictionType.Parameter => settings.ParameterEditRestriction == 0,
                RestrictionType.PressProgram => settings.PressProgramEditRestriction == 0,
                RestrictionType.UserMemo => settings.UserMemoEditRestriction == 0,
                RestrictionType.MaintenanceInfo => settings.MaintenanceInfoChangeRestriction == 0,
                _ => false
            };
        }

        /// <summary>
        /// 認可設定を管理できるかチェック
        /// </summary>
        /// <param name="currentUserLevel">編集者のユーザーレベル</param>
        /// <param name="targetUserLevel">編集対象ユーザーのレベル</param>
        /// <returns>編集できる場合はtrue</returns>
        private bool CanManageAuthorization(int currentUserLevel, int targetUserLevel)
        {
            // レベル1（管理者相当）はレベル0の認可設定のみ編集可能
            if (currentUserLevel == 1)
            {
                // Level 1 may edit level 0 only, not other level 1 users. Level 2 and above may
                // edit levels 0 and 1, so two level 2 users cannot edit each other. Level 0 or
                // below can edit nobody.
                return targetUserLevel == 0;
            }

            // レベル2以上のユーザーは、レベル1以下のユーザーのみ編集可能
            return currentUserLevel >= 2 && targetUserLevel <= 1;
        }

        /// <summary>
        /// 編集可能な最大のUserLevel値を取得
        /// </summary>
        private int GetMaxManageableLevel(int currentUserLevel)
        {
            if (currentUserLevel == 1)
            {
                // UserLevel == 1 → レベル0まで編集可能
                return 0;
            }
            else if (currentUserLevel >= 2)
            {
                // UserLevel >= 2 → レベル0とレベル1が編集可能
                return 1;
            }
            // Level 0 or a negative level gets -1, and since UserLevel values are compared with
            // <=, the list query then returns an empty list.
            return -1; // 編集不可
        }

    }
}
