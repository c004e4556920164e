using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebFilteringExpressionsTreeDetailDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        /// <summary>
        /// Fills the dictionary once, on first use. Each context then sees the dependent registered
        /// only once.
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


                 // Registers the element type of FilteringOperands.
                 WebFilteringExpressionsTreeOrFilteringExpressionDescriptionMetadata.Register(context);

        }

        /// <summary>
        /// Writes every key itself, with no base call, and omits __isPlainObject, which the tree
        /// metadata sets. The other keys repeat WebFilteringExpressionsTreeDescriptionMetadata, so
        /// a shared key has to be changed in both files.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FilteringExpressionsTreeDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["FilteringOperands"] = "Array:WebFilteringExpressionsTreeOrFilteringExpressionDescription:FilteringExpressionsTreeOrFilteringExpression";
            metadata["TreeType"] = "(wc:Type)ExportedType:string:FilteringExpressionsTreeType";
            metadata["TreeType@names"] = "Regular;Advanced";
            metadata["Owner"] = "Unknown";
            metadata["Operator"] = "ExportedType:string:FilteringLogic";
            metadata["Operator@names"] = "And;Or";
            metadata["FieldName"] = "String";
            metadata["Entity"] = "String";
            metadata["ReturnFields"] = "Array:string";

        }

        /// <summary>
        /// Registers the constructor and the metadata under the same key that Type returns.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringExpressionsTreeDetail", () => { return new WebFilteringExpressionsTreeDetailDescription(); });
            context.Register("WebFilteringExpressionsTreeDetail", _metadata);
        }
    }
}
