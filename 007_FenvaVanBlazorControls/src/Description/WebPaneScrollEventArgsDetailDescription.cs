using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Scroll detail that names only a content pane. Pane is null until set.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPaneScrollEventArgsDetailDescription : Description
    {
        public WebPaneScrollEventArgsDetailDescription()
        {
        }
        private WebContentPaneDescription? _pane = default;
        public override string Type
        {
            get
            {
                return "WebPaneScrollEventArgsDetail";
            }
        }
        [ClientName("pane")]
        public WebContentPaneDescription? Pane
        {
            get
            {
                return _pane;
            }
            set
            {
                _pane = (WebContentPaneDescription?)value;
                MarkDirty("Pane");
            }
        }
        [DontObfuscate()]
        private static bool __marshalByValue = true;
        /// <summary>
        /// Equals the __qualifiedNameTS value in the metadata, minus "String:".
        /// </summary>
        [DontObfuscate()]
        private static string __marshalByValueAlias = "PaneScrollEventArgsDetail";
    }
}
