namespace FenvaVan.Blazor.Controls
{
    #region
    using System.Runtime.CompilerServices;
    using Microsoft.JSInterop;
    using Microsoft.AspNetCore.Components;
    using Microsoft.Extensions.DependencyInjection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Dynamic;
    using System.Web;
    #endregion

    /// <summary>
    /// Module wrapper for the summary description. All three calls use the same module name, so
    /// registering and checking load requests stay keyed together. Renaming one string alone would
    /// split them apart.
    /// </summary>
    public class IgbColumnSummaryDescriptionModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ColumnSummaryDescriptionModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ColumnSummaryDescriptionModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ColumnSummaryDescriptionModule");
        }
    }
}
