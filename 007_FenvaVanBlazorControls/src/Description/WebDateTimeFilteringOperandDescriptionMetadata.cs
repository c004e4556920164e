using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// Registers metadata and a factory for WebDateTimeFilteringOperand. The map is built once and
    /// shared across contexts.
    /// </summary>
    public class WebDateTimeFilteringOperandDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata is null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // There are no dependent types to register, so marking the map as seen is all that is
            // needed.
            context.MarkSeen(_metadata);
        }

        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries come first, so the keys below replace any inherited ones with the same
            // name.
            WebBaseDateTimeFilteringOperandDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:DateTimeFilteringOperand";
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
            context!.RegisterDescriptionConstructor("WebDateTimeFilteringOperand", () => new WebDateTimeFilteringOperandDescription());
            context.Register("WebDateTimeFilteringOperand", _metadata!);
        }
    }
}
