using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Drag-start detail, passed by value: the source pane and the content panes involved.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPaneDragStartEventArgsDetailDescription : Description
    {
        public WebPaneDragStartEventArgsDetailDescription()
        {
        }
        private WebDockManagerPaneDescription? _sourcePane = default;
        /// <summary>
        /// Panes is an array here, while the metadata describes it as a WebContentPane collection.
        /// It stays null until set.
        /// </summary>
        private WebContentPaneDescription[]? _panes = default;
        public override string Type
        {
            get
            {
                return "WebPaneDragStartEventArgsDetail";
            }
        }
        [ClientName("sourcePane")]
        public WebDockManagerPaneDescription? SourcePane
        {
            get
            {
                return _sourcePane;
            }
            set
            {
                _sourcePane = (WebDockManagerPaneDescription?)value;
                MarkDirty("SourcePane");
            }
        }
        [ClientName("panes")]
        public WebContentPaneDescription[]? Panes
        {
            get
            {
                return _panes;
            }
            set
            {
                _panes = (WebContentPaneDescription[]?)value;
                MarkDirty("Panes");
            }
        }
        [DontObfuscate()]
        private static bool __marshalByValue = true;
        /// <summary>
        /// Must equal the __qualifiedNameTS value in the matching metadata, without the "String:"
        /// prefix.
        /// </summary>
        [DontObfuscate()]
        private static string __marshalByValueAlias = "PaneDragStartEventArgsDetail";
    }
}
