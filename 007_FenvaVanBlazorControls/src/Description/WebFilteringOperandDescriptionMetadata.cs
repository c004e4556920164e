using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebFilteringOperandDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        /// <summary>
        /// Fills the dictionary once, on first use. The operation type is registered once per
        /// context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);

                 // Registers the type held by the Operations array.
                 WebFilteringOperationDescriptionMetadata.Register(context);

        }

        /// <summary>
        /// Sets no __marshalByValue or __isPlainObject key. This matches the class, which declares
        /// no marshal-by-value fields.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FilteringOperand";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Operations"] = "Array:WebFilteringOperationDescription:FilteringOperation";

        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringOperand", () => { return new WebFilteringOperandDescription(); });
            context.Register("WebFilteringOperand", _metadata);
        }
    }
}
