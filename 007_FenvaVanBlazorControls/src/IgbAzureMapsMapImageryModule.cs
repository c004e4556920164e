namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "AzureMapsMapImageryModule"; the imagery checks IsLoadRequested
    /// before it calls Register.
    /// </summary>
    public class IgbAzureMapsMapImageryModule
    {

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "AzureMapsMapImageryModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "AzureMapsMapImageryModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "AzureMapsMapImageryModule");
        }
    }
}
