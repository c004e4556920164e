namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Thin wrapper over ModuleLoader. The module name string must be identical in Register,
    /// MarkIsLoadRequested and IsLoadRequested.
    /// </summary>
    public class IgbGenericVirtualDataSourceModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GenericVirtualDataSourceModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GenericVirtualDataSourceModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GenericVirtualDataSourceModule");
        }
    }
}
