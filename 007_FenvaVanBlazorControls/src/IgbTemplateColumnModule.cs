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
/// Loads the browser module for template columns. All three methods must share the same module
/// name.
/// </summary>
public class IgbTemplateColumnModule {
public static void Register(IFenvaVanBlazor runtime)
{
ModuleLoader.Load(runtime, "TemplateColumnModule");
}

public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
{
ModuleLoader.MarkIsLoadRequested(runtime, "TemplateColumnModule");
}

public static bool IsLoadRequested(IFenvaVanBlazor runtime)
{
return ModuleLoader.IsLoadRequested(runtime, "TemplateColumnModule");
}

}
}
