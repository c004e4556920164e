using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Serializable settings for a GenericVirtualDataSource. It adds only the page-request event
	/// reference to the base generic data source settings.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GenericVirtualDataSourceDescription : BaseGenericDataSourceDescription
	{
		#region Members

		/// <summary>
		/// Backs PageRequestedRef, which is a reference string and not a delegate.
		/// </summary>
		private System.String _pageRequested;

		#endregion
		#region Constructor

		public GenericVirtualDataSourceDescription()
		{

		}

		#endregion // Constructor
		#region Properties

		public override System.String Type
		{
			get
			{
				// Must match the key used in RegisterDescriptionConstructor and Register below.
				return "GenericVirtualDataSource";
			}
		}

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
	public class GenericVirtualDataSourceDescriptionMetadata {

	#region Members

	private static Dictionary<System.String, System.String> _metadata;

	#endregion // Members

	#region Methods

	/// <summary>
	/// The dictionary is built lazily once. The HasMetadata and MarkSeen pair keeps dependency
	/// registration to one pass per context.
	/// </summary>
	private static void EnsureMetadata(TypeDescriptionContext context){
		if (GenericVirtualDataSourceDescriptionMetadata._metadata == null)
		{
			GenericVirtualDataSourceDescriptionMetadata._metadata = new Dictionary<System.String, System.String>();
			FillMetadata(GenericVirtualDataSourceDescriptionMetadata._metadata);
		}

		if (context.HasMetadata(GenericVirtualDataSourceDescriptionMetadata._metadata))
		{
			return;
		}

		context.MarkSeen(GenericVirtualDataSourceDescriptionMetadata._metadata);

		PageRequestedEventArgsDescriptionMetadata.Register(context);
	}

	internal static void FillMetadata(Dictionary<System.String, System.String> metadata)
	{
		// The base first, so the PageRequestedRef entry wins if the base ever defines the same
		// key.
		BaseGenericDataSourceDescriptionMetadata.FillMetadata(metadata);

		metadata["PageRequestedRef"] = "EventRef::pageRequested";

	}
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GenericVirtualDataSource", () => new GenericVirtualDataSourceDescription());

		context.Register("GenericVirtualDataSource", GenericVirtualDataSourceDescriptionMetadata._metadata);
	}
	#endregion // Methods
	}
}
#endregion
