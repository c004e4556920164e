using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Holds one static dictionary for all contexts. Every context that registers this type
    /// receives that same instance.
    /// </summary>
    public class WebFilteringEventArgsDetailDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        /// <summary>
        /// Fills the dictionary once, on first use. Dependent types are registered once per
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
            // Marked before the dependent is registered. A registration chain that leads back here
            // then stops at the check above instead of recursing.
            context.MarkSeen(_metadata);


                 // Registers the tree description type that this event detail refers to.
                 WebFilteringExpressionsTreeDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FilteringEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["FilteringExpressions"] = "ExportedType:WebFilteringExpressionsTree";
            metadata["Owner"] = "Unknown";
            metadata["Cancel"] = "Boolean";

        }

        /// <summary>
        /// The constructor and the metadata are registered on every call. Only dependent
        /// registration is skipped for a context that has already seen this dictionary.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringEventArgsDetail", () => { return new WebFilteringEventArgsDetailDescription(); });
            context.Register("WebFilteringEventArgsDetail", _metadata);
        }
    }
}
