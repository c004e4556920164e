namespace FenvaVan.Blazor.Controls
{
    public class IgbLinearGraphRangeModule
    {
        /// <summary>
        /// This module loads only its own part. IgbLinearGaugeCoreModule.Register marks it as
        /// requested instead of calling this method.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "LinearGraphRangeModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "LinearGraphRangeModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "LinearGraphRangeModule");
        }
    }
}
