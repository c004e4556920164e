using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
public class IgbSelectGroupModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        // Registering the group module also flags the select item module as requested; this call
        // does not load it.
        ModuleLoader.Load(runtime, "WebSelectGroupModule");
        IgbSelectItemModule.MarkIsLoadRequested(runtime);
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        // The request is recorded without loading the module.
        ModuleLoader.MarkIsLoadRequested(runtime, "WebSelectGroupModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "WebSelectGroupModule");
    }
}

} // FenvaVan.Blazor.Controls
