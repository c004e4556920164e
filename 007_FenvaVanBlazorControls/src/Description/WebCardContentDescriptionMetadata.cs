using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebCardContentDescriptionMetadata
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
            // Holds only naming and import entries. With no property keys, the element is
            // described by its tag alone.
            metadata["__qualifiedNameTS"] = "String:CardContent";
            metadata["__tagNameWC"] = "String:igc-card-content";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // "WebCardContent" must match WebCardContentDescription.Type, and the same string keys
            // both registrations.
            context.RegisterDescriptionConstructor("WebCardContent", () => new WebCardContentDescription());
            context.Register("WebCardContent", _metadata!);
        }
    }
}
