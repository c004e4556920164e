using FenvaVan.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Same pattern as IgbListPanelModule, for "ListPanelPrimaryKeyValueModule".
    /// IgbListPanelPrimaryKeyValue calls Register only when IsLoadRequested returns false.
    /// </summary>
    public class IgbListPanelPrimaryKeyValueModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ListPanelPrimaryKeyValueModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ListPanelPrimaryKeyValueModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ListPanelPrimaryKeyValueModule");
        }
    }
}
