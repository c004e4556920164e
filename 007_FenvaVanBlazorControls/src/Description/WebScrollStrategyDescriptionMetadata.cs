namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using System.Collections.Generic;
    using System.Text.Json.Serialization;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Registers the property-less WebScrollStrategy type. It has no dependencies.
    /// </summary>
    public class WebScrollStrategyDescriptionMetadata
    {
        #region Fields
        private static Dictionary<string, string> _metadata;
        #endregion //Fields


        private static void EnsureMetadata(TypeDescriptionContext context)
        {
			if (_metadata == null)
            {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

            // With no dependencies, this check only keeps MarkSeen from running again for a
            // context that already has the dictionary.
            if (context.HasMetadata(_metadata))
            {
				return;
			}

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ScrollStrategy";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // Flagged __isPlainObject rather than __marshalByValue, unlike the row and toggle
            // types.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebScrollStrategy", () => { return new WebScrollStrategyDescription(); });
            context.Register("WebScrollStrategy", _metadata);
        }

    }
}
