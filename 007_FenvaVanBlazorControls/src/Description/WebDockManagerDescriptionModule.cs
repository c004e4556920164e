using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    [DontObfuscate]
    public class WebDockManagerDescriptionModule {

        /// <summary>
        /// Sub-modules run first and the dock manager metadata last. The layout is reached again
        /// through the dock manager's dependencies; on that repeat only the dependency step is
        /// skipped.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            WebDockManagerLayoutDescriptionModule.Register(context);
            WebContentPaneDescriptionModule.Register(context);
            WebSplitPaneDescriptionModule.Register(context);
            WebDocumentHostDescriptionModule.Register(context);
            WebTabGroupPaneDescriptionModule.Register(context);
            WebTabHeaderElementDescriptionModule.Register(context);
            WebDockManagerDescriptionMetadata.Register(context);
        }
    }
}
