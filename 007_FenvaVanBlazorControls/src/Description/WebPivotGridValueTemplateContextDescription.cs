using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.Extensions.DependencyInjection;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Template context for a pivot value. Its Implicit member is a pivot value description.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebPivotGridValueTemplateContextDescription : Description 
    {
        private WebPivotValueDescription _implicit;
        public virtual String Type => "WebPivotGridValueTemplateContext";
        public WebPivotGridValueTemplateContextDescription()
        {
        }
        [ClientName("implicit")]
        public WebPivotValueDescription Implicit { get { return _implicit; } set { _implicit = value; MarkDirty("Implicit"); } }
        /// <summary>
        /// Static fields kept under these exact names. The metadata carries a matching
        /// __marshalByValue key, and the alias equals the __qualifiedNameTS value
        /// "PivotGridValueTemplateContext".
        /// </summary>
        [DontObfuscate]
        private static Boolean __marshalByValue = true;
        [DontObfuscate]
        private static String __marshalByValueAlias = "PivotGridValueTemplateContext";
    }
    public class WebPivotGridValueTemplateContextDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            // Marked before the pivot value metadata is registered, so a registration that leads
            // back here finds this type already marked.
            context.MarkSeen(_metadata);
            WebPivotValueDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotGridValueTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The client type is named WebPivotValue here, while the value description's by-value
            // alias is "PivotValue".
            metadata["Implicit"] = "ExportedType:WebPivotValue";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotGridValueTemplateContext", () => { return new WebPivotGridValueTemplateContextDescription(); });
            context.Register("WebPivotGridValueTemplateContext", _metadata);
        }
    }
}
