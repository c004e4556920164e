namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls.Description;
    using FenvaVan.Blazor.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;

    [DontObfuscate]
    public class WebTreeDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Items first, then both event argument types, then the tree. The tree metadata
            // reaches the event argument types again, which only repeats their constructor and map
            // registration.
            FenvaVan.Blazor.Controls.Description.WebTreeItemDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebTreeSelectionEventArgsDescriptionMetadata.Register(context);
            FenvaVan.Blazor.Controls.Description.WebTreeItemComponentEventArgsDescriptionMetadata.Register(context);
            FenvaVan.Blazor.Controls.Description.WebTreeDescriptionMetadata.Register(context);
        }
    }
}
