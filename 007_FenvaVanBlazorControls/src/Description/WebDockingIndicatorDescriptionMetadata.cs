using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers the docking indicator with no dependencies, since every property is a string or a
    /// bool.
    /// </summary>
    public class WebDockingIndicatorDescriptionMetadata {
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
            metadata["__qualifiedNameTS"] = "String:DockingIndicator";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            // __skipSuffix is set here but __marshalByValue is not, and the description class has
            // no marshal-by-value fields either.
            metadata["__skipSuffix"] = "Boolean";
            metadata["Position"] = "ExportedType:string:DockingIndicatorPosition";
            metadata["Position@stringUnion"] = "WebComponents;React";
            // Eleven semicolon-separated names. The Position setter does not check its value
            // against them.
            metadata["Position@names"] = "Left;OuterLeft;Right;OuterRight;Top;OuterTop;Bottom;OuterBottom;Center;SplitterHorizontal;SplitterVertical";
            metadata["IsRoot"] = "Boolean";
            metadata["Direction"] = "String";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebDockingIndicator", () => new WebDockingIndicatorDescription());
            context.Register("WebDockingIndicator", _metadata);
        }
    }
}
