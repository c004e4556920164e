using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// <para class="DocsSummary">
    /// {@fenvaVanForBlazorOnly}
    /// Module used to compile using the ChartGroupDescription description
    /// <inheritdoc />
    /// </para>
    /// </summary>
    [DontObfuscate]
    public class ChartGroupDescriptionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The sort module runs first, so the base type is registered in the context before the
            // group type.
            ChartSortDescriptionDescriptionModule.Register(context);
			ChartGroupDescriptionDescriptionMetadata.Register(context);
        }
    }
}
