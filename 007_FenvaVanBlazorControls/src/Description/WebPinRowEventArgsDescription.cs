using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event arguments for a row pin change. All of their data is in Detail.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPinRowEventArgsDescription : Description
    {
        private WebPinRowEventArgsDetailDescription _detail;

        /// <summary>
        /// This must match the name used in RegisterDescriptionConstructor and Register below.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebPinRowEventArgs";
            }
        }
                
        public WebPinRowEventArgsDescription()
        {
        }

        [ClientName("detail")]
        public WebPinRowEventArgsDetailDescription Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
                // MarkDirty takes the property name "Detail", which is also the metadata key.
                this.MarkDirty("Detail");
            }
        }
        

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "PinRowEventArgs";
    }

    public class WebPinRowEventArgsDescriptionMetadata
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
            
            // This is marked seen before the detail type is registered, so a chain of references
            // that leads back here returns at the HasMetadata check.
            context.MarkSeen(_metadata);
            WebPinRowEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PinRowEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPinRowEventArgsDetail";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebPinRowEventArgs", () => new WebPinRowEventArgsDescription());
            context.Register("WebPinRowEventArgs", _metadata);
        }
    }
}
