namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by one module name string. All three methods must use the same name.
    /// </summary>
    public class  IgbScatterContourSeriesModule  
    {
        
        /// <summary>
        /// Called from the series' EnsureModulesLoaded only when IsLoadRequested returned false.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime) 
        {
            ModuleLoader.Load(runtime, "ScatterContourSeriesModule");
        }
        
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) 
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ScatterContourSeriesModule");
        }
        
        public static bool IsLoadRequested(IFenvaVanBlazor runtime) 
        {
            return ModuleLoader.IsLoadRequested(runtime, "ScatterContourSeriesModule");
        }
    }

}
