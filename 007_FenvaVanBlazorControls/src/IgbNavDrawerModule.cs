using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The module key is "WebNavDrawerModule", not the class name without its prefix. All three
    /// methods use this same string.
    /// </summary>
    public class IgbNavDrawerModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebNavDrawerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) 
        { 
            ModuleLoader.MarkIsLoadRequested(runtime, "WebNavDrawerModule"); 
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) 
        { 
            return ModuleLoader.IsLoadRequested(runtime, "WebNavDrawerModule"); 
        }
    }
}
