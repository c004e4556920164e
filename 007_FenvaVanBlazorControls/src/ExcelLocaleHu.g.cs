using System.Linq.Expressions;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbExcelLocaleHuModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ExcelLocaleHuModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ExcelLocaleHuModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ExcelLocaleHuModule");
        }
    }
}
