namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using System.Collections.Generic;
    using System.Text.Json.Serialization;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Registers the property-less WebSelectHeader type. It has no dependencies.
    /// </summary>
    public class WebSelectHeaderDescriptionMetadata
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

            // With no dependencies, EnsureMetadata only builds the shared dictionary and marks it
            // for the context.
            if (context.HasMetadata(_metadata))
            {
				return;
			}

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SelectHeader";
            // Carries a tag name like the other select types, but no package name.
            metadata["__tagNameWC"] = "String:igc-select-header";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSelectHeader", () => { return new WebSelectHeaderDescription(); });
            context.Register("WebSelectHeader", _metadata);
        }

    }
}
