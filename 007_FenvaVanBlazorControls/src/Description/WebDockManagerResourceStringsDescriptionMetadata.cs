using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers the resource-strings type, which refers to no other type.
    /// </summary>
    public class WebDockManagerResourceStringsDescriptionMetadata {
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
            metadata["__qualifiedNameTS"] = "String:DockManagerResourceStrings";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            // There are nine String entries, one per property, each keyed by the C# property name.
            // Adding a label to the description class needs a matching key here.
            metadata["Close"] = "String";
            metadata["Pin"] = "String";
            metadata["Unpin"] = "String";
            metadata["Maximize"] = "String";
            metadata["Minimize"] = "String";
            metadata["MoreOptions"] = "String";
            metadata["MoreTabs"] = "String";
            metadata["Panes"] = "String";
            metadata["Documents"] = "String";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebDockManagerResourceStrings", () => new WebDockManagerResourceStringsDescription());
            context.Register("WebDockManagerResourceStrings", _metadata);
        }
    }
}
