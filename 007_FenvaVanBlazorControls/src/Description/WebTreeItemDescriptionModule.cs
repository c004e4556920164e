namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls.Description;
    using FenvaVan.Blazor.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;

    /// <summary>
    /// Registers only the tree item type. WebTreeDescriptionModule calls this before registering
    /// any of the tree's own types.
    /// </summary>
    [DontObfuscate]
    public class WebTreeItemDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            FenvaVan.Blazor.Controls.Description.WebTreeItemDescriptionMetadata.Register(context);
        }
    }
}
