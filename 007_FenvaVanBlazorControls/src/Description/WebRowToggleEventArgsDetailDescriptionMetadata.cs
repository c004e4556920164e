namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using System.Collections.Generic;
    using System.Text.Json.Serialization;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Registers WebRowToggleEventArgsDetail. Its metadata starts from the base event-args entries.
    /// </summary>
    public class WebRowToggleEventArgsDetailDescriptionMetadata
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

            // This type has no dependencies, so the check only keeps MarkSeen from running again
            // for a context that already has the dictionary.
            if (context.HasMetadata(_metadata))
            {
				return;
			}

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so each key set below replaces any base value with the
            // same key.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:RowToggleEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // RowID and RowKey are Unknown, matching their object properties.
            metadata["RowID"] = "Unknown";
            metadata["RowKey"] = "Unknown";
            metadata["Expanded"] = "Boolean";
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowToggleEventArgsDetail", () => { return new WebRowToggleEventArgsDetailDescription(); });
            context.Register("WebRowToggleEventArgsDetail", _metadata);
        }

    }
}
