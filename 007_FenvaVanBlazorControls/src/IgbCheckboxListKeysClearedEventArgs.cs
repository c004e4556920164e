using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for clearing the checkbox list's keys. It has no properties of its own, so
    /// everything comes from the base element.
    /// </summary>
    public class IgbCheckboxListKeysClearedEventArgs : BaseRendererElement
    {
        public override string Type { get { return "CheckboxListKeysClearedEventArgs"; } }
        public IgbCheckboxListKeysClearedEventArgs()
        {
        }


        public override object FindByName(string name)
        {
            object el = null;
            el = base.FindByName(name); if (el != null) return el;
            return el;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The suppress and restore pair is kept even though there is nothing to apply between
            // them.
            this.SuppressParentNotify = true;
            this.SuppressParentNotify = false;
        }
    }
}
