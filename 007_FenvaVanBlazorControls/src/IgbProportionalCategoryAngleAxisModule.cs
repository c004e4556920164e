using Microsoft.AspNetCore.Components;
using System.Collections.Concurrent;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbProportionalCategoryAngleAxisModule.cs" region="full" />
    /// <summary>
    /// A module containing only the IgbProportionalCategoryAngleAxis component implementation.
    /// </summary>
    public class IgbProportionalCategoryAngleAxisModule
    {
        /// <summary>
        /// Has no dependencies to flag. The axis calls this from EnsureModulesLoaded when no load
        /// was requested yet.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ProportionalCategoryAngleAxisModule");
        }

        /// <summary>
        /// The name must match the one passed to Load.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ProportionalCategoryAngleAxisModule");
        }

        /// <summary>
        /// True once this name has been requested, which keeps the axis from registering the module
        /// twice.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ProportionalCategoryAngleAxisModule");
        }
    }
    //</code-sample>
}
