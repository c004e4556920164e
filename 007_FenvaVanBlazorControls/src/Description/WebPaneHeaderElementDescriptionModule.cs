using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Entry point for the header element. Registration cascades to WebDragService.
    /// </summary>
    [DontObfuscate()]
    public class WebPaneHeaderElementDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebPaneHeaderElementDescriptionMetadata.Register(context);
        }
    }
}
