using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebFilteringExpressionsTreeEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        /// <summary>
        /// Fills the dictionary once, on first use. The detail type is registered once per context.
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


                 // Registers the detail type so Detail can be described.
                 WebFilteringExpressionsTreeDetailDescriptionMetadata.Register(context);

        }

        /// <summary>
        /// Unlike the tree and expression types, sets no __skipSuffix.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FilteringExpressionsTreeEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebFilteringExpressionsTreeDetail";

        }

        /// <summary>
        /// The constructor and the metadata are registered on every call, whatever the context has
        /// already seen.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringExpressionsTreeEventArgs", () => { return new WebFilteringExpressionsTreeEventArgsDescription(); });
            context.Register("WebFilteringExpressionsTreeEventArgs", _metadata);
        }
    }
}
