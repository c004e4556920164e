using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebCancelableEventArgsDescriptionMetadata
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

            // Marking seen before registering the detail type means a repeated or re-entrant call
            // for this context returns early and registers it only once.
            context.MarkSeen(_metadata);

            // Detail is declared below as ExportedType:WebCancelableEventArgsDetail, so that
            // type's metadata goes into the same context.
            WebCancelableEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:CancelableEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The key equals the C# property name. The client name "detail" comes from the
            // ClientName attribute.
            metadata["Detail"] = "ExportedType:WebCancelableEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCancelableEventArgs", () => new WebCancelableEventArgsDescription());
            context.Register("WebCancelableEventArgs", _metadata!);
        }
    }
}
