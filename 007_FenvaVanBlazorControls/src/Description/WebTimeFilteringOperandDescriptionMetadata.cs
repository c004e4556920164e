using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds and registers the description metadata for the time filtering operand. The key table
    /// is filled once, on first use, and the same dictionary is then handed to every context.
    /// </summary>
    public class WebTimeFilteringOperandDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that has already seen this table stops here, so later Register calls on
            // that context add no further work in this method.
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base keys are written first, so any key set again below overwrites the base value.
            WebBaseDateTimeFilteringOperandDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:TimeFilteringOperand";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTimeFilteringOperand", () => { return new WebTimeFilteringOperandDescription(); });
            context.Register("WebTimeFilteringOperand", _metadata);
        }
    }
}
