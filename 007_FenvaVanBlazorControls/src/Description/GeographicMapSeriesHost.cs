using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// The abstract base for series hosted in a geographic map. It adds a visibility scale
	/// threshold and a coercion-methods reference.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public abstract class GeographicMapSeriesHostDescription : SeriesDescription
	{
		#region Members

		private System.Double _visibleFromScale;
		private System.String _coercionMethodsRef;

		#endregion
		#region Constructor

		public GeographicMapSeriesHostDescription()
		{

		}

		#endregion // Constructor
		#region Properties

		/// <summary>
		/// Concrete series override this again. This name is used only as the metadata key for the
		/// host entries.
		/// </summary>
		public override System.String Type
		{
			get
			{
				return "GeographicMapSeriesHost";
			}
		}

		[System.Runtime.CompilerServices.ClientName("visibleFromScale")]
		public System.Double VisibleFromScale
		{
			get
			{
				return this._visibleFromScale;
			}

			set
			{
				this._visibleFromScale = value;
				this.MarkDirty("VisibleFromScale");
			}
		}

		/// <summary>
		/// Not marked NativeProperty, and typed as a DataRef with a parenthesized prefix rather
		/// than an EventRef.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("coercionMethodsRef")]
		public System.String CoercionMethodsRef
		{
			get
			{
				return this._coercionMethodsRef;
			}

			set
			{
				this._coercionMethodsRef = value;
				this.MarkDirty("CoercionMethodsRef");
			}
		}

		#endregion // Properties

	}
}

////////////////////////////////////////////

#region Metadata Description

namespace FenvaVan.Blazor.Controls.Description
{
	public class GeographicMapSeriesHostDescriptionMetadata {

	#region Members

	private static Dictionary<System.String, System.String> _metadata;

	#endregion // Members

	#region Methods

	/// <summary>
	/// No nested or event types, so after MarkSeen there is nothing further to register.
	/// </summary>
	private static void EnsureMetadata(TypeDescriptionContext context){
		if (GeographicMapSeriesHostDescriptionMetadata._metadata == null)
		{
			GeographicMapSeriesHostDescriptionMetadata._metadata = new Dictionary<System.String, System.String>();
			FillMetadata(GeographicMapSeriesHostDescriptionMetadata._metadata);
		}

		if (context.HasMetadata(GeographicMapSeriesHostDescriptionMetadata._metadata))
		{
			return;
		}

		context.MarkSeen(GeographicMapSeriesHostDescriptionMetadata._metadata);

	}

	internal static void FillMetadata(Dictionary<System.String, System.String> metadata)
	{
		SeriesDescriptionMetadata.FillMetadata(metadata);

		metadata["VisibleFromScale"] = "Number:double";
		metadata["CoercionMethodsRef"] = "(w:CoercionMethods,wf:CoercionMethods)DataRef";

	}
	/// <summary>
	/// Metadata only; without a factory, this abstract type cannot be created from a stored
	/// description.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.Register("GeographicMapSeriesHost", GeographicMapSeriesHostDescriptionMetadata._metadata);
	}
	#endregion // Methods
	}
}
#endregion
