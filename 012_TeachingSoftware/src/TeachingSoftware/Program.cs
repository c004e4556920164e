using Fluxor;
using Microsoft.EntityFrameworkCore;
using Serilog.Events;
using TeachingSoftware.Data._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Data._01_FunctionAuthentication.Database;
using TeachingSoftware.Hubs;
using TeachingSoftware.Services._00_FunctionBasicApplication.Database;
using TeachingSoftware.Services._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Services._F0_FunctionSmartWebUnit;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._01_FunctionAuthentication.Authorization;
using TeachingSoftwareLibrary.Logger;

namespace TeachingSoftware
{
    /// <summary>
    /// Start of the web application: builds the host, registers the services the pages use and
    /// maps the Blazor hub, the host page and the app's SignalR hub.
    /// </summary>
    public partial class Program
    {
        public static void Main(string[] args)
        {
            // Shift-JIS (code page 932) is read and written by the device files; register it once.
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);

            var builder = WebApplication.CreateBuilder(args);
            // The framework scripts (_framework/blazor.server.js) are served from the build output
            // in every environment, not in Development only.
            builder.WebHost.UseStaticWebAssets();

            // Log files go under the app's folder.
            LogService.Initialize(Path.Combine(AppContext.BaseDirectory, "log"), LogEventLevel.Information, 31, 10 * 1024 * 1024);

            // The AES key that encrypts the share passwords in the user settings.
            builder.Configuration.AddJsonFile(Path.Combine(AppContext.BaseDirectory, "encryptionkey.json"), optional: false);
            builder.Services.Configure<EncryptionSettings>(builder.Configuration.GetSection(nameof(EncryptionSettings)));

            builder.Services.AddRazorPages(options => options.RootDirectory = "/src/TeachingSoftware/Pages");
            builder.Services.AddRazorComponents().AddInteractiveServerComponents();
            builder.Services.AddSignalR();
            builder.Services.AddFenvaVanBlazor(typeof(FenvaVan.Blazor.Controls.IgbGridModule));
            builder.Services.AddControllers();
            builder.Services.AddFluxor(options => options.ScanAssemblies(typeof(App).Assembly));

            // Databases (SQLite files under the app's folder); the schema is created at start.
            builder.Services.AddDbContextFactory<ApplicationDbContext>(options => options.UseSqlite(SqliteConnection(builder.Configuration, "ApplicationDb")));
            builder.Services.AddDbContextFactory<DefaultDbContext>(options => options.UseSqlite(SqliteConnection(builder.Configuration, "DefaultDb")));

            // Authentication and authorization
            builder.Services.AddSingleton<PasswordHasher>();
            builder.Services.AddSingleton<LoginAttemptTracker>();
            builder.Services.AddSingleton<InitializedSetupService>();
            builder.Services.AddSingleton<AuthorizationService>();
            builder.Services.AddScoped<RecoveryService>();
            builder.Services.AddScoped<DefaultDbService>();
            builder.Services.AddSingleton<AuthenticationStateManager>();
            builder.Services.AddScoped<AuthenticationService>();
            builder.Services.AddScoped<Services._76_FunctionCommon.Page.InfoPageService>();

            // Settings and the unit's Linux
            builder.Services.AddSingleton<IPasswordEncryptor, PasswordEncryptor>();
            builder.Services.AddSingleton<LinuxProcessService>();
            builder.Services.AddSingleton<MountCifsService>();
            builder.Services.AddSingleton<FileLockService>();
            builder.Services.AddSingleton<IFileAccessService, FileAccessService>();
            builder.Services.AddSingleton<ISettingsService, SettingsService>();
            builder.Services.AddSingleton<ISettingsLockService, SettingsLockService>();
            builder.Services.AddSingleton<Services.F0_FunctionSmartWebUnit.HttpJudgementService>();
            builder.Services.AddScoped<Services.F0_FunctionSmartWebUnit.IClientIpAddressService, Services.F0_FunctionSmartWebUnit.ClientIpAddressService>();
            builder.Services.AddSingleton<FilterService>();
            builder.Services.AddSingleton<Services._99_FunctionBackup.RegularBackupDataService>();

