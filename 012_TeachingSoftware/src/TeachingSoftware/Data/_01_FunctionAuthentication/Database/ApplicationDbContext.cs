using Microsoft.EntityFrameworkCore;
using TeachingSoftware.Data._01_FunctionAuthentication.Database.Entities;

namespace TeachingSoftware.Data._01_FunctionAuthentication.Database
{
    /// <summary>
    /// アプリケーションDB (ユーザー, 認可設定, リカバリー設定)。スキーマは起動時に作成する。
    /// </summary>
    public class ApplicationDbContext : DbContext
    {
        public ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : base(options)
        {
        }

        public DbSet<User> Users => Set<User>();

        public DbSet<UserAuthorizationSettings> UserAuthorizationSettings => Set<UserAuthorizationSettings>();

        public DbSet<RecoverySettings> RecoverySettings => Set<RecoverySettings>();

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<User>().HasIndex(u => u.UserId).IsUnique();
            modelBuilder.Entity<User>().Property(u => u.UserId).HasMaxLength(50);
            modelBuilder.Entity<UserAuthorizationSettings>().HasIndex(u => u.UserId).IsUnique();
        }
    }

    /// <summary>
    /// デフォルトDB (/default-db-generator で作成するデフォルトユーザーとリカバリーコード)
    /// </summary>
    public class DefaultDbContext : DbContext
    {
        public DefaultDbContext(DbContextOptions<DefaultDbContext> options) : base(options)
        {
        }

        public DbSet<DefaultUser> DefaultUsers => Set<DefaultUser>();

        public DbSet<DefaultRecoveryCode> DefaultRecoveryCode => Set<DefaultRecoveryCode>();

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DefaultUser>().HasIndex(u => u.UserId).IsUnique();
        }
    }
}
