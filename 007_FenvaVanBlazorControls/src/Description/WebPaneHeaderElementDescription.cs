using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Header element passed by value. Its only exposed member is the drag service.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPaneHeaderElementDescription : Description
    {
        public WebPaneHeaderElementDescription()
        {
        }
        private WebDragServiceDescription? _dragService = default;
        public override string Type
        {
            get
            {
                return "WebPaneHeaderElement";
            }
        }
        [ClientName("dragService")]
        public WebDragServiceDescription? DragService
        {
            get
            {
                return _dragService;
            }
            set
            {
                // Any WebDragServiceDescription, or null, is stored and the property is marked
                // dirty.
                _dragService = (WebDragServiceDescription?)value;
                MarkDirty("DragService");
            }
        }
        [DontObfuscate()]
        private static bool __marshalByValue = true;
        [DontObfuscate()]
        private static string __marshalByValueAlias = "PaneHeaderElement";
    }
}
