using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods pass the same module key, "MultiSliderModule", so IsLoadRequested reports
    /// on exactly what Register loads.
    /// </summary>
    public class IgbMultiSliderModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "MultiSliderModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) 
        { 
            ModuleLoader.MarkIsLoadRequested(runtime, "MultiSliderModule"); 
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) 
        { 
            return ModuleLoader.IsLoadRequested(runtime, "MultiSliderModule"); 
        }
    }
}
