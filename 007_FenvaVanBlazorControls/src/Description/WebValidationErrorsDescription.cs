namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls.Description;
    using FenvaVan.Blazor.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;

    /// <summary>
    /// Has no properties. Only its type key and package metadata are registered.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebValidationErrorsDescription : Description
    {
        public virtual string Type { get; } = "WebValidationErrors";
        public WebValidationErrorsDescription()
        {

        }

    }

    public class WebValidationErrorsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // There are no dependent types, so marking the map seen is the only work on a first
            // call.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ValidationErrors";
            // Belongs to the grids package, so it uses the grids import paths rather than
            // fenvavan-webcomponents.
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebValidationErrors", () => new WebValidationErrorsDescription());
            context.Register("WebValidationErrors", _metadata);
        }
    }
}
