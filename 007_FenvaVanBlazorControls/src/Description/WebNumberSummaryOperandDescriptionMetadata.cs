using System;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebNumberSummaryOperandDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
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

            // The base metadata is copied in by FillMetadata and is not registered separately
            // here.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries from WebSummaryOperandDescriptionMetadata go in first, so the
            // assignments below win for any key both set.
            WebSummaryOperandDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:NumberSummaryOperand";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Unlike the body of EnsureMetadata, these two calls run every time Register is
            // called.
            context.RegisterDescriptionConstructor("WebNumberSummaryOperand", () => { return new WebNumberSummaryOperandDescription(); });
            context.Register("WebNumberSummaryOperand", _metadata);
        }
    }
}
