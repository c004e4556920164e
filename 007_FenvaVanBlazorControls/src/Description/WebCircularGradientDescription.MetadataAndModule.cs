using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Description metadata for WebCircularGradient type
	/// </summary>
	public class WebCircularGradientDescriptionMetadata
	{
		#region Private Fields
        /// <summary>
        /// Built once per process on first use and shared by every context; Register hands this
        /// same instance to the context.
        /// </summary>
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
			metadata["__qualifiedNameTS"] = "String:CircularGradient";
				metadata["__tagNameWC"] = "String:igc-circular-gradient";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
			metadata["Offset"] = "String";
			metadata["Color"] = "String";
			metadata["Opacity"] = "Number:double";
	}
		#endregion

		#region Public Methods
		/// <summary>
		/// Registers this type name in the specified context with its metadata and a description constructor.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            // Must come first: on the first call _metadata stays null until EnsureMetadata fills
            // it, and Register below would receive null.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCircularGradient", delegate() { return new WebCircularGradientDescription();} );
            context.Register("WebCircularGradient", _metadata);
		}
		#endregion
	}

	/// <summary>
	/// Description module for WebCircularGradient type.
	/// </summary>
	[DontObfuscate]
	public class WebCircularGradientDescriptionModule
	{
		/// <summary>
		/// Registers this type name in the specified context with its metadata and a description constructor.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			WebCircularGradientDescriptionMetadata.Register(context);
		}
	}
	
}
