using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    public class IgbZoomSliderModule
    {
        /// <summary>
        /// The module name "ZoomSliderModule" must be spelled the same in all three methods, or the
        /// load-request flag set here will not be found.
        /// </summary>
        static public void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ZoomSliderModule");
        }

        static public void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ZoomSliderModule");
        }

        static public bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ZoomSliderModule");
        }
    }
}
