namespace FenvaVan.Blazor.Controls
{
    using System.Buffers.Text;

    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;

    /// <summary>
    /// Loads, marks and checks a single client module. All three methods use the key
    /// "OrdinalTimeXAxisModule".
    /// </summary>
    public class IgbOrdinalTimeXAxisModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "OrdinalTimeXAxisModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "OrdinalTimeXAxisModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "OrdinalTimeXAxisModule");
        }
    }
}
