using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers the layout type. RootPane and FloatingPanes both refer to WebSplitPane, so that is
    /// its only dependency.
    /// </summary>
    public class WebDockManagerLayoutDescriptionMetadata {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            WebSplitPaneDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:DockManagerLayout";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Name"] = "String";
            metadata["RootPane"] = "ExportedType:WebSplitPane";
            // FloatingPanes is a C# array, but here it is described as a SplitPaneCollection of
            // WebSplitPane items.
            metadata["FloatingPanes"] = "Collection:WebSplitPane:SplitPaneCollection:WebSplitPane";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebDockManagerLayout", () => new WebDockManagerLayoutDescription());
            context.Register("WebDockManagerLayout", _metadata);
        }
    }
}
