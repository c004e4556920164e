using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls.Description {
    public class WebPositionSettingsDescriptionMetadata {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            // MinSize refers to WebSize, so that metadata is registered along with this type.
            WebSizeDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            // The qualified name drops the Web prefix used by the registration name.
            metadata["__qualifiedNameTS"] = "String:PositionSettings";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Direction and start point share the two alignment types and list the same names:
            // Left;Center;Right horizontally, Top;Middle;Bottom vertically.
            metadata["HorizontalDirection"] = "ExportedType:string:GridHorizontalAlignment";
            metadata["HorizontalDirection@names"] = "Left;Center;Right";
            metadata["VerticalDirection"] = "ExportedType:string:GridVerticalAlignment";
            metadata["VerticalDirection@names"] = "Top;Middle;Bottom";
            metadata["HorizontalStartPoint"] = "ExportedType:string:GridHorizontalAlignment";
            metadata["HorizontalStartPoint@names"] = "Left;Center;Right";
            metadata["VerticalStartPoint"] = "ExportedType:string:GridVerticalAlignment";
            metadata["VerticalStartPoint@names"] = "Top;Middle;Bottom";
            metadata["MinSize"] = "ExportedType:WebSize";
        }

        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPositionSettings", () => new WebPositionSettingsDescription());
            context.Register("WebPositionSettings", _metadata);
        }
    }
}
