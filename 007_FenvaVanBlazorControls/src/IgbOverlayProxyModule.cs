namespace FenvaVan.Blazor.Controls
{
    using System.Buffers.Text;

    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;

    /// <summary>
    /// Loads, marks and checks a single client module. All three methods use the key
    /// "OverlayProxyModule".
    /// </summary>
    public class IgbOverlayProxyModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "OverlayProxyModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "OverlayProxyModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "OverlayProxyModule");
        }
    }
}
