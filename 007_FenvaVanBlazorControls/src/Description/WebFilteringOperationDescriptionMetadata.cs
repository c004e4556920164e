using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebFilteringOperationDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        /// <summary>
        /// Registers no dependent types, so this only fills the dictionary and marks the context.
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

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FilteringOperation";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Among the types shown, only this one sets __isTSPlainInterface.
            metadata["__isTSPlainInterface"] = "Boolean";
            metadata["Name"] = "String";
            metadata["IsUnary"] = "Boolean";
            metadata["IsNestedQuery"] = "Boolean";
            metadata["IconName"] = "String";
            metadata["Hidden"] = "Boolean";
            // Described as a method reference, so LogicRef is not passed as an ordinary string
            // value.
            metadata["LogicRef"] = "(w:Logic,wf:Logic)MethodRef";

        }

        /// <summary>
        /// The constructor and the metadata are registered on every call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringOperation", () => { return new WebFilteringOperationDescription(); });
            context.Register("WebFilteringOperation", _metadata);
        }
    }
}
