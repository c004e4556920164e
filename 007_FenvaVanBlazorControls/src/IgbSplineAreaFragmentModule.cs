namespace FenvaVan.Blazor.Controls
{
    public class IgbSplineAreaFragmentModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Declares no dependencies. All three methods use the same module name string, so keep
            // them identical.
            ModuleLoader.Load(runtime, "SplineAreaFragmentModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "SplineAreaFragmentModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "SplineAreaFragmentModule");
        }
    }
}
