using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    [DontObfuscate]
    public class WebDockManagerPointDescriptionModule {

        /// <summary>
        /// The point type refers to nothing else, so only its metadata is registered.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            WebDockManagerPointDescriptionMetadata.Register(context);
        }
    }
}
