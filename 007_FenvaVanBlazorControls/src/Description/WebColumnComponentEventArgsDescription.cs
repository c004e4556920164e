using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Wraps a single column description as Detail; the metadata marks the type with
    /// __marshalByValue.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebColumnComponentEventArgsDescription : Description
        {
		private WebColumnDescription _detail;
		
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
        private static string __marshalByValueAlias = "ColumnComponentEventArgs";
		public virtual string Type
        {
			get { return "WebColumnComponentEventArgs"; }
        }
		
		/// <summary>
		/// Gets or sets the detail.
		/// </summary>
		[ClientName("detail")]
		public WebColumnDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				// Stores the column reference itself; later changes inside that column do not mark
				// Detail dirty.
				_detail = value;
				MarkDirty(nameof(Detail));
			}
		}
		
	}
	/// <summary>
	/// Description metadata for WebColumnComponentEventArgs type
	/// </summary>
	public class WebColumnComponentEventArgsDescriptionMetadata
	{
		#region Private Fields
        private static Dictionary<string, string> _metadata;
		#endregion

		#region Private Methods
		/// <summary>
		/// Ensures that current metadata is loaded.
		/// </summary>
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
			context.MarkSeen(_metadata);
			// Detail is described as ExportedType:WebColumn, so WebColumn's metadata is registered
			// as a dependency after this type is marked seen.
			WebColumnDescriptionMetadata.Register(context);
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// Initializes _metadata` with dictionary entries.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ColumnComponentEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebColumn";
	}
		#endregion

		#region Public Methods
		/// <summary>
		/// Registers this type name in the specified context with its metadata and a description constructor.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            // Must come first, because _metadata is null until EnsureMetadata fills it on the
            // first call.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnComponentEventArgs", delegate() { return new WebColumnComponentEventArgsDescription();} );
            context.Register("WebColumnComponentEventArgs", _metadata);
		}
		#endregion
	}
	
}
