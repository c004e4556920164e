using FenvaVan.Blazor.Controls;
using System.CodeDom;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ColorEditorDescriptionModule
    {
        /// <summary>
        /// Registers the editor first, then the panel module, so one call brings in both types and
        /// their dependencies.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ColorEditorDescriptionMetadata.Register(context);
            ColorEditorPanelDescriptionModule.Register(context);
        }
    }
}
