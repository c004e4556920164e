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
/// <summary>
/// Loads the browser module for a single tab. IgbTabsModule.Register also marks this module as
/// requested.
/// </summary>
public class IgbTabModule {
public static void Register(IFenvaVanBlazor runtime)
{
ModuleLoader.Load(runtime, "WebTabModule");
}

public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
{
ModuleLoader.MarkIsLoadRequested(runtime, "WebTabModule");
}

public static bool IsLoadRequested(IFenvaVanBlazor runtime)
{
return ModuleLoader.IsLoadRequested(runtime, "WebTabModule");
}

}
}
