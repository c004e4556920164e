using System.Linq.Expressions;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbExcelLocaleNlModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ExcelLocaleNlModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ExcelLocaleNlModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ExcelLocaleNlModule");
        }
    }
}
