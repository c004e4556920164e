using System.Text.Json;
#pragma warning disable CS1591
#pragma warning disable CS0219
#pragma warning disable CS0618

namespace FenvaVan.Blazor.Controls
{
    public  class IgbColumnSeriesModule
    {
        /// <summary>
        /// Loads the browser module by name. All three methods use "ColumnSeriesModule" and must
        /// keep it identical.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ColumnSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ColumnSeriesModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ColumnSeriesModule");
        }
    }
}
