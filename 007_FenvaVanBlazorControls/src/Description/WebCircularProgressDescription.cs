using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Only the type name differs from the base description; every property comes from
    /// WebProgressBaseDescription.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCircularProgressDescription : WebProgressBaseDescription
        {
		public override string Type
        {
			get { return "WebCircularProgress"; }
        }
	}
	/// <summary>
	/// Description metadata for WebCircularProgress type
	/// </summary>
	public class WebCircularProgressDescriptionMetadata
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

			// Returns early when the context already reports this metadata, so the mark below is
			// set once per context.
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
			// Base entries go in first so the keys set below replace any same-named base keys;
			// indexer assignment overwrites a duplicate instead of throwing.
			WebProgressBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:CircularProgress";
				metadata["__tagNameWC"] = "String:igc-circular-progress";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
	}
		#endregion

		#region Public Methods
		/// <summary>
		/// Registers this type name in the specified context with its metadata and a description constructor.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCircularProgress", delegate() { return new WebCircularProgressDescription();} );
            context.Register("WebCircularProgress", _metadata);
		}
		#endregion
	}

	/// <summary>
	/// Description module for WebCircularProgress type.
	/// </summary>
	[DontObfuscate]
	public class WebCircularProgressDescriptionModule
	{
		/// <summary>
		/// Registers this type name in the specified context with its metadata and a description constructor.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// The base module registers before this type, so the base type's metadata is already
			// in the context when this one is added.
			WebProgressBaseDescriptionModule.Register(context);
			WebCircularProgressDescriptionMetadata.Register(context);
		}
	}
	
}
