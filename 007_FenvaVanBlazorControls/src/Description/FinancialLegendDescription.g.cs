using System.Collections.Generic;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description metadata class for the FinancialLegend type.</summary>
public class FinancialLegendDescriptionMetadata
{
    static Dictionary<string, string> _metadata = null;
    static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }
        if (context.HasMetadata(_metadata))
        {
           return;
        }
        context.MarkSeen(_metadata);
    }
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        FenvaVan.Blazor.Controls.Description.LegendBaseDescriptionMetadata.FillMetadata(metadata);
    }
    /// <summary>Registers multple components</summary>
    public static void Register(TypeDescriptionContext context)
    {
       EnsureMetadata(context);
       context.RegisterDescriptionConstructor("FinancialLegend", () => new FinancialLegendDescription());
       context.Register("FinancialLegend", _metadata);
    }
}
}
