using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.ComponentModel;
using System.Text.Json;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Same cancel rule as the detail variant: a value assigned once, even false, is marked dirty
    /// and sent.
    /// </summary>
    public class IgbCancelEventArgs : BaseRendererElement
    {
        private bool _cancel = default;

        public override string Type => "CancelEventArgs";

        /// <summary>
        /// Creates a new instance of the <see cref="IgbCancelEventArgs"/> class.
        /// </summary>
        public IgbCancelEventArgs() { }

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
				if (_cancel != value || !IsPropDirty("Cancel")) { MarkPropDirty("Cancel"); }
				this._cancel = value;
			}
		}

        public override object FindByName(string name){
			var res = base.FindByName(name);
			if (res != null) { return res; }
			return null;
		}

        
		internal override void SerializeCore(RendererSerializer ser) {
			base.SerializeCore(ser);
			if (IsPropDirty("Cancel")) { ser.AddBooleanProp("cancel", _cancel); }
		}
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
			base.ToEventJson(control, args);
			if (IsPropDirty("Cancel")) {
				// Lowercased so the browser receives "true" or "false" rather than "True" or
				// "False".
				args["cancel"] = this._cancel.ToString().ToLower();
			}
		}
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
			base.FromEventJson(control, args);
			SuppressParentNotify = true;
			if (args.ContainsKey("cancel")) {
				// This goes through the setter, so a value read back is marked dirty and is sent
				// on the next serialize.
				Cancel = ReturnToBoolean(args["cancel"]);
			}
			SuppressParentNotify = false;
		}
	}
}
