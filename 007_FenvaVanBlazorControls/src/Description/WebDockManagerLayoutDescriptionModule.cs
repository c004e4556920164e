using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    [DontObfuscate]
    public class WebDockManagerLayoutDescriptionModule {

        /// <summary>
        /// Forwards to the layout metadata, which also registers the split-pane type it refers to.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            WebDockManagerLayoutDescriptionMetadata.Register(context);
        }
    }
}
