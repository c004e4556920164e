namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using System.Collections.Generic;
    using System.Text.Json.Serialization;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Registers WebSelectGroup and the WebSelectItem type its Items array holds.
    /// </summary>
    public class WebSelectGroupDescriptionMetadata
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

            if (context.HasMetadata(_metadata))
            {
				return;
			}

            context.MarkSeen(_metadata);

            // Items is an array of WebSelectItemDescription, so the item type is registered
            // together with the group.
            WebSelectItemDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SelectGroup";
            metadata["__tagNameWC"] = "String:igc-select-group";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            // The element class named here must be registered, which the call in EnsureMetadata
            // ensures.
            metadata["Items"] = "Array:WebSelectItemDescription:SelectItem";
            metadata["Disabled"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSelectGroup", () => { return new WebSelectGroupDescription(); });
            context.Register("WebSelectGroup", _metadata);
        }

    }
}
