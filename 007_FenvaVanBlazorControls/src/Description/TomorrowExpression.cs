using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;

using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Description;


namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Represents the description of a tomorrow date expression.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class TomorrowExpressionDescription : WrapperExpressionDescription
	{
		/// <summary>
		///	Gets the type name of this instance.
		/// </summary>
		public override string Type { get => "TomorrowExpression"; }

		/// <summary>
		/// Constructor
		/// </summary>
		public TomorrowExpressionDescription() : base()
		{
		}

		/// <summary>
		/// JsonConverter --requires a static value.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// JsonConverter --requires a static value for the "RenderTypeAlias".
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate]
		private static string __marshalByValueAlias = "TomorrowExpression";
	}

	/// <summary>
	///  Provides the description metadata for the <see cref="TomorrowExpressionDescription"/> type.
	/// </summary>
	public class TomorrowExpressionDescriptionMetadata
	{
		// Dictionary to hold the metadata for various properties of the type.
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		/// <summary>
		///  Ensures that the metadata dictionary is initialized and filled with values.
		/// </summary>
		/// <param name="context">The <see cref="TypeDescriptionContext" to use to verify whether the metadata dictionary is initialized."/></param>
		/// <remarks>
		///  Generally, no two components should ever be registered using the same context, as that will lead to unexpected behavior
		///  with the metadata dictionary.
		/// </remarks>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The static dictionary is created lazily and then shared. Filling it happens once per
			// process, not once per context.
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// When this context already holds the instance, MarkSeen is skipped. Register below
			// still runs in full either way.
			if (context.HasMetadata(_metadata))
				return;
			// Marking happens only after filling, so a seen dictionary always holds the complete
			// set of entries.
			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Adds entries in the provided dictionary for the type.
		/// </summary>
		/// <param name="metadata">The dictionary to which to add. Assumed to be initialized.</param>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Like the "today" expression, this type contributes no keys beyond those of the
			// wrapper expression.
			WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
		}

		/// <summary>
		///  Injects all of the property descriptions into the provided <see cref="TypeDescriptionContext"/>.
		///  This mechanism is used for the serialization/deserialization process.
		/// </summary>
		/// <param name="context">The context being used for registration.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// "TomorrowExpression" has to stay identical to Type and to __marshalByValueAlias so
			// stored data resolves back to this class.
			context.RegisterDescriptionConstructor("TomorrowExpression", () => new TomorrowExpressionDescription());
			context.Register("TomorrowExpression", _metadata);
		}

	}
}
