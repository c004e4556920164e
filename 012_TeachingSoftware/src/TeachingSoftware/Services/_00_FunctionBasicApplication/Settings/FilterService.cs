using Microsoft.EntityFrameworkCore;
using TeachingSoftware.Data._01_FunctionAuthentication.Database;

namespace TeachingSoftware.Services._00_FunctionBasicApplication.Settings
{
    /// <summary>
    /// Holds a context factory and a logger; no members use them yet, so each caller would create
    /// its own short-lived context.
    /// </summary>
    public class FilterService
    {
        private readonly IDbContextFactory<ApplicationDbContext> _dbContextFactory;
        private readonly ILogger<FilterService> _logger;

        public FilterService(
            IDbContextFactory<ApplicationDbContext> dbContextFactory,
            ILogger<FilterService> logger)
        {
            _dbContextFactory = dbContextFactory;
            _logger = logger;
        }

    }
}
