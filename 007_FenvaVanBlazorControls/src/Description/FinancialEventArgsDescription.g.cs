using System.Collections.Generic;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description metadata class for the FinancialEventArgs type.</summary>
public class FinancialEventArgsDescriptionMetadata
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
        FenvaVan.Blazor.Controls.Description.FinancialCalculationDataSourceDescriptionMetadata.Register(context);
        FenvaVan.Blazor.Controls.Description.FinancialCalculationSupportingCalculationsDescriptionMetadata.Register(context);
    }
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["Position"] = "Number:int";
        metadata["Count"] = "Number:int";
        metadata["DataSource"] = "ExportedType:FinancialCalculationDataSource";
        metadata["SupportingCalculations"] = "ExportedType:FinancialCalculationSupportingCalculations";
    }
    /// <summary>Registers multple components</summary>
    public static void Register(TypeDescriptionContext context)
    {
       EnsureMetadata(context);
       context.RegisterDescriptionConstructor("FinancialEventArgs", () => new FinancialEventArgsDescription());
       context.Register("FinancialEventArgs", _metadata);
    }
}
}
