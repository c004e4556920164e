using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event arguments for a column pin change. All of their data is in Detail, which the client
    /// sees as its detail field.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPinColumnEventArgsDescription : Description
    {
        private WebPinColumnEventArgsDetailDescription _detail;

        /// <summary>
        /// This must match the name that the metadata class passes to
        /// RegisterDescriptionConstructor and Register. Keep all three the same.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebPinColumnEventArgs";
            }
        }
                
        public WebPinColumnEventArgsDescription()
        {
        }

        [ClientName("detail")]
        public WebPinColumnEventArgsDetailDescription Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
                // MarkDirty takes the property name "Detail", which is also the metadata key. It
                // does not take the client name "detail".
                this.MarkDirty("Detail");
            }
        }
        

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "PinColumnEventArgs";
    }

    public class WebPinColumnEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        /// <summary>
        /// The shared dictionary is built once per process. The types it refers to are registered
        /// once per context.
        /// </summary>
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
            // that leads back here stops at the HasMetadata check and does not recurse.
            context.MarkSeen(_metadata);
            WebPinColumnEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PinColumnEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPinColumnEventArgsDetail";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // If the context has already seen this metadata, only the dependent registrations are
            // skipped. The constructor and metadata below are registered again.
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebPinColumnEventArgs", () => new WebPinColumnEventArgsDescription());
            context.Register("WebPinColumnEventArgs", _metadata);
        }
    }
}
