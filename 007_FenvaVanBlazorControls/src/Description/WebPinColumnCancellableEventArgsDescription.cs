using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event args for pinning a grid column. Unlike the pane events, their metadata points at the
    /// grids package.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPinColumnCancellableEventArgsDescription : Description
    {
        public WebPinColumnCancellableEventArgsDescription()
        {
        }
        private WebPinColumnCancellableEventArgsDetailDescription? _detail = default;
        public override string Type
        {
            get
            {
                return "WebPinColumnCancellableEventArgs";
            }
        }
        [ClientName("detail")]
        public WebPinColumnCancellableEventArgsDetailDescription? Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // Stores the detail, null included, and marks Detail dirty each time.
                _detail = (WebPinColumnCancellableEventArgsDetailDescription?)value;
                MarkDirty("Detail");
            }
        }
        [DontObfuscate()]
        private static bool __marshalByValue = true;
        [DontObfuscate()]
        private static string __marshalByValueAlias = "PinColumnCancellableEventArgs";
    }
}
