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
	///  Provides the description metadata for the <see cref="TimeAxisLabelFormatDescription"/> type.
	/// </summary>
	public class TimeAxisLabelFormatDescriptionMetadata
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
			// The dictionary is built once per process and then shared by every context. Only the
			// first call fills it, so later registrations reuse the same instance rather than
			// rebuilding it.
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// If the context already reports this dictionary instance as seen, only the MarkSeen
			// call is skipped. Register still adds the constructor and the metadata afterwards.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Adds entries in the provided dictionary for the type.
		/// </summary>
		/// <param name="metadata">The dictionary to which to add. Assumed to be initialized.</param>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Keys must match the property names used by the description type. Values are the type
			// tags used to rebuild each property. Range is tagged as a TimeSpan and the other four
			// as plain strings.
			metadata["Range"] = "TimeSpan";
			metadata["Format"] = "String";
			metadata["RepeatedYearFormat"] = "String";
			metadata["RepeatedMonthFormat"] = "String";
			metadata["RepeatedDayFormat"] = "String";
		}

		/// <summary>
		///  Injects all of the property descriptions into the provided <see cref="TypeDescriptionContext"/>.
		///  This mechanism is used for the serialization/deserialization process.
		/// </summary>
		/// <param name="context">The context being used for registration.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// This name must match the name passed to Register on the next line. Stored data that
			// names "TimeAxisLabelFormat" then gets both a new instance and these property
			// entries.
			context.RegisterDescriptionConstructor("TimeAxisLabelFormat", () => new TimeAxisLabelFormatDescription());
			context.Register("TimeAxisLabelFormat", _metadata);
		}

	}

	/// <summary>
	///  Provides a registration module that registers property descriptions for
	///  the <see cref="TimeAxisLabelFormatDescription"/> type.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class TimeAxisLabelFormatDescriptionModule
	{
		/// <summary>
		/// Injects all of the property descriptions into the provided <see cref="TypeDescriptionContext"/>.
		/// This mechanism is used for the serialization/deserialization process.
		/// </summary>
		/// <param name="context">The context being used for registration.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// The module only forwards to the metadata class, so both entry points register
			// exactly the same entries.
			TimeAxisLabelFormatDescriptionMetadata.Register(context);
		}
	}
}
