using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Text.Encodings.Web;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class DataGridToolbarDescriptionModule
    {
        /// <summary>
        /// Registers the column chooser, column pinning, button and icon descriptions the toolbar
        /// depends on into the same context, then the toolbar's own constructor and metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ColumnChooserDescriptionModule.Register(context);
            ColumnPinningDescriptionModule.Register(context);
            ButtonDescriptionModule.Register(context);
            IconDescriptionModule.Register(context);

            DataGridToolbarDescriptionMetadata.Register(context);        
        }
    }
}
