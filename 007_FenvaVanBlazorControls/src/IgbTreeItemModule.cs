namespace FenvaVan.Blazor.Controls
{
    /// <summary>A module contributing components and types for `IgbTreeItem`.</summary>
    public class IgbTreeItemModule
    {
        /// <summary>Register `IgbTreeItemModule` into the runtime and anything it depends on.</summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Unlike the tree grid module, registering this one loads only itself and marks no
            // dependent modules.
            ModuleLoader.Load(runtime, "WebTreeItemModule");
        }

        /// <summary>Mark the `IgbTreeItemModule` module so it will be loaded when the runtime starts.</summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Nothing is loaded here; the module is only marked so it loads when the runtime
            // starts.
            ModuleLoader.MarkIsLoadRequested(runtime, "WebTreeItemModule");
        }

        /// <summary>Whether the `IgbTreeItemModule` module is marked for loading.</summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebTreeItemModule");
        }
    }
}
