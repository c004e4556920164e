using System.Linq.Expressions;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbExcelLocaleJaModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ExcelLocaleJaModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ExcelLocaleJaModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ExcelLocaleJaModule");
        }
    }
}
