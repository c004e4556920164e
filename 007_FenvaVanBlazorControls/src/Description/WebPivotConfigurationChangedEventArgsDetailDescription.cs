using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Detail of a pivot configuration change. It carries a single WebPivotConfiguration.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPivotConfigurationChangedEventArgsDetailDescription : Description
    {
        private WebPivotConfigurationDescription _pivotConfiguration;

        public virtual string Type
        {
            get
            {
                return "WebPivotConfigurationChangedEventArgsDetail";
            }
        }
                
        public WebPivotConfigurationChangedEventArgsDetailDescription()
        {
        }

        [ClientName("pivotConfiguration")]
        public WebPivotConfigurationDescription PivotConfiguration
        {
            get
            {
                return this._pivotConfiguration;
            }
            set
            {
                this._pivotConfiguration = value;
                // Only reassigning the configuration marks this detail dirty. Edits made inside
                // the configuration call MarkDirty on that object instead.
                this.MarkDirty("PivotConfiguration");
            }
        }
        

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "PivotConfigurationChangedEventArgsDetail";
    }

    public class WebPivotConfigurationChangedEventArgsDetailDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            context.MarkSeen(_metadata);
            // Registers WebPivotConfiguration, which in turn registers the strategy, dimension,
            // value and pivot-key types.
            WebPivotConfigurationDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotConfigurationChangedEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // A reference to an exported type. Its metadata comes from the registration in
            // EnsureMetadata.
            metadata["PivotConfiguration"] = "ExportedType:WebPivotConfiguration";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebPivotConfigurationChangedEventArgsDetail", () => new WebPivotConfigurationChangedEventArgsDetailDescription());
            context.Register("WebPivotConfigurationChangedEventArgsDetail", _metadata);
        }
    }
}
