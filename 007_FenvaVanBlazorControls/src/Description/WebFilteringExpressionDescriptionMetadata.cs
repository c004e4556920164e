using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebFilteringExpressionDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        /// <summary>
        /// The dictionary is filled only once, on first use. Dependents are registered only for a
        /// context that has not yet seen it.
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


                 // Registers the types behind Condition and SearchTree.
                 WebFilteringOperationDescriptionMetadata.Register(context);
 WebExpressionTreeDescriptionMetadata.Register(context);

        }

        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base keys are written first, so the assignments below overwrite any keys with the
            // same name, __qualifiedNameTS among them. Moving this call later would let the base
            // values win.
            WebFilteringExpressionsTreeOrFilteringExpressionDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:FilteringExpression";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["FieldName"] = "String";
            metadata["Condition"] = "ExportedType:WebFilteringOperation";
            metadata["ConditionName"] = "String";
            metadata["SearchVal"] = "Unknown";
            metadata["SearchTree"] = "ExportedType:WebExpressionTree";
            metadata["IgnoreCase"] = "Boolean";

        }

        /// <summary>
        /// The key must equal Type in WebFilteringExpressionDescription, or the two will not line
        /// up.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringExpression", () => { return new WebFilteringExpressionDescription(); });
            context.Register("WebFilteringExpression", _metadata);
        }
    }
}
