using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// Registers metadata and a factory for WebDateSummaryOperand. The map is built once and shared
    /// across contexts.
    /// </summary>
    public class WebDateSummaryOperandDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata is null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returns early for a context that has already seen this map.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // This type refers to no other described types, so marking it as seen is the only
            // step.
            context.MarkSeen(_metadata);
        }

        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries come first, so the keys below override any inherited keys with the same
            // name.
            WebSummaryOperandDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:DateSummaryOperand";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            // Imports come from the combined grids entry point, while types come from the grids
            // package.
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context!.RegisterDescriptionConstructor("WebDateSummaryOperand", () => new WebDateSummaryOperandDescription());
            context.Register("WebDateSummaryOperand", _metadata!);
        }
    }
}
