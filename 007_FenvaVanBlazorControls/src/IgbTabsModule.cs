using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.JSInterop;
using System.Dynamic;
using System.Buffers;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
public class IgbTabsModule {
public static void Register(IFenvaVanBlazor runtime)
{
ModuleLoader.Load(runtime, "WebTabsModule");
// Loading the tabs module also marks the single-tab module as requested, without calling its Load.
IgbTabModule.MarkIsLoadRequested(runtime);
}

public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
{
ModuleLoader.MarkIsLoadRequested(runtime, "WebTabsModule");
}

public static bool IsLoadRequested(IFenvaVanBlazor runtime)
{
return ModuleLoader.IsLoadRequested(runtime, "WebTabsModule");
}

}
}
