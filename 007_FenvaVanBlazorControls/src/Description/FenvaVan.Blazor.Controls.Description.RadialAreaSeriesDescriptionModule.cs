using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]  
    public class RadialAreaSeriesDescriptionModule
    {
        /// <summary>
        /// Registers only this type. Base properties still reach its map through FillMetadata, but
        /// no base module is registered here.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            RadialAreaSeriesDescriptionMetadata.Register(context);
        }
    }
}
