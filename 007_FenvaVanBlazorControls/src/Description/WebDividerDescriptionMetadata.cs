using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// The divider has no type dependencies, so EnsureMetadata only fills the dictionary and marks
    /// the context seen.
    /// </summary>
    public class WebDividerDescriptionMetadata {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:Divider";
            // Among these types, only the divider and the dock manager carry an element tag name.
            metadata["__tagNameWC"] = "String:igc-divider";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Vertical"] = "Boolean";
            metadata["Middle"] = "Boolean";
            metadata["LineType"] = "(wc:Type)ExportedType:string:DividerType";
            // The @stringUnion and @names keys are the property key plus a suffix, so renaming
            // LineType means renaming all three keys.
            metadata["LineType@stringUnion"] = "WebComponents;React";
            metadata["LineType@names"] = "Solid;Dashed";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebDivider", () => new WebDividerDescription());
            context.Register("WebDivider", _metadata);
        }
    }
}
