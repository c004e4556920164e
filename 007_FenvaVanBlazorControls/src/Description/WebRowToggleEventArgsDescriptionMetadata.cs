namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using System.Collections.Generic;
    using System.Text.Json.Serialization;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Registers WebRowToggleEventArgs, its constructor and the types it depends on with a
    /// TypeDescriptionContext.
    /// </summary>
    public class WebRowToggleEventArgsDescriptionMetadata
    {
        #region Fields
        private static Dictionary<string, string> _metadata;
        #endregion //Fields


        private static void EnsureMetadata(TypeDescriptionContext context)
        {
			// Built once and then shared by every context that registers this type.
			if (_metadata == null)
            {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

            // Each context records the dependencies only once. Register still calls
            // RegisterDescriptionConstructor and Register on every call.
            if (context.HasMetadata(_metadata))
            {
				return;
			}

            // Marked before the dependencies, so any path from them back to this type meets an
            // already marked dictionary.
            context.MarkSeen(_metadata);

            // The Detail entry refers to WebRowToggleEventArgsDetail, so that type is registered
            // together with this one.
            WebRowToggleEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:RowToggleEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebRowToggleEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowToggleEventArgs", () => { return new WebRowToggleEventArgsDescription(); });
            context.Register("WebRowToggleEventArgs", _metadata);
        }

    }
}
