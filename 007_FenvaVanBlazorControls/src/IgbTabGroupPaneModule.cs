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
/// Loads the browser module for tab group panes. Register, MarkIsLoadRequested and IsLoadRequested
/// must all use the same module name.
/// </summary>
public class IgbTabGroupPaneModule {
public static void Register(IFenvaVanBlazor runtime)
{
ModuleLoader.Load(runtime, "WebTabGroupPaneModule");
}

public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
{
ModuleLoader.MarkIsLoadRequested(runtime, "WebTabGroupPaneModule");
}

public static bool IsLoadRequested(IFenvaVanBlazor runtime)
{
return ModuleLoader.IsLoadRequested(runtime, "WebTabGroupPaneModule");
}

}
}
