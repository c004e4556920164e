using System.Runtime.CompilerServices;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description metadata module class for the FinancialPriceSeries type.</summary>
[DontObfuscate]
public class FinancialPriceSeriesDescriptionModule
{
    /// <summary>Registers multple components</summary>
    public static void Register(TypeDescriptionContext context)
    {
        FinancialPriceSeriesDescriptionMetadata.Register(context);
    }
}
}
