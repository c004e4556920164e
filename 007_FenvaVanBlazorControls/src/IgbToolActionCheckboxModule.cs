using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods use the same module name, so IsLoadRequested checks the same entry that
    /// Register and MarkIsLoadRequested refer to.
    /// </summary>
    public class IgbToolActionCheckboxModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ToolActionCheckboxModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionCheckboxModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionCheckboxModule");
        }
    }
}
