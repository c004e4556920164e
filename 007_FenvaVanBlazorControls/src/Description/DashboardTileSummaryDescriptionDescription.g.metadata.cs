namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;

    public class DashboardTileSummaryDescriptionDescriptionMetadata
    {        
        private static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
                        // This runs after the early return, so the calculator event-args metadata
                        // is registered only on the first call for a given context.
                        ProvideCalculatorEventArgsDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__marshalByValue"] = "Boolean";
            metadata["Field"] = "String";
            metadata["Operand"] = "ExportedType:string:DataSourceSummaryOperand";
            metadata["Operand@names"] = "Min;Max;Sum;Average;Count;Custom";
            metadata["Alias"] = "String";
            metadata["CalculatorDisplayName"] = "String";
            // The key is the property name ProvideCalculatorRef. It is not the backing field
            // _provideCalculator or the client name provideCalculatorRef.
            metadata["ProvideCalculatorRef"] = "EventRef::provideCalculator";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DashboardTileSummaryDescription", () => new DashboardTileSummaryDescriptionDescription());
            context.Register("DashboardTileSummaryDescription", _metadata);
        }
    }
}
