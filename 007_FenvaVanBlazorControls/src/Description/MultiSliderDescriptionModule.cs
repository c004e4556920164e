using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class MultiSliderDescriptionModule
    {
        /// <summary>
        /// Registers MultiSlider and, through it, the event-args types it refers to.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            MultiSliderDescriptionMetadata.Register(context);
        }
    }
}
