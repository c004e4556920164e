using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Each setter marks its property dirty under its C# name, and FillMetadata keys its entries by
    /// those same names, so a rename has to change both.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebClipboardOptionsDescription : Description
        {
		private bool _enabled;
		private bool _copyHeaders;
		private bool _copyFormatters;
		private string _separator;
		
		public virtual string Type
        {
			get { return "WebClipboardOptions"; }
        }
		
		/// <summary>
		/// Gets or sets the enabled.
		/// </summary>
		[ClientName("enabled")]
		public bool Enabled
		{
			get
			{
				return _enabled;
			}
			set
			{
				_enabled = value;
				// Marked dirty even when the value is unchanged, because the setter does no
				// comparison.
				MarkDirty(nameof(Enabled));
			}
		}
		
		/// <summary>
		/// Gets or sets the copyHeaders.
		/// </summary>
		[ClientName("copyHeaders")]
		public bool CopyHeaders
		{
			get
			{
				return _copyHeaders;
			}
			set
			{
				_copyHeaders = value;
				MarkDirty(nameof(CopyHeaders));
			}
		}
		
		/// <summary>
		/// Gets or sets the copyFormatters.
		/// </summary>
		[ClientName("copyFormatters")]
		public bool CopyFormatters
		{
			get
			{
				return _copyFormatters;
			}
			set
			{
				_copyFormatters = value;
				MarkDirty(nameof(CopyFormatters));
			}
		}
		
		/// <summary>
		/// Gets or sets the separator.
		/// </summary>
		[ClientName("separator")]
		public string Separator
		{
			get
			{
				return _separator;
			}
			set
			{
				// Stored as given, null included; no default separator is set here, so an unset
				// Separator stays null.
				_separator = value;
				MarkDirty(nameof(Separator));
			}
		}
		
	}
	/// <summary>
	/// Description metadata for WebClipboardOptions type
	/// </summary>
	public class WebClipboardOptionsDescriptionMetadata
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

			// Returns early when the context already reports this metadata, so MarkSeen runs only
			// on a context's first pass.
			if (context.HasMetadata(_metadata))
			{
				 return;
			}
			context.MarkSeen(_metadata);
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// Initializes _metadata` with dictionary entries.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ClipboardOptions";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Enabled"] = "Boolean";
			metadata["CopyHeaders"] = "Boolean";
			metadata["CopyFormatters"] = "Boolean";
			metadata["Separator"] = "String";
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
            context.RegisterDescriptionConstructor("WebClipboardOptions", delegate() { return new WebClipboardOptionsDescription();} );
            context.Register("WebClipboardOptions", _metadata);
		}
		#endregion
	}
	
}
