using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers only the metadata for WebDockManagerPane, with no dependencies.
    /// </summary>
    public class WebDockManagerPaneDescriptionMetadata {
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
            metadata["__qualifiedNameTS"] = "String:DockManagerPane";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Name"] = "String";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            // There is no RegisterDescriptionConstructor call because the description class is
            // abstract, so a factory using new could not be written for it.
            context.Register("WebDockManagerPane", _metadata);
        }
    }
}
