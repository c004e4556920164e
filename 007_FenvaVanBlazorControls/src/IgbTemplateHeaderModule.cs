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
/// Loads the browser module for template headers. IgbTemplateHeader registers it when no load has
/// been requested yet.
/// </summary>
public class IgbTemplateHeaderModule {
public static void Register(IFenvaVanBlazor runtime)
{
ModuleLoader.Load(runtime, "TemplateHeaderModule");
}

public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
{
ModuleLoader.MarkIsLoadRequested(runtime, "TemplateHeaderModule");
}

public static bool IsLoadRequested(IFenvaVanBlazor runtime)
{
return ModuleLoader.IsLoadRequested(runtime, "TemplateHeaderModule");
}

}
}
