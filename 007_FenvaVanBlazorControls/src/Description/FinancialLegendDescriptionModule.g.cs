using System.Runtime.CompilerServices;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description metadata module class for the FinancialLegend type.</summary>
[DontObfuscate]
public class FinancialLegendDescriptionModule
{
    /// <summary>Registers multple components</summary>
    public static void Register(TypeDescriptionContext context)
    {
        FinancialLegendDescriptionMetadata.Register(context);
    }
}
}
