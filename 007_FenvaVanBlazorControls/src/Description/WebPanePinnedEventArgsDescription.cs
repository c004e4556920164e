using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Pinned event args that carry one detail. Type must match the "WebPanePinnedEventArgs" name
    /// used at registration.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPanePinnedEventArgsDescription : Description
    {
        public WebPanePinnedEventArgsDescription()
        {
        }
        private WebPanePinnedEventArgsDetailDescription? _detail = default;
        public override string Type
        {
            get
            {
                return "WebPanePinnedEventArgs";
            }
        }
        [ClientName("detail")]
        public WebPanePinnedEventArgsDetailDescription? Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // Marks Detail dirty on every assignment, including null.
                _detail = (WebPanePinnedEventArgsDetailDescription?)value;
                MarkDirty("Detail");
            }
        }
        [DontObfuscate()]
        private static bool __marshalByValue = true;
        [DontObfuscate()]
        private static string __marshalByValueAlias = "PanePinnedEventArgs";
    }
}
