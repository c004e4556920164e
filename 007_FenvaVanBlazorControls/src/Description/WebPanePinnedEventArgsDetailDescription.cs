using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Pin-state change detail: the source pane, the affected panes, the new pinned flag and the
    /// unpinned location.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPanePinnedEventArgsDetailDescription : Description
    {
        public WebPanePinnedEventArgsDetailDescription()
        {
        }
        /// <summary>
        /// Unlike the drag-start detail, the source pane here is typed as a content pane, not a
        /// dock manager pane.
        /// </summary>
        private WebContentPaneDescription? _sourcePane = default;
        private WebContentPaneDescription[]? _panes = default;
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool _newValue = default;
        private string? _location = default;
        public override string Type
        {
            get
            {
                return "WebPanePinnedEventArgsDetail";
            }
        }
        [ClientName("sourcePane")]
        public WebContentPaneDescription? SourcePane
        {
            get
            {
                return _sourcePane;
            }
            set
            {
                _sourcePane = (WebContentPaneDescription?)value;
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
        [ClientName("newValue")]
        public bool NewValue
        {
            get
            {
                return _newValue;
            }
            set
            {
                _newValue = value;
                MarkDirty("NewValue");
            }
        }
        [ClientName("location")]
        public string? Location
        {
            get
            {
                return _location;
            }
            set
            {
                // Stored as a plain string, and the setter accepts any value, including null. The
                // metadata lists Top, Bottom, Left and Right as its names.
                _location = value;
                MarkDirty("Location");
            }
        }
        [DontObfuscate()]
        private static bool __marshalByValue = true;
        [DontObfuscate()]
        private static string __marshalByValueAlias = "PanePinnedEventArgsDetail";
    }
}
