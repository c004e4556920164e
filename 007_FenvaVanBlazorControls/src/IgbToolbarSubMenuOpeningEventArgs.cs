using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a toolbar sub-menu opening. It has no own properties, so each override only
    /// defers to the base.
    /// </summary>
    public class IgbToolbarSubMenuOpeningEventArgs : BaseRendererElement {

        public override string Type { get { return "ToolbarSubMenuOpeningEventArgs";} }
        public IgbToolbarSubMenuOpeningEventArgs() {
        }

        public override object FindByName(string name)
        {
            var bRes = base.FindByName(name);
            if (bRes != null) { return bRes; }
            var r = default(object);
            if (r != null) { return r; }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // No own property is assigned while notification is suppressed, and the flag is false
            // again on return; base.FromEventJson runs before it is raised.
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }

    }

}
