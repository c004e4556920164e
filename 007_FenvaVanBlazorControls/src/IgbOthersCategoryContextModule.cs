namespace FenvaVan.Blazor.Controls
{
    using System.Buffers.Text;

    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;

    /// <summary>
    /// Loads, marks and checks a single client module. All three methods use the key
    /// "OthersCategoryContextModule".
    /// </summary>
    public class IgbOthersCategoryContextModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "OthersCategoryContextModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "OthersCategoryContextModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "OthersCategoryContextModule");
        }
    }
}
