using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebCancelableBrowserEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata;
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
            // Base entries are copied first, so the assignments below overwrite them.
            // __qualifiedNameTS ends as "String:CancelableBrowserEventArgs", and the inherited
            // Detail entry is kept.
            WebCancelableEventArgsDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:CancelableBrowserEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The key matches WebCancelableBrowserEventArgsDescription.Type. The same string keys
            // both the constructor and the metadata.
            context.RegisterDescriptionConstructor("WebCancelableBrowserEventArgs", () => new WebCancelableBrowserEventArgsDescription());
            context.Register("WebCancelableBrowserEventArgs", _metadata!);
        }
    }
}
