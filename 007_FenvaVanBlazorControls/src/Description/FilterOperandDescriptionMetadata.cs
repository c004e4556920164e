using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public class FilterOperandDescriptionMetadata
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
            // This nested registration runs only the first time the context sees this table.
            FenvaVan.Blazor.Controls.Description.GridCustomFilterRequestedEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // "__marshalByValue" sits alongside the property keys, but no C# property with that
            // name is set through MarkDirty.
            metadata["__marshalByValue"] = "Boolean";
            metadata["ID"] = "String";
            metadata["DisplayName"] = "String";
            metadata["Icon"] = "String";
            metadata["IsInputRequired"] = "Boolean";
            metadata["EditorType"] = "ExportedType:string:EditorType";
            metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
            metadata["FilterRequestedRef"] = "EventRef::filterRequested";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FilterOperand", () => new FilterOperandDescription());
            context.Register("FilterOperand", _metadata);
        }
    }
}
