using Microsoft.EntityFrameworkCore;

namespace TeachingSoftware.Data._01_FunctionAuthentication.Database
{
    public static class DbContextExtensions
    {
        /// <summary>
        /// Saves the changes and then writes SQLite's journal into the database file, so that a
        /// power cut right after the save does not lose it.
        /// </summary>
        public static async Task<int> SaveChangesWithFlushAsync(this DbContext context, ILogger? logger)
        {
            int count = await context.SaveChangesAsync();
            try
            {
                await context.Database.ExecuteSqlRawAsync("PRAGMA wal_checkpoint(FULL);");
            }
            catch (Exception ex)
            {
                logger?.LogWarning(ex, "wal_checkpoint failed");
            }
            return count;
        }
    }
}
