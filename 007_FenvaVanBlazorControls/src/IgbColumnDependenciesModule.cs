namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three calls must pass the same module name so they refer to one module.
    /// </summary>
    public class IgbColumnDependenciesModule{
public static void Register(IFenvaVanBlazor runtime){
	ModuleLoader.Load(runtime, "ColumnDependenciesModule");
}

public static void MarkIsLoadRequested(IFenvaVanBlazor runtime){
	ModuleLoader.MarkIsLoadRequested(runtime, "ColumnDependenciesModule");
}

public static bool IsLoadRequested(IFenvaVanBlazor runtime){
	return ModuleLoader.IsLoadRequested(runtime, "ColumnDependenciesModule");
}}
}
