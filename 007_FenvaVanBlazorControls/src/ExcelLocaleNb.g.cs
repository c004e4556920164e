using System.Linq.Expressions;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbExcelLocaleNbModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ExcelLocaleNbModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ExcelLocaleNbModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ExcelLocaleNbModule");
        }
    }
}
