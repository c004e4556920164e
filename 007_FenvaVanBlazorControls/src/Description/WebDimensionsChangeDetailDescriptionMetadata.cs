using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Builds and registers the client type description for WebDimensionsChangeDetail. The
    /// dictionary is static, so it is filled once and the same instance is handed to every context.
    /// </summary>
    public class WebDimensionsChangeDetailDescriptionMetadata {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // This check sits after the fill and before the dependency step. A repeat call with
            // the same context skips only that step; the constructor and metadata registration in
            // Register still run every time.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            // Dimensions is an array of WebPivotDimensionDescription, so that type's metadata is
            // registered alongside this one.
            WebPivotDimensionDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:DimensionsChangeDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Dimensions"] = "Array:WebPivotDimensionDescription:PivotDimension";
            metadata["DimensionCollectionType"] = "ExportedType:string:PivotDimensionType";
            // The @names key is the property key plus a suffix, so renaming
            // DimensionCollectionType means renaming both keys.
            metadata["DimensionCollectionType@names"] = "Row;Column;Filter";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebDimensionsChangeDetail", () => new WebDimensionsChangeDetailDescription());
            context.Register("WebDimensionsChangeDetail", _metadata);
        }
    }
}
