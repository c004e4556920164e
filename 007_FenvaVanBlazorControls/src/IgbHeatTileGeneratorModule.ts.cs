namespace FenvaVan.Blazor.Controls 
{

    /// <summary>
    /// Loads the heat tile generator module on a runtime. All three calls must use the same module
    /// name.
    /// </summary>
    public class IgbHeatTileGeneratorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "HeatTileGeneratorModule");
        }


        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "HeatTileGeneratorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "HeatTileGeneratorModule");
        }

    
    }

}
