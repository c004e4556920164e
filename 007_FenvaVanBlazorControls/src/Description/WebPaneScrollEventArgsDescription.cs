using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Scroll event args that wrap one detail. Type matches the registered name
    /// "WebPaneScrollEventArgs".
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPaneScrollEventArgsDescription : Description
    {
        public WebPaneScrollEventArgsDescription()
        {
        }
        private WebPaneScrollEventArgsDetailDescription? _detail = default;
        public override string Type
        {
            get
            {
                return "WebPaneScrollEventArgs";
            }
        }
        [ClientName("detail")]
        public WebPaneScrollEventArgsDetailDescription? Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // Always marks Detail dirty, even when the same detail is set again.
                _detail = (WebPaneScrollEventArgsDetailDescription?)value;
                MarkDirty("Detail");
            }
        }
        [DontObfuscate()]
        private static bool __marshalByValue = true;
        [DontObfuscate()]
        private static string __marshalByValueAlias = "PaneScrollEventArgs";
    }
}
