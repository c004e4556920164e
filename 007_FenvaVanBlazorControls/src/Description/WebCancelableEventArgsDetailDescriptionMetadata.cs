using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebCancelableEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata;
        /// <summary>
        /// The dictionary is built once per process. Each context marks it seen the first time
        /// Register runs for that context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Uses the same grids package and import entries as WebCancelableEventArgs. Cancel is
            // the only property entry.
            metadata["__qualifiedNameTS"] = "String:CancelableEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The key matches WebCancelableEventArgsDetailDescription.Type for both registrations.
            context.RegisterDescriptionConstructor("WebCancelableEventArgsDetail", () => new WebCancelableEventArgsDetailDescription());
            context.Register("WebCancelableEventArgsDetail", _metadata!);
        }
    }
}
