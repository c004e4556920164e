namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components.Web;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Event args for column selection; the only payload is Detail.
    /// </summary>
    [DontHide, DontObfuscate]
    public class WebColumnSelectionEventArgsDescription : Description
    {
        private WebColumnSelectionEventArgsDetailDescription _detail;

        /// <summary>
        /// Must stay equal to "WebColumnSelectionEventArgs" as used by both registration calls.
        /// </summary>
        public virtual string Type => "WebColumnSelectionEventArgs";

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnSelectionEventArgs";

    		public WebColumnSelectionEventArgsDescription() : base() { }

		[ClientName("detail")]
		public WebColumnSelectionEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
				// Marks "Detail" dirty on every assignment, even when the same instance is
				// assigned again.
				MarkDirty("Detail");
			}
		}
    }//WebColumnSelectionEventArgsDescription
    public class WebColumnSelectionEventArgsDescriptionMetadata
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

            // The detail type is registered only the first time this type is seen on a context.
            WebColumnSelectionEventArgsDetailDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnSelectionEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebColumnSelectionEventArgsDetail";
        }//FillMetadata

        public static void Register(TypeDescriptionContext context)
        {
            // Runs before the two calls below, which repeat on every Register even after the type
            // is seen.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnSelectionEventArgs", () => { return new WebColumnSelectionEventArgsDescription(); });
            context.Register("WebColumnSelectionEventArgs", _metadata);
        }
    }//WebColumnSelectionEventArgsDescriptionMetadata
}
