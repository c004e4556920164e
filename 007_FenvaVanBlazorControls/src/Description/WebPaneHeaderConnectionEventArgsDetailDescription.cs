using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Pairs a content pane with a header element. Both are null until set.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPaneHeaderConnectionEventArgsDetailDescription : Description
    {
        public WebPaneHeaderConnectionEventArgsDetailDescription()
        {
        }
        private WebContentPaneDescription? _pane = default;
        private WebPaneHeaderElementDescription? _element = default;
        public override string Type
        {
            get
            {
                return "WebPaneHeaderConnectionEventArgsDetail";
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
                // The cast restates the declared type. The setter accepts null and still marks
                // Pane dirty.
                _pane = (WebContentPaneDescription?)value;
                MarkDirty("Pane");
            }
        }
        [ClientName("element")]
        public WebPaneHeaderElementDescription? Element
        {
            get
            {
                return _element;
            }
            set
            {
                _element = (WebPaneHeaderElementDescription?)value;
                MarkDirty("Element");
            }
        }
        [DontObfuscate()]
        private static bool __marshalByValue = true;
        /// <summary>
        /// Matches "PaneHeaderConnectionEventArgsDetail" in __qualifiedNameTS.
        /// </summary>
        [DontObfuscate()]
        private static string __marshalByValueAlias = "PaneHeaderConnectionEventArgsDetail";
    }
}