            // Per browser tab (circuit)
            builder.Services.AddScoped<Services._76_FunctionCommon.Page.CircuitIdProvider>();
            builder.Services.AddScoped<Microsoft.AspNetCore.Components.Server.Circuits.CircuitHandler, Services._76_FunctionCommon.CircuitId.CircuitIdCircuitHandler>();
            builder.Services.AddScoped<Services._76_FunctionCommon.Page.DirtyStateService>();
            builder.Services.AddScoped<Services._76_FunctionCommon.MobileDetectionService>();
            builder.Services.AddScoped<Services._76_FunctionCommon.ScreenSizeMonitorService>();
            builder.Services.AddScoped<Services._76_FunctionCommon.CircuitId.LocalStorageService>();
            builder.Services.AddScoped<Services._76_FunctionCommon.ClipboardService>();
            builder.Services.AddScoped<Services._76_FunctionCommon.ClipboardCapabilitiesService>();
            builder.Services.AddScoped<Services._41_FunctionParameter.TypeCon.UserParameterDataStore>();

            // The services over the functions layer (Program.FunctionServices.cs)
            AddFunctionServices(builder.Services);

            var app = builder.Build();

            // Relative data paths (temp/, the default TEMPORARY_FILE_DIRECTORY) are under the app's
            // folder, beside backup/ and monitor/.
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            foreach (string folder in new[] { "backup", "monitor", Constants.TemporaryFileDirectory })
            {
                Directory.CreateDirectory(folder);
            }

            CreateDatabases(app.Services);
            StartFunctionServices(app.Services);

            if (!app.Environment.IsDevelopment())
            {
                app.UseExceptionHandler("/Error");
            }
            app.MapStaticAssets();
            // The stand-in for the browser side of the component library, copied beside the app.
            app.UseStaticFiles(new StaticFileOptions
            {
                FileProvider = new Microsoft.Extensions.FileProviders.PhysicalFileProvider(Path.Combine(AppContext.BaseDirectory, "stubs", "fenvavan")),
                RequestPath = "/stubs/fenvavan"
            });
            app.UseRouting();

            app.MapControllers();
            app.MapBlazorHub();
            app.MapHub<MonitorServoHub>("/monitorServoHub");
            // Paths that don't name a file, and page addresses that end in a controller's IP address
            // (/monitor/sel/axis/127.0.0.3), which the plain fallback ({*path:nonfile}) takes for file names.
            app.MapFallbackToPage(@"{*path:regex(^(|.*/)([^/.]*|\d+\.\d+\.\d+\.\d+)$)}", "/_Host");

            app.Run();
        }

        /// <summary>
        /// Registers the services that reach the controllers through the functions layer.
        /// </summary>
        static partial void AddFunctionServices(IServiceCollection services);

        /// <summary>
        /// Hands the services over the functions layer to each other once the app is built.
        /// </summary>
        static partial void StartFunctionServices(IServiceProvider services);

        /// <summary>
        /// SQLite connection string from the setting, with the file under the app's folder.
        /// </summary>
        private static string SqliteConnection(IConfiguration configuration, string name)
        {
            var connection = new Microsoft.Data.Sqlite.SqliteConnectionStringBuilder(configuration.GetConnectionString(name));
            connection.DataSource = Path.Combine(AppContext.BaseDirectory, connection.DataSource);
            Directory.CreateDirectory(Path.GetDirectoryName(connection.DataSource));
            return connection.ToString();
        }

        private static void CreateDatabases(IServiceProvider services)
        {
            using (var context = services.GetRequiredService<IDbContextFactory<ApplicationDbContext>>().CreateDbContext())
            {
                context.Database.EnsureCreated();
                context.Database.ExecuteSqlRaw("PRAGMA journal_mode=WAL;");
            }
            using (var context = services.GetRequiredService<IDbContextFactory<DefaultDbContext>>().CreateDbContext())
            {
                context.Database.EnsureCreated();
            }
        }
    }
}
