using System;
using System.Collections.Generic;

using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// RowSelectionEventArgs.
    /// </summary>
	public class IgbRowSelectionEventArgs : BaseRendererElement

    {
		private IgbRowSelectionEventArgsDetail  _detail;

		public IgbRowSelectionEventArgs() : base()
		{
		}

		[Parameter]
		public IgbRowSelectionEventArgsDetail Detail
		{
			get { return _detail; }
			set {
				// Marked dirty even when the same instance is assigned again, so Detail is always
				// re-sent.
				MarkPropDirty(nameof(Detail));
				// The old detail is detached before the new one attaches, leaving at most one
				// attached detail. A null value attaches nothing.
				if(_detail != null)
					DetachChild(_detail);
				
				if(value != null)
					AttachChild(value);
				
				
				_detail = value;
			}
		}

		/// <summary>
		/// Client type name pairing this class with its browser counterpart.
		/// </summary>
		public override string Type => "WebRowSelectionEventArgs";

		public override object FindByName(string name)
		{
			// Detail is not searched here; only the base lookup runs.
			object elem = base.FindByName(name);
			if (elem != null)
			{
			    return elem;
			}
			return null;
		}

        internal  override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) { ser.AddSerializableProp("detail", _detail); }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Detail")) { args["detail"] = ObjectToParam(_detail); }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while incoming data is applied. A missing "detail"
            // key leaves the current Detail unchanged.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("detail")) { this.Detail = (FenvaVan.Blazor.Controls.IgbRowSelectionEventArgsDetail)ConvertReturnValue(args["detail"], "RowSelectionEventArgsDetail", true); }
            this.SuppressParentNotify = false;
        }
		private static bool _marshalByValue = true;

	}
}
