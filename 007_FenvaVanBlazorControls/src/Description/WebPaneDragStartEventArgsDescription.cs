using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event args that wrap a single drag-start detail. Type must stay equal to the name used in
    /// the metadata Register call.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPaneDragStartEventArgsDescription : Description
    {
        public WebPaneDragStartEventArgsDescription()
        {
        }
        private WebPaneDragStartEventArgsDetailDescription? _detail = default;
        public override string Type
        {
            get
            {
                return "WebPaneDragStartEventArgs";
            }
        }
        [ClientName("detail")]
        public WebPaneDragStartEventArgsDetailDescription? Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // Every assignment marks Detail dirty, even when the same instance is set again.
                _detail = (WebPaneDragStartEventArgsDetailDescription?)value;
                MarkDirty("Detail");
            }
        }
        [DontObfuscate()]
        private static bool __marshalByValue = true;
        [DontObfuscate()]
        private static string __marshalByValueAlias = "PaneDragStartEventArgs";
    }
}
