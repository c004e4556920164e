using Microsoft.EntityFrameworkCore;
using TeachingSoftware.Data._01_FunctionAuthentication.Database;
using TeachingSoftware.Data._01_FunctionAuthentication.Database.Entities;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;

namespace TeachingSoftware.Services._00_FunctionBasicApplication.Database
{
    /// <summary>
    /// Result of an operation on the default database.
    /// </summary>
    public class DefaultDbOperationResult
    {
        public bool Success { get; set; }

        public string? ErrorMessage { get; set; }

        public List<string> Messages { get; } = new List<string>();
    }

    /// <summary>
    /// The default database (/default-db-generator): default users and the default recovery code,
    /// both stored as hash and salt, and their copy into the application database.
    /// </summary>
    public class DefaultDbService(
        IDbContextFactory<DefaultDbContext> defaultDbFactory,
        IDbContextFactory<ApplicationDbContext> dbContextFactory,
        PasswordHasher passwordHasher,
        ILogger<DefaultDbService>? logger = null)
    {
        public async Task<List<DefaultUser>> GetAllDefaultUsersAsync()
        {
            await using var context = await defaultDbFactory.CreateDbContextAsync();
            return await context.DefaultUsers.AsNoTracking().OrderBy(u => u.UserLevel).ThenBy(u => u.UserId).ToListAsync();
        }

        public async Task<DefaultDbOperationResult> InitializeDefaultDatabaseAsync()
        {
            var result = new DefaultDbOperationResult();
            try
            {
                await using var context = await defaultDbFactory.CreateDbContextAsync();
                await context.Database.EnsureDeletedAsync();
                await context.Database.EnsureCreatedAsync();
                result.Success = true;
                result.Messages.Add(ResourceJapanese.MessageInitializeDefaultDatabase);
            }
            catch (Exception ex)
            {
                logger?.LogError(ex, "InitializeDefaultDatabaseAsync");
                result.ErrorMessage = ResourceJapanese.MessageErrorInitializingDefaultDatabase;
            }
            return result;
        }

        public async Task<DefaultDbOperationResult> AddDefaultUserAsync(string userId, string password, int userLevel)
        {
            var result = new DefaultDbOperationResult();
            if (string.IsNullOrWhiteSpace(userId))
                result.Messages.Add(ResourceJapanese.MessageInputUserId);
            result.Messages.AddRange(passwordHasher.ValidatePasswordStrength(password));
            if (result.Messages.Any())
            {
                result.ErrorMessage = ResourceJapanese.MessageErrorAddingDefaultUser;
                return result;
            }
            try
            {
                await using var context = await defaultDbFactory.CreateDbContextAsync();
                if (await context.DefaultUsers.AnyAsync(u => u.UserId == userId))
                {
                    result.ErrorMessage = ResourceJapanese.MessageUserIdAlreadyInUse;
                    return result;
                }
                string hash = passwordHasher.HashPassword(password, out string salt);
                context.DefaultUsers.Add(new DefaultUser { UserId = userId, PasswordHash = hash, Salt = salt, UserLevel = userLevel, CreatedAt = DateTime.Now });
                await context.SaveChangesWithFlushAsync(logger);
                result.Success = true;
                result.Messages.Add(ResourceJapanese.RegisteredDefaultUser);
            }
            catch (Exception ex)
            {
                logger?.LogError(ex, "AddDefaultUserAsync");
                result.ErrorMessage = ResourceJapanese.MessageErrorAddingDefaultUser;
            }
            return result;
        }

        public async Task<DefaultDbOperationResult> DeleteDefaultUserAsync(string userId)
        {
            var result = new DefaultDbOperationResult();
            try
            {
                await using var context = await defaultDbFactory.CreateDbContextAsync();
                var user = await context.DefaultUsers.FirstOrDefaultAsync(u => u.UserId == userId);
                if (user == null)
                {
                    result.ErrorMessage = ResourceJapanese.MessageTargetUserIdNotFound;
                    return result;
                }
                context.DefaultUsers.Remove(user);
                await context.SaveChangesWithFlushAsync(logger);
                result.Success = true;
            }
            catch (Exception ex)
            {
                logger?.LogError(ex, "DeleteDefaultUserAsync");
                result.ErrorMessage = ResourceJapanese.MessageErrorDeletingDefaultUser;
            }
            return result;
        }

        public async Task<DefaultDbOperationResult> SetDefaultRecoveryCodeAsync(string recoveryCode)
        {
            var result = new DefaultDbOperationResult();
            result.Messages.AddRange(passwordHasher.ValidatePasswordStrength(recoveryCode));
            if (result.Messages.Any())
            {
                result.ErrorMessage = ResourceJapanese.MessageErrorSettingDefaultRecoveryCode;
                return result;
            }
            try
            {
                await using var context = await defaultDbFactory.CreateDbContextAsync();
                string hash = passwordHasher.HashPassword(recoveryCode, out string salt);
                var code = await context.DefaultRecoveryCode.FirstOrDefaultAsync();
                if (code == null)
                {
                    context.DefaultRecoveryCode.Add(new DefaultRecoveryCode { RecoveryCodeHash = hash, RecoveryCodeSalt = salt, CreatedAt = DateTime.Now });
                }
                else
                {
                    code.RecoveryCodeHash = hash;
                    code.RecoveryCodeSalt = salt;
                }
                await context.SaveChangesWithFlushAsync(logger);
                result.Success = true;
            }
            catch (Exception ex)
            {
                logger?.LogError(ex, "SetDefaultRecoveryCodeAsync");
                result.ErrorMessage = ResourceJapanese.MessageErrorSettingDefaultRecoveryCode;
            }
            return result;
        }

        /// <summary>
        /// Copies the default users that the application database lacks (by UserId) into it.
        /// </summary>
        public async Task<DefaultDbOperationResult> SyncDefaultUsersToMainDbAsync()
        {
            var result = new DefaultDbOperationResult();
            var defaultUsers = await GetAllDefaultUsersAsync();
            if (!defaultUsers.Any())
            {
                result.ErrorMessage = ResourceJapanese.MessageDefaultDbNoUser;
                return result;
            }
            await using var context = await dbContextFactory.CreateDbContextAsync();
            foreach (var defaultUser in defaultUsers)
            {
                if (await context.Users.AnyAsync(u => u.UserId == defaultUser.UserId))
                {
                    continue;
                }
                context.Users.Add(new User
                {
                    UserId = defaultUser.UserId,
                    PasswordHash = defaultUser.PasswordHash,
                    Salt = defaultUser.Salt,
                    UserLevel = defaultUser.UserLevel,
                    IsActive = true,
                    CreatedAt = DateTime.Now,
                    UpdatedAt = DateTime.Now
                });
                result.Messages.Add(defaultUser.UserId);
            }
            await context.SaveChangesWithFlushAsync(logger);
            result.Success = true;
            return result;
        }
    }
}
