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
/// Loads the browser module for template section headers. IgbTemplateSectionHeader registers it on
/// demand.
/// </summary>
public class IgbTemplateSectionHeaderModule {
public static void Register(IFenvaVanBlazor runtime)
{
ModuleLoader.Load(runtime, "TemplateSectionHeaderModule");
}

public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
{
ModuleLoader.MarkIsLoadRequested(runtime, "TemplateSectionHeaderModule");
}

public static bool IsLoadRequested(IFenvaVanBlazor runtime)
{
return ModuleLoader.IsLoadRequested(runtime, "TemplateSectionHeaderModule");
}

}
}
