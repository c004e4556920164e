using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    [DontObfuscate]
    public class WebDividerDescriptionModule {

        /// <summary>
        /// The divider needs no other types, so this only forwards to its metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            WebDividerDescriptionMetadata.Register(context);
        }
    }
}
