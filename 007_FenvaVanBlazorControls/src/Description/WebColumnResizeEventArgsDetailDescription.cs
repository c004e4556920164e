namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components.Web;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Payload of a column resize; both widths are strings and are stored without parsing, so any
    /// text or null is accepted.
    /// </summary>
    [DontHide, DontObfuscate]
    public class WebColumnResizeEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        private WebColumnDescription _column;
        private string _prevWidth;
        private string _newWidth;

        /// <summary>
        /// Overrides the base Type and must equal the name used in Register below.
        /// </summary>
        public override string Type => "WebColumnResizeEventArgsDetail";

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnResizeEventArgsDetail";

    		public WebColumnResizeEventArgsDetailDescription() : base() { }

		[ClientName("column")]
		public WebColumnDescription Column
		{
			get
			{
				return _column;
			}
			set
			{
				_column = value;
				// Stores the reference and marks "Column" dirty on every assignment, including a
				// repeat of the same instance.
				MarkDirty("Column");
			}
		}

		[ClientName("prevWidth")]
		public string PrevWidth
		{
			get
			{
				return _prevWidth;
			}
			set
			{
				_prevWidth = value;
				MarkDirty("PrevWidth");
			}
		}

		[ClientName("newWidth")]
		public string NewWidth
		{
			get
			{
				return _newWidth;
			}
			set
			{
				_newWidth = value;
				MarkDirty("NewWidth");
			}
		}
    }//WebColumnResizeEventArgsDetailDescription
    public class WebColumnResizeEventArgsDetailDescriptionMetadata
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

            // Column metadata is registered only the first time this detail type is seen on a
            // context.
            WebColumnDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base keys go in first; the entries below replace any with the same key.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:ColumnResizeEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Column is described by reference to the "WebColumn" type rather than as a plain
            // string or number.
            metadata["Column"] = "ExportedType:WebColumn";
            metadata["PrevWidth"] = "String";
            metadata["NewWidth"] = "String";
        }//FillMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnResizeEventArgsDetail", () => { return new WebColumnResizeEventArgsDetailDescription(); });
            context.Register("WebColumnResizeEventArgsDetail", _metadata);
        }
    }//WebColumnResizeEventArgsDetailDescriptionMetadata
}
