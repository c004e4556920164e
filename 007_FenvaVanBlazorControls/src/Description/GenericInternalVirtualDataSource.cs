using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Serializable settings for a GenericInternalVirtualDataSource. Every setter calls MarkDirty
	/// with the property name, so the description records which settings changed. That name is also
	/// the key in the metadata dictionary below.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GenericInternalVirtualDataSourceDescription : VirtualDataSourceDescription
	{
		#region Members

		private bool _isAggregationSupported;
		private bool _isClone;
		/// <summary>
		/// Backs PageRequestedRef. It holds a reference string for the pageRequested event, not a
		/// delegate.
		/// </summary>
		private System.String _pageRequested;

		#endregion
		#region Constructor

		public GenericInternalVirtualDataSourceDescription()
		{

		}

		#endregion // Constructor
		#region Properties

		public override System.String Type
		{
			get
			{
				// Must equal the name passed to RegisterDescriptionConstructor and Register in the
				// metadata class, or a loader cannot match stored descriptions to this type.
				return "GenericInternalVirtualDataSource";
			}
		}

		[System.Runtime.CompilerServices.ClientName("isAggregationSupported")]
		public System.Boolean IsAggregationSupported
		{
			get
			{
				return this._isAggregationSupported;
			}

			set
			{
				this._isAggregationSupported = value;
				this.MarkDirty("IsAggregationSupported");
			}
		}

		[System.Runtime.CompilerServices.ClientName("isClone")]
		public System.Boolean IsClone
		{
			get
			{
				return this._isClone;
			}

			set
			{
				this._isClone = value;
				this.MarkDirty("IsClone");
			}
		}

		/// <summary>
		/// The metadata types this as EventRef::pageRequested, so the string is resolved as an
		/// event reference rather than copied as text.
		/// </summary>
		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("pageRequestedRef")]
		public System.String PageRequestedRef
		{
			get
			{
				return this._pageRequested;
			}

			set
			{
				this._pageRequested = value;
				this.MarkDirty("PageRequestedRef");
			}
		}

		#endregion // Properties

	}
}

////////////////////////////////////////////

#region Metadata Description

namespace FenvaVan.Blazor.Controls.Description
{
	public class GenericInternalVirtualDataSourceDescriptionMetadata {

	#region Members

	private static Dictionary<System.String, System.String> _metadata;

	#endregion // Members

	#region Methods

	/// <summary>
	/// The dictionary is built once per process and shared by every context. The per-context part
	/// runs only once, because MarkSeen is called before dependencies are registered.
	/// </summary>
	private static void EnsureMetadata(TypeDescriptionContext context){
		if (GenericInternalVirtualDataSourceDescriptionMetadata._metadata == null)
		{
			GenericInternalVirtualDataSourceDescriptionMetadata._metadata = new Dictionary<System.String, System.String>();
			FillMetadata(GenericInternalVirtualDataSourceDescriptionMetadata._metadata);
		}

		if (context.HasMetadata(GenericInternalVirtualDataSourceDescriptionMetadata._metadata))
		{
			return;
		}

		context.MarkSeen(GenericInternalVirtualDataSourceDescriptionMetadata._metadata);

		PageRequestedEventArgsDescriptionMetadata.Register(context);
	}

	/// <summary>
	/// The base entries are filled first, so any key repeated here overwrites the inherited type.
	/// </summary>
	internal static void FillMetadata(Dictionary<System.String, System.String> metadata)
	{
		VirtualDataSourceDescriptionMetadata.FillMetadata(metadata);

		metadata["IsAggregationSupported"] = "Boolean";
		metadata["IsClone"] = "Boolean";
		metadata["PageRequestedRef"] = "EventRef::pageRequested";

	}
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
			// A factory is registered only for concrete types; the abstract base descriptions
			// register metadata alone.
			context.RegisterDescriptionConstructor("GenericInternalVirtualDataSource", () => new GenericInternalVirtualDataSourceDescription());

		context.Register("GenericInternalVirtualDataSource", GenericInternalVirtualDataSourceDescriptionMetadata._metadata);
	}
	#endregion // Methods
	}
}
#endregion
