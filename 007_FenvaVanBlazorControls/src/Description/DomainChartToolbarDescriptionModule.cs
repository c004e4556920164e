using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    using global::System.Runtime.CompilerServices;
    [DontObfuscate]
    public class DomainChartToolbarDescriptionModule
    {
        /// <summary>
        /// This module adds nothing of its own. It only registers the toolbar icons module.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DataChartToolbarIconsDescriptionModule.Register(context);
        }
    }
}
