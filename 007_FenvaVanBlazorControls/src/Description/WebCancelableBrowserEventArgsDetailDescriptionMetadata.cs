using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebCancelableBrowserEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata;
        /// <summary>
        /// Builds the shared dictionary lazily, then records it as seen for this context.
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
            metadata["__qualifiedNameTS"] = "String:CancelableBrowserEventArgsDetail";
            metadata["__marshalByValue"] = "Boolean";
        }

        /// <summary>
        /// Registers only metadata, because the description class is abstract and has no
        /// constructor to register under this name.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("WebCancelableBrowserEventArgsDetail", _metadata!);
        }
    }
}
