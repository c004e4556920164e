using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    using global::System.Runtime.CompilerServices;
    [DontObfuscate]
    public class DVInteractivityDescriptionModule
    {
        /// <summary>
        /// Registers the tooltip container module before the simple default tooltip metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            TooltipContainerDescriptionModule.Register(context);
            SimpleDefaultTooltipDescriptionMetadata.Register(context);
        }
    }
}
