using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebToggleViewCancelableEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // The first call per context marks the table; later calls stop here.
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// Has no base FillMetadata call, unlike the non-cancelable detail, so no inherited keys
        /// are present.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ToggleViewCancelableEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Keep this key in step with the name passed to MarkDirty in the Id setter.
            metadata["Id"] = "String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebToggleViewCancelableEventArgsDetail", () => { return new WebToggleViewCancelableEventArgsDetailDescription(); });
            context.Register("WebToggleViewCancelableEventArgsDetail", _metadata);
        }
    }
}
