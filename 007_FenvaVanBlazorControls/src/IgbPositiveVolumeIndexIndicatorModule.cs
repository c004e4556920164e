namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the Positive Volume Index Indicator.
    /// </summary>
	public class IgbPositiveVolumeIndexIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The module key must be the same string in all three methods, or the load request is
            // not recognized.
            ModuleLoader.Load(runtime, "PositiveVolumeIndexIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PositiveVolumeIndexIndicatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PositiveVolumeIndexIndicatorModule");
        }

    }
}
