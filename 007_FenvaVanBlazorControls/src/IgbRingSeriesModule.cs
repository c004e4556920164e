namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load, mark or query the "RingSeriesModule" script module for a given
    /// runtime.
    /// </summary>
    public class IgbRingSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "RingSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "RingSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "RingSeriesModule");
        }
    }
}
