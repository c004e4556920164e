using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Carries the Uri of the image tile the event is about. The value normally arrives from the
    /// browser through FromEventJson.
    /// </summary>
    public class IgbCancellingMultiScaleImageEventArgs : BaseRendererElement
    {
        private string _uri = default;

        public override string Type => "CancellingMultiScaleImageEventArgs";

        /// <summary>
        /// Creates a new instance of the <see cref="IgbCancellingMultiScaleImageEventArgs"/> class.
        /// </summary>
        public IgbCancellingMultiScaleImageEventArgs() { }

        /// <summary>
        /// Gets the originating image tile's Uri
        /// </summary>
		[Parameter]
		public string Uri
		{
			get
			{
				return _uri;
			}
			set
			{
				// Strings compare by value. A first assignment, even null, still marks the
				// property dirty.
				if (_uri != value || !IsPropDirty("Uri")) { MarkPropDirty("Uri"); }
				this._uri = value;
			}
		}

        public override object FindByName(string name){
			var res = base.FindByName(name);
			if (res != null) { return res; }
			return null;
		}

        
		internal override void SerializeCore(RendererSerializer ser) {
			base.SerializeCore(ser);
			if (IsPropDirty("Uri")) { ser.AddStringProp("uri", _uri); }
		}
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
			base.ToEventJson(control, args);
			if (IsPropDirty("Uri")) {
				// Copied as is, so a null Uri reaches the args as null.
				args["uri"] = this._uri;
			}
		}
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
			base.FromEventJson(control, args);
			SuppressParentNotify = true;
			if (args.ContainsKey("uri")) {
				// Parent notification stays suppressed while the browser's value is copied in.
				Uri = ReturnToString(args["uri"]);
			}
			SuppressParentNotify = false;
		}
	}
}
