using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Dynamic;

using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Description;


namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Represents the description of a time X axis.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class TimeXAxisDescription : TimeAxisBaseDescription
	{
		/// <summary>
		/// Each field backs one public property. Every setter stores the value first and then marks
		/// the property dirty by its Pascal-case name.
		/// </summary>
		private TimeAxisBreakDescription[] _breaks;
		private string _labellingMode;
		private TimeAxisLabelFormatDescription[] _labelFormats;
		private TimeAxisIntervalDescription[] _intervals;

		/// <summary>
		///	Gets the type name of this instance.
		/// </summary>
		public override string Type { get => "TimeXAxis"; }

		/// <summary>
		/// Constructor
		/// </summary>
		public TimeXAxisDescription() : base()
		{
		}

		/// <summary>
		/// ClientName gives the camel-case name used on the client side. MarkDirty and the metadata
		/// keys use the Pascal-case property name instead, so a rename has to keep all three in
		/// step.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("breaks")]
		public TimeAxisBreakDescription[] Breaks
		{
			get { return this._breaks; }
			// The array reference is stored exactly as given. Changing its elements later does not
			// call MarkDirty; only assigning a new array does.
			set { this._breaks = value; this.MarkDirty("Breaks"); }
		}

		[System.Runtime.CompilerServices.ClientName("labellingMode")]
		public string LabellingMode
		{
			get { return this._labellingMode; }
			set { this._labellingMode = value; this.MarkDirty("LabellingMode"); }
		}

		[System.Runtime.CompilerServices.ClientName("labelFormats")]
		public TimeAxisLabelFormatDescription[] LabelFormats
		{
			get { return this._labelFormats; }
			set { this._labelFormats = value; this.MarkDirty("LabelFormats"); }
		}

		[System.Runtime.CompilerServices.ClientName("intervals")]
		public TimeAxisIntervalDescription[] Intervals
		{
			get { return this._intervals; }
			set { this._intervals = value; this.MarkDirty("Intervals"); }
		}
	}

	/// <summary>
	///  Provides the description metadata for the <see cref="TimeXAxisDescription"/> type.
	/// </summary>
	public class TimeXAxisDescriptionMetadata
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
			// The filled dictionary is static and shared by every context, so each context sees
			// the same instance.
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// A repeat registration into the same context skips only MarkSeen. The constructor and
			// metadata are still registered below.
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
			// The base entries are added first. Any key the base also sets is overwritten by the
			// entries that follow.
			TimeAxisBaseDescriptionMetadata.FillMetadata(metadata);
			// The colon-separated tag names both the element description type and its collection
			// type. The element name has to match the name the element type registers under.
			metadata["Breaks"] = "Collection:TimeAxisBreak:TimeAxisBreakCollection:TimeAxisBreak";
			// LabellingMode is stored as a string rather than an enum. Its accepted names are kept
			// under the separate "@names" key.
			metadata["LabellingMode"] = "ExportedType:string:TimeAxisLabellingMode";
			// This list is semicolon-separated and holds Auto, Normal and Compressed. Adding a
			// labelling mode means extending it here.
			metadata["LabellingMode@names"] = "Auto;Normal;Compressed";
			metadata["LabelFormats"] = "Collection:TimeAxisLabelFormat:TimeAxisLabelFormatCollection:TimeAxisLabelFormat";
			metadata["Intervals"] = "Collection:TimeAxisInterval:TimeAxisIntervalCollection:TimeAxisInterval";
		}

		/// <summary>
		///  Injects all of the property descriptions into the provided <see cref="TypeDescriptionContext"/>.
		///  This mechanism is used for the serialization/deserialization process.
		/// </summary>
		/// <param name="context">The context being used for registration.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// This name matches the value returned by Type, so an axis written out can be read
			// back as a TimeXAxisDescription.
			context.RegisterDescriptionConstructor("TimeXAxis", () => new TimeXAxisDescription());
			context.Register("TimeXAxis", _metadata);
		}

	}

	/// <summary>
	///  Provides a registration module that registers property descriptions for
	///  the <see cref="TimeXAxisDescription"/> type.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class TimeXAxisDescriptionModule
	{
		/// <summary>
		/// Injects all of the property descriptions into the provided <see cref="TypeDescriptionContext"/>.
		/// This mechanism is used for the serialization/deserialization process.
		/// </summary>
		/// <param name="context">The context being used for registration.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// This forwards to the metadata class, so a repeat call follows the same seen-check
			// rules.
			TimeXAxisDescriptionMetadata.Register(context);
		}
	}
}
