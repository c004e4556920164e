using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Info record with no own properties; every override only defers to the base.
    /// </summary>
    public class IgbToolActionSubPanelInfo : IgbToolActionInfo {
        private static bool _marshalByValue = true;

        public override string Type { get { return "ToolActionSubPanelInfo";} }
        public IgbToolActionSubPanelInfo() {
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
            // No own assignment happens while the flag is raised, and it is false again on return;
            // base.FromEventJson runs before both lines.
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }

    }

}
