using System.Text.Json;
#pragma warning disable CS1591
#pragma warning disable CS0219
#pragma warning disable CS0618

namespace FenvaVan.Blazor.Controls
{
    public  class IgbColumnSortDescriptionModule
    {
        /// <summary>
        /// Loads the browser module "ColumnSortDescriptionModule". This name must match in all
        /// three methods so that the load check sees this registration.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ColumnSortDescriptionModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ColumnSortDescriptionModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ColumnSortDescriptionModule");
        }
    }
}
