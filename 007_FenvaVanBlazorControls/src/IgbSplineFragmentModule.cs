namespace FenvaVan.Blazor.Controls
{
    public class IgbSplineFragmentModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Registers no dependencies. The same module name keys Load, MarkIsLoadRequested and
            // IsLoadRequested.
            ModuleLoader.Load(runtime, "SplineFragmentModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "SplineFragmentModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "SplineFragmentModule");
        }
    }
}
