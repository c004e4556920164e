using System.ComponentModel;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides metadata needed to instantiate WebExpansionPanelDescription from a serialized form.
    /// </summary>
    [DontObfuscate]
    public class WebExpansionPanelDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebExpansionPanelComponentEventArgsDescriptionMetadata.Register(context);
            WebExpansionPanelDescriptionMetadata.Register(context);
        }
    }
}
