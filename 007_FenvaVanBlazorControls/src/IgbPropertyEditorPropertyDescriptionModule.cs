using Microsoft.AspNetCore.Components;
using System.Collections.Concurrent;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbPropertyEditorPropertyDescriptionModule.cs" region="full" />
    /// <summary>
    /// A module containing only the IgbPropertyEditorPropertyDescription component implementation.
    /// </summary>
    public class IgbPropertyEditorPropertyDescriptionModule
    {
        /// <summary>
        /// Has no dependencies to flag. Other modules mark it through MarkIsLoadRequested.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "PropertyEditorPropertyDescriptionModule");
        }

        /// <summary>
        /// The name must match the one passed to Load.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PropertyEditorPropertyDescriptionModule");
        }

        /// <summary>
        /// True once this name has been requested.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PropertyEditorPropertyDescriptionModule");
        }
    }
    //</code-sample>
}
