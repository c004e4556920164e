using Microsoft.JSInterop;
using System.Collections.ObjectModel;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The runtime a component library instance talks to the browser through.
    /// </summary>
    public interface IFenvaVanBlazor
    {
        IJSRuntime JsRuntime { get; }
        IFenvaVanBlazorSettings Settings { get; }
        WebCallback WebCallback { get; }
        void RequestLoad(string moduleName);
        bool IsLoadRequested(string moduleName);
        void MarkIsLoadRequested(string moduleName);
        bool IsRuntimeValid(bool reevaluate = false);
    }

    /// <summary>
    /// Settings of a runtime: the modules registered at its start and how data is marshalled.
    /// </summary>
    public class FenvaVanBlazorSettings : IFenvaVanBlazorSettings
    {
        public FenvaVanBlazorSettings()
        {
            JsonSerializerOptions = new FenvaVanJsonSerializerOptions();
        }

        public FenvaVanBlazorSettings(IFenvaVanBlazorSettings settings) : this()
        {
            if (settings != null)
            {
                ForceJsonDataMarshalling = settings.ForceJsonDataMarshalling;
                JsonSerializerOptions = settings.JsonSerializerOptions ?? JsonSerializerOptions;
                ModulesToLoad = settings.ModulesToLoad;
            }
        }

        public bool ForceJsonDataMarshalling { get; set; }
        public FenvaVanJsonSerializerOptions JsonSerializerOptions { get; set; }
        public ReadOnlyCollection<Type> ModulesToLoad { get; set; }

        public FenvaVanBlazorSettings WithModulesToLoad(ReadOnlyCollection<Type> modulesToLoad)
        {
            ModulesToLoad = modulesToLoad;
            return this;
        }
    }

    /// <summary>
    /// The options data rows are written to JSON with before they go to the browser.
    /// </summary>
    public class FenvaVanJsonSerializerOptions
    {
        public JsonSerializerOptions Options { get; set; } = new JsonSerializerOptions
        {
            PropertyNamingPolicy = null,
            ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.IgnoreCycles,
        };
    }

    /// <summary>
    /// Loads the browser-side modules of the components, once per runtime.
    /// </summary>
    public static class ModuleLoader
    {
        public static void Load(IFenvaVanBlazor runtime, string moduleName)
        {
            runtime?.RequestLoad(moduleName);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime, string moduleName)
        {
            runtime?.MarkIsLoadRequested(moduleName);
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime, string moduleName)
        {
            return runtime != null && runtime.IsLoadRequested(moduleName);
        }
    }
}
