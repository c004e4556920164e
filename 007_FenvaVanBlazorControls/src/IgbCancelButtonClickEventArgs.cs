using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event args with no properties of their own. Serialization and event JSON come entirely from
    /// the base class.
    /// </summary>
    public class IgbCancelButtonClickEventArgs : BaseRendererElement
    {
        public override string Type => "CancelButtonClickEventArgs";

        /// <summary>
        /// Creates a new instance of the <see cref="IgbCancelButtonClickEventArgs"/> class.
        /// </summary>
        public IgbCancelButtonClickEventArgs() { }

        /// <summary>
        /// There are no named children here, so lookup returns only what the base finds.
        /// </summary>
        public override object FindByName(string name){
			var res = base.FindByName(name);
			if (res != null) { return res; }
			return null;
		}

        
		internal override void SerializeCore(RendererSerializer ser) {
			base.SerializeCore(ser);
		}
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
			base.ToEventJson(control, args);
		}
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
			base.FromEventJson(control, args);
			SuppressParentNotify = true;
			SuppressParentNotify = false;
		}
	}
}
