using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebCardDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:Card";
            // __tagNameWC gives the custom element tag. The actions, content, header and media
            // parts each carry their own tag.
            metadata["__tagNameWC"] = "String:igc-card";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Elevated"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata always assigns _metadata before returning, which makes the
            // null-forgiving access below hold.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCard", () => new WebCardDescription());
            context.Register("WebCard", _metadata!);
        }
    }
}
