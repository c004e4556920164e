using FenvaVan.Blazor.Controls;
using System.Collections.ObjectModel;

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// Each call adds fresh scoped registrations, so the last call decides what a scope resolves.
    /// The factory builds new settings once per scope. A null or empty modulesToLoad becomes null
    /// rather than an empty list. A non-empty array is wrapped, not copied, so later edits to that
    /// array show through.
    /// </summary>
    public static class InfragisticsBlazorExtensions
    {
        /// <summary>
        /// Configures FenvaVan for Blazor services in the application's service collection.
        /// Use this overload when you need to specify which types should be preloaded.
        /// </summary>
        /// <param name="modulesToLoad">The module types to load.</param>
        public static IServiceCollection AddFenvaVanBlazor(this IServiceCollection collection, params Type[] modulesToLoad) => collection
            .AddScoped<IFenvaVanBlazorSettings>(sp => new FenvaVanBlazorSettings().WithModulesToLoad(modulesToLoad is null || modulesToLoad.Length == 0 ? null : new ReadOnlyCollection<Type>(modulesToLoad)))
            .AddScoped<IFenvaVanBlazor, FenvaVanBlazor>();

        /// <summary>
        /// Configures FenvaVan for Blazor services in the application's service collection.
        /// Use this overload when you need to specify settings for FenvaVan for Blazor.
        /// </summary>
        /// <param name="settings">The settings to copy into the registered settings.</param>
        /// <param name="collection">A <see cref="T:IServiceCollection"></see> object that specifies the service descriptors.</param>
        /// <param name="modulesToLoad">The module types to load.</param>
        public static IServiceCollection AddFenvaVanBlazor(this IServiceCollection collection, IFenvaVanBlazorSettings settings, params Type[] modulesToLoad) => collection
            .AddScoped<IFenvaVanBlazorSettings>(sp => new FenvaVanBlazorSettings(settings).WithModulesToLoad(modulesToLoad is null || modulesToLoad.Length == 0 ? null : new ReadOnlyCollection<Type>(modulesToLoad)))
            .AddScoped<IFenvaVanBlazor, FenvaVanBlazor>();
    }
}
