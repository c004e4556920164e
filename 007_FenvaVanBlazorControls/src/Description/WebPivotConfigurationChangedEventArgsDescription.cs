using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event arguments for a pivot configuration change. The configuration is carried in Detail.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPivotConfigurationChangedEventArgsDescription : Description
    {
        private WebPivotConfigurationChangedEventArgsDetailDescription _detail;

        /// <summary>
        /// This must match the name under which the constructor and metadata are registered below.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebPivotConfigurationChangedEventArgs";
            }
        }
                
        public WebPivotConfigurationChangedEventArgsDescription()
        {
        }

        [ClientName("detail")]
        public WebPivotConfigurationChangedEventArgsDetailDescription Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
                // The MarkDirty key matches the metadata entry "Detail".
                this.MarkDirty("Detail");
            }
        }
        

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "PivotConfigurationChangedEventArgs";
    }

    public class WebPivotConfigurationChangedEventArgsDescriptionMetadata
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
            // Registering the detail type also registers WebPivotConfiguration and everything it
            // depends on, so this one call brings in the whole pivot configuration graph.
            WebPivotConfigurationChangedEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotConfigurationChangedEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPivotConfigurationChangedEventArgsDetail";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebPivotConfigurationChangedEventArgs", () => new WebPivotConfigurationChangedEventArgsDescription());
            context.Register("WebPivotConfigurationChangedEventArgs", _metadata);
        }
    }
}
