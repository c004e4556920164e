using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Event arguments that wrap a single IgbGridStateInfoDetail. It is written under "detail" only
	/// after Detail has been assigned.
	/// </summary>
	public class IgbGridStateInfoEventArgs : BaseRendererElement
	{
		public override string Type => "WebGridStateInfoEventArgs";

		public IgbGridStateInfoEventArgs() : base()
		{
		}

		#region Properties

		IgbGridStateInfoDetail _detail;
		[Parameter]
		public IgbGridStateInfoDetail Detail
		{
		    get => _detail;
		    set
		    {
		        // Marks dirty on every assignment. The old detail is detached before the new one
		        // is attached.
		        MarkPropDirty("Detail");
		if (_detail is not null)
		{
		    DetachChild(_detail);
		}
		if (value is not null)
		{
		    AttachChild(value);
		}
		_detail = value;

		    }
		}
		#endregion
		#region Methods
		public override object FindByName(string name)
		{
			object __IgcElement = base.FindByName( name );
		if (__IgcElement != null) {
		    return __IgcElement;
		}
		__IgcElement = null;
		if (__IgcElement != null) {
		    return __IgcElement;
		}

			return null;
		}
		#endregion
		#region Marshaling
		internal override void SerializeCore(RendererSerializer ser)
		{
		    base.SerializeCore(ser);
		#region Properties
		if (IsPropDirty("Detail")) {
		    ser.AddSerializableProp( "detail", _detail );
		}
		#endregion
		}

		protected internal override void ToEventJson( BaseRendererControl control, Dictionary<string, object> args)
		{
		    base.ToEventJson( control, args );
		#region Properties
		if (IsPropDirty("Detail")) {
		    args[ "detail" ] = ObjectToParam( _detail );
		}
		#endregion
		}

		protected internal override void FromEventJson( BaseRendererControl control, Dictionary<string, object> args)
		{
		    base.FromEventJson( control, args );
		    // Detail is assigned through its setter while parent notification is suppressed. If
		    // the "detail" key is missing, the current Detail is left unchanged.
		    SuppressParentNotify = true;
		#region Properties
		if (args.ContainsKey("detail")) {
		    Detail = (IgbGridStateInfoDetail)ConvertReturnValue( args[ "detail" ], "GridStateInfoDetail", true );
		}
		#endregion
		    SuppressParentNotify = false;
		}
		#endregion

		private static bool _marshalByValue = true;
	}
}	
