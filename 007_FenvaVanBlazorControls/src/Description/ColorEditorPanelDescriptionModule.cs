using FenvaVan.Blazor.Controls;
using System.CodeDom;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ColorEditorPanelDescriptionModule
    {
        /// <summary>
        /// Registers the panel, then the multi-slider, button, input group and input modules, all
        /// into the same context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ColorEditorPanelDescriptionMetadata.Register(context);
            MultiSliderDescriptionModule.Register(context);
            ButtonDescriptionModule.Register(context);
            InputGroupDescriptionModule.Register(context);
            InputDescriptionModule.Register(context);
        }
    }
}
