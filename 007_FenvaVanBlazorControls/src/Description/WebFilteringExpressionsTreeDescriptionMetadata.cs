using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebFilteringExpressionsTreeDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        /// <summary>
        /// Fills the shared dictionary once, on first use. It then registers the operand element
        /// type once per context.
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


                 // Registers the element type of the FilteringOperands array.
                 WebFilteringExpressionsTreeOrFilteringExpressionDescriptionMetadata.Register(context);

        }

        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            // Keys from WebExpressionTreeDescriptionMetadata go in first. The lines below
            // overwrite any keys with the same name.
            WebExpressionTreeDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:FilteringExpressionsTree";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Lists the kind, then the element description type, then the client-side element
            // name.
            metadata["FilteringOperands"] = "Array:WebFilteringExpressionsTreeOrFilteringExpressionDescription:FilteringExpressionsTreeOrFilteringExpression";
            metadata["TreeType"] = "(wc:Type)ExportedType:string:FilteringExpressionsTreeType";
            // Semicolon-separated value names for TreeType. Change them together with any code
            // that assigns TreeType.
            metadata["TreeType@names"] = "Regular;Advanced";
            metadata["Owner"] = "Unknown";
            metadata["Operator"] = "ExportedType:string:FilteringLogic";
            // Semicolon-separated value names for Operator.
            metadata["Operator@names"] = "And;Or";
            metadata["FieldName"] = "String";
            metadata["Entity"] = "String";
            metadata["ReturnFields"] = "Array:string";

        }

        /// <summary>
        /// The constructor and the metadata are registered on every call. Only the dependent
        /// registration is skipped on repeat calls.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringExpressionsTree", () => { return new WebFilteringExpressionsTreeDescription(); });
            context.Register("WebFilteringExpressionsTree", _metadata);
        }
    }
}
