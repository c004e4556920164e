using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides metadata needed to instantiate WebDropdownItemComponentEventArgsDescription from a serialized form.
    /// </summary>
    public class WebDropdownItemComponentEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
            WebDropdownItemDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:DropdownItemComponentEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebDropdownItem";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebDropdownItemComponentEventArgs", () => new WebDropdownItemComponentEventArgsDescription());
            context.Register("WebDropdownItemComponentEventArgs", _metadata);
        }
    }
}
