using System.Linq.Expressions;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbExcelLocaleFrModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ExcelLocaleFrModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ExcelLocaleFrModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ExcelLocaleFrModule");
        }
    }
}
