using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Same loader calls as the operand module, for FilterRowDefinitionModule.
    /// IgbFilterRowDefinition checks IsLoadRequested before it calls Register.
    /// </summary>
    public class IgbFilterRowDefinitionModule
    {
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "FilterRowDefinitionModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "FilterRowDefinitionModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "FilterRowDefinitionModule");
        }
    }
}
