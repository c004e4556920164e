using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers WebDimensionsChangeEventArgs and, through EnsureMetadata, the detail type its
    /// Detail property refers to.
    /// </summary>
    public class WebDimensionsChangeEventArgsDescriptionMetadata {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // The context is marked seen before the detail type is registered. A dependency that
            // leads back here would then return at this check, provided HasMetadata reports what
            // MarkSeen recorded.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            WebDimensionsChangeDetailDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:DimensionsChangeEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            // This names the registered type WebDimensionsChangeDetail, which is why the detail
            // metadata is registered above.
            metadata["Detail"] = "ExportedType:WebDimensionsChangeDetail";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebDimensionsChangeEventArgs", () => new WebDimensionsChangeEventArgsDescription());
            context.Register("WebDimensionsChangeEventArgs", _metadata);
        }
    }
}
