using System;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebNumberFilteringOperandDescriptionMetadata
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

            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base keys go in first, so everything below replaces any key with the same name from
            // WebFilteringOperandDescriptionMetadata and this type keeps its own
            // __qualifiedNameTS.
            WebFilteringOperandDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:NumberFilteringOperand";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            // There are two import paths: the override points at the combined grids module, and
            // the types import points at the plain grids module.
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebNumberFilteringOperand", () => { return new WebNumberFilteringOperandDescription(); });
            context.Register("WebNumberFilteringOperand", _metadata);
        }
    }
}
