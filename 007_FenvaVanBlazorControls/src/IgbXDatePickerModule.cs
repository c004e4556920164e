namespace FenvaVan.Blazor.Controls
{
    using Microsoft.JSInterop;

    /// <summary>
    /// The key here is "DatePickerModule", not the class name. All three methods must keep passing
    /// that same string.
    /// </summary>
    public class IgbXDatePickerModule
    {

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DatePickerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DatePickerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DatePickerModule");
        }

    }
}
