using System;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebOverlaySettingsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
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

            // These run after MarkSeen, and only when the HasMetadata check above did not return.
            // The PositionStrategy and ScrollStrategy entries below name these two types.
            WebPositionStrategyDescriptionMetadata.Register(context);
            WebScrollStrategyDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:OverlaySettings";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // Among the grid types here, only this one sets this flag; the page event args carry
            // __marshalByValue instead.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Unknown matches the object-typed Target property.
            metadata["Target"] = "Unknown";
            metadata["PositionStrategy"] = "ExportedType:WebPositionStrategy";
            metadata["ScrollStrategy"] = "ExportedType:WebScrollStrategy";
            metadata["Modal"] = "Boolean";
            metadata["CloseOnOutsideClick"] = "Boolean";
            metadata["CloseOnEscape"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebOverlaySettings", () => { return new WebOverlaySettingsDescription(); });
            context.Register("WebOverlaySettings", _metadata);
        }
    }
}
