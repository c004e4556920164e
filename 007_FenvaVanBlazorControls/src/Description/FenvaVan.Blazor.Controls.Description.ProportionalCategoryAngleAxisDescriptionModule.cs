using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]  
    public class ProportionalCategoryAngleAxisDescriptionModule
    {
        /// <summary>
        /// Registers the base axis module before this type's metadata, so the base types are
        /// present in the context first.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			FenvaVan.Blazor.Controls.Description.CategoryAngleAxisDescriptionModule.Register(context);
            ProportionalCategoryAngleAxisDescriptionMetadata.Register(context);
        }
    }
}
