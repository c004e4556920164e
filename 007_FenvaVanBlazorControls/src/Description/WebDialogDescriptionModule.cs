using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// A class that registers handling logic for Blazor framework description for WebDialogDescription.
    /// </summary>
    [DontObfuscate]
    public class WebDialogDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Registers the button module before the dialog's own metadata.
            WebButtonDescriptionModule.Register(context);

            WebDialogDescriptionMetadata.Register(context);
        }
    }
}
