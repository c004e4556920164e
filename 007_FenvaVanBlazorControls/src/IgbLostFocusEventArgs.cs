using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data with no properties of its own. Only the Type name sets it apart, and
    /// serialization and event JSON rely entirely on the base class.
    /// </summary>
    public class IgbLostFocusEventArgs : BaseRendererElement
    {
        public override string Type { get { return "LostFocusEventArgs"; }}

        public IgbLostFocusEventArgs() { }

        public override object FindByName(string name) {
            object res = base.FindByName(name);
            if (res != null) {
                return res;
            }

            return null;
        }


        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);


        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            
            // Suppression is toggled with nothing in between, following the same pattern as the
            // other event args.
            this.SuppressParentNotify = true;

            this.SuppressParentNotify = false;
        }
    }
}
