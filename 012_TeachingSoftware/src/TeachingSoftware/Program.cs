using Fluxor;
using Serilog.Events;
using TeachingSoftware.Hubs;
using TeachingSoftwareLibrary.Logger;

namespace TeachingSoftware
{
    /// <summary>
    /// Start of the web application: builds the host, registers the services the pages use and
    /// maps the Blazor hub, the host page and the app's SignalR hub.
    /// </summary>
    public class Program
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

            builder.Services.AddRazorPages(options => options.RootDirectory = "/src/TeachingSoftware/Pages");
            builder.Services.AddRazorComponents().AddInteractiveServerComponents();
            builder.Services.AddSignalR();
            builder.Services.AddFluxor(options => options.ScanAssemblies(typeof(App).Assembly));

            var app = builder.Build();

            if (!app.Environment.IsDevelopment())
            {
                app.UseExceptionHandler("/Error");
            }
            app.MapStaticAssets();
            app.UseRouting();

            app.MapBlazorHub();
            app.MapHub<MonitorServoHub>("/monitorServoHub");
            app.MapFallbackToPage("/_Host");

            app.Run();
        }
    }
}
