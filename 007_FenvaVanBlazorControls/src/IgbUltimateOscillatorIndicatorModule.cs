namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods share the "UltimateOscillatorIndicatorModule" key. Change it in every
    /// place or lookups will disagree.
    /// </summary>
    public class IgbUltimateOscillatorIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "UltimateOscillatorIndicatorModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "UltimateOscillatorIndicatorModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "UltimateOscillatorIndicatorModule");
        }
    }
}
