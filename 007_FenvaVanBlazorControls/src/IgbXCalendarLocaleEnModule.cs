namespace FenvaVan.Blazor.Controls
{
    using Microsoft.JSInterop;

    /// <summary>
    /// All three methods must pass the same key string, since it is the only module identifier
    /// given to ModuleLoader.
    /// </summary>
    public class IgbXCalendarLocaleEnModule
    {

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "XCalendarLocaleEnModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "XCalendarLocaleEnModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "XCalendarLocaleEnModule");
        }

    }
}
