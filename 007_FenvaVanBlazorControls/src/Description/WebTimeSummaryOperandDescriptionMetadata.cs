using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds and registers the description metadata for the time summary operand. The key table is
    /// filled on first use and reused for every context afterwards.
    /// </summary>
    public class WebTimeSummaryOperandDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Marking the table as seen lets a second call for the same context return at this
            // check.
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The summary operand base keys go in first so the grid-specific keys below take
            // precedence.
            WebSummaryOperandDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:TimeSummaryOperand";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTimeSummaryOperand", () => { return new WebTimeSummaryOperandDescription(); });
            context.Register("WebTimeSummaryOperand", _metadata);
        }
    }
}
