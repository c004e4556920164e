using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event args for a pane header connection. They carry only a detail object.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPaneHeaderConnectionEventArgsDescription : Description
    {
        public WebPaneHeaderConnectionEventArgsDescription()
        {
        }
        private WebPaneHeaderConnectionEventArgsDetailDescription? _detail = default;
        public override string Type
        {
            get
            {
                return "WebPaneHeaderConnectionEventArgs";
            }
        }
        /// <summary>
        /// ClientName gives the camel-case name the browser side reads, "detail" for Detail.
        /// </summary>
        [ClientName("detail")]
        public WebPaneHeaderConnectionEventArgsDetailDescription? Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = (WebPaneHeaderConnectionEventArgsDetailDescription?)value;
                MarkDirty("Detail");
            }
        }
        [DontObfuscate()]
        private static bool __marshalByValue = true;
        [DontObfuscate()]
        private static string __marshalByValueAlias = "PaneHeaderConnectionEventArgs";
    }
}
