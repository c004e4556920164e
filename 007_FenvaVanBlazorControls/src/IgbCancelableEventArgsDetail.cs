using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Cancel flag carried in a cancelable event's detail. Only properties marked dirty are sent to
    /// the browser.
    /// </summary>
    public class IgbCancelableEventArgsDetail : BaseRendererElement
    {
        private bool _cancel = default;

        public override string Type => "WebCancelableEventArgsDetail";

        /// <summary>
        /// Creates a new instance of the <see cref="IgbCancelableEventArgsDetail"/> class.
        /// </summary>
        public IgbCancelableEventArgsDetail() { }

        /// <summary>
        /// Gets/sets whether to cancel the event.
        /// </summary>
		[Parameter]
		public bool Cancel
		{
			get
			{
				return _cancel;
			}
			set
			{
				// The first assignment marks the property dirty even when it equals the default,
				// so an explicit false is still sent.
				if (_cancel != value || !IsPropDirty("Cancel")) { MarkPropDirty("Cancel"); }
				this._cancel = value;
			}
		}

        public override object FindByName(string name){
			var res = base.FindByName(name);
			if (res != null) { return res; }
			return null;
		}

        
		public async System.Threading.Tasks.Task SetNativeElementAsync(object element) {
			// The element goes across as a Json-typed argument.
			await InvokeMethod("setNativeElement",  new object[] { ObjectToParam(element) }, new string[] { "Json" } );
		}
		
		public void SetNativeElement(object element) {
			InvokeMethodSync("setNativeElement",  new object[] { ObjectToParam(element) }, new string[] { "Json" } );
		}
		internal override void SerializeCore(RendererSerializer ser) {
			base.SerializeCore(ser);
			if (IsPropDirty("Cancel")) { ser.AddBooleanProp("cancel", _cancel); }
		}
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
			base.ToEventJson(control, args);
			if (IsPropDirty("Cancel")) {
				// bool.ToString gives "True" or "False", so it is lowercased to "true" or "false".
				args["cancel"] = this._cancel.ToString().ToLower();
			}
		}
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
			base.FromEventJson(control, args);
			// Parent notification is off while browser values are copied in, so reading back
			// causes no notify.
			SuppressParentNotify = true;
			if (args.ContainsKey("cancel")) {
				Cancel = ReturnToBoolean(args["cancel"]);
			}
			SuppressParentNotify = false;
		}
		static bool _marshalByValue = true;
	}
}
