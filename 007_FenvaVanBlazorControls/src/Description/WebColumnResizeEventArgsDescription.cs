namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components.Web;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Event args whose only payload is Detail; Type returns the name used by both registration
    /// calls in the metadata class.
    /// </summary>
    [DontHide, DontObfuscate]
    public class WebColumnResizeEventArgsDescription : Description
    {
        private WebColumnResizeEventArgsDetailDescription _detail;

        public virtual string Type => "WebColumnResizeEventArgs";

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnResizeEventArgs";

    		public WebColumnResizeEventArgsDescription() : base() { }

		[ClientName("detail")]
		public WebColumnResizeEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			// Every assignment marks "Detail" dirty, even when the same instance is assigned
			// again.
			set
			{
				_detail = value;
				// The name passed to MarkDirty equals the property name and the "Detail" key in
				// FillMetadata.
				MarkDirty("Detail");
			}
		}
    }//WebColumnResizeEventArgsDescription
    public class WebColumnResizeEventArgsDescriptionMetadata
    {
        //Avoid use of backing fields, and reuse the dictionary instead.
        //It will speed up consequitive calls for metadata registration
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            //skip registration if already contains metadata
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // The detail type is registered only on the first pass for a context; later calls
            // return before this line.
            WebColumnResizeEventArgsDetailDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnResizeEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebColumnResizeEventArgsDetail";
        }//FillMetadata

        public static void Register(TypeDescriptionContext context)
        {
            // Constructor and metadata are registered on every call; only MarkSeen and the detail
            // registration are skipped once seen.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnResizeEventArgs", () => { return new WebColumnResizeEventArgsDescription(); });
            context.Register("WebColumnResizeEventArgs", _metadata);
        }
    }//WebColumnResizeEventArgsDescriptionMetadata
}
