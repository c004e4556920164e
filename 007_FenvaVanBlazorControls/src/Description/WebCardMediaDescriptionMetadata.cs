using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebCardMediaDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata;
        /// <summary>
        /// Builds the dictionary once, then marks it seen so later calls for this context return
        /// early.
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
            // Holds only naming and import entries, with no property keys.
            metadata["__qualifiedNameTS"] = "String:CardMedia";
            metadata["__tagNameWC"] = "String:igc-card-media";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // "WebCardMedia" must match WebCardMediaDescription.Type for both registrations.
            context.RegisterDescriptionConstructor("WebCardMedia", () => new WebCardMediaDescription());
            context.Register("WebCardMedia", _metadata!);
        }
    }
}
