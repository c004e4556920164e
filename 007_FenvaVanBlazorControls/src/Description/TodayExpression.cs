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
	/// Represents the description of a today date expression.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class TodayExpressionDescription : WrapperExpressionDescription
	{
		/// <summary>
		///	Gets the type name of this instance.
		/// </summary>
		public override string Type { get => "TodayExpression"; }

		/// <summary>
		/// Constructor
		/// </summary>
		public TodayExpressionDescription() : base()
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
		private static string __marshalByValueAlias = "TodayExpression";
	}

	/// <summary>
	///  Provides the description metadata for the <see cref="TodayExpressionDescription"/> type.
	/// </summary>
	public class TodayExpressionDescriptionMetadata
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
			// The first call builds and fills the dictionary. Every later call and every context
			// reuses that single static instance.
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// A context that has already seen this instance returns early and does not mark it
			// again. Registration of the constructor still happens in Register.
			if (context.HasMetadata(_metadata))
				return;
			// The dictionary is marked seen only after it has been filled, so the context never
			// records a half-built instance.
			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Adds entries in the provided dictionary for the type.
		/// </summary>
		/// <param name="metadata">The dictionary to which to add. Assumed to be initialized.</param>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// TodayExpression adds no properties of its own. Its metadata is exactly the wrapper
			// expression's entries.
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
			// The name must match both Type and the __marshalByValueAlias value. Otherwise stored
			// data written under one name would not find the constructor under another.
			context.RegisterDescriptionConstructor("TodayExpression", () => new TodayExpressionDescription());
			context.Register("TodayExpression", _metadata);
		}

	}
}
