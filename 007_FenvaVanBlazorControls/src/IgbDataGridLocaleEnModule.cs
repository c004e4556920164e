using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Registration helper for the grid's English text, addressed by module name through
    /// ModuleLoader.
    /// </summary>
    public class IgbDataGridLocaleEnModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataGridLocaleEnModule");
        }
        /// <summary>
        /// Records the module as requested without loading it.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataGridLocaleEnModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataGridLocaleEnModule");
        }
    }
}
