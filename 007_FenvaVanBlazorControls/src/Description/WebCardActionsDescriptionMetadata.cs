using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebCardActionsDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata;
        /// <summary>
        /// Builds the dictionary once. A second Register for the same context returns at the
        /// HasMetadata check.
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
            metadata["__qualifiedNameTS"] = "String:CardActions";
            metadata["__tagNameWC"] = "String:igc-card-actions";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            // A string typed as the ContentOrientation union. @stringUnion lists the platforms and
            // @names the member names, both separated by semicolons.
            metadata["Orientation"] = "ExportedType:string:ContentOrientation";
            metadata["Orientation@stringUnion"] = "WebComponents;React";
            metadata["Orientation@names"] = "Horizontal;Vertical";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCardActions", () => new WebCardActionsDescription());
            context.Register("WebCardActions", _metadata!);
        }
    }
}
