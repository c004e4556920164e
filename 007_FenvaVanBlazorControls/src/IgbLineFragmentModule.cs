namespace FenvaVan.Blazor.Controls
{
    public class IgbLineFragmentModule
    {
        /// <summary>
        /// Loads only the fragment script part and marks no other module as requested.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "LineFragmentModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "LineFragmentModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "LineFragmentModule");
        }
    }
}
