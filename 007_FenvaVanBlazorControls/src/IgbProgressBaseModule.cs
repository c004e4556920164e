namespace FenvaVan.Blazor.Controls
{
    public class IgbProgressBaseModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // This key carries a prefix the class name lacks; keep it identical across all three
            // methods.
            ModuleLoader.Load(runtime, "WebProgressBaseModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebProgressBaseModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebProgressBaseModule");
        }

    }
}
